using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Drives the game through the player, as a user does, with what it prints captured.
/// </summary>
public abstract class Play : IDisposable
{
	protected Player player;
	readonly StringWriter output = new StringWriter();
	readonly TextWriter console = Console.Out;

	protected Play()
	{
		Console.SetOut(output);
	}

	public void Dispose()
	{
		Console.SetOut(console);
	}

	/// <summary>
	/// A clean launch at that scene of the build order, with only those keys saved.
	/// </summary>
	protected void Start(string scene, params (string key, int value)[] saved)
	{
		PlayerPrefs.DeleteAll();
		foreach (var (key, value) in saved)
		{
			PlayerPrefs.SetInt(key, value);
		}
		player = new Player(scene);
	}

	/// <summary>
	/// From the car screen to level n in gameplay, with the keys that open it saved.
	/// </summary>
	protected void Level(int n, int car = 1, params (string key, int value)[] saved)
	{
		var keys = new List<(string, int)>(saved);
		if (n > 1) keys.Add(("l" + (n - 1), 1));
		if (n > 10) keys.Add(("l10", 1));
		if (n > 20) keys.Add(("l20", 1));
		if (car > 1) keys.Add(("u" + (car - 1), 1));
		Start("carselection", keys.ToArray());
		Do("click car" + car, "click mode" + (n + 9) / 10, "click level" + n, "wait 4.1");
	}

	protected void Do(params string[] commands)
	{
		foreach (var command in commands)
		{
			player.Run(command);
		}
	}

	protected bool On(string name)
	{
		return player[name].activeSelf;
	}

	protected string Text(string name)
	{
		return player[name].GetComponent<Text>().text;
	}

	protected static int Saved(string key)
	{
		return PlayerPrefs.GetInt(key);
	}

	protected string Printed
	{
		get { return output.ToString(); }
	}
}
