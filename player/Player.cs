// The start: a console program that does the Unity player's part and no more. It hands the engine's
// player loop (stubs/UnityEngine/PlayerLoop.cs) the scenes in build order and builds each with the
// real scripts, runs frames, and turns typed commands into button presses, triggers and passing time.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public class Player
{
	const float FrameTime = 1f / 30;

	static readonly string[] Scenes = { "splash", "loading", "mainmenu", "carselection", "modeselection", "levelselection", "gameplay", "failcomplete" };

	/// <summary>
	/// The scripts of each scene, in build order; each sits on an object of its own.
	/// </summary>
	static readonly Type[][] Scripts =
	{
		new[] { typeof(AdInitialization) },
		new[] { typeof(loading), typeof(loadingsiren) },
		new[] { typeof(mainmenu), typeof(gamelinks) },
		new[] { typeof(Car) },
		new[] { typeof(modeselection) },
		new[] { typeof(levelselection) },
		new[] { typeof(gameplay), typeof(timer), typeof(stay), typeof(traficlights), typeof(AdShow), typeof(Siren),
			typeof(circlerotation), typeof(rotaion1), typeof(rotation), typeof(wheelrotation), typeof(AIWayPoints) },
		new[] { typeof(failcomplete) },
	};

	/// <summary>
	/// What a script only ever shows on an event starts hidden, as it would in the scene.
	/// </summary>
	static readonly string[] Hidden =
	{
		"mainmenu.exitpanel", "mainmenu.mute", "Car.cashfailpanel", "Car.getcarpanel", "Car.watchvediopanel", "Car.badnetpanel",
		"levelselection.panel2", "levelselection.panel3", "gameplay.pausepanel", "gameplay.camera1", "gameplay.alertarow",
		"gameplay.anim", "stay.final1", "stay.parkbtn", "stay.parkarow", "failcomplete.complete", "failcomplete.fail",
	};

	/// <summary>
	/// Buttons under a lock's image: script, button name, lock name, and the lock's number less the button's.
	/// </summary>
	static readonly (string script, string button, string cover, int offset)[] Locks =
	{
		("Car", "car", "cl", -1), ("modeselection", "mode", "lock", -1), ("levelselection", "level", "lock", 0),
	};

	/// <summary>
	/// The statics of the scripts and the engine as a new process has them: value types as the first
	/// launch found them, references unset.
	/// </summary>
	static readonly Dictionary<FieldInfo, object> Launch = typeof(PlayerLoop).Assembly.GetTypes()
		.Where(t => !t.ContainsGenericParameters)
		.SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
		.Where(f => !f.IsLiteral && !f.IsInitOnly)
		.ToDictionary(f => f, f => f.FieldType.IsValueType ? f.GetValue(null) : null);

	/// <summary>
	/// A new player is a new launch of the game: its statics start as in a new process, and the saved
	/// PlayerPrefs are read again. Then the scene opens.
	/// </summary>
	public Player(string scene = "splash")
	{
		foreach (var field in Launch)
		{
			field.Key.SetValue(null, field.Value);
		}
		PlayerLoop.scenes = Scenes;
		PlayerLoop.build = Build;
		PlayerLoop.Open(Array.IndexOf(Scenes, scene));
	}

	public string Scene
	{
		get { return Scenes[PlayerLoop.scene]; }
	}

	public GameObject this[string name]
	{
		get { return PlayerLoop.objects.FirstOrDefault(o => o.name == name); }
	}

	static void Main()
	{
		var player = new Player();
		string line;
		while (!PlayerLoop.quit && (line = Console.ReadLine()) != null)
		{
			player.Run(line);
		}
	}

	public void Run(string line)
	{
		var words = line.Trim().Split(' ', 2);
		var arg = words.Length > 1 ? words[1].Trim() : "";
		switch (words[0])
		{
			case "click": Click(arg); break;
			case "enter": Enter(arg); break;
			case "leave": Leave(arg); break;
			case "speed": Speed(float.Parse(arg, CultureInfo.InvariantCulture)); break;
			case "wait": Wait(float.Parse(arg, CultureInfo.InvariantCulture)); break;
			case "show": Show(); break;
			case "gizmos": Gizmos(); break;
			default: Console.WriteLine("commands: click NAME, enter TAG, leave TAG, speed KMH, wait SECONDS, show, gizmos"); break;
		}
	}

	/// <summary>
	/// Presses the button bound to the public method of that name of a script in the scene. A lock
	/// that is shown over the button takes the touch.
	/// </summary>
	public void Click(string name)
	{
		var script = PlayerLoop.Scripts().FirstOrDefault(s => s.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly) != null);
		if (script == null)
		{
			Console.WriteLine("no button " + name);
		}
		else if (Locked(script.GetType().Name, name))
		{
			Console.WriteLine(name + " is locked");
		}
		else
		{
			PlayerLoop.Send(script, name);
		}
		PlayerLoop.Frame(FrameTime);
	}

	public void Enter(string tag)
	{
		Trigger("OnTriggerEnter", tag);
	}

	public void Leave(string tag)
	{
		Trigger("OnTriggerExit", tag);
	}

	public void Speed(float kmh)
	{
		RCC_CarControllerV3.myspeed = kmh;
		PlayerLoop.Frame(FrameTime);
	}

	/// <summary>
	/// Lets that much real time pass, 30 frames a second.
	/// </summary>
	public void Wait(float seconds)
	{
		for (var i = 0; i < Math.Round(seconds / FrameTime) && !PlayerLoop.quit; i++)
		{
			PlayerLoop.Frame(FrameTime);
		}
	}

	public void Show()
	{
		foreach (var o in PlayerLoop.objects)
		{
			var text = o.GetComponent<Text>();
			var turned = !o.transform.eulerAngles.Equals(default(Vector3));
			Console.WriteLine(o.name + (o.activeSelf ? " on" : " off") + (text != null ? " \"" + text.text + "\"" : "")
				+ (turned ? " rotation " + o.transform.eulerAngles : ""));
		}
		PlayerLoop.Frame(FrameTime);
	}

	/// <summary>
	/// Calls OnDrawGizmos on the scene's scripts, as the editor does.
	/// </summary>
	public void Gizmos()
	{
		foreach (var script in PlayerLoop.Scripts())
		{
			PlayerLoop.Send(script, "OnDrawGizmos");
		}
		PlayerLoop.Frame(FrameTime);
	}

	/// <summary>
	/// The car enters or leaves a trigger of that tag: the message goes with a new collider to each
	/// script of the scene that has it.
	/// </summary>
	void Trigger(string message, string tag)
	{
		var other = new GameObject(tag) { tag = tag }.AddComponent<Collider>();
		foreach (var script in PlayerLoop.Scripts())
		{
			PlayerLoop.Send(script, message, other);
		}
		PlayerLoop.Frame(FrameTime);
	}

	bool Locked(string script, string button)
	{
		foreach (var l in Locks)
		{
			int n;
			if (script == l.script && button.StartsWith(l.button) && int.TryParse(button.Substring(l.button.Length), out n))
			{
				var cover = this[script + "." + l.cover + (n + l.offset)];
				return cover != null && cover.activeSelf;
			}
		}
		return false;
	}

	/// <summary>
	/// Builds a scene as the inspector filled it: each GameObject or Text field gets an object of its
	/// own, named after its script and field; an ad id gets a placeholder; the AI route three points.
	/// </summary>
	void Build(string scene)
	{
		Console.WriteLine("scene " + scene);
		foreach (var type in Scripts[Array.IndexOf(Scenes, scene)])
		{
			var holder = Add(type.Name);
			if (type == typeof(timer))
			{
				// timer.Start takes the Text of its own object, the time label.
				holder.AddComponent<Text>();
			}
			var script = holder.AddComponent(type);
			foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
			{
				var name = type.Name + "." + field.Name;
				if (!field.IsPublic && field.GetCustomAttribute<SerializeField>() == null)
				{
					continue;
				}
				if (name == "AdShow.pausepanel")
				{
					field.SetValue(script, this["gameplay.pausepanel"]);
				}
				else if (field.FieldType == typeof(GameObject))
				{
					field.SetValue(script, Add(name));
				}
				else if (field.FieldType == typeof(Text) && type != typeof(timer))
				{
					field.SetValue(script, Add(name).AddComponent<Text>());
				}
				else if (field.FieldType == typeof(string))
				{
					field.SetValue(script, "placeholder-" + field.Name);
				}
				else if (field.FieldType == typeof(List<Transform>))
				{
					field.SetValue(script, Enumerable.Range(0, 3).Select(i => Point(name + i, new Vector3(10 * i, 0, i % 2 * 10))).ToList());
				}
			}
		}
	}

	GameObject Add(string name)
	{
		var o = new GameObject(name);
		o.SetActive(!Hidden.Contains(name));
		PlayerLoop.objects.Add(o);
		return o;
	}

	Transform Point(string name, Vector3 position)
	{
		var point = Add(name).transform;
		point.position = position;
		return point;
	}
}
