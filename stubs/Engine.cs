// Host side of the Unity stand-in, not a Unity type: holds the loaded scene's objects and runs one
// frame at a time, as the engine would. The host (example/) says how each scene is built.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>
		/// Builds the objects of the scene with that build index.
		/// </summary>
		public static System.Action<int> buildScene;

		public static readonly List<GameObject> objects = new List<GameObject>();

		internal static HashSet<string> buttons = new HashSet<string>();
		internal static float audioTime;
		internal static int pendingLevel = -1;

		static float time;
		static List<KeyValuePair<IEnumerator, float>> routines = new List<KeyValuePair<IEnumerator, float>>();

		public static void LoadLevel(int index)
		{
			objects.Clear();
			routines.Clear();
			Application.loadedLevel = index;
			buildScene(index);
		}

		/// <summary>
		/// Runs one frame of that many seconds with these buttons going down: Start for new scripts,
		/// Update for all, then the coroutines whose wait is over, then the scene swap that
		/// LoadLevel asked for. Returns true when a scene was loaded.
		/// </summary>
		public static bool Frame(float seconds, params string[] down)
		{
			buttons = new HashSet<string>(down);
			Time.deltaTime = seconds * Time.timeScale;
			time += Time.deltaTime;
			audioTime += seconds;

			List<MonoBehaviour> scripts = new List<MonoBehaviour>();
			foreach (GameObject o in objects)
			{
				scripts.AddRange(o.GetComponents<MonoBehaviour>());
			}
			foreach (MonoBehaviour script in scripts)
			{
				if (!script.started)
				{
					script.started = true;
					Call(script, "Start");
				}
			}
			foreach (MonoBehaviour script in scripts)
			{
				Call(script, "Update");
			}

			foreach (KeyValuePair<IEnumerator, float> routine in routines.ToArray())
			{
				if (time >= routine.Value)
				{
					routines.Remove(routine);
					StartCoroutine(routine.Key);
				}
			}

			buttons.Clear();
			int level = pendingLevel;
			pendingLevel = -1;
			if (level >= 0)
			{
				LoadLevel(level);
			}
			return level >= 0;
		}

		/// <summary>
		/// Runs the routine up to its next yield; a WaitForSeconds resumes it once that much game
		/// time has passed, anything else at the end of the next frame.
		/// </summary>
		internal static void StartCoroutine(IEnumerator routine)
		{
			if (routine.MoveNext())
			{
				WaitForSeconds wait = routine.Current as WaitForSeconds;
				routines.Add(new KeyValuePair<IEnumerator, float>(routine, time + (wait != null ? wait.seconds : 0)));
			}
		}

		internal static object Call(object target, string methodName)
		{
			MethodInfo method = target.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			return method != null ? method.Invoke(target, null) : null;
		}
	}
}
