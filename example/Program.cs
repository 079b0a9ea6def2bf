// Plays the engine's part: starts in firstscene, reads commands, advances frames and prints what a
// player would see and hear. Points are screen pixels, (0,0) at the bottom left.
using System;
using System.Linq;
using UnityEngine;

Scenes.Register();
Engine.Load("firstscene");
Engine.Frame();
string shown = null;
Show();
string line;
while (!Engine.quit && (line = Console.ReadLine()) != null) {
	var w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
	var scene = Engine.scene;
	try {
		switch (w.FirstOrDefault()) {
		case "touch" when w.Length == 3:
			Engine.Frame(At(w[1], w[2], TouchPhase.Began));
			break;
		case "hold" when w.Length == 4:
			for (int i = 0; i < int.Parse(w[3]) && !Engine.quit; i++)
				Engine.Frame(At(w[1], w[2], i == 0 ? TouchPhase.Began : TouchPhase.Stationary));
			break;
		case "key" when w.Length == 2 && Enum.TryParse(w[1], out KeyCode key):
			Engine.Frame(key: key);
			break;
		case "wait" when w.Length == 2:
			for (int i = 0; i < int.Parse(w[1]) && !Engine.quit; i++) Engine.Frame();
			break;
		case "look" when w.Length == 1:
			foreach (var go in Engine.objects.Where(g => g.renderer?.enabled == true)) {
				var p = Camera.main.WorldToScreenPoint(go.transform.position);
				var colour = go.renderer.material.color;
				if (p.x >= 0 && p.x <= Screen.width && p.y >= 0 && p.y <= Screen.height)
					Console.WriteLine($"  {go.name} at {p.x:0} {p.y:0}" + (colour.Equals(Color.white) ? "" : " colour " + colour));
			}
			break;
		default:
			throw new FormatException();
		}
	} catch (FormatException) {
		Console.WriteLine("not a command: " + line + " (touch X Y, hold X Y N, key Escape, wait N, look)");
	}
	if (Engine.scene != scene && !Engine.quit) Engine.Frame();   // a new scene shows its first frame
	Show();
}
if (Engine.quit) Console.WriteLine("the game has ended");

static Touch At(string x, string y, TouchPhase phase) =>
	new Touch { position = new Vector2(float.Parse(x), float.Parse(y)), phase = phase };

// The labels and buttons of the last frame, when they changed; each button with the point to touch.
void Show() {
	var now = string.Join("\n", Engine.drawn.Distinct().Select(d => d.button
		? $"  button \"{d.text}\": touch {d.rect.x + d.rect.width / 2:0} {Screen.height - d.rect.y - d.rect.height / 2:0}"
		: $"  label \"{d.text}\""));
	if (now != shown) Console.WriteLine("screen:\n" + ((shown = now) == "" ? "  (nothing drawn)" : now));
}
