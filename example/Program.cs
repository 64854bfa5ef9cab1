using StandIn;
using UnityEngine;

/// <summary>
/// Does what the player does for the scripts and no more: links the native plug-in, puts
/// IOSSDKManager on a GameObject of that name, runs its context-menu setup as the editor's menu
/// does, then runs frames so that Start and the native replies are delivered.
/// </summary>
public static class Program
{
	public static IOSSDKManager BuildScene()
	{
		NativePlugin.Load();
		IOSSDKManager manager = new GameObject("IOSSDKManager").AddComponent<IOSSDKManager>();
		Player.RunContextMenu(manager, "检测IOS框架");
		return manager;
	}

	public static void Main()
	{
		BuildScene();
		Player.RunFrames(2);
	}
}
