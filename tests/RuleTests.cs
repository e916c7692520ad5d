/*
 * Checks level 4's rules through Play: each test loads the level, waits out Go, then presses pads
 * or Cancel and reads colours or scale.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// The rules that the jobs rest on.
/// </summary>
public class RuleTests
{
	[Fact]
	public void OnePressNeverCountsForTwoNotes()
	{
		Play.Load(4);
		Play.Wait();
		Play.Frame(Play.Pad("Ocean1"));
		Assert.True(Play.Green("Note 1"));
		// No frame without a pad in between: this press is not taken.
		Play.Frame(Play.Pad("Ocean2"));
		Assert.False(Play.Shown("Complete"));
		// The empty frame releases the pad, so the next press counts for the second note.
		Play.Frame();
		Play.Frame(Play.Pad("Ocean2"));
		Assert.True(Play.Shown("Complete"));
	}

	[Fact]
	public void CompleteSpriteShowsOnWinOrPromptButCancelSpriteOnlyOnPrompt()
	{
		Play.Load(4);
		Play.Wait();
		// The first Cancel opens the prompt, which shows Complete; the second closes it.
		Play.Frame("Cancel");
		Assert.True(Play.Shown("Complete"));
		Play.Frame("Cancel");
		Assert.False(Play.Shown("Complete"));

		// Playing both notes wins, which shows Complete but leaves Cancel and its text hidden.
		Play.Note("Ocean1");
		Play.Note("Ocean2");
		Assert.True(Play.Shown("Complete"));
		Assert.False(Play.Shown("Cancel"));
		Assert.Equal(0, GameObject.Find("Cancel text").GetComponent<tk2dTextMesh>().shownColor.a);
	}

	[Fact]
	public void GoTextIsHiddenUntilTheWaitEndsThenShowsShrinksAndFades()
	{
		Play.Load(4);
		GameObject go = GameObject.Find("Go");
		tk2dTextMesh text = go.GetComponent<tk2dTextMesh>();
		do
		{
			// Frames of 0.05 s show that Go stays invisible and at scale zero throughout the wait.
			Engine.Frame(0.05f);
			Assert.Equal(0, text.shownColor.a);
			Assert.Equal(0, go.transform.localScale.x);
		}
		while (!Go.started);

		Engine.Frame(0.05f);
		Assert.Equal(0.75f, text.shownColor.a, 3);
		Assert.Equal(0.975f, go.transform.localScale.x, 3);
		// By 0.25 s after the wait the text has faded out, while the shrink lasts far longer.
		for (int i = 0; i < 4; i++)
		{
			Engine.Frame(0.05f);
		}
		Assert.True(text.shownColor.a <= 0);
		Assert.True(go.transform.localScale.x > 0.8f);
		for (int i = 0; i < 40; i++)
		{
			Engine.Frame(0.05f);
		}
		Assert.True(go.transform.localScale.x <= 0);
	}
}
