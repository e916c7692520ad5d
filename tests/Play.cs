using System;
using UnityEngine;
using Xunit;

// The engine stand-in and the scripts' statics are shared, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs the game as example/ joins it: its scene builder, the stand-in's frames of 0.25 s.
/// </summary>
static class Play
{
	public static void Load(int scene)
	{
		Engine.buildScene = Scenes.Build;
		// A level's pad flags are statics that the next level reads until its wait is over. A
		// player leaves with a frame of its own (Ok), in which no pad is down; so does a test, which
		// then sets the statics it needs.
		Frame();
		Time.timeScale = 1;
		Engine.LoadLevel(scene);
	}

	public static bool Frame(params string[] buttons)
	{
		return Engine.Frame(0.25f, buttons);
	}

	/// <summary>
	/// Runs frames until Go's wait is over, and returns how many it took.
	/// </summary>
	public static int Wait()
	{
		int frames = 0;
		do
		{
			Frame();
			frames++;
		}
		while (!Go.started);
		return frames;
	}

	/// <summary>
	/// The pad button that holds the clip, as the level's Song script shuffled them.
	/// </summary>
	public static string Pad(string clip)
	{
		MonoBehaviour song = GameObject.Find("Song").GetComponent<MonoBehaviour>();
		AudioClip[] pad = (AudioClip[])song.GetType().GetField("pad").GetValue(song);
		return (Array.FindIndex(pad, c => c.name == clip) + 1).ToString();
	}

	/// <summary>
	/// Presses the pad that holds the clip, then releases it for a frame.
	/// </summary>
	public static void Note(string clip)
	{
		Frame(Pad(clip));
		Frame();
	}

	public static Color Colour(string name)
	{
		return GameObject.Find(name).GetComponent<SpriteRenderer>().color;
	}

	public static bool Green(string name)
	{
		return Colour(name).g == 0.8f;
	}

	public static bool Shown(string name)
	{
		return Colour(name).a == 1;
	}
}
