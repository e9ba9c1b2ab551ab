// Does the engine's part: builds the scene, sends Start, then runs one frame.
using System;
using UnityEngine;

// Screen size comes from the first two arguments, so the program fails if either is missing or is
// not an integer.
Screen.width = int.Parse(args[0]);
Screen.height = int.Parse(args[1]);
GameObject truck = new GameObject();
Animation clip = truck.AddComponent<Animation>();
GameObject camera = new GameObject();
// The truck, whose Animation is checked below, is handed to the camera's SmoothFollow through
// objective before Start is sent.
camera.AddComponent<SmoothFollow>().objective = truck;
GameObject sprite = new GameObject();
sprite.AddComponent<SpriteRenderer>();
sprite.AddComponent<Multires>();
sprite.transform.localPosition = new Vector3(300f, 50f, 0f);
// Keys are queued only after both Start messages, so Start runs with no key down and only the
// Update below can see them.
camera.SendMessage("Start");
sprite.SendMessage("Start");
// Remaining arguments must name KeyCode members; Enum.Parse throws on any other name, and the stub
// defines only Escape.
foreach (string key in args[2..])
{
	Input.keysDown.Add(Enum.Parse<KeyCode>(key));
}
camera.SendMessage("Update");
Console.WriteLine("start clip playing: " + clip.IsPlaying("start"));
// A pref that was never set prints 0, because the stub's GetInt falls back to the default.
foreach (string pref in new[] { "Vehicle", "change", "selectionOn", "targetfirst", "cam", "currentTruck" })
{
	Console.WriteLine(pref + ": " + PlayerPrefs.GetInt(pref));
}
Console.WriteLine("orientation: " + Screen.orientation);
Console.WriteLine("scale x: " + sprite.transform.localScale.x + ", x placed at 300: " + sprite.transform.localPosition.x);
Console.WriteLine("getX(400): " + Utils.getX(400f) + ", getY(240): " + Utils.getY(240f));
Console.WriteLine("back key: " + new Utils().isBackKeyPressed());
