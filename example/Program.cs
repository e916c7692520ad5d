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
Show();
string line;
while ((line = Console.ReadLine()) != null)
{
	string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
	if (Array.IndexOf(words, "hit") >= 0)
	{
		GameObject.Find("Car")?.SendMessage("OnCollisionEnter");
	}
	if (Engine.Frame(0.25f, words))
	{
		shown.Clear();
		Console.WriteLine("scene " + Application.loadedLevel);
	}
	Show();
}

void Show()
{
	foreach (GameObject o in Engine.objects)
	{
		SpriteRenderer sprite = o.GetComponent<SpriteRenderer>();
		if (sprite != null)
		{
			Changed(o, "sprite", "sprite " + sprite.sprite?.name + " colour " + Numbers(sprite.color.r, sprite.color.g, sprite.color.b, sprite.color.a));
		}
		tk2dTextMesh text = o.GetComponent<tk2dTextMesh>();
		if (text != null)
		{
			Color c = text.shownColor;
			Changed(o, "text", "text colour " + Numbers(c.r, c.g, c.b, c.a));
		}
		Vector3 p = o.transform.position, r = o.transform.eulerAngles, s = o.transform.localScale;
		Changed(o, "transform", "position " + Numbers(p.x, p.y, p.z) + " rotation " + Numbers(r.x, r.y, r.z) + " scale " + Numbers(s.x, s.y, s.z));
		AudioSource audio = o.GetComponent<AudioSource>();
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

string Numbers(params float[] values)
{
	return "(" + string.Join(", ", Array.ConvertAll(values, v => v.ToString("0.##", CultureInfo.InvariantCulture))) + ")";
}
