// Host side, standing in for the Unity scenes that are not in the repo: builds each scene's objects
// with the scripts and the values the Inspector would give. Sprites and clips are blank
// placeholders: a name, and a clip's length.
using UnityEngine;

public static class Scenes
{
	/// <summary>
	/// The song levels in order, with 2 to 7 notes; level 4, the bonus ride, is scene 7.
	/// </summary>
	static readonly string[] songs = { "Ocean", "Beach", "Desert", "Forest", "Mountain", "Moon" };

	public static void Build(int index)
	{
		if (index == 3)
		{
			new GameObject("LevelSelect").AddComponent<LevelSelect>();
		}
		else if (index == 7)
		{
			GameObject bonus = new GameObject("Bonus");
			bonus.AddComponent<Bonus>();
			AudioSource ride = bonus.AddComponent<AudioSource>();
			ride.clip = Clip("Ride", 10);
			// Unity's play-on-awake
			ride.Play();
			new GameObject("Car").AddComponent<CarController>();
		}
		else if (index >= 4 && index <= 10)
		{
			int song = index < 7 ? index - 4 : index - 5;
			Song(songs[song], song + 2);
		}
		// Scene 11, reached by winning the Moon, has no script of its own.
	}

	static void Song(string level, int notes)
	{
		GameObject hint = new GameObject("Hint");
		Component script = hint.AddComponent(Script(level));
		Set(script, "up", new Sprite { name = "up" });
		Set(script, "down", new Sprite { name = "down" });
		hint.AddComponent<AudioSource>().clip = Clip(level + "Hint", 2);
		hint.AddComponent<SpriteRenderer>();

		GameObject go = new GameObject("Go");
		go.AddComponent<Go>().seconds = 2;
		go.AddComponent<tk2dTextMesh>();

		GameObject song = new GameObject("Song");
		AudioClip[] pad = new AudioClip[12];
		for (int i = 0; i < pad.Length; i++)
		{
			pad[i] = Clip(level + (i + 1), 0.5f);
		}
		Set(song.AddComponent(Script(level + "Song")), "pad", pad);
		song.AddComponent<AudioSource>();

		for (int i = 0; i < notes; i++)
		{
			bool[] flags = new bool[notes];
			flags[i] = true;
			Set(Icon("Note " + (i + 1), "note", level + "Notes"), "notes", flags);
		}

		// src/ has no MoonStars.
		if (Script(level + "Stars") != null)
		{
			foreach (string star in new[] { "one", "two", "three" })
			{
				Set(Icon("Star " + star, "star", level + "Stars"), star, true);
			}
		}

		Icon("Complete", "complete", level + "Overlays");
		Set(Icon("Cancel", "cancel", level + "Overlays"), "cancel", true);
		GameObject text = new GameObject("Cancel text");
		text.AddComponent<tk2dTextMesh>();
		Component overlay = text.AddComponent(Script(level + "Overlays"));
		Set(overlay, "cancel", true);
		Set(overlay, "text", true);

		GameObject one = new GameObject("Figure one");
		one.transform.position = new Vector3(-1.5f, 0, 0.5f);
		one.AddComponent<CharacterOne>();
		GameObject two = new GameObject("Figure two");
		two.transform.position = new Vector3(1.5f, 0, 0.5f);
		two.AddComponent<CharacterTwo>();
	}

	static Component Icon(string name, string sprite, string script)
	{
		GameObject icon = new GameObject(name);
		icon.AddComponent<SpriteRenderer>().sprite = new Sprite { name = sprite };
		return icon.AddComponent(Script(script));
	}

	static AudioClip Clip(string name, float length)
	{
		return new AudioClip { name = name, length = length };
	}

	static System.Type Script(string name)
	{
		return typeof(LevelSelect).Assembly.GetType(name);
	}

	static void Set(Component script, string field, object value)
	{
		script.GetType().GetField(field).SetValue(script, value);
	}
}
