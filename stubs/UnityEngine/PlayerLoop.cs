// Stand-in for the Unity engine's player loop: loads scenes, sends Awake, Start and Update, runs
// Invokes and coroutines. The scene names in build order, and how each scene is built, are handed
// in by the player (player/Player.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class PlayerLoop
	{
		public static string[] scenes;
		public static Action<string> build;
		public static int scene;
		public static List<GameObject> objects;
		public static bool quit;
		static int pending = -1;
		static int frame;
		static double gameTime, realTime;
		static List<Routine> invokes, coroutines;

		class Routine
		{
			public MonoBehaviour owner;
			public string method;
			public IEnumerator body;
			public double gameDue, realDue;
			public int frame;

			public bool Due()
			{
				// A hair of slack, so 75 frames of 1/30 s make 2.5 s.
				return PlayerLoop.frame > frame && gameTime + 1e-6 >= gameDue && realTime + 1e-6 >= realDue;
			}
		}

		/// <summary>
		/// Asks for a scene by build index; it loads at the end of the frame.
		/// </summary>
		public static void Load(int index)
		{
			pending = index;
		}

		public static void Load(string name)
		{
			if (Array.IndexOf(scenes, name) < 0)
			{
				Debug.LogError("Scene '" + name + "' is not in the build order");
				return;
			}
			Load(Array.IndexOf(scenes, name));
		}

		/// <summary>
		/// Drops the old scene with its pending Invokes and coroutines, builds the new one, then
		/// calls Awake on all its scripts and Start on all.
		/// </summary>
		public static void Open(int index)
		{
			pending = -1;
			objects = new List<GameObject>();
			invokes = new List<Routine>();
			coroutines = new List<Routine>();
			scene = index;
			build(scenes[index]);
			var scripts = Scripts();
			foreach (var script in scripts)
			{
				Send(script, "Awake");
			}
			foreach (var script in scripts)
			{
				Send(script, "Start");
			}
		}

		/// <summary>
		/// One frame of that many real seconds: Update on every script whose object is active, then
		/// the Invokes and coroutines that are due, then a load asked for during the frame.
		/// </summary>
		public static void Frame(float seconds)
		{
			frame++;
			realTime += seconds;
			Time.deltaTime = seconds * Time.timeScale;
			gameTime += Time.deltaTime;
			foreach (var script in Scripts())
			{
				if (script.gameObject.activeSelf)
				{
					Send(script, "Update");
				}
			}
			foreach (var invoke in invokes.Where(i => i.Due()).OrderBy(i => i.gameDue).ToList())
			{
				invokes.Remove(invoke);
				Send(invoke.owner, invoke.method);
			}
			foreach (var routine in coroutines.Where(r => r.Due()).ToList())
			{
				Step(routine);
			}
			if (pending >= 0)
			{
				Open(pending);
			}
		}

		public static List<MonoBehaviour> Scripts()
		{
			return objects.SelectMany(o => o.GetComponents()).OfType<MonoBehaviour>().ToList();
		}

		public static MethodInfo Message(MonoBehaviour script, string name)
		{
			return script.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		}

		/// <summary>
		/// Calls the script's method of that name if it has one. As in the engine, an exception is
		/// logged and the frame goes on.
		/// </summary>
		public static void Send(MonoBehaviour script, string name, params object[] args)
		{
			var method = Message(script, name);
			if (method != null)
			{
				Guard(() => method.Invoke(script, BindingFlags.DoNotWrapExceptions, null, args, null));
			}
		}

		internal static void Invoke(MonoBehaviour owner, string method, float time)
		{
			invokes.Add(new Routine { owner = owner, method = method, gameDue = gameTime + time });
		}

		internal static bool IsInvoking(MonoBehaviour owner, string method)
		{
			return invokes.Exists(i => i.owner == owner && i.method == method);
		}

		internal static void CancelInvoke(MonoBehaviour owner, string method)
		{
			invokes.RemoveAll(i => i.owner == owner && i.method == method);
		}

		/// <summary>
		/// Runs the coroutine at once up to its first yield, as the engine does.
		/// </summary>
		internal static void StartCoroutine(IEnumerator body)
		{
			var routine = new Routine { body = body };
			coroutines.Add(routine);
			Step(routine);
		}

		static void Step(Routine routine)
		{
			var running = false;
			Guard(() => running = routine.body.MoveNext());
			if (!running)
			{
				coroutines.Remove(routine);
				return;
			}
			routine.frame = frame;
			routine.gameDue = routine.body.Current is WaitForSeconds wait ? gameTime + wait.seconds : 0;
			routine.realDue = routine.body.Current is WaitForSecondsRealtime real ? realTime + real.seconds : 0;
		}

		static void Guard(Action action)
		{
			try
			{
				action();
			}
			catch (Exception e)
			{
				Debug.LogError(e);
			}
		}
	}
}
