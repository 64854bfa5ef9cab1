/*
 * Forwards alliance requests from managed code to native functions linked into the iOS player,
 * with one public static wrapper per extern declaration. Every wrapper passes its arguments
 * through untouched, and only when Application.platform reports IPhonePlayer; on any other
 * platform it returns without doing anything. All calls return void, so no result comes back
 * through the call itself. The game object name and method name that travel with each request are
 * the only reply target this code hands over. The class holds no fields, so calls share no managed
 * state and the code imposes no call order.
 */
using UnityEngine;
using System.Runtime.InteropServices;

public class AllianceManager
{
	/// <summary>
	/// The "__Internal" library name makes the runtime look for these symbols inside the iOS binary
	/// itself rather than in a separate library, so each extern name here must match a native
	/// symbol exactly.
	/// </summary>
	[DllImport("__Internal")]
	private static extern void _GameCenter_createAlliance(string name, string icon, int fighting, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_getAllAlliance(string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_getAllianceByName(string allianceName, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_getAllianceById(int allianceId, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_getAllianceMembers(int allianceId, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_applyJoinAlliance(int allianceId, int level, int fighting, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_getApplyInfo(int allianceId, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_joinAlliance(int allianceId, string join_uid, int fighting, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_refuseJoinAlliance(int allianceId, string join_uid, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_leaveAlliance(int allianceId, string target_id, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_upgradeAlliance(int allianceId, int level, string gameObjectName, string gameMethodName);

	/// <summary>
	/// updateAllianceInfo carries an int num, while modifyAllianceInfo just below carries a string
	/// data; in both, the field is chosen by the free-form type string, which nothing on this side
	/// checks.
	/// </summary>
	[DllImport("__Internal")]
	private static extern void _GameCenter_updateAllianceInfo(int allianceId, string type, int num, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_modifyAllianceInfo(int allianceId, string type, string data, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_enterGame(int allianceId, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_exitGame(int allianceId, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_dynamicInfo(int allianceId, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_changePosition(int allianceId, string target_id, int type, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_applyPresident(int allianceId, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_getApplyPresident(int allianceId, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_getAllianceId(string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_getAllianceRedPack(int allianceId, string gameObjectName, string gameMethodName);

	/// <summary>
	/// time is declared as a string, so whatever format the caller builds is forwarded as is; the
	/// AL_ variant of this call names the same slot ts.
	/// </summary>
	[DllImport("__Internal")]
	private static extern void _GameCenter_openAllianceRedPack(int allianceId, string target_id, string time, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_getRoleInfo(string target_id, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_getAllianceOnlineInfo(int allianceId, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_likeNum(string target_id, string gameObjectName, string gameMethodName);

	/// <summary>
	/// This version takes only the alliance id and the message; the AL_ variant in
	/// AllianceMananger_OnLine also takes a type string before the message.
	/// </summary>
	[DllImport("__Internal")]
	private static extern void _GameCenter_addSystemInfo(int allianceId, string message, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_getSystemInfo(int allianceId, string gameObjectName, string gameMethodName);

	[DllImport("__Internal")]
	private static extern void _GameCenter_getChatServer(string gameObjectName, string gameMethodName);

	/// <summary>
	/// No validation happens before forwarding: an empty name or a negative fighting value reaches
	/// the native function unchanged, and a null string is marshalled as a null pointer.
	/// </summary>
	public static void createAlliance(string name, string icon, int fighting, string gameObjectName, string gameMethodName) {
		// The platform test runs on every call. In the Editor and on every non-iOS player it is
		// false, so the request is dropped, no error is raised and nothing is ever addressed to
		// gameObjectName. It also keeps the extern from being invoked where the symbol is not
		// linked.
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_createAlliance (name, icon, fighting, gameObjectName, gameMethodName);
		}
	}

	/// <summary>
	/// getAllAlliance sends no filter, search term or page size; only the reply target crosses
	/// over.
	/// </summary>
	public static void getAllAlliance(string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_getAllAlliance (gameObjectName, gameMethodName);
		}
	}

	/// <summary>
	/// allianceName is forwarded verbatim, with no trimming or case change before the native
	/// lookup.
	/// </summary>
	public static void getAllianceByName(string allianceName, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_getAllianceByName (allianceName, gameObjectName, gameMethodName);
		}
	}

	public static void getAllianceById(int allianceId, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_getAllianceById (allianceId, gameObjectName, gameMethodName);
		}
	}

	/// <summary>
	/// As with every int id in this class, zero or negative values are not rejected here.
	/// </summary>
	public static void getAllianceMembers(int allianceId, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_getAllianceMembers (allianceId, gameObjectName, gameMethodName);
		}
	}

	/// <summary>
	/// The applicant's level and fighting go out as plain ints next to the target alliance id;
	/// getApplyInfo below needs only that id.
	/// </summary>
	public static void applyJoinAlliance(int allianceId, int level, int fighting, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_applyJoinAlliance (allianceId, level, fighting, gameObjectName, gameMethodName);
		}
	}

	public static void getApplyInfo(int allianceId, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_getApplyInfo (allianceId, gameObjectName, gameMethodName);
		}
	}

	/// <summary>
	/// joinAlliance and refuseJoinAlliance below take the same alliance id and join_uid pair;
	/// joinAlliance also carries a fighting value, the refusal does not.
	/// </summary>
	public static void joinAlliance(int allianceId, string join_uid, int fighting, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_joinAlliance (allianceId, join_uid, fighting, gameObjectName, gameMethodName);
		}
	}

	public static void refuseJoinAlliance(int allianceId, string join_uid, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_refuseJoinAlliance (allianceId, join_uid, gameObjectName, gameMethodName);
		}
	}

	/// <summary>
	/// target_id is forwarded as given, so which member leaves is fixed by the caller's argument,
	/// not by anything stored here.
	/// </summary>
	public static void leaveAlliance(int allianceId, string target_id, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_leaveAlliance (allianceId, target_id, gameObjectName, gameMethodName);
		}
	}

	/// <summary>
	/// level is sent as is; nothing here compares it with the alliance's present level or bounds
	/// it.
	/// </summary>
	public static void upgradeAlliance(int allianceId, int level, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_upgradeAlliance (allianceId, level, gameObjectName, gameMethodName);
		}
	}
	
	public static void updateAllianceInfo(int allianceId, string type, int num, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_updateAllianceInfo (allianceId, type, num, gameObjectName, gameMethodName);
		}
	}
	
	public static void modifyAllianceInfo(int allianceId, string type, string data, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_modifyAllianceInfo (allianceId, type, data, gameObjectName, gameMethodName);
		}
	}
	
	/// <summary>
	/// enterGame and exitGame below take identical arguments and nothing here pairs them, so an
	/// enter without a later exit goes unnoticed on this side.
	/// </summary>
	public static void enterGame(int allianceId, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_enterGame (allianceId, gameObjectName, gameMethodName);
		}
	}
	
	public static void exitGame(int allianceId, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_exitGame (allianceId, gameObjectName, gameMethodName);
		}
	}
	
	public static void dynamicInfo(int allianceId, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_dynamicInfo (allianceId, gameObjectName, gameMethodName);
		}
	}

	/// <summary>
	/// type is an int here but a string in updateAllianceInfo and modifyAllianceInfo; its meaning
	/// is not defined on the managed side.
	/// </summary>
	public static void changePosition(int allianceId, string target_id, int type, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_changePosition (allianceId, target_id, type, gameObjectName, gameMethodName);
		}
	}

	/// <summary>
	/// applyPresident and getApplyPresident below differ only in the extern they reach; each needs
	/// only the alliance id and the reply target.
	/// </summary>
	public static void applyPresident(int allianceId, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_applyPresident (allianceId, gameObjectName, gameMethodName);
		}
	}

	public static void getApplyPresident(int allianceId, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_getApplyPresident (allianceId, gameObjectName, gameMethodName);
		}
	}

	/// <summary>
	/// Unlike most wrappers, getAllianceId takes no id at all, only the reply target, like
	/// getAllAlliance and getChatServer.
	/// </summary>
	public static void getAllianceId(string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_getAllianceId (gameObjectName, gameMethodName);
		}
	}

	public static void getAllianceRedPack(int allianceId, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_getAllianceRedPack (allianceId, gameObjectName, gameMethodName);
		}
	}

	/// <summary>
	/// target_id and time are both strings and are forwarded without parsing, so an empty time
	/// string is passed through as an empty string.
	/// </summary>
	public static void openAllianceRedPack(int allianceId, string target_id, string time, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_openAllianceRedPack (allianceId, target_id, time, gameObjectName, gameMethodName);
		}
	}

	/// <summary>
	/// getRoleInfo, like likeNum below, keys on a target_id string alone and carries no alliance
	/// id.
	/// </summary>
	public static void getRoleInfo(string target_id, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_getRoleInfo (target_id, gameObjectName, gameMethodName);
		}
	}

	public static void getAllianceOnlineInfo(int allianceId, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_getAllianceOnlineInfo (allianceId, gameObjectName, gameMethodName);
		}
	}

	public static void likeNum(string target_id, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_likeNum (target_id, gameObjectName, gameMethodName);
		}
	}

	/// <summary>
	/// message is forwarded as one string with no length limit applied here.
	/// </summary>
	public static void addSystemInfo(int allianceId, string message, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_addSystemInfo (allianceId, message, gameObjectName, gameMethodName);
		}
	}

	public static void getSystemInfo(int allianceId, string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_getSystemInfo (allianceId, gameObjectName, gameMethodName);
		}
	}

	/// <summary>
	/// getChatServer sends nothing but the reply target; no server address is chosen or stored in
	/// managed code.
	/// </summary>
	public static void getChatServer(string gameObjectName, string gameMethodName) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_GameCenter_getChatServer (gameObjectName, gameMethodName);
		}
	}
}
