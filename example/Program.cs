// Does the engine's part for src/: a frame a line, "deltaTime playerX playerY" and the keys pressed.
using System;
using System.Reflection;
using UnityEngine;

// Both cameras share this player, whose position is set from each line before any Update runs.
var player = new GameObject();
var side = new camera { player = player };
var up = new camera { player = player, Kind = 1 };
var water = new Water();
var button = new StartButton();
// The array order is the order that Start and Update run in each frame.
MonoBehaviour[] scripts = { side, up, water, button };
foreach (var script in scripts) script.SendMessage("Start");
string line;
while ((line = Console.ReadLine()) != null) {
	var words = line.Split(' ');
	Time.deltaTime = float.Parse(words[0]);
	player.transform.position = new Vector3(float.Parse(words[1]), float.Parse(words[2]), 0);
	// A line with only three fields gives an empty range, so no key is down that frame.
	Input.down = new(words[3..]);
	foreach (var script in scripts) script.SendMessage("Update");
	// pushEnable is private, so it is read by reflection after every Update of the frame.
	var pushEnable = typeof(StartButton).GetField("pushEnable", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(button);
	Console.WriteLine($"{side.transform.position} {up.transform.position} {water.renderer.material.mainTextureOffset} {pushEnable}");
}
