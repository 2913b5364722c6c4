// Stand-in for the Unity engine's player loop: not Unity. It runs frames in real time, calls the
// scripts' Awake, Start and Update by name, steps their coroutines, delivers clicks and swaps
// scenes. The public members are the host side, for the example program; no script calls them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
	public static class Engine
	{
		private class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public Func<bool> ready;
		}

		private static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action> ();
		private static readonly List<Routine> routines = new List<Routine> ();
		private static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour> ();
		private static readonly Stopwatch clock = Stopwatch.StartNew ();
		private static int frame;
		private static bool click;
		internal static readonly List<GameObject> objects = new List<GameObject> ();
		internal static string scene = string.Empty;
		internal static string pending;
		internal static bool loading;
		internal static bool mouseDown;

		private static double Now {
			get {
				return clock.Elapsed.TotalSeconds;
			}
		}

		/// <summary>
		/// Registers how a scene's content is made; LoadScene runs it.
		/// </summary>
		public static void AddScene (string name, Action build)
		{
			scenes [name] = build;
		}

		/// <summary>
		/// One left click, down for the next frame only.
		/// </summary>
		public static void Click ()
		{
			click = true;
		}

		/// <summary>
		/// Runs frames for that many seconds of real time, and never fewer than three.
		/// </summary>
		public static void Run (float seconds)
		{
			double end = Now + seconds;
			for (int i = 0; i < 3 || Now < end; i++) {
				Frame ();
			}
		}

		private static void Frame ()
		{
			frame++;
			mouseDown = click;
			click = false;
			MonoBehaviour[] live = objects.Where (item => item.activeInHierarchy)
				.SelectMany (item => item.components.OfType<MonoBehaviour> ()).Where (behaviour => behaviour.enabled).ToArray ();
			foreach (MonoBehaviour behaviour in live) {
				if (started.Add (behaviour) && Call (behaviour, "Start") is IEnumerator routine) {
					StartCoroutine (behaviour, routine);
				}
			}
			foreach (MonoBehaviour behaviour in live) {
				Call (behaviour, "Update");
			}
			foreach (Routine routine in routines.ToArray ()) {
				if (routines.Contains (routine) && routine.ready ()) {
					Step (routine);
				}
			}
			if (pending != null) {
				Load ();
			}
			Thread.Sleep (10);
		}

		/// <summary>
		/// Every object of the old scene goes, with its coroutines; then the new scene's content
		/// is made and wired whole before any of it wakes.
		/// </summary>
		private static void Load ()
		{
			objects.Clear ();
			routines.Clear ();
			started.Clear ();
			scene = pending;
			pending = null;
			loading = true;
			scenes [scene] ();
			loading = false;
			foreach (GameObject item in objects.ToArray ()) {
				Awake (item);
			}
		}

		internal static void Enter (GameObject item)
		{
			objects.Add (item);
			Awake (item);
		}

		internal static void Remove (GameObject item)
		{
			objects.Remove (item);
			routines.RemoveAll (routine => routine.owner.gameObject == item);
		}

		private static void Awake (GameObject item)
		{
			foreach (MonoBehaviour behaviour in item.components.OfType<MonoBehaviour> ()) {
				Call (behaviour, "Awake");
			}
		}

		/// <summary>
		/// Runs the routine to its first yield at once, as Unity does.
		/// </summary>
		internal static void StartCoroutine (MonoBehaviour owner, IEnumerator body)
		{
			Routine routine = new Routine { owner = owner, body = body };
			routines.Add (routine);
			Step (routine);
		}

		/// <summary>
		/// null resumes next frame, WaitForSeconds once its time has passed, WaitUntil on the first
		/// later frame where it is true.
		/// </summary>
		private static void Step (Routine routine)
		{
			if (!routine.body.MoveNext ()) {
				routines.Remove (routine);
				return;
			}
			int at = frame;
			switch (routine.body.Current) {
			case WaitForSeconds wait:
				double end = Now + wait.seconds;
				routine.ready = () => Now >= end;
				break;
			case WaitUntil wait:
				routine.ready = () => frame > at && wait.predicate ();
				break;
			default:
				routine.ready = () => frame > at;
				break;
			}
		}

		/// <summary>
		/// The scripts' methods are private, so they are found by name.
		/// </summary>
		internal static object Call (MonoBehaviour behaviour, string method)
		{
			MethodInfo info = behaviour.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
			return info?.Invoke (behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class WaitUntil
	{
		internal readonly Func<bool> predicate;

		public WaitUntil (Func<bool> predicate)
		{
			this.predicate = predicate;
		}
	}
}
