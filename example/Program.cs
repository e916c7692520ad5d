// Host side, standing in for the Unity player: starts at scene 3 and runs one 0.25 s frame for each
// line of standard input. A line's words are the buttons that go down in that frame ("1" to "12",
// "Ok", "Cancel"), and "hit" is a collision for the car. After each frame it prints the scene that
// loads and what the screen shows that changed; an AudioSource's line names the clip it starts.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

Engine.buildScene = Scenes.Build;
Engine.LoadLevel(3);
Console.WriteLine("scene 3");
Dictionary<string, string> shown = new Dictionary<string, string>();
string line;
while ((line = Console.ReadLine()) != null)
{
	string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
	if (Array.IndexOf(words, "hit") >= 0)
	{
		GameObject.Find("Car")?.SendMessage("OnCollisionEnter");
	}
	bool loaded = Engine.Frame(0.25f, words);
	if (loaded)
	{
		shown.Clear();
		Console.WriteLine("scene " + Application.loadedLevel);
	}
	// A new scene's objects are shown after its first frame, once their scripts have started.
	Show(!loaded);
}

void Show(bool states)
{
	foreach (GameObject o in Engine.objects)
	{
		SpriteRenderer sprite = o.GetComponent<SpriteRenderer>();
		tk2dTextMesh text = o.GetComponent<tk2dTextMesh>();
		AudioSource audio = o.GetComponent<AudioSource>();
		Transform t = o.transform;
		if (states && sprite != null)
		{
			Changed(o, "sprite", "sprite " + sprite.sprite?.name + " colour " + Rgba(sprite.color));
		}
		if (states && text != null)
		{
			Changed(o, "text", "text colour " + Rgba(text.shownColor));
		}
		if (states)
		{
			Changed(o, "transform", "position " + Xyz(t.position) + " rotation " + Xyz(t.eulerAngles) + " scale " + Xyz(t.localScale));
		}
		if (audio != null && audio.isPlaying && audio.time == 0)
		{
			Console.WriteLine(o.name + ": plays " + audio.clip.name);
		}
	}
}

void Changed(GameObject o, string kind, string state)
{
	string key = o.name + "/" + kind;
	if (!shown.TryGetValue(key, out string old) || old != state)
	{
		shown[key] = state;
		Console.WriteLine(o.name + ": " + state);
	}
}

string Rgba(Color c)
{
	return Join(c.r, c.g, c.b, c.a);
}

string Xyz(Vector3 v)
{
	return Join(v.x, v.y, v.z);
}

string Join(params float[] values)
{
	return "(" + string.Join(", ", Array.ConvertAll(values, v => v.ToString("0.##", CultureInfo.InvariantCulture))) + ")";
}
