/*
 * Mirrors the alliance wrappers of AllianceManager but routes every request to the _GameCenter_AL_
 * family of native functions. Because the two classes bind to distinct symbols, a caller picks the
 * native set by picking the class. Each public method, named with an _al suffix, forwards its
 * arguments untouched only when Application.platform is IPhonePlayer and otherwise returns
 * silently. Nothing is returned; the game object name and method name passed with each request are
 * the only reply target handed to native code. The class has no fields, so the calls share no
 * managed state and no order is enforced between them.
 */
using UnityEngine;
using System.Runtime.InteropServices;

public class AllianceMananger_OnLine
{
	/// <summary>
	/// Every extern here carries the AL_ prefix, which IOSAllianceBattleModule shares;
	/// AllianceManager declares the same operations without it, so changing a name here rebinds
	/// only this class.
	/// </summary>
	[DllImport("__Internal")]
	private static extern void _GameCenter_AL_createAlliance(string name, string icon, int fighting, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_AL_getAllAlliance(string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_AL_getAllianceByName(string allianceName, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_AL_getAllianceById(int allianceId, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_AL_getAllianceMembers(int allianceId, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_AL_applyJoinAlliance(int allianceId, int level, int fighting, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_AL_getApplyInfo(int allianceId, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_AL_joinAlliance(int allianceId, string join_uid, int fighting, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_AL_refuseJoinAlliance(int allianceId, string join_uid, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_AL_leaveAlliance(int allianceId, string target_id, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_AL_upgradeAlliance(int allianceId, int level, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_AL_updateAllianceInfo(int allianceId, string type, int num, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_AL_modifyAllianceInfo(int allianceId, string type, string data, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_AL_enterGame(int allianceId, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_AL_exitGame(int allianceId, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_AL_dynamicInfo(int allianceId, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_AL_changePosition(int allianceId, string target_id, int type, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_AL_applyPresident(int allianceId, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_AL_getApplyPresident(int allianceId, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_AL_getAllianceId(string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_AL_getAllianceRedPack(int allianceId, string gameObjectName, string gameMethodName);

	/// <summary>
	/// The string after target_id is named ts here and time in AllianceManager; either way it is
	/// forwarded without parsing.
	/// </summary>
	[DllImport("__Internal")]
	private static extern void _GameCenter_AL_openAllianceRedPack(int allianceId, string target_id, string ts, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_AL_getRoleInfo(string target_id, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_AL_getAllianceOnlineInfo(int allianceId, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_AL_likeNum(string target_id, string gameObjectName, string gameMethodName);

	/// <summary>
	/// Unlike AllianceManager's addSystemInfo, this declaration takes a type string between the
	/// alliance id and the message, so the two are not interchangeable.
	/// </summary>
	[DllImport("__Internal")]
	private static extern void _GameCenter_AL_addSystemInfo(int allianceId, string type, string message, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_AL_getSystemInfo(int allianceId, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_AL_getChatServer(string gameObjectName, string gameMethodName);

	/// <summary>
	/// name, icon and fighting are passed straight through; an empty name or negative fighting is
	/// not caught here, and a null string arrives natively as a null pointer.
	/// </summary>
	public static void createAlliance_al(string name, string icon, int fighting, string gameObjectName, string gameMethodName) {
		// The platform test is evaluated per call. In the Editor or on a non-iOS player the
		// request and its reply target are discarded without any error, and the extern is never
		// invoked where its symbol is absent.
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_AL_createAlliance (name, icon, fighting, gameObjectName, gameMethodName);
		}
	}

	/// <summary>
	/// Only the reply target crosses over; no filter or page size is sent.
	/// </summary>
	public static void getAllAlliance_al(string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_AL_getAllAlliance (gameObjectName, gameMethodName);
		}
	}

	/// <summary>
	/// allianceName goes over verbatim, with no trimming or case change.
	/// </summary>
	public static void getAllianceByName_al(string allianceName, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_AL_getAllianceByName (allianceName, gameObjectName, gameMethodName);
		}
	}

	/// <summary>
	/// allianceId is an int here, while IOSAllianceBattleModule passes alliance ids as strings, so
	/// a caller moving between the two must convert.
	/// </summary>
	public static void getAllianceById_al(int allianceId, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_AL_getAllianceById (allianceId, gameObjectName, gameMethodName);
		}
	}

	public static void getAllianceMembers_al(int allianceId, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_AL_getAllianceMembers (allianceId, gameObjectName, gameMethodName);
		}
	}

	/// <summary>
	/// applyJoinAlliance_al sends the applicant's level and fighting with the target id;
	/// getApplyInfo_al below takes the id alone.
	/// </summary>
	public static void applyJoinAlliance_al(int allianceId, int level, int fighting, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_AL_applyJoinAlliance (allianceId, level, fighting, gameObjectName, gameMethodName);
		}
	}

	public static void getApplyInfo_al(int allianceId, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_AL_getApplyInfo (allianceId, gameObjectName, gameMethodName);
		}
	}

	/// <summary>
	/// joinAlliance_al and refuseJoinAlliance_al below take the same alliance id and join_uid pair;
	/// only joinAlliance_al also carries fighting.
	/// </summary>
	public static void joinAlliance_al(int allianceId, string join_uid, int fighting, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_AL_joinAlliance (allianceId, join_uid, fighting, gameObjectName, gameMethodName);
		}
	}

	public static void refuseJoinAlliance_al(int allianceId, string join_uid, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_AL_refuseJoinAlliance (allianceId, join_uid, gameObjectName, gameMethodName);
		}
	}

	/// <summary>
	/// target_id picks the member; it is forwarded as given and can differ from the current player.
	/// </summary>
	public static void leaveAlliance_al(int allianceId, string target_id, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_AL_leaveAlliance (allianceId, target_id, gameObjectName, gameMethodName);
		}
	}

	/// <summary>
	/// level is forwarded without any bound or comparison with a stored level.
	/// </summary>
	public static void upgradeAlliance_al(int allianceId, int level, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_AL_upgradeAlliance (allianceId, level, gameObjectName, gameMethodName);
		}
	}
	
	/// <summary>
	/// num is an int and the field is chosen by the unchecked type string; modifyAllianceInfo_al
	/// below uses the same type selector with a string payload instead.
	/// </summary>
	public static void updateAllianceInfo_al(int allianceId, string type, int num, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_AL_updateAllianceInfo (allianceId, type, num, gameObjectName, gameMethodName);
		}
	}
	
	public static void modifyAllianceInfo_al(int allianceId, string type, string data, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_AL_modifyAllianceInfo (allianceId, type, data, gameObjectName, gameMethodName);
		}
	}
	
	/// <summary>
	/// enterGame_al and exitGame_al take identical arguments and are not paired here, so repeated
	/// enters or a missing exit are not detected in managed code.
	/// </summary>
	public static void enterGame_al(int allianceId, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_AL_enterGame (allianceId, gameObjectName, gameMethodName);
		}
	}
	
	public static void exitGame_al(int allianceId, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_AL_exitGame (allianceId, gameObjectName, gameMethodName);
		}
	}
	
	public static void dynamicInfo_al(int allianceId, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_AL_dynamicInfo (allianceId, gameObjectName, gameMethodName);
		}
	}

	/// <summary>
	/// type is an int in this call, unlike the string type of the info and system-info calls; no
	/// mapping for its values exists on this side.
	/// </summary>
	public static void changePosition_al(int allianceId, string target_id, int type, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_AL_changePosition (allianceId, target_id, type, gameObjectName, gameMethodName);
		}
	}

	/// <summary>
	/// applyPresident_al and getApplyPresident_al below share one argument shape and differ only in
	/// the extern they reach.
	/// </summary>
	public static void applyPresident_al(int allianceId, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_AL_applyPresident (allianceId, gameObjectName, gameMethodName);
		}
	}

	public static void getApplyPresident_al(int allianceId, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_AL_getApplyPresident (allianceId, gameObjectName, gameMethodName);
		}
	}

	/// <summary>
	/// Takes no id, only the reply target, as do getAllAlliance_al and getChatServer_al.
	/// </summary>
	public static void getAllianceId_al(string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_AL_getAllianceId (gameObjectName, gameMethodName);
		}
	}
	
	public static void getAllianceRedPack_al(int allianceId, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_AL_getAllianceRedPack (allianceId, gameObjectName, gameMethodName);
		}
	}
	
	/// <summary>
	/// ts is a string, so its format is whatever the caller builds; an empty value is forwarded as
	/// an empty string.
	/// </summary>
	public static void openAllianceRedPack_al(int allianceId, string target_id, string ts, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_AL_openAllianceRedPack (allianceId, target_id, ts, gameObjectName, gameMethodName);
		}
	}
	
	/// <summary>
	/// getRoleInfo_al and likeNum_al below key on a target_id string with no alliance id.
	/// </summary>
	public static void getRoleInfo_al(string target_id, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_AL_getRoleInfo (target_id, gameObjectName, gameMethodName);
		}
	}
	
	/// <summary>
	/// getAllianceOnlineInfo_al takes only the alliance id; nothing here caches the answer, so each
	/// call reaches the extern again.
	/// </summary>
	public static void getAllianceOnlineInfo_al(int allianceId, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_AL_getAllianceOnlineInfo (allianceId, gameObjectName, gameMethodName);
		}
	}

	public static void likeNum_al(string target_id, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_AL_likeNum (target_id, gameObjectName, gameMethodName);
		}
	}
	
	/// <summary>
	/// type precedes message, matching the extern order above; swapping the two strings at a call
	/// site compiles without complaint because both are strings.
	/// </summary>
	public static void addSystemInfo_al(int allianceId, string type, string message, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_AL_addSystemInfo (allianceId, type, message, gameObjectName, gameMethodName);
		}
	}
	
	/// <summary>
	/// getSystemInfo_al takes only the id, so no filtering by type is requested from this side.
	/// </summary>
	public static void getSystemInfo_al(int allianceId, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_AL_getSystemInfo (allianceId, gameObjectName, gameMethodName);
		}
	}

	/// <summary>
	/// Only the reply target is sent; no server address is held in managed code.
	/// </summary>
	public static void getChatServer_al(string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_AL_getChatServer (gameObjectName, gameMethodName);
		}
	}
}
