// Stand-in of the Unity iPhone player's own part: the scene, the frame loop, the queue of messages
// that the native plug-in sends (UnitySendMessage), the log, and the editor's context menu.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace StandIn
{
	public static class Player
	{
		internal static readonly List<GameObject> scene = new List<GameObject>();
		private static readonly List<string[]> messages = new List<string[]>();
		private static readonly List<UnityEngine.Object> destroyQueue = new List<UnityEngine.Object>();

		/// <summary>
		/// Every line logged through Debug, as printed.
		/// </summary>
		public static readonly List<string> Log = new List<string>();

		internal static void Write(string line)
		{
			Log.Add(line);
			Console.WriteLine(line);
		}

		/// <summary>
		/// What the native side calls to reach a script: the message is delivered on the next frame
		/// to every component of the named object that has the method.
		/// </summary>
		public static void UnitySendMessage(string objectName, string methodName, string message)
		{
			messages.Add(new[] { objectName, methodName, message });
		}

		/// <summary>
		/// Runs the [ContextMenu] method with that item name, as the editor's menu does.
		/// </summary>
		public static void RunContextMenu(MonoBehaviour target, string menuItem)
		{
			foreach (MethodInfo m in target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
			{
				ContextMenuAttribute item = m.GetCustomAttribute<ContextMenuAttribute>();
				if (item != null && item.menuItem == menuItem)
					Call(target, m, null);
			}
		}

		/// <summary>
		/// One frame: Start for components added since the last one, then the messages queued
		/// before it, then the destruction asked for during it.
		/// </summary>
		public static void RunFrame()
		{
			foreach (GameObject go in scene.ToArray())
			{
				foreach (Component c in go.components.ToArray())
				{
					if (c is MonoBehaviour b && !b.started)
					{
						b.started = true;
						Invoke(b, "Start");
					}
				}
			}
			string[][] delivered = messages.ToArray();
			messages.Clear();
			foreach (string[] m in delivered)
			{
				GameObject target = GameObject.Find(m[0]);
				if (target == null)
					Debug.LogError("UnitySendMessage: object " + m[0] + " not found");
				else
					target.SendMessage(m[1], m[2]);
			}
			UnityEngine.Object[] doomed = destroyQueue.ToArray();
			destroyQueue.Clear();
			foreach (UnityEngine.Object obj in doomed)
				DestroyNow(obj);
		}

		public static void RunFrames(int count)
		{
			for (int i = 0; i < count; i++)
				RunFrame();
		}

		internal static void DestroyAtEndOfFrame(UnityEngine.Object obj)
		{
			destroyQueue.Add(obj);
		}

		/// <summary>
		/// A component gets OnDisable and leaves its object; an object takes its components with it.
		/// </summary>
		internal static void DestroyNow(UnityEngine.Object obj)
		{
			if (obj == null)
				return;
			if (obj is GameObject go)
			{
				foreach (Component c in go.components.ToArray())
					DestroyNow(c);
				scene.Remove(go);
			}
			else if (obj is Component c)
			{
				Invoke(c, "OnDisable");
				c.gameObject.components.Remove(c);
			}
			obj.destroyed = true;
		}

		internal static void Invoke(Component target, string methodName)
		{
			MethodInfo m = target.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
			if (m != null)
				Call(target, m, null);
		}

		internal static void Call(object target, MethodInfo m, object[] args)
		{
			try
			{
				m.Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogError(e.InnerException);
			}
		}
	}
}
