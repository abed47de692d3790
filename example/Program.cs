using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

/// <summary>
/// Starts the game at level 0 and runs one typed command a line: click NAME, tap X Y, key NAME,
/// wait SECONDS, pause, resume. After each it prints the screen. It ends when the game quits or
/// input ends.
/// </summary>
public static class Program
{
	public static void Main()
	{
		Console.WriteLine("Commands: click NAME | tap X Y | key NAME | wait SECONDS | pause | resume");
		Engine.Start(Levels.Table, 0);
		Print();
		string line;
		while (!Engine.Quit && (line = Console.ReadLine()) != null)
		{
			string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (w.Length == 0) continue;
			switch (w[0] + "/" + w.Length)
			{
				case "click/2": Engine.Click(w[1]); break;
				case "tap/3": Engine.Tap(Number(w[1]), Number(w[2])); break;
				case "key/2": Engine.Key(w[1]); break;
				case "wait/2": Engine.Wait(Number(w[1])); break;
				case "pause/1": Engine.Pause(true); break;
				case "resume/1": Engine.Pause(false); break;
				default: Console.WriteLine("unknown command: " + line); continue;
			}
			if (!Engine.Quit) Print();
		}
	}

	static float Number(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

	static void Print()
	{
		Console.WriteLine("level " + Engine.Level);
		foreach (GameObject o in Engine.Objects.Where(o => o.activeSelf))
		{
			GUIText text = o.GetComponent<GUIText>();
			GUITexture texture = o.GetComponent<GUITexture>();
			if (text) Console.WriteLine("  text " + o.name + ": " + text.text);
			if (texture) Console.WriteLine("  texture " + o.name + ": " + (texture.texture ? texture.texture.name : ""));
			if (Engine.TakesClick(o)) Console.WriteLine("  click " + o.name);
		}
		foreach (Engine.Drawing d in Engine.Drawn)
			Console.WriteLine("  " + d.kind + " " + d.rect + ": " + d.text);
	}
}
