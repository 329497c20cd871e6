// Stand-in for the core utilities shared by one vendor's Unity plug-ins (object logging, the manager base and its
// main-thread callback queue) and for that vendor's demo-scene result logger. No network.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace Prime31
{
	public class Utils
	{
		// Logs an object; lists and dictionaries are written out item by item.
		public static void logObject(object obj)
		{
			Debug.Log(Texto(obj));
		}

		static string Texto(object obj)
		{
			if (obj == null || obj is string)
				return obj == null ? "null" : (string)obj;
			StringBuilder sb = new StringBuilder();
			IDictionary dict = obj as IDictionary;
			if (dict != null)
			{
				sb.Append("{");
				foreach (DictionaryEntry e in dict)
					sb.Append(sb.Length > 1 ? ", " : " ").Append(Texto(e.Key)).Append(": ").Append(Texto(e.Value));
				return sb.Append(" }").ToString();
			}
			IEnumerable lista = obj as IEnumerable;
			if (lista != null)
			{
				sb.Append("[");
				foreach (object o in lista)
					sb.Append(sb.Length > 1 ? ", " : " ").Append(Texto(o));
				return sb.Append(" ]").ToString();
			}
			return obj.ToString();
		}
	}

	public class AbstractManager
	{
		static ThreadingCallbackHelper helper;

		// The helper lives on its own object, as the plug-in's managers do, and survives scene loads; it is made
		// again when its object is gone.
		public static ThreadingCallbackHelper getThreadingCallbackHelper()
		{
			if (helper == null)
			{
				GameObject go = new GameObject("ThreadingCallbackHelper");
				UnityEngine.Object.DontDestroyOnLoad(go);
				helper = go.AddComponent<ThreadingCallbackHelper>();
			}
			return helper;
		}
	}

	// Runs queued actions on the main thread at its next Update (the plug-ins deliver their answers there).
	public class ThreadingCallbackHelper : MonoBehaviour
	{
		readonly List<Action> cola = new List<Action>();

		public void addActionToQueue(Action action)
		{
			lock (cola)
				cola.Add(action);
		}

		void Update()
		{
			Action[] acciones;
			lock (cola)
			{
				acciones = cola.ToArray();
				cola.Clear();
			}
			foreach (Action a in acciones)
				a();
		}
	}
}

public class ResultLogger
{
	public static void logObject(object result)
	{
		Prime31.Utils.logObject(result);
	}
}
