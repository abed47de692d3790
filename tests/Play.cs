using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Runs the game through the start's level table and the engine stand-in's input.</summary>
static class Play
{
	public static readonly string Prefs = Path.Combine(AppContext.BaseDirectory, "playerprefs.txt");
	static StringWriter output;

	/// <summary>A first run with the given best scores stored: level 0, then the given level.</summary>
	public static void Start(int level = 11, string prefs = "")
	{
		File.WriteAllText(Prefs, prefs);
		Restart();
		if (level != 11) Go(level);
	}

	public static void Restart()
	{
		output = new StringWriter();
		Console.SetOut(output);
		Engine.Start(Levels.Table, 0);
	}

	/// <summary>Loads a level directly, as tests of the gated modes begin.</summary>
	public static void Go(int level)
	{
		Application.LoadLevel(level);
		Engine.Wait(0);
	}

	public static string Printed { get { return output.ToString(); } }
	/// <summary>The analytics hits printed after the ten that start-up sends.</summary>
	public static string[] HitsAfterStartUp { get { return Printed.Split('\n').Where(l => l.StartsWith("WWW POST")).Skip(10).ToArray(); } }
	public static string Text(string name) { return GameObject.Find(name).guiText.text; }
	public static string Texture(string name) { return GameObject.Find(name).GetComponent<GUITexture>().texture.name; }
	public static score Score { get { return GameObject.Find("ScoreHolder").GetComponent<score>(); } }

	/// <summary>The question bank of the level's content script.</summary>
	public static string[,] Bank()
	{
		MonoBehaviour b = GameObject.Find("TextForQuestion").GetComponent<MonoBehaviour>();
		return (string[,])b.GetType().GetFields().First(f => f.FieldType == typeof(string[,])).GetValue(b);
	}

	static readonly float[][] cells = { new float[] { 349, 411 }, new float[] { 934, 411 }, new float[] { 349, 541 }, new float[] { 934, 541 } };

	/// <summary>The answer cell (0 to 3) that holds the right answer, or the first that doesn't.</summary>
	public static int Cell(bool right)
	{
		return Enumerable.Range(0, 4).First(i =>
		{
			MonoBehaviour b = GameObject.Find("Texture" + (i + 1)).GetComponent<MonoBehaviour>();
			return ((int)b.GetType().GetField("rndm").GetValue(b) == 1) == right;
		});
	}

	/// <summary>Taps a right or wrong answer and waits out the one-second lock.</summary>
	public static void Answer(bool right, float wait = 1)
	{
		Tap(Cell(right));
		Engine.Wait(wait);
	}

	public static void Tap(int cell) { Engine.Tap(cells[cell][0], cells[cell][1]); }

	/// <summary>The question box and the four answer buttons drawn in the last frame.</summary>
	public static string[] Screen { get { return Engine.Drawn.Select(d => d.text).ToArray(); } }
}
