// Plays the engine's part: builds the scene, then runs one frame a line of standard input.
using System;
using UnityEngine;

GameObject player = new GameObject("Player"), camera = new GameObject("MainCamera");
Mouse_hide mouse = new Mouse_hide();
Radio_script radio = new Radio_script();
radio.buttonTransform = new Transform { position = new Vector3(0, 0, 6) };
Quit_button quit = new Quit_button();
quit.graphic.texture = new Texture { width = 64, height = 32 };
quit.graphic.anchor.x = quit.startPoint.anchor.x = 1;
radio.Awake();
quit.Start();
for (string line; (line = Console.ReadLine()) != null;)
{
	// Last frame's keys are released in this one.
	Input.up = Input.down;
	Input.down = new();
	GUI.click = null;
	string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
	if (line.StartsWith("click "))
		GUI.click = new Vector2 { x = float.Parse(words[1]), y = float.Parse(words[2]) };
	else if (line.StartsWith("walk "))
		player.transform.position = camera.transform.position = new Vector3(float.Parse(words[1]), 0, float.Parse(words[2]));
	else
		Input.down.UnionWith(words);
	mouse.Update();
	radio.Update();
	quit.Update();
	quit.OnGUI();
	Console.WriteLine($"pause {mouse.pause}, cursor {Screen.showCursor}, music {radio.audio.isPlaying}");
}
