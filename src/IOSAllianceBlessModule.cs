/*
 * Forwards alliance blessing requests (publish, pray, list and blessBeenWs) to native functions
 * that are linked into the iOS player. Each request carries a game object name and a method name
 * for the native side. Every public wrapper only makes its call when running on iPhone. On any
 * other platform the call is skipped and nothing is sent.
 */
using UnityEngine;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

public class IOSAllianceBlessModule {
	/// <summary>
	/// "__Internal" makes Unity look up these entry points in code statically linked into the iOS
	/// app binary, so each name must match an exported native symbol exactly.
	/// </summary>
	[DllImport("__Internal")]
	private static extern void _GameCenter_AL_blessPublish(string bless_content, string gameObjectName, string gameMethodName);
	
	[DllImport("__Internal")]
	private static extern void _GameCenter_AL_blessPray(string bless_id, string gameObjectName, string gameMethodName);
	
	[DllImport("__Internal")]
	private static extern void _GameCenter_AL_blessList(string gameObjectName, string gameMethodName);
	
	[DllImport("__Internal")]
	private static extern void _GameCenter_AL_blessBeenWs(string gameObjectName, string gameMethodName);
	//---------------------------------------------------------------------//
	//	联盟祝福
	//---------------------------------------------------------------------//
	/// <summary>
	/// 2.4.2
	/// </summary>
	public static void blessPublish_al(string bless_content, string gameObjectName, string gameMethodName) {
		// This check keeps the extern call from running in the editor or on other platforms, where
		// the "__Internal" symbols are not linked and the call would fail.
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_AL_blessPublish(bless_content, gameObjectName, gameMethodName);
		}
	}
	
	/// <summary>
	/// 2.4.3 
	/// </summary>
	public static void blessPray_al(string bless_id, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_AL_blessPray(bless_id, gameObjectName, gameMethodName);
		}
	}
	
	/// <summary>
	///2.4.4
	/// </summary>
	public static void blessList_al(string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_AL_blessList(gameObjectName, gameMethodName);
		}
	}
	
	/// <summary>
	/// 2.4.5
	/// </summary>
	public static void blessBeenWs_al(string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_AL_blessBeenWs(gameObjectName, gameMethodName);
		}
	}
}
