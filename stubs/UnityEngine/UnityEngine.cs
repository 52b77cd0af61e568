// A plain stand-in for the Unity engine, not Unity itself: only the members that the level-select
// menu, its example and its tests call, in Unity's names. It renders nothing. GUILayout writes what
// a frame draws as text lines, and Engine does the host's part: it sends Start and OnGUI.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;

namespace UnityEngine.Events
{
	public delegate void UnityAction ();
}

namespace UnityEngine
{
	using UnityEngine.Events;

	public class MonoBehaviour
	{
	}

	public struct Vector2
	{
	}

	public class GUISkin
	{
	}

	public class GUIStyle
	{
	}

	public class GUILayoutOption
	{
	}

	public static class GUI
	{
		public static GUISkin skin { get; set; }
	}

	public sealed class ExitGUIException : Exception
	{
	}

	public static class GUIUtility
	{
		public static void ExitGUI ()
		{
			throw new ExitGUIException ();
		}
	}

	public static class Screen
	{
		public static int width { get { return 800; } }
		public static int height { get { return 600; } }
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int> ();

		public static int GetInt (string key)
		{
			int value;
			return ints.TryGetValue (key, out value) ? value : 0;
		}

		public static void SetInt (string key, int value)
		{
			ints[key] = value;
		}

		public static void DeleteAll ()
		{
			ints.Clear ();
		}
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine (message);
		}
	}

	public static class Application
	{
		public static event UnityAction quitting;

		public static string loadedLevelName { get; private set; }

		public static void LoadLevel (string name)
		{
			loadedLevelName = name;
		}

		public static void Quit ()
		{
			if (quitting != null)
				quitting ();
		}
	}

	public static class GUILayout
	{
		static readonly List<string> lines = new List<string> ();
		// One entry for each open group: the cells of a horizontal group, null for any other group.
		static readonly Stack<List<string>> groups = new Stack<List<string>> ();
		static string click;

		internal static void BeginFrame (string label)
		{
			lines.Clear ();
			groups.Clear ();
			click = label;
		}

		internal static string[] EndFrame ()
		{
			if (groups.Count > 0)
				throw new InvalidOperationException ("mismatched LayoutGroup: a group is still open at the end of the frame");
			return lines.ToArray ();
		}

		public static GUILayoutOption Width (float width)
		{
			return new GUILayoutOption ();
		}

		public static GUILayoutOption Height (float height)
		{
			return new GUILayoutOption ();
		}

		public static Vector2 BeginScrollView (Vector2 scrollPosition, params GUILayoutOption[] options)
		{
			groups.Push (null);
			return scrollPosition;
		}

		public static void EndScrollView ()
		{
			End (false);
		}

		public static void BeginVertical ()
		{
			groups.Push (null);
		}

		public static void EndVertical ()
		{
			End (false);
		}

		public static void BeginHorizontal ()
		{
			groups.Push (new List<string> ());
		}

		public static void EndHorizontal ()
		{
			lines.Add (string.Join (" ", End (true)));
		}

		public static void FlexibleSpace ()
		{
		}

		public static void Label (string text)
		{
			Draw (text);
		}

		public static void Label (string text, GUIStyle style)
		{
			Draw (text);
		}

		public static bool Button (string text, params GUILayoutOption[] options)
		{
			return Button (text, null, options);
		}

		public static bool Button (string text, GUIStyle style, params GUILayoutOption[] options)
		{
			string shown = Shown (text);
			Draw ("[" + shown + "]");
			if (shown != click)
				return false;
			// The click is used up by the first button that takes it.
			click = null;
			return true;
		}

		public static void Box (string text, params GUILayoutOption[] options)
		{
			Draw ("[" + Shown (text) + "]");
		}

		static string Shown (string text)
		{
			return Regex.Replace (text, "[ \r\n]+", " ");
		}

		static void Draw (string control)
		{
			if (groups.Count > 0 && groups.Peek () != null)
				groups.Peek ().Add (control);
			else
				lines.Add (control);
		}

		static List<string> End (bool horizontal)
		{
			if (groups.Count == 0 || (groups.Peek () != null) != horizontal)
				throw new InvalidOperationException ("mismatched LayoutGroup: an End call with no such group open");
			return groups.Pop ();
		}
	}

	/// <summary>
	/// The host's part: Unity finds a behaviour's messages by name, private ones too.
	/// </summary>
	public static class Engine
	{
		public static void Start (MonoBehaviour behaviour)
		{
			Send (behaviour, "Start");
		}

		/// <summary>
		/// Runs one frame, clicking the button whose label is shown as click, if any, and hands
		/// back the lines the frame draws.
		/// </summary>
		public static string[] Frame (MonoBehaviour behaviour, string click = null)
		{
			GUILayout.BeginFrame (click);
			try {
				Send (behaviour, "OnGUI");
			} catch (ExitGUIException) {
				// Unity drops the rest of a pass that exits the GUI, then repaints with the new state.
				return Frame (behaviour);
			}
			return GUILayout.EndFrame ();
		}

		static void Send (MonoBehaviour behaviour, string message)
		{
			MethodInfo method = behaviour.GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null)
				method.Invoke (behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
		}
	}
}
