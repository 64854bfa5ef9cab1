using System.Collections.Generic;
using System.Linq;
using StandIn;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The one player scene of the run, built as the example builds it, and what each test starts from.
/// </summary>
static class Scene
{
	public static readonly IOSSDKManager Manager;
	internal static readonly List<NativeCall> StartUpJournal;
	internal static readonly List<string> StartUpLog;

	static Scene()
	{
		NativePlugin.SetAnswer("_PlatformInit", "login-ok");
		Manager = Program.BuildScene();
		Player.RunFrames(2);
		StartUpJournal = NativePlugin.Journal.ToList();
		StartUpLog = Player.Log.ToList();
		new GameObject("TestReceiver").AddComponent<TestReceiver>();
	}

	/// <summary>
	/// Clears the journal, the answers, the log and the paid products of earlier tests.
	/// </summary>
	public static IOSSDKManager Fresh()
	{
		Player.RunFrame();
		foreach (string id in IOSPaymentManager.instance.productIdentifiers)
			NativePlugin.SetPaid(id, false);
		NativePlugin.ClearJournal();
		NativePlugin.ClearAnswers();
		Player.Log.Clear();
		TestReceiver.Got.Clear();
		return Manager;
	}

	public static string[] Args(string entryPoint)
	{
		return NativePlugin.Journal.Single(c => c.Name == entryPoint).Args;
	}

	public static string[] Names()
	{
		return NativePlugin.Journal.Select(c => c.Name).ToArray();
	}
}

/// <summary>
/// A game object that a request names as its reply target, with the method "Reply".
/// </summary>
class TestReceiver : MonoBehaviour
{
	public static readonly List<string> Got = new List<string>();

	void Reply(string message)
	{
		Got.Add(message);
	}
}
