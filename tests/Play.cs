// What the tests share: each test starts the game anew and plays it through the example's scenes
// and the stand-in's frames, with the commands a person types.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Play
{
	protected readonly StringWriter screen = new StringWriter();
	protected Game game;

	/// <summary>The game's statics as a new process has them, then the game started, PlayerPrefs in memory.</summary>
	protected Play()
	{
		foreach (var field in typeof(GameManger).Assembly.GetTypes().SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)))
			field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
		Engine.Screen = screen;
		game = new Game(null);
	}

	protected void Run(params string[] commands)
	{
		foreach (var command in commands)
			game.Run(command);
	}

	/// <summary>From the start through the menu and vehicle selection, the taps on animal selection, then its 1 s wait.</summary>
	protected void Level(params string[] taps)
	{
		Run("wait 7", "tap play", "tap play");
		Run(taps.Select(name => "tap " + name).ToArray());
		Run("wait 1");
	}

	protected void Win()
	{
		Run("shoot Enemy", "shoot Enemy", "shoot Enemy", "wait 3.1");
	}

	protected static bool Shown(string name)
	{
		return GameObject.Find(name) != null;
	}

	protected static string Scene
	{
		get { return Application.loadedLevelName; }
	}

	protected static string TimeLeft
	{
		get { return GameObject.Find("TimeDisplay").GetComponent<Text>().text; }
	}

	protected int Shows(string line)
	{
		return screen.ToString().Split('\n').Count(l => l == line);
	}
}
