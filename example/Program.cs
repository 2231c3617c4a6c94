// Plays the engine's part: makes a small scene, fills the scripts' fields, and each frame calls
// Update, sets the click, then calls OnGUI. Arguments: the screen width, then one click X,Y a frame.
using System;
using System.Linq;
using UnityEngine;

if (args.Length == 0)
{
	Console.Error.WriteLine("usage: dotnet run --project example -- WIDTH X,Y [X,Y ...]");
	return 1;
}

GameObject[] Group()
{
	GameObject[] group = { new GameObject(), new GameObject() };
	group[1].renderer.enabled = false;
	return group;
}

heat heat = new heat { heats = Group(), pressed2 = new Texture2D { name = "heat-on" }, unpressed2 = new Texture2D { name = "heat-off" } };
stop stop = new stop { stops = Group(), pressed2 = new Texture2D { name = "stop-on" }, unpressed2 = new Texture2D { name = "stop-off" } };
Screen.width = int.Parse(args[0]);
foreach (string point in args.Skip(1))
{
	heat.Update();
	stop.Update();
	string[] xy = point.Split(',');
	GUI.click = (float.Parse(xy[0]), float.Parse(xy[1]));
	heat.OnGUI();
	stop.OnGUI();
	Console.WriteLine($"click {point}: heat {States(heat.heats)} shows {heat.pressed2.name}; stop {States(stop.stops)} shows {stop.pressed2.name}");
}
return 0;

static string States(GameObject[] group) => string.Join(" ", group.Select(target => target.renderer.enabled ? "shown" : "hidden"));
