/*
 * Drives the scenes that Scenes.Build makes through the Play helper, one job per test. The outcome
 * is checked through objects found by name and through static fields: LevelSelect.maxLevel and
 * level, WORDtexture.level1, Ocean.tempStars, Go.started and Time.timeScale. These fields are
 * static and outlive a scene load and a test, so several tests set them before acting.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// One test for each job of the game, through the scenes that example/ builds.
/// </summary>
public class JobTests
{
	[Fact]
	public void LevelSelectLoadsOnlyAnUnlockedLevel()
	{
		Play.Load(3);
		LevelSelect.maxLevel = 1;
		LevelSelect.level = 1;
		// Pad 2 is above maxLevel 1, so level stays 1 and Ok loads scene 1 + 3 = 4.
		Play.Frame("2");
		Assert.True(Play.Frame("Ok"));
		Assert.Equal(4, Application.loadedLevel);

		Play.Load(3);
		LevelSelect.maxLevel = 2;
		// With maxLevel raised to 2, the same press picks level 2, so Ok loads scene 5.
		Play.Frame("2");
		Play.Frame("Ok");
		Assert.Equal(5, Application.loadedLevel);
	}

	/// <summary>
	/// Each row gives the scene, the level name, the note count, the scene Ok reaches after the
	/// win, and the picked level and maxLevel afterwards, starting from maxLevel 1. Scene 7 is the
	/// ride, so Forest to Moon each sit one scene later: Forest is level 5 in scene 8, and its win
	/// picks level 6. The Moon row leaves maxLevel at 1 and exits to scene 11.
	/// </summary>
	[Theory]
	[InlineData(4, "Ocean", 2, 3, 2, 2)]
	[InlineData(5, "Beach", 3, 3, 3, 3)]
	[InlineData(6, "Desert", 4, 3, 4, 4)]
	[InlineData(8, "Forest", 5, 3, 6, 6)]
	[InlineData(9, "Mountain", 6, 3, 7, 7)]
	[InlineData(10, "Moon", 7, 11, 7, 1)]
	public void SongLevelIsWonByItsMelodyInOrder(int scene, string level, int notes, int exit, int next, int unlocked)
	{
		Play.Load(scene);
		LevelSelect.maxLevel = 1;
		Play.Wait();
		for (int k = 1; k <= notes; k++)
		{
			Assert.False(Play.Shown("Complete"));
			Play.Note(level + k);
			Assert.Equal(level + k, GameObject.Find("Song").GetComponent<AudioSource>().clip.name);
			// The last note completes the level, so the note icons are checked only before it.
			if (k < notes)
			{
				Assert.True(Play.Green("Note " + k));
				Assert.False(Play.Green("Note " + (k + 1)));
			}
		}
		Assert.True(Play.Shown("Complete"));
		for (int k = 1; k <= notes; k++)
		{
			Assert.Equal(0, Play.Colour("Note " + k).a);
		}

		Assert.True(Play.Frame("Ok"));
		Assert.Equal(exit, Application.loadedLevel);
		Assert.Equal(next, LevelSelect.level);
		Assert.Equal(unlocked, LevelSelect.maxLevel);
	}

	[Fact]
	public void WrongPadSendsTheMelodyBackToItsStart()
	{
		Play.Load(6);
		Play.Wait();
		Play.Note("Desert1");
		Play.Note("Desert2");
		// Desert9 is not the third note, so the melody drops back to its start and the first two
		// icons lose their green.
		Play.Note("Desert9");
		Assert.False(Play.Green("Note 1"));
		Assert.False(Play.Green("Note 2"));

		// The melody starts again from its first note.
		Play.Note("Desert1");
		Assert.True(Play.Green("Note 1"));
	}

	[Fact]
	public void HintPlaysAtStartAndEachReplayCostsAStarDownToZero()
	{
		Play.Load(4);
		Play.Frame();
		SpriteRenderer hint = GameObject.Find("Hint").GetComponent<SpriteRenderer>();
		Assert.Equal("down", hint.sprite.name);
		Play.Wait();
		Assert.Equal("up", hint.sprite.name);

		string[] stars = { "Star one", "Star two", "Star three" };
		// Four Ok presses starting from three stars. Each of the first three takes one star, and
		// the fourth still replays the hint with none left, ending at tempStars 0.
		for (int left = 3; left >= 0; left--)
		{
			for (int i = 0; i < 3; i++)
			{
				Assert.Equal(i < left, Play.Green(stars[i]));
			}
			Play.Frame("Ok");
			Play.Frame();
			Assert.Equal("down", hint.sprite.name);
		}
		Assert.Equal(0, Ocean.tempStars);
	}

	[Fact]
	public void WinKeepsTheBestStarCountAndNeverLowersTheUnlockedLevel()
	{
		Play.Load(4);
		LevelSelect.maxLevel = 1;
		WORDtexture.level1 = 2;
		Play.Wait();
		Play.Note("Ocean1");
		Play.Note("Ocean2");
		Assert.Equal(3, WORDtexture.level1);
		// Ok after the win leaves the level without costing a star.
		Play.Frame("Ok");
		Assert.Equal(3, Ocean.tempStars);

		Play.Load(4);
		LevelSelect.maxLevel = 5;
		Play.Wait();
		// This Ok is a hint replay that costs a star before the win, so the lower result leaves
		// the best count at 3. maxLevel 5, already above the next level 2, is kept.
		Play.Frame("Ok");
		Play.Note("Ocean1");
		Play.Note("Ocean2");
		Assert.True(Play.Frame("Ok"));
		Assert.Equal(3, WORDtexture.level1);
		Assert.Equal(5, LevelSelect.maxLevel);
		Assert.Equal(2, LevelSelect.level);
	}

	[Fact]
	public void CancelOpensAndClosesTheQuitPromptAndOkLeavesWithoutUnlocking()
	{
		Play.Load(5);
		LevelSelect.maxLevel = 1;
		tk2dTextMesh text = GameObject.Find("Cancel text").GetComponent<tk2dTextMesh>();
		Play.Frame("Cancel");
		Assert.True(Play.Shown("Cancel"));
		Assert.Equal(1, text.shownColor.a);
		Play.Frame("Cancel");
		Assert.False(Play.Shown("Cancel"));
		Assert.Equal(0, text.shownColor.a);

		Play.Frame("Cancel");
		Assert.True(Play.Frame("Ok"));
		Assert.Equal(3, Application.loadedLevel);
		Assert.Equal(1, LevelSelect.maxLevel);
	}

	[Fact]
	public void PadsDoNothingUntilGoWaitIsOver()
	{
		Play.Load(4);
		AudioSource song = GameObject.Find("Song").GetComponent<AudioSource>();
		int frames = 0;
		do
		{
			Play.Frame("1", "Ok");
			frames++;
		}
		while (!Go.started);
		// 2 s of game time after the first frame
		Assert.Equal(9, frames);
		// Pad 1 and Ok, pressed in every frame of the wait, neither played the song nor cost a
		// star.
		Assert.False(song.isPlaying);
		Assert.Equal(3, Ocean.tempStars);

		Play.Frame("1");
		Assert.True(song.isPlaying);
	}

	[Fact]
	public void PadColumnPicksTheCarsLane()
	{
		Play.Load(7);
		Transform car = GameObject.Find("Car").transform;
		Play.Frame("5");
		Assert.Equal(-0.6f, car.position.x);
		// eulerAngles reads back wrapped into 0 to 360, so any angle 360 apart from 11 reads as
		// 11.
		Assert.Equal(11, car.eulerAngles.z);
		Play.Frame("10");
		Assert.Equal(-0.2f, car.position.x);
		Play.Frame("7");
		Assert.Equal(0.43f, car.position.x);
		Play.Frame("12");
		Assert.Equal(1f, car.position.x);
		Assert.Equal(4, car.eulerAngles.y);
	}

	[Fact]
	public void CrashReloadsTheRideAndTheNewCarRestoresTime()
	{
		Play.Load(7);
		Play.Frame();
		GameObject.Find("Car").SendMessage("OnCollisionEnter");
		// Time.deltaTime is the frame length times timeScale, so game time stands still until the
		// reload. The new scene's scripts first run in the frame after the load, which is why one
		// more Frame comes before timeScale reads 1 again.
		Assert.Equal(0, Time.timeScale);
		Assert.True(Play.Frame());
		Assert.Equal(7, Application.loadedLevel);
		Play.Frame();
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void RideSongEndUnlocksAndPicksLevelFive()
	{
		Play.Load(7);
		LevelSelect.maxLevel = 4;
		// frames counts the frame that returned true, and the cap of 100 ends the loop if no scene
		// ever loads. 40 frames of 0.25 s make 10 s.
		int frames = 1;
		while (!Play.Frame() && frames < 100)
		{
			frames++;
		}
		// The song lasts 10 s.
		Assert.Equal(40, frames);
		Assert.Equal(3, Application.loadedLevel);
		Assert.Equal(5, LevelSelect.maxLevel);
		Assert.Equal(5, LevelSelect.level);
	}

	[Fact]
	public void EachFigureMovesToTheCellOfItsOwnPads()
	{
		Play.Load(4);
		Play.Wait();
		Transform one = GameObject.Find("Figure one").transform;
		Transform two = GameObject.Find("Figure two").transform;
		// Pad 6 moves only figure one and pad 3 moves only figure two. The other figure keeps the
		// position Scenes gave it.
		Play.Frame("6");
		Assert.Equal(new Vector3(-0.5f, 0, 1.5f), one.position);
		Assert.Equal(new Vector3(1.5f, 0, 0.5f), two.position);
		Play.Frame("3");
		Assert.Equal(new Vector3(-0.5f, 0, 1.5f), one.position);
		Assert.Equal(new Vector3(0.5f, 0, 2.5f), two.position);
	}
}
