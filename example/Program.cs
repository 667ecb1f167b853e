using System;
using System.Reflection;
using UnityEngine;

// The start: does the engine's part, a frame for each width-height pair on the command line.
MakeWall script = Engine.Load();
for (int i = 0; i + 1 < args.Length; i += 2) {
	Screen.width = int.Parse(args[i]);
	Screen.height = int.Parse(args[i + 1]);
	// the first frame runs Start, then Update
	if (i == 0) Engine.Send(script, "Start");
	Engine.Send(script, "Update");
	Console.WriteLine(Screen.width + " x " + Screen.height);
	foreach (string name in new[] { "wr", "wl", "wt", "wb" }) {
		Transform t = Engine.Wall(script, name).transform;
		Vector3 p = t.position, s = t.localScale;
		Quaternion r = t.rotation;
		Console.WriteLine($"{name}: position ({p.x:F2}, {p.y:F2}, {p.z:F2}) scale ({s.x:F2}, {s.y:F2}, {s.z:F2}) rotation ({r.x:F2}, {r.y:F2}, {r.z:F2}, {r.w:F2})");
	}
}

public static class Engine {
	// the main camera, 100 units before the walls, and the script with a blank prefab for Square.prefab
	public static MakeWall Load () {
		Camera.mainCamera = new Camera { position = new Vector3(0f, 0f, -100f), fieldOfView = 60f };
		return new MakeWall { wallPrefab = new GameObject() };
	}

	// calls a private message by name, as the engine does
	public static void Send (MakeWall script, string message) {
		typeof(MakeWall).GetMethod(message, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(script, null);
	}

	public static GameObject Wall (MakeWall script, string name) {
		return (GameObject)typeof(MakeWall).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(script);
	}
}
