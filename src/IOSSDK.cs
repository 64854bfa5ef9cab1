/*
 * Connects Unity C# code to a native iOS plugin that is linked into the player. Each private
 * extern entry is bound with DllImport("__Internal") and wrapped by a static method. The wrapper
 * calls the entry only when Application.platform is IPhonePlayer; elsewhere it returns a fixed
 * default such as false, 0 or an empty string. Requests whose answer arrives later first store a
 * caller delegate in a static field, one field per request family, and then call the native entry.
 * The matching handler method takes the reply as one string, is not called from C# in this class,
 * and forwards that string to the stored delegate if one is set. Awake publishes the component as
 * the static instance, and the ad and video paths switch audio through IOSSDKManager.instance
 * around playback.
 */
using System;
using UnityEngine;
using System.Runtime.InteropServices;

/// <summary>
/// The wrappers are static and the callback slots are static, but the reply handlers are instance
/// methods. A live component must therefore exist to receive replies. Every instance reads the same
/// slots, so it does not matter which instance gets a given handler call.
/// </summary>
public class IOSSDK : MonoBehaviour
{
    /// <summary>
    /// Assigned only in Awake, so it stays null until a component has woken. If more than one
    /// component is in the scene, the one whose Awake runs last is kept. Nothing in this class
    /// reads it.
    /// </summary>
    public static IOSSDK instance;

    #region interface
    [DllImport("__Internal")]
    private static extern bool _GameCenteriPhoneXSeries();
    /// <summary>
    /// Off-device this reports false, so editor layouts take the non-notched path. On device the
    /// native bool is returned unchanged and nothing is cached, so each call crosses into native
    /// code again.
    /// </summary>
    internal static bool iPhoneXSeries()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
            return _GameCenteriPhoneXSeries();
        return false;
    }
    [DllImport("__Internal")]
    private static extern float _GameCenterGetiPhoneXSericeTopHeight();
    /// <summary>
    /// Returns the native top inset as a float, or 0 off-device. Layout code that adds or subtracts
    /// it therefore leaves the editor layout unchanged. No unit conversion happens here, so the
    /// value is in whatever unit the native side reports.
    /// </summary>
    internal static float GetiPhoneXSericeTopHeight()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
            return _GameCenterGetiPhoneXSericeTopHeight();
        return 0;
    }
    [DllImport("__Internal")]
    private static extern float _GameCenterGetiPhoneXSericeBottomHeight();
    /// <summary>
    /// Bottom-inset counterpart of GetiPhoneXSericeTopHeight, with the same 0 default off-device.
    /// The two are separate native calls, so a caller that needs both makes two crossings.
    /// </summary>
    internal static float GetiPhoneXSericeBottomHeight()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
            return _GameCenterGetiPhoneXSericeBottomHeight();
        return 0;
    }
    [DllImport("__Internal")]
    private static extern string _GameCenterGetRegionCode();
    /// <summary>
    /// The native string is returned directly, not through a handler. Off-device it is empty, so
    /// callers that branch on region must treat an empty string as "no region known".
    /// </summary>
    internal static string GetRegionCode()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return _GameCenterGetRegionCode();
        }

        return "";
    }

    [DllImport("__Internal")]
    private static extern string _storeKitGetProductIdentifiersInfo(string identifier);
    /// <summary>
    /// Synchronous, unlike most requests in this class: the native string is the return value and
    /// no callback slot is involved. Off-device the result is empty, so any parser of this text
    /// must accept empty input.
    /// </summary>
    internal static string GetProductIdentifiersInfo(string identifier)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return _storeKitGetProductIdentifiersInfo(identifier);
        }

        return "";
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterShowPrivacyProtectionPage();
    /// <summary>
    /// Fire-and-forget: nothing is returned and no handler is registered. Off-device the call does
    /// nothing at all.
    /// </summary>
    internal static void ShowPrivacyProtectionPage()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
            _GameCenterShowPrivacyProtectionPage();
    }
    [DllImport("__Internal")]
    private static extern void _GameCenterShowUserPrivacyPage();
    internal static void ShowUserPrivacyPage()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
            _GameCenterShowUserPrivacyPage();
    }

    [DllImport("__Internal")]
    private static extern void _GameCenter_SendFirebaseEvent(string eventName, string eventValue);
    /// <summary>
    /// Sends the name and value as two strings with no formatting or validation here. Off-device
    /// the event is dropped without any log.
    /// </summary>
    internal static void SendFirebaseEvent(string eventName, string eventValue)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenter_SendFirebaseEvent(eventName, eventValue);
        }
    }
    [DllImport("__Internal")]
    private static extern bool _GameCenterISWeChatInstalled();
    /// <summary>
    /// False off-device, so any share path gated on this check stays disabled in the editor.
    /// </summary>
    internal static bool ISWeChatInstalled()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return _GameCenterISWeChatInstalled();
        }

        return false;
    }



    [DllImport("__Internal")]
    private static extern void _GameCenterGameLogin(int loginType, string gameObjectName, string gameMethodName);
    /// <summary>
    /// Unlike the slot-based wrappers, here the caller names the receiving GameObject and method.
    /// The reply goes wherever those names point, not to a handler in this class. loginType is
    /// passed through as an int without interpretation, and off-device nothing happens and no reply
    /// arrives.
    /// </summary>
    internal static void GameLogin(int loginType, string gameObjectName, string gameMethodName)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
            _GameCenterGameLogin(loginType, gameObjectName, gameMethodName);
    }

    [DllImport("__Internal")]
    private static extern void _GameCenter_Heart_V2(string gameObjectName, string gameMethodName);
    /// <summary>
    /// Uses the same caller-named reply routing as GameLogin. No delegate is stored, so concurrent
    /// calls that name different methods do not overwrite each other.
    /// </summary>
    internal static void Heart_V2(string gameObjectName, string gameMethodName)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
            _GameCenter_Heart_V2(gameObjectName, gameMethodName);
    }

    [DllImport("__Internal")]
    private static extern void _GameCenter_DelMail_V2(string mailId, string gameObjectName, string gameMethodName);
    /// <summary>
    /// mailId is forwarded as a single string. Any list encoding is up to the caller, and the reply
    /// goes to the GameObject and method named by the caller.
    /// </summary>
    internal static void DelMail_V2(string mailId, string gameObjectName, string gameMethodName)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
            _GameCenter_DelMail_V2(mailId, gameObjectName, gameMethodName);
    }


    [DllImport("__Internal")]
    private static extern void _GameCenter_UpdateNickname_V2(string nickname, string gameObjectName, string gameMethodName);
    /// <summary>
    /// Differs from UpdateNickname further down: that one stores a delegate in
    /// onUpdateNicknameCallback, while this one routes the reply by GameObject and method name.
    /// </summary>
    internal static void UpdateNickname_V2(string nickname, string gameObjectName, string gameMethodName)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
            _GameCenter_UpdateNickname_V2(nickname, gameObjectName, gameMethodName);
    }


    [DllImport("__Internal")]
    private static extern void _GameCenterShowPolymerizationBannerBottomV2(int position, string bgColor, bool isBottom);
    /// <summary>
    /// The callback is stored on every platform, but the native call is made only on device, so
    /// off-device the stored callback is never invoked. A null callback keeps the previous one,
    /// which will then receive this banner's reply as well.
    /// </summary>
    internal static void ShowPolymerizationBannerBottomV2(int position, string bgColor, bool isBottom, OnServerCallback success)
    {
        if (success != null)
            onShowPolymerizationBannerBottomV2Callback = success;

        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterShowPolymerizationBannerBottomV2(position, bgColor, isBottom);
        }
    }
    /// <summary>
    /// Public handler for the V2 banner reply. It passes the raw string on unparsed and does not
    /// clear the slot, so later replies keep reaching the same delegate.
    /// </summary>
    public void showBannerViewCallback(string returnValue)
    {
        if (onShowPolymerizationBannerBottomV2Callback != null)
            onShowPolymerizationBannerBottomV2Callback(returnValue);
    }

    [DllImport("__Internal")]
    private static extern float _GameCenterGetBannerHeight();
    /// <summary>
    /// Returns the native banner height, or 0 off-device. Code that offsets UI by this value keeps
    /// its layout unchanged in the editor.
    /// </summary>
    internal static float GetBannerHeight()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return _GameCenterGetBannerHeight();
        }
        return 0;
    }


    [DllImport("__Internal")]
    private static extern void _GameCenterGetArenaList(string gameObjectName, string gameMethodName);
    /// <summary>
    /// Reply goes to the caller-named GameObject and method. The arena wrappers keep no state in
    /// this class.
    /// </summary>
    internal static void GetArenaList(string gameObjectName, string gameMethodName)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterGetArenaList(gameObjectName, gameMethodName);
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterGetArenaRival(string gameObjectName, string gameMethodName);
    /// <summary>
    /// Same caller-named routing as GetArenaList. No parameters are sent besides the reply target.
    /// </summary>
    internal static void GetArenaRival(string gameObjectName, string gameMethodName)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterGetArenaRival(gameObjectName, gameMethodName);
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterSubArenaPK(string rival_uid, string is_win, string my_score, string rival_score, string gameObjectName, string gameMethodName);
    /// <summary>
    /// Every value, including is_win and both scores, crosses as a string. The caller does the
    /// formatting, and this class converts nothing.
    /// </summary>
    internal static void SubArenaPK(string rival_uid, string is_win, string my_score, string rival_score, string gameObjectName, string gameMethodName)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterSubArenaPK(rival_uid, is_win, my_score, rival_score, gameObjectName, gameMethodName);
        }
    }


    [DllImport("__Internal")]
    private static extern void _GameCenterShowPolymerizationBanner(int position, float x, float y, float width, float height);
    /// <summary>
    /// Position and rectangle are forwarded exactly as given. No conversion is done here between
    /// Unity screen coordinates and native units, so callers must supply what the native side
    /// expects.
    /// </summary>
    internal static void ShowPolymerizationBanner(int position, float x, float y, float width, float height)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterShowPolymerizationBanner(position, x, y, width, height);
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterShowPolymerizationBannerBottom(int position, bool isBottom);
    /// <summary>
    /// Variant without a rectangle: only a position and a bottom flag are sent. Unlike
    /// ShowPolymerizationBannerBottomV2, no callback slot is touched.
    /// </summary>
    internal static void ShowPolymerizationBannerBottom(int position, bool isBottom)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterShowPolymerizationBannerBottom(position, isBottom);
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterHidePolymerizationBanner();
    /// <summary>
    /// No result comes back. Off-device the call does nothing, so editor code cannot observe a
    /// hide.
    /// </summary>
    internal static void HidePolymerizationBanner()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterHidePolymerizationBanner();
        }
    }

    [DllImport("__Internal")]
    private static extern bool _GameCenterISAdReady(int type);
    /// <summary>
    /// One of three bool ad checks in this class, together with HasAdType and CanShowAd. Each calls
    /// a different native entry and each returns false off-device.
    /// </summary>
    internal static bool ISAdReady(int type)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return _GameCenterISAdReady(type);
        }

        return false;
    }


    [DllImport("__Internal")]
    private static extern void _GameCenterDelMail(string mail_ids, string gameObjectName, string gameMethodName);
    /// <summary>
    /// mail_ids is one string. Any joining of several ids is up to the caller, and the reply goes
    /// to the caller-named GameObject and method.
    /// </summary>
    internal static void DelMail(string mail_ids, string gameObjectName, string gameMethodName)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterDelMail(mail_ids, gameObjectName, gameMethodName);
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterShowWifiSettingPage();
    internal static void ShowWifiSettingPage()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterShowWifiSettingPage();
        }
    }
    [DllImport("__Internal")]
    private static extern void _GameCenterExitApp();
    /// <summary>
    /// Only on device. In the editor the call is ignored and play continues, so code after it still
    /// runs there.
    /// </summary>
    internal static void ExitApp()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterExitApp();
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterSetCommonPVPArchive(string data);
    /// <summary>
    /// Each CommonPVP wrapper pairs with one requestXFinished handler below and one static slot at
    /// the end of the class; the pairing is by name only. A null callback leaves the previous
    /// delegate in place, so that delegate receives this request's reply.
    /// </summary>
    internal static void SetCommonPVPArchive(string data, OnServerCallback callback)
    {
        if (callback != null)
            onSetCommonPVPArchiveCallback = callback;

        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterSetCommonPVPArchive(data);
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterGetCommonPVPArchive(string type);
    /// <summary>
    /// type is forwarded unchanged. The reply reaches onGetCommonPVPArchiveCallback through
    /// requestGetCommonPVPArchiveFinished.
    /// </summary>
    internal static void GetCommonPVPArchive(string type, OnServerCallback callback)
    {
        if (callback != null)
            onGetCommonPVPArchiveCallback = callback;

        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterGetCommonPVPArchive(type);
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterGetCommonPVPRank(int startR, int endR, string type, int old);
    /// <summary>
    /// The three ints and the type string go to native code unchanged. This class does not check
    /// that startR and endR are in any order.
    /// </summary>
    internal static void GetCommonPVPRank(int startR, int endR, string type, int old, OnServerCallback callback)
    {
        if (callback != null)
            onGetCommonPVPRankCallback = callback;

        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterGetCommonPVPRank(startR, endR, type, old);
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterSetCommonPVPRank(float value, string type);
    /// <summary>
    /// value is a float, so integral values above 16,777,216 lose precision. For example,
    /// 16,777,217 is sent as 16,777,216.
    /// </summary>
    internal static void SetCommonPVPRank(float value, string type, OnServerCallback callback)
    {
        if (callback != null)
            onSetCommonPVPRankCallback = callback;

        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterSetCommonPVPRank(value, type);
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterGetCommonPVPRival(string fuid, string type);
    /// <summary>
    /// Reply is routed through requestGetCommonPVPRivalFinished to onGetCommonPVPRivalCallback.
    /// </summary>
    internal static void GetCommonPVPRival(string fuid, string type, OnServerCallback callback)
    {
        if (callback != null)
            onGetCommonPVPRivalCallback = callback;

        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterGetCommonPVPRival(fuid, type);
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterGetCommonPVPNearUsers(float value, string type);
    /// <summary>
    /// Float value and type are forwarded. The reply arrives at
    /// requestGetCommonPVPNearUsersFinished.
    /// </summary>
    internal static void GetCommonPVPNearUsers(float value, string type,OnServerCallback callback)
    {
        if (callback != null)
            onGetCommonPVPNearUsersCallback = callback;

        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterGetCommonPVPNearUsers(value, type);
        }
    }
    // commonPVP公共接口
    [DllImport("__Internal")]
    private static extern void _GameCenterCommonInterface4CommonPVP(string action, string param);
    /// <summary>
    /// A single action/param pair covers many operations, but there is only one slot. Two different
    /// actions issued before either reply both end up at the later callback, so the reply text has
    /// to identify the action.
    /// </summary>
    internal static void CommonInterface4CommonPVP(string action, string param, OnServerCallback callback)
    {
        if (callback != null)
            onCommonInterface4CommonPVPCallback = callback;

        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterCommonInterface4CommonPVP(action, param);
        }
    }
    /// <summary>
    /// Declared internal, unlike most handlers, which are private or public. It passes the string
    /// on unchanged and leaves the slot set.
    /// </summary>
    internal void requestCommonInterface4CommonPVPFinished(string returnValue)
    {
        if (onCommonInterface4CommonPVPCallback != null)
            onCommonInterface4CommonPVPCallback(returnValue);
    }
    /// <summary>
    /// An extern exposed directly as internal with no wrapper. Callers reach the native entry
    /// themselves, and the IPhonePlayer check is theirs to make. Its reply goes to the caller-named
    /// GameObject and method.
    /// </summary>
    [DllImport("__Internal")]
    internal static extern void _GameCenterFilter4CommonPVP(string type, string param, string gameObjectName, string gameMethodName);
    /// <summary>
    /// The handlers here forward the reply string to their slot only if the slot is non-null. None
    /// of them clears its slot, so a delegate stays registered until a later non-null one replaces
    /// it.
    /// </summary>
    void requestSetCommonPVPArchiveFinished(string returnValue)
    {
        if (onSetCommonPVPArchiveCallback != null)
            onSetCommonPVPArchiveCallback(returnValue);
    }

    void requestGetCommonPVPArchiveFinished(string returnValue)
    {
        if (onGetCommonPVPArchiveCallback != null)
            onGetCommonPVPArchiveCallback(returnValue);
    }

    void requestGetCommonPVPRankFinished(string returnValue)
    {
        if (onGetCommonPVPRankCallback != null)
            onGetCommonPVPRankCallback(returnValue);
    }

    void requestSetCommonPVPRankFinished(string returnValue)
    {
        if (onSetCommonPVPRankCallback != null)
            onSetCommonPVPRankCallback(returnValue);
    }

    void requestGetCommonPVPRivalFinished(string returnValue)
    {
        if (onGetCommonPVPRivalCallback != null)
            onGetCommonPVPRivalCallback(returnValue);
    }
    void requestGetCommonPVPNearUsersFinished(string returnValue)
    {
        if (onGetCommonPVPNearUsersCallback != null)
            onGetCommonPVPNearUsersCallback(returnValue);
    }

    #region GameCenter5.所有游戏排行榜相关接口
    [DllImport("__Internal")]
    private static extern void _GameCenterSetRanks(string rank_type, float score, float score_ext, string black_ext_rules);
    /// <summary>
    /// score and score_ext are floats, which carries the same precision limit as SetCommonPVPRank
    /// above 16,777,216. black_ext_rules is passed through as an opaque string.
    /// </summary>
    internal static void SetRanks(string rank_type, float score, float score_ext, string black_ext_rules, OnServerCallback callback)
    {
        if (callback != null)
            onSetRanksCallback = callback;

        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterSetRanks(rank_type, score, score_ext, black_ext_rules);
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterGetRanks(string rank_type, int limit, string black_ext_rules);
    /// <summary>
    /// limit is forwarded unchecked, so zero or negative values reach native code as they are.
    /// </summary>
    internal static void GetRanks(string rank_type, int limit, string black_ext_rules, OnServerCallback callback)
    {
        if (callback != null)
            onGetRanksCallback = callback;

        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterGetRanks(rank_type, limit, black_ext_rules);
        }
    }

    /// <summary>
    /// Both ranking handlers forward the raw reply and keep their slots set.
    /// </summary>
    void requestSetRanksFinished(string returnValue)
    {
        if (onSetRanksCallback != null)
            onSetRanksCallback(returnValue);
    }
    void requestGetRanksFinished(string returnValue)
    {
        if (onGetRanksCallback != null)
            onGetRanksCallback(returnValue);
    }
    #endregion

    #region GameCenter6.iCloud存档相关接口（老办法，存档大小超过1m会报错）
    [DllImport("__Internal")]
    private static extern string _GameCenterGetAppArchiveTempPath();
    /// <summary>
    /// Synchronous path query that returns an empty string off-device. Callers that build file
    /// paths from it must handle the empty case before writing files.
    /// </summary>
    internal static string GetAppArchiveTempPath()
    {

        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return _GameCenterGetAppArchiveTempPath();
        }
        else
        {
            return "";
        }
    }


    [DllImport("__Internal")]
    private static extern string _GameCenterGetAppArchivePath();
    /// <summary>
    /// Same contract as GetAppArchiveTempPath: a direct return, and empty off-device.
    /// </summary>
    internal static string GetAppArchivePath()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return _GameCenterGetAppArchivePath();
        }
        else
        {
            return "";
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterUploadArchive(string archivePath, int vip);
    /// <summary>
    /// Passes a file path, not the archive contents. vip is forwarded as an int with no
    /// interpretation here.
    /// </summary>
    internal static void UploadArchive(string archivePath, int vip, OnServerCallback callback)
    {
        if (callback != null)
            onUploadArchiveCallback = callback;

        if (Application.platform == RuntimePlatform.IPhonePlayer)
            _GameCenterUploadArchive(archivePath, vip);
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterDownloadArchive(string unique_key);
    /// <summary>
    /// unique_key is forwarded as given. The downloaded result is delivered as a string through
    /// requestDownloadArchiveFinished.
    /// </summary>
    internal static void DownloadArchive(string unique_key, OnServerCallback callback)
    {
        if (callback != null)
            onDownloadArchiveCallback = callback;

        if (Application.platform == RuntimePlatform.IPhonePlayer)
            _GameCenterDownloadArchive(unique_key);
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterDownloadSuccessNotify(string unique_key);
    /// <summary>
    /// Uses its own slot and handler. This class does not link it to DownloadArchive, so any order
    /// between the two is kept only by callers.
    /// </summary>
    internal static void DownloadSuccessNotify(string unique_key, OnServerCallback callback)
    {
        if (callback != null)
            onDownloadSuccessNotifyCallback = callback;

        if (Application.platform == RuntimePlatform.IPhonePlayer)
            _GameCenterDownloadSuccessNotify(unique_key);
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterCheckUserCloudArchiveInfo(int type);
    /// <summary>
    /// type is forwarded as an int. The reply reaches requestCheckUserCloudArchiveInfoFinished.
    /// </summary>
    internal static void CheckUserCloudArchiveInfo(int type, OnServerCallback callback)
    {
        if (callback != null)
            onCheckUserCloudArchiveInfoCallback = callback;

        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterCheckUserCloudArchiveInfo(type);
        }
    }
    /// <summary>
    /// The four archive handlers forward raw strings. Each one leaves its slot set after use.
    /// </summary>
    void requestCheckUserCloudArchiveInfoFinished(string returnValue)
    {
        if (onCheckUserCloudArchiveInfoCallback != null)
            onCheckUserCloudArchiveInfoCallback(returnValue);
    }
    void requestUploadArchiveFinished(string returnValue)
    {
        if (onUploadArchiveCallback != null)
            onUploadArchiveCallback(returnValue);
    }
    void requestDownloadArchiveFinished(string returnValue)
    {
        if (onDownloadArchiveCallback != null)
            onDownloadArchiveCallback(returnValue);
    }
    void requestDownloadSuccessNotifyFinished(string returnValue)
    {
        if (onDownloadSuccessNotifyCallback != null)
            onDownloadSuccessNotifyCallback(returnValue);
    }
    #endregion

    #region GameCenter8.心跳相关接口
    [DllImport("__Internal")]
    private static extern string _GameCenterGetBasicWebParams();
    /// <summary>
    /// Synchronous string, empty off-device. Anything that appends it to a request must cope with
    /// empty parameters in the editor.
    /// </summary>
    internal static string GetBasicWebParams()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return _GameCenterGetBasicWebParams();
        }

        return "";
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterHeartBeat();
    /// <summary>
    /// Takes a plain Action&lt;string&gt; instead of OnServerCallback but follows the same rule: a
    /// null argument keeps the previous handler. Off-device no beat is sent and the handler never
    /// fires.
    /// </summary>
    internal static void HeartBeat(System.Action<string> heartBlock)
    {
        if (heartBlock != null)
            onHeartBeatCallback = heartBlock;

        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterHeartBeat();
        }
    }

    void requestHeartBeatFinished(string returnValue)
    {
        if (onHeartBeatCallback != null)
            onHeartBeatCallback(returnValue);
    }
    #endregion

    #region GameCenter9.FaceBook相关接口
    [DllImport("__Internal")]
    private static extern void _GameCenterShareToFacebook(string url);
    /// <summary>
    /// Success and failure are separate parameterless delegates, so the native side reports outcome
    /// by which handler it calls, not through a string. Both are stored on every platform, and a
    /// null argument keeps the earlier delegate.
    /// </summary>
    internal static void ShareToFacebook(string url, OnSendWeChatResult successBlock, OnSendWeChatResult failBlock)
    {
        if (successBlock != null)
            onShareToFacebookSuccessCallback = successBlock;

        if (failBlock != null)
            onShareToFacebookFailCallback = failBlock;

        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterShareToFacebook(url);
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterLoginToFacebook();
    /// <summary>
    /// Login result is delivered as a string through loginFacebookResult.
    /// </summary>
    internal static void LoginToFacebook(OnServerCallback loginBlock)
    {
        if (loginBlock != null)
            onLoginToFacebookCallback = loginBlock;

        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterLoginToFacebook();
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterSubmitScoreToFacebook(int score);
    /// <summary>
    /// score is an int. The reply reaches submitScoreToFacebookResult.
    /// </summary>
    internal static void SubmitScoreToFacebook(int score, OnServerCallback submitBlock)
    {
        if (submitBlock != null)
            onSubmitScoreToFacebookCallback = submitBlock;

        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterSubmitScoreToFacebook(score);
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterGetFacebookScoreRank();
    /// <summary>
    /// No parameters. The ranking arrives as a string through getFacebookScoreRankResult.
    /// </summary>
    internal static void GetFacebookScoreRank(OnServerCallback rankBlock)
    {
        if (rankBlock != null)
            onGetFacebookScoreRankCallback = rankBlock;

        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterGetFacebookScoreRank();
        }
    }

    /// <summary>
    /// Parameterless handlers: shareToFacebookSuccess and shareToFacebookFail carry no reply data.
    /// </summary>
    public void shareToFacebookSuccess()
    {
        if (onShareToFacebookSuccessCallback != null)
            onShareToFacebookSuccessCallback();
    }
    public void shareToFacebookFail()
    {
        if (onShareToFacebookFailCallback != null)
            onShareToFacebookFailCallback();
    }

    public void loginFacebookResult(string returnValue)
    {
        if (onLoginToFacebookCallback != null)
            onLoginToFacebookCallback(returnValue);
    }

    public void submitScoreToFacebookResult(string returnValue)
    {
        if (onSubmitScoreToFacebookCallback != null)
            onSubmitScoreToFacebookCallback(returnValue);
    }

    public void getFacebookScoreRankResult(string returnValue)
    {
        if (onGetFacebookScoreRankCallback != null)
            onGetFacebookScoreRankCallback(returnValue);
    }

    #endregion


    #region GameCenter10.打开PM系统的分享面板 或 构造特殊数据分享面板
    [DllImport("__Internal")]
    private static extern void _GameCenterShowShareView(int type, string url_str, string param);
    /// <summary>
    /// Unlike the Facebook wrappers, the delegates are stored only inside the device branch.
    /// Off-device, earlier share handlers stay registered and nothing is called.
    /// </summary>
    internal static void ShowShareView(int type, string url_str, string param, OnSendWeChatResult successBlock, OnSendWeChatResult failBlock)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            if (successBlock != null)
                onShowShareViewSuccessCallback = successBlock;
            if (failBlock != null)
                onShowShareViewFailCallback = failBlock;
            _GameCenterShowShareView(type, url_str, param);
        }
    }
    /// <summary>
    /// Private parameterless handlers for the share view. Neither clears its slot.
    /// </summary>
    void shareViewShareSuccess()
    {
        if (onShowShareViewSuccessCallback != null)
            onShowShareViewSuccessCallback();
    }
    void shareViewShareFail()
    {
        if (onShowShareViewFailCallback != null)
            onShowShareViewFailCallback();
    }
    #endregion

    #region GameCenter11.交易加密 输入参数：原始交易内容 输出参数：加密后的交易内容
    [DllImport("__Internal")]
    private static extern string _GameCenterDesEncrypt(string data);
    /// <summary>
    /// Synchronous: the native result is returned directly. Off-device the result is an empty
    /// string, so callers must not treat an empty return as valid output.
    /// </summary>
    internal static string DesEncrypt(string data)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
            return _GameCenterDesEncrypt(data);
        return "";
    }
    #endregion
    // 获取正百赛信息
    [DllImport("__Internal")]
    private static extern void _GameCenterGetZhengBaiSai(string type);
    /// <summary>
    /// The callback is stored only on device, so off-device it is neither kept nor called.
    /// </summary>
    internal static void GetZhengBaiSai(string type, OnServerCallback callback)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            if (callback != null)
                onGetZhengBaiSaiCallback = callback;
            _GameCenterGetZhengBaiSai(type);
        }
    }
    [DllImport("__Internal")]
    private static extern void _GameCenterAddScore(string data, string type);
    /// <summary>
    /// Unlike most wrappers, the callback is assigned with no null check. Passing null on device
    /// clears the slot, and the reply is then dropped by requestAddScoreFinished.
    /// </summary>
    internal static void AddScore(string data, string type, OnServerCallback callback)
    {
        if(Application.platform == RuntimePlatform.IPhonePlayer)
        {
            onAddScoreCallback = callback;

            _GameCenterAddScore(data, type);
        }
    }

    /// <summary>
    /// Both handlers forward the raw reply and leave the slot set.
    /// </summary>
    void requestGetZhengBaiSaiFinished(string returnValue)
    {
        if (onGetZhengBaiSaiCallback != null)
            onGetZhengBaiSaiCallback(returnValue);
    }

    void requestAddScoreFinished(string returnValue)
    {
        if (onAddScoreCallback != null)
            onAddScoreCallback(returnValue);
    }
    /// <summary>
    /// Asks IOSSDKManager to enter the audio state passed as true, the same call ShowDomobVideo
    /// makes before playback. Nothing in this class calls it.
    /// </summary>
    void PauseAudioState()
    {
        IOSSDKManager.instance.SetAudioState(true);
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterGetOtherPayData(string date_start, string date_end);
    /// <summary>
    /// Both dates cross as strings with no format check here. The callback is stored only on
    /// device.
    /// </summary>
    internal static void GetOtherPayData(string date_start, string date_end, OnServerCallback callback)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            if (callback != null)
                onGetOtherPayDataCallback = callback;
            _GameCenterGetOtherPayData(date_start, date_end);
        }
    }
    /// <summary>
    /// Public handler. Its slot field is declared just after ShowAdAndVideo, not with the other
    /// slots.
    /// </summary>
    public void requestGetOtherPayDataFinished(string returnValue)
    {
        if (onGetOtherPayDataCallback != null)
            onGetOtherPayDataCallback(returnValue);
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterSetIsVip(bool isVip);
    /// <summary>
    /// Fire-and-forget flag, ignored off-device.
    /// </summary>
    public static void SetIsVip(bool isVip) {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterSetIsVip(isVip);
        }
    }


    [DllImport("__Internal")]
    private static extern void _GameCenterShowPolymerizationAd(int position);
    /// <summary>
    /// The sign of the position selects the slot: a negative postion stores the callback in the
    /// video slot, and zero or more uses the ad slot. Example: -1 uses
    /// onVideoShowPolymerizationAdCallback and 3 uses onADShowPolymerizationAdCallback. The reply
    /// is routed by the type parsed in showDomobVideoCallback, not by this position, so a video
    /// request is answered only when native sends type 1. The assignment has no null check, so null
    /// clears the chosen slot.
    /// </summary>
    internal static void ShowAdAndVideo(int postion,Action<bool,int, AdResultCode, float> callback)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            if (postion < 0)
            {
                onVideoShowPolymerizationAdCallback = callback;
            } else
            {
                onADShowPolymerizationAdCallback = callback;
            }
            _GameCenterShowPolymerizationAd(postion);
        }
    }
    /// <summary>
    /// Slot for GetOtherPayData, declared here rather than in the callback region. Placement does
    /// not matter to the compiler.
    /// </summary>
    static OnServerCallback onGetOtherPayDataCallback;

    /// <summary>
    /// Handles every ad and video reply. The string is expected as "type_code_time". For "1_0_2.5",
    /// type is 1, code is 0 and time is 2.5, so the video slot gets (result == 成功, 1,
    /// (AdResultCode)0, 2.5). The Debug.LogError calls write every reply to the error log.
    /// </summary>
    void showDomobVideoCallback(string returnValue)
    {
        Debug.LogError("showDomobVideoCallback:" + returnValue+" , "+ onADShowPolymerizationAdCallback+", "+onVideoShowPolymerizationAdCallback);
        // The ShowDomobVideo callback gets the raw, unparsed string first, after audio is switched
        // back to false. This slot is not cleared, so the same delegate sees later replies too.
        if (onShowDomobVideoCallback != null)
        {
            IOSSDKManager.instance.SetAudioState(false);
            onShowDomobVideoCallback(returnValue);
        }

        // Defaults survive a failed parse. Any field parsed before the exception keeps its value:
        // "1_3" sets type 1 and code 3, then strs[2] is out of range, so time stays 0.
        int type = 0;
        int code = 0;
        float time = 0;

        // All parse errors are swallowed, including a null reply and non-numeric parts. The method
        // then carries on with whatever values are set.
        try
        {
            string[] strs = returnValue.Split('_');
            type = int.Parse(strs[0]);
            code = int.Parse(strs[1]);
            // The invariant culture makes "2.5" parse the same under every device locale. A comma
            // decimal such as "2,5" would fail and leave time at 0.
            time = float.Parse(strs[2], System.Globalization.CultureInfo.InvariantCulture);

            // Audio is switched back only after all three parts parse with type 1. A malformed
            // video reply skips this, though the branch at 778 may already have done it.
            if(type == 1)
            {
                IOSSDKManager.instance.SetAudioState(false);
            }
        } catch (Exception)
        {

        }

        Debug.LogError("call callback:" + type + " , "+code + " , "+time);

        // Any int casts to the enum without a range check, so unknown codes pass through as
        // unnamed AdResultCode values. Success means exactly equal to AdResultCode.成功.
        var result = (AdResultCode)code;
        // Only type 1 routes to the video slot. Every other type goes to the ad slot, including 0
        // from a failed parse.
        if (type == 1)
        {
            if (onVideoShowPolymerizationAdCallback != null)
                onVideoShowPolymerizationAdCallback(result == AdResultCode.成功, type, result, time);
            // Each ad slot is cleared after one reply, so a registration is answered at most once.
            // A second reply of the same type finds null and is dropped.
            onVideoShowPolymerizationAdCallback = null;
        } else
        {
            if (onADShowPolymerizationAdCallback != null)
                onADShowPolymerizationAdCallback(result == AdResultCode.成功, type, result, time);
            onADShowPolymerizationAdCallback = null;
        }
    }


    [DllImport("__Internal")]
    private static extern bool _GameCenterHasAdType(int type);
    /// <summary>
    /// False off-device. It calls a different native entry from ISAdReady and CanShowAd, so the
    /// three are not interchangeable.
    /// </summary>
    internal static bool HasAdType(int type)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
            return _GameCenterHasAdType(type);
        return false;
    }



    #region GameCenter13.推广游戏相关
    [DllImport("__Internal")]
    private static extern string _GameCenterGetUserDefaultData();
    /// <summary>
    /// Synchronous string, empty off-device.
    /// </summary>
    internal static string GameCenterGetUserDefaultData()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
            return _GameCenterGetUserDefaultData();
        return "";
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterGetGamePromotionData(int type);
    /// <summary>
    /// The callback is optional and is kept on every platform. A null callback leaves the earlier
    /// delegate to receive this reply.
    /// </summary>
    internal static void GetGamePromotionData(int type, OnServerCallback callback = null)
    {
        if (callback != null)
            onGetGamePromotionDataCallback = callback;
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterGetGamePromotionData(type);
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterGamePromotionToAppStore(string appStoreUrl, int position, int ID);
    /// <summary>
    /// Fire-and-forget. The URL, position and ID are forwarded unchanged.
    /// </summary>
    internal static void GamePromotionToAppStore(string appStoreUrl, int position, int ID)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterGamePromotionToAppStore(appStoreUrl, position, ID);
        }
    }
    void getGamePromotionDataFinished(string returnValue)
    {
        if (onGetGamePromotionDataCallback != null)
            onGetGamePromotionDataCallback(returnValue);
    }
    #endregion


    // 上报游戏推广ID
    [DllImport("__Internal")]
    private static extern void _GameCenterGamePromotionLog(int position, int ID);
    /// <summary>
    /// Reports position and ID with no reply or slot.
    /// </summary>
    internal static void GamePromotionLog(int position, int ID)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterGamePromotionLog(position, ID);
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterCheckNotificationStatus();
    /// <summary>
    /// No result or callback is wired here. Any answer from native code does not pass through a
    /// slot in this class.
    /// </summary>
    public static void CheckNotificationStatus()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterCheckNotificationStatus();
        }
    }
    [DllImport("__Internal")]
    private static extern void _GameCenterCheckVersion(int type);
    /// <summary>
    /// Optional callback, kept on every platform. The reply arrives through
    /// checkAppVersionFinished.
    /// </summary>
    internal static void CheckVersion(int type, OnServerCallback callback = null)
    {
        if (callback != null)
            onCheckVersionCallback = callback;
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterCheckVersion(type);
        }
    }
    void checkAppVersionFinished(string returnValue)
    {
        if (onCheckVersionCallback != null)
            onCheckVersionCallback(returnValue);
    }
    #endregion

    #region GameCenter1.登录接口

    [DllImport("__Internal")]
    private static extern string _GameCenterGetNickname();
    /// <summary>
    /// Synchronous, empty off-device.
    /// </summary>
    internal static string GetNickname()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return _GameCenterGetNickname();
        }
        return "";
    }

    [DllImport("__Internal")]
    private static extern void _PlatformInit();
    /// <summary>
    /// Callback is stored only on device. Both requestLoginFinished and requestLoginFailed feed
    /// this one slot, so the delegate must tell success from failure by the reply string.
    /// </summary>
    public static void InitGameCenter(OnServerCallback callback = null)
    {

        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            if (callback != null)
                onInitGameCenterCallback = callback;
            _PlatformInit();
        }
    }

    [DllImport("__Internal")]
    private static extern bool _GameCenterIsNetWork();
    /// <summary>
    /// False off-device, so editor code that treats false as offline behaves as if there were no
    /// network.
    /// </summary>
    public static bool IsNetWork()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return _GameCenterIsNetWork();
        }
        return false;
    }

    #region GameCenter2.谜题碎片相关接口

    #region GameCenter4.log相关接口
    [DllImport("__Internal")]
    private static extern void _GameCenterGetPuzzlePiecesT();
    /// <summary>
    /// The "T" wrappers from here down all store the callback only on device and only when it is
    /// non-null.
    /// </summary>
    public static void GetPuzzlePiecesT(OnServerCallback callback = null)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            if (callback != null)
                onGetPuzzlePieceCallback = callback;
            _GameCenterGetPuzzlePiecesT();
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterGetLogInitT();
    /// <summary>
    /// The reply comes back through requestLogInitFinished into onGetLogInitCallback.
    /// </summary>
    public static void GetLogInitT(OnServerCallback callback = null)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            if (callback != null)
                onGetLogInitCallback = callback;
            _GameCenterGetLogInitT();
        }
    }
    #endregion

    #region GameCenter1.充值日志
    [DllImport("__Internal")]
    private static extern void _GameCenterAddRechargeLogT(string score);
    /// <summary>
    /// Unlike its neighbours, the callback comes first and is not optional. score crosses as a
    /// string.
    /// </summary>
    public static void AddRechargeLogT(OnServerCallback callback, string score)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            if (callback != null)
                onAddRechargeLogCallback = callback;
            _GameCenterAddRechargeLogT(score);
        }
    }
    #endregion

    #region GameCenter2.获得排行数据
    [DllImport("__Internal")]
    private static extern void _GameCenterAddRankDataT(string score);
    /// <summary>
    /// Pairs with requestAddRankFinished via onAddRankCallback. GetAddRankT uses a different slot,
    /// onRankDataCallback, and replies through requestGetRankFinished.
    /// </summary>
    public static void AddRankDataT(string Score, OnServerCallback callback = null)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            if (callback != null)
                onAddRankCallback = callback;
            _GameCenterAddRankDataT(Score);
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterGetAddRankT(string type);
    /// <summary>
    /// type is forwarded as a string. The reply reaches requestGetRankFinished.
    /// </summary>
    public static void GetAddRankT(string type, OnServerCallback callback = null)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            if (callback != null)
                onRankDataCallback = callback;
            _GameCenterGetAddRankT(type);
        }
    }
    [DllImport("__Internal")]
    private static extern void _GameCenterGetRateT(string score);
    /// <summary>
    /// score goes in as a string. The result comes back through requestGetRateFinished.
    /// </summary>
    public static void GetRateT(string score, OnServerCallback callback = null)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            if (callback != null)
                onGetRateCallback = callback;
            _GameCenterGetRateT(score);
        }
    }
    #endregion
    #endregion

    #region GameCenter3.兑换码相关接口

    [DllImport("__Internal")]
    private static extern void _GameCenterGetPacksListT();
    /// <summary>
    /// 获取礼包列表
    /// </summary>
    public static void GetPacksListT(OnServerCallback callback)
    {
        // Logs at error level before every native call on device.
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            if (callback != null)
                onGetPackListCallback = callback;
            Debug.LogError("IOS _GameCenterGetPacksListT");
            _GameCenterGetPacksListT();
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterGetPacks(string cdkey);
    /// <summary>
    /// Separate from GetCDKey: each has its own slot, so a pending GetPacks reply is not
    /// overwritten by a GetCDKey call.
    /// </summary>
    public static void GetPacks(string cdkey, OnServerCallback callback = null)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            if (callback != null)
                onGetPacksCallback = callback;
            _GameCenterGetPacks(cdkey);
        }
    }


    [DllImport("__Internal")]
    private static extern void _GameCenterGetCDKeyT(string cdkey);
    /// <summary>
    /// cdkey is forwarded unchecked. The reply is handled by requestGetCDKeyFinished.
    /// </summary>
    public static void GetCDKey(string cdkey, OnServerCallback callback = null)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            if (callback != null)
                onGetCDKeyCallback = callback;
            _GameCenterGetCDKeyT(cdkey);
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterGetActionDataT();
    /// <summary>
    /// No parameters. The reply reaches requestGetActionDataFinished.
    /// </summary>
    public static void GetActionDataT(OnServerCallback callback = null)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            if (callback != null)
                onGetActionDataCallback = callback;
            _GameCenterGetActionDataT();
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterMyGoods(string data);
    /// <summary>
    /// The reply comes back through requestMyGoodsDataFinished, whose name differs from this
    /// wrapper's.
    /// </summary>
    public static void MyGoods(string data, OnServerCallback callback = null)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            if (callback != null)
                onMyGoodsCallback = callback;
            _GameCenterMyGoods(data);
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterOldRank(string list, string score);
    /// <summary>
    /// Fire-and-forget with two strings. No slot is involved.
    /// </summary>
    public static void OldRank(string list, string score)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterOldRank(list, score);
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterShowKefu();
    /// <summary>
    /// Fire-and-forget, ignored off-device.
    /// </summary>
    public static void ShowKefu()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterShowKefu();
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterShowDaijingjuan(string list);
    /// <summary>
    /// list is a single string forwarded unchanged.
    /// </summary>
    public static void ShowDaijingjuan(string list)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterShowDaijingjuan(list);
        }
    }

    [DllImport("__Internal")]
    private static extern string _GameCenterGetChannelID();
    /// <summary>
    /// Unlike the other string getters, this one returns a fixed non-empty string off-device
    /// instead of an empty one. Code that branches on channel therefore sees a concrete value in
    /// the editor.
    /// </summary>
    public static string GetChannelID()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return _GameCenterGetChannelID();
        }
        return "8000000";
    }
    #endregion

    #region GameCenter4.实物接口相关
    [DllImport("__Internal")]
    private static extern void _GameCenterIsSendShiWuT(string gid, string data, string payLimit, string type);
    /// <summary>
    /// All four values cross as strings. The reply reaches the public handler
    /// requestIsSendShiWuFinished.
    /// </summary>
    public static void isSendShiWuT(string gid, string data, string payLimit, string type, OnServerCallback callback)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            if (callback != null)
                onIsSendShiWuCallback = callback;

            _GameCenterIsSendShiWuT(gid, data, payLimit, type);
        }
    }
    public void requestIsSendShiWuFinished(string returnValue)
    {
        if (onIsSendShiWuCallback != null)
            onIsSendShiWuCallback(returnValue);
    }
    #endregion
    #endregion

    #region GameCenter6.兑换CDKey
    [DllImport("__Internal")]
    private static extern void _GameCenterShowCDKeyView();
    /// <summary>
    /// Calls the native entry only on an iPhone player; the native reply reaches
    /// onShowCDKeyViewCallback through showCDKeyViewCallback.
    /// </summary>
    public static void ShowCDKeyView(OnServerCallback callback)
    {
        if (callback != null)
            onShowCDKeyViewCallback = callback;
        if (Application.platform == RuntimePlatform.IPhonePlayer)
            _GameCenterShowCDKeyView();
    }
    #endregion

    #region GameCenter7.获取UID
    [DllImport("__Internal")]
    private static extern string _GameCenterGetUid();
    /// <summary>
    /// Synchronous, empty off-device. An empty result cannot be told apart from a device that
    /// returned an empty id.
    /// </summary>
    public static string GetUid()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return _GameCenterGetUid();
        }
        return "";
    }
    #endregion

    #region GameCenter8.ODR 按需资源
    [DllImport("__Internal")]
    private static extern void _GameCenterShowBigAd();
    /// <summary>
    /// Fire-and-forget, nothing returned.
    /// </summary>
    public static void ShowBigAd()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterShowBigAd();
        }
    }
    #endregion

    #region GameCenter9.广告相关
    [DllImport("__Internal")]
    private static extern void _GameCenterShowBannerAd(bool open);
    /// <summary>
    /// The bool is passed straight through, so one entry both shows and hides.
    /// </summary>
    public static void ShowBannerAd(bool open)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterShowBannerAd(open);
        }
    }
    #endregion

    #region 排行相关

    [DllImport("__Internal")]
    private static extern void _GameCenterSubmitScoreToGameCenter(string score);
    /// <summary>
    /// 提交完成分数
    /// </summary>
    public static void SubmitScoreToGameCenter(string score)
    {
        // score is a string, so any numeric formatting is the caller's job.
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterSubmitScoreToGameCenter(score);
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterShowIOSGameCenterLeaderboard();
    /// <summary>
    /// 显示排行榜界面
    /// </summary>
    public static void ShowIOSGameCenterLeaderboard()
    {
        // Opens native UI. No reply is wired here.
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterShowIOSGameCenterLeaderboard();
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterGetPkUserCount();
    /// <summary>
    /// The PK wrappers store the callback only on device. Each has its own slot and a public
    /// handler in the callback region.
    /// </summary>
    public static void GetpkUserCount(OnServerCallback callback = null)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            if (callback != null)
                onGetPkUserCountCallback = callback;

            _GameCenterGetPkUserCount();
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterAddPkScore(string data);
    /// <summary>
    /// data is one opaque string. The reply comes back through requestAddPkScoreFinished.
    /// </summary>
    public static void AddPkScore(string data, OnServerCallback callback = null)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            if (callback != null)
                onAddPkScoreCallback = callback;
            _GameCenterAddPkScore(data);
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterPkBaomin(string type);
    /// <summary>
    /// The reply is delivered through requestBaominFinished.
    /// </summary>
    public static void PkBaomin(string type, OnServerCallback callback = null)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            if (callback != null)
                onPkBaominCallback = callback;
            _GameCenterPkBaomin(type);
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterGetScoreList(string type);
    /// <summary>
    /// type is forwarded as given. The reply reaches requestGetScoreListFinished.
    /// </summary>
    public static void GetScoreList(string type, OnServerCallback callback = null)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            if (callback != null)
                onGetScoreListCallback = callback;
            _GameCenterGetScoreList(type);
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterAddScoreByMc(string data);
    /// <summary>
    /// The reply comes back through requestAddScoreByMcFinished.
    /// </summary>
    public static void AddScoreByMc(string data, OnServerCallback callback = null)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            if (callback != null)
                onAddScoreByMcCallback = callback;
            _GameCenterAddScoreByMc(data);
        }
    }
    #endregion

    #region GameCenter9.GameCenterH5相关Api
    [DllImport("__Internal")]
    private static extern void _GameCenterGetUserMsg();
    /// <summary>
    /// Callback stored only on device. The reply reaches requestGetUserMsgFinished.
    /// </summary>
    public static void GetUserMsg(OnServerCallback callback)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            if (callback != null)
                onGetUserMsgCallback = callback;
            _GameCenterGetUserMsg();
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterUpdateNickname(string nickname);
    /// <summary>
    /// Slot-based, unlike UpdateNickname_V2. The callback is stored only on device.
    /// </summary>
    public static void UpdateNickname(string nickname, OnServerCallback callback)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            if (callback != null)
                onUpdateNicknameCallback = callback;
            _GameCenterUpdateNickname(nickname);
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterShowGameCenterAuthenticateView();
    /// <summary>
    /// Fire-and-forget, with no slot and no reply.
    /// </summary>
    public static void ShowGameCenterAuthenticateView()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterShowGameCenterAuthenticateView();
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterGetIOSGameCenterFriends();
    /// <summary>
    /// The friends list comes back as a string through requestGetGameCenterFriendsFinished.
    /// </summary>
    public static void GetIOSGameCenterFriends(OnServerCallback callback)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            if (callback != null)
                onGetGameCenterFriendsCallback = callback;
            _GameCenterGetIOSGameCenterFriends();
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterSubmitAchievementToGameCenter(string identify, double percent);
    /// <summary>
    /// percent is a double forwarded unchanged. No range is checked here.
    /// </summary>
    public static void SubmitAchievementToGameCenter(string identify, double percent)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterSubmitAchievementToGameCenter(identify, percent);
        }
    }

    [DllImport("__Internal")]
    private static extern bool _GameCenterIsGameCenterAuth();
    /// <summary>
    /// False off-device, so editor code always sees an unauthenticated player.
    /// </summary>
    public static bool IsGameCenterAuth()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return _GameCenterIsGameCenterAuth();
        }
        return false;
    }
    #endregion

    #region 正百赛公版新插件接口
    [DllImport("__Internal")]
    private static extern void _GameCenterShowThirdBannerView();
    /// <summary>
    /// Fire-and-forget. It is paired with CloseThirdBanner only by convention; no state here tracks
    /// whether the banner is shown.
    /// </summary>
    public static void ShowThirdBannerView()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterShowThirdBannerView();
        }
    }
    [DllImport("__Internal")]
    private static extern void _GameCenterCloseThirdBanner();
    public static void CloseThirdBanner()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterCloseThirdBanner();
        }
    }
    #endregion

    #region GameCenter9.ODR相关
    [DllImport("__Internal")]
    private static extern void _GameCenterShowDomobVideo(int position);
    /// <summary>
    /// In the editor the callback is called at once with "1" and is not stored. On device the audio
    /// state is set to true, the callback is stored without a null check, and
    /// showDomobVideoCallback later sets audio back to false. Because Application.isEditor is
    /// tested first, this is the only wrapper that invokes a callback synchronously.
    /// </summary>
    internal static void ShowDomobVideo(int position, OnServerCallback callback)
    { 
        if (Application.isEditor)
        {
            if (callback != null)
            {
                callback("1");
            }
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            IOSSDKManager.instance.SetAudioState(true);
            onShowDomobVideoCallback = callback;
            _GameCenterShowDomobVideo(position);
        }
    }
    #endregion

    #region GameCenter1.7.游戏中帮助和关于的配置
    [DllImport("__Internal")]
    private static extern string _GameCenterGetHelp();
    /// <summary>
    /// Synchronous string, empty off-device. GetAbout below follows the same contract.
    /// </summary>
    public static string GetHelp()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return _GameCenterGetHelp();
        }
        return "";
    }

    [DllImport("__Internal")]
    private static extern string _GameCenterGetAbout();
    public static string GetAbout()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return _GameCenterGetAbout();
        }
        return "";
    }
    #endregion

    #region GameCenter1.8.1活动接口
    [DllImport("__Internal")]
    private static extern void _GameCenter_InitActivityData();
    /// <summary>
    /// Starts the activity setters below. They are all fire-and-forget, with no reply and no slot.
    /// </summary>
    public static void InitActivityData()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenter_InitActivityData();
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenter_SetPlayerScore(int score);
    public static void SetPlayerScore(int score)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenter_SetPlayerScore(score);
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenter_SetPlayerDropCount(string dropCount);
    /// <summary>
    /// The only setter in this group that takes a string rather than an int.
    /// </summary>
    public static void SetPlayerDropCount(string dropCount)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenter_SetPlayerDropCount(dropCount);
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenter_SetPlayerDayCharge(int dayCharge);
    public static void SetPlayerDayCharge(int dayCharge)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenter_SetPlayerDayCharge(dayCharge);
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenter_SetPlayerLevel(int level);
    public static void SetPlayerLevel(int level)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenter_SetPlayerLevel(level);
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenter_SetPlayerTotalPrice(int totalPrice);
    public static void SetPlayerTotalPrice(int totalPrice)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenter_SetPlayerTotalPrice(totalPrice);
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenter_SetPlayerData(string data);
    public static void SetPlayerData(string data)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenter_SetPlayerData(data);
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenter_GetActivityPage();
    /// <summary>
    /// Void and fire-and-forget, unlike GetActivityPageT, which returns a bool.
    /// </summary>
    public static void GetActivityPage()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenter_GetActivityPage();
        }
    }

    [DllImport("__Internal")]
    private static extern bool _GameCenter_GetActivityPageT();
    /// <summary>
    /// Returns the native bool directly, or false off-device.
    /// </summary>
    public static bool GetActivityPageT()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return _GameCenter_GetActivityPageT();
        }
        return false;
    }

    [DllImport("__Internal")]
    private static extern void _GameCenter_GetAdPage();
    public static void GetAdPage()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenter_GetAdPage();
        }
    }
    #endregion

    #region GameCenter1.8系统评论功能
    [DllImport("__Internal")]
    private static extern void _GameCenterShowCommentView(string commentCount);
    /// <summary>
    /// commentCount is a string forwarded unchanged.
    /// </summary>
    public static void ShowCommentView(string commentCount)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterShowCommentView(commentCount);
        }
    }
    #endregion

    #region GameCenter1.8.2站内信息接口
    [DllImport("__Internal")]
    private static extern void _GameCenter_GetMailPage();
    public static void GetMailPage()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenter_GetMailPage();
        }
    }

    [DllImport("__Internal")]
    private static extern int _GameCenter_GetNeverReadMailNum();
    /// <summary>
    /// Returns 0 off-device, so unread badges stay hidden in the editor.
    /// </summary>
    public static int GetNeverReadMailNum()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return _GameCenter_GetNeverReadMailNum();
        }
        return 0;
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterGetMailList();
    /// <summary>
    /// Callback kept on every platform. The reply reaches requestGetMailListFinished.
    /// </summary>
    internal static void GetMailList(OnServerCallback callback)
    {
        if (callback != null)
            onGetMailListCallback = callback;

        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterGetMailList();
        }
    }
    void requestGetMailListFinished(string returnValue)
    {
        if (onGetMailListCallback != null)
            onGetMailListCallback(returnValue);
    }
    #endregion

    #region GameCenter通用方法接口
    [DllImport("__Internal")]
    private static extern void _GameCenterCommonMethod(string mothodKey, string mothodValue);
    /// <summary>
    /// One key/value pair serves many operations through a single slot, which is set only on
    /// device. Overlapping requests with different keys all report to the latest callback.
    /// </summary>
    internal static void CommonMethod(string mothodKey, string mothodValue, OnServerCallback callback = null)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            if (callback != null)
                onCommonMethodCallback = callback;
            _GameCenterCommonMethod(mothodKey, mothodValue);
        }
    }
    /// <summary>
    /// Logs each reply before forwarding it. The slot stays set.
    /// </summary>
    public void requestCommonMethodFinished(string returnValue)
    {
        Debug.Log("requestCommonMethodFinished returnValue----->" + returnValue);
        if (onCommonMethodCallback != null)
            onCommonMethodCallback(returnValue);
    }
    #endregion

    #region GameCenter1.9系统alertView接口
    [DllImport("__Internal")]
    private static extern void _GameCenterShowIOSAlertView(string title, string content, string leftLabel, string rightLabel);
    /// <summary>
    /// Callback kept on every platform. The pressed button is reported as a string through
    /// IOSAlertViewButtonClick, and this class does not interpret it.
    /// </summary>
    public static void ShowIOSAlertView(string title, string content, string leftLabel, string rightLabel, OnServerCallback callback)
    {
        if (callback != null)
            onAlertViewCallback = callback;
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterShowIOSAlertView(title, content, leftLabel, rightLabel);
        }
    }
    /// <summary>
    /// Forwards the raw button result. The slot is not cleared, so a later alert with a null
    /// callback reports to the earlier delegate.
    /// </summary>
    public void IOSAlertViewButtonClick(string returnValue)
    {
        if (onAlertViewCallback != null)
            onAlertViewCallback(returnValue);
    }
    #endregion

    #region GameCenter2.0社群加群
    [DllImport("__Internal")]
    private static extern void _GameCenterShowJoinGroupView();
    /// <summary>
    /// Fire-and-forget, ignored off-device.
    /// </summary>
    internal static void ShowJoinGroupView()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterShowJoinGroupView();
        }
    }
    #endregion

    #region GameCenter2.1pve排行榜
    [DllImport("__Internal")]
    private static extern void _GameCenterGamePveInit();
    /// <summary>
    /// The PvE wrappers keep the callback on every platform and call the native entry only on an
    /// iPhone player.
    /// </summary>
    internal static void GamePveInit(OnServerCallback callback)
    {
        if (callback != null)
            onGamePveInitCallback = callback;
        if (Application.platform == RuntimePlatform.IPhonePlayer)
            _GameCenterGamePveInit();
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterAddGamePve();
    internal static void AddGamePve(OnServerCallback callback)
    {
        if (callback != null)
            onAddGamePveCallback = callback;
        if (Application.platform == RuntimePlatform.IPhonePlayer)
            _GameCenterAddGamePve();
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterAddPveScore(string count, string time, string score, string maxScore, string force);
    /// <summary>
    /// All five values cross as strings, including time and force. No numeric checks happen here.
    /// </summary>
    internal static void AddPveScore(string count, string time, string score, string maxScore, string force, OnServerCallback callback)
    {
        if (callback != null)
            onAddPveScoreCallback = callback;
        if (Application.platform == RuntimePlatform.IPhonePlayer)
            _GameCenterAddPveScore(count, time, score, maxScore, force);
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterGetPveRank(string offset, string limit);
    /// <summary>
    /// offset and limit are strings, so paging arithmetic is done by the caller.
    /// </summary>
    internal static void GetPveRank(string offset, string limit, OnServerCallback callback)
    {
        if (callback != null)
            onGetPveRankCallback = callback;
        if (Application.platform == RuntimePlatform.IPhonePlayer)
            _GameCenterGetPveRank(offset, limit);
    }

    /// <summary>
    /// Each PvE handler logs its reply and then forwards it. None clears its slot.
    /// </summary>
    void requestGamePveInitFinished(string returnValue)
    {
        Debug.Log("requestGamePveInitFinished returnValue----->" + returnValue);
        if (onGamePveInitCallback != null)
            onGamePveInitCallback(returnValue);
    }
    void requestAddGamePveFinished(string returnValue)
    {
        Debug.Log("requestAddGamePveFinished returnValue----->" + returnValue);
        if (onAddGamePveCallback != null)
            onAddGamePveCallback(returnValue);
    }
    void requestAddPveScoreFinished(string returnValue)
    {
        Debug.Log("requestAddPveScoreFinished returnValue----->" + returnValue);
        if (onAddPveScoreCallback != null)
            onAddPveScoreCallback(returnValue);
    }
    void requestGetPveRankFinished(string returnValue)
    {
        Debug.Log("requestGetPveRankFinished returnValue----->" + returnValue);
        if (onGetPveRankCallback != null)
            onGetPveRankCallback(returnValue);
    }
    #endregion

    #region GameCenter2.2活动专区
    [DllImport("__Internal")]
    private static extern void _GameCenterGetActData();
    /// <summary>
    /// Callback kept on every platform. The reply reaches requestGetActDataFinished.
    /// </summary>
    internal static void GetActData(OnServerCallback callback)
    {
        if (callback != null)
            onGetActDataCallback = callback;
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterGetActData();
        }
    }
    void requestGetActDataFinished(string returnValue)
    {
        if (onGetActDataCallback != null)
            onGetActDataCallback(returnValue);
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterActItemClick(string paramJson);
    /// <summary>
    /// paramJson is forwarded as raw text. It is not parsed or validated here.
    /// </summary>
    internal static void ActItemClick(string paramJson)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterActItemClick(paramJson);
        }
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterShowMoreGame();
    internal static void ShowMoreGame()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterShowMoreGame();
        }
    }
    #endregion

    #region GameCenter2.5广告相关接口

    [DllImport("__Internal")]
    private static extern bool _GameCenterCanShowAd(int type);
    /// <summary>
    /// False off-device. It is a separate native entry from ISAdReady and HasAdType.
    /// </summary>
    internal static bool CanShowAd(int type)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return _GameCenterCanShowAd(type);
        }
        else
        {
            return false;
        }
    }
    #region 正百赛公版新插件接口
    [DllImport("__Internal")]
    private static extern void _GameCenterShowThirdAdView(int site);
    /// <summary>
    /// Fire-and-forget, with site forwarded as an int.
    /// </summary>
    public static void ShowThirdAdView(int site)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterShowThirdAdView(site);
        }
    }
    #endregion
    #endregion

    #region GameCenter2.5图片浏览接口

    [DllImport("__Internal")]
    private static extern void _GameCenterShow1006View();
    /// <summary>
    /// Fire-and-forget, with no parameters and no reply.
    /// </summary>
    public static void Show1006View()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterShow1006View();
        }
    }
    #endregion

    #region GameCenter2.6显示H5的网页专区
    [DllImport("__Internal")]
    private static extern void _GameCenterOpenWebPageFullScreen(string url);
    /// <summary>
    /// The URL is forwarded unchanged. Off-device nothing opens.
    /// </summary>
    public static void OpenWebPageFullScreen(string url)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterOpenWebPageFullScreen(url);
        }
    }
    #endregion

    /// <summary>
    /// Sets the static instance. It does not guard against duplicates or mark the object to persist
    /// between scenes.
    /// </summary>
    void Awake()
    {
        instance = this;
    }

    #region 回调函数
    /// <summary>
    /// Shares onInitGameCenterCallback with requestLoginFailed, so the delegate gets both outcomes
    /// through one string argument.
    /// </summary>
    public void requestLoginFinished(string returnValue)
    {
        Debug.Log("requestLoginFinished returnValue----->" + returnValue);
        if (onInitGameCenterCallback != null)
            onInitGameCenterCallback(returnValue);
    }

    /// <summary>
    /// Failure handler that invokes the same delegate as success, after logging.
    /// </summary>
    public void requestLoginFailed(string returnValue)
    {
        Debug.Log("requestLoginFailed returnValue----->" + returnValue);
        if (onInitGameCenterCallback != null)
            onInitGameCenterCallback(returnValue);
    }

    public void requestPuzzlePiecesFinished(string returnValue)
    {
        Debug.Log("requestPuzzlePiecesFinished returnValue----->" + returnValue);
        if (onGetPuzzlePieceCallback != null)
            onGetPuzzlePieceCallback(returnValue);
    }

    public void requestLogInitFinished(string returnValue)
    {
        Debug.Log("requestLogInitFinished returnValue----->" + returnValue);
        if (onGetLogInitCallback != null)
            onGetLogInitCallback(returnValue);
    }

    public void requestRechargeLogFinished(string returnValue)
    {
        Debug.Log("requestRechargeLogFinished returnValue----->" + returnValue);
        if (onAddRechargeLogCallback != null)
            onAddRechargeLogCallback(returnValue);
    }


    /// <summary>
    /// Forwards replies for AddRankDataT, which uses onAddRankCallback. It is separate from
    /// requestGetRankFinished.
    /// </summary>
    public void requestAddRankFinished(string returnValue)
    {
        Debug.Log("requestGetRankFinished returnValue----->" + returnValue);
        if (onAddRankCallback != null)
            onAddRankCallback(returnValue);
    }

    /// <summary>
    /// Serves GetAddRankT through onRankDataCallback.
    /// </summary>
    public void requestGetRankFinished(string returnValue)
    {
        Debug.Log("requestGetRankFinished returnValue----->" + returnValue);
        if (onRankDataCallback != null)
            onRankDataCallback(returnValue);
    }

    public void requestGetRateFinished(string returnValue)
    {
        Debug.Log("requestGetRateFinished returnValue----->" + returnValue);
        if (onGetRateCallback != null)
            onGetRateCallback(returnValue);
    }


    public void requestGetPacksListFinished(string returnValue)
    {
        Debug.Log("requestGetPacksListFinished returnValue----->" + returnValue);
        if (onGetPackListCallback != null)
            onGetPackListCallback(returnValue);
    }
    public void requestGetPacksFinished(string returnValue)
    {
        Debug.Log("requestGetPacksListFinished returnValue----->" + returnValue);
        if (onGetPacksCallback != null)
            onGetPacksCallback(returnValue);
    }


    public void requestGetCDKeyFinished(string returnValue)
    {
        Debug.Log("requestGetCDKeyFinished returnValue----->" + returnValue);
        if (onGetCDKeyCallback != null)
            onGetCDKeyCallback(returnValue);
    }

    /// <summary>
    /// Delivers the ShowCDKeyView result. The slot stays set for later replies.
    /// </summary>
    public void showCDKeyViewCallback(string returnValue)
    {
        Debug.Log("showCDKeyViewCallback returnValue----->" + returnValue);
        if (onShowCDKeyViewCallback != null)
            onShowCDKeyViewCallback(returnValue);
    }

    public void requestGetActionDataFinished(string returnValue)
    {
        Debug.Log("requestGetActionDataFinished returnValue----->" + returnValue);
        if (onGetActionDataCallback != null)
            onGetActionDataCallback(returnValue);
    }

    public void requestMyGoodsDataFinished(string returnValue)
    {
        Debug.Log("requestMyGoodsDataFinished returnValue----->" + returnValue);
        if (onMyGoodsCallback != null)
            onMyGoodsCallback(returnValue);
    }

    public void requestGetPkUserCountFinished(string returnValue)
    {
        Debug.Log("requestGetPkUserCountFinished returnValue----->" + returnValue);
        if (onGetPkUserCountCallback != null)
            onGetPkUserCountCallback(returnValue);
    }

    public void requestAddPkScoreFinished(string returnValue)
    {
        Debug.Log("requestAddPkScoreFinished returnValue----->" + returnValue);
        if (onAddPkScoreCallback != null)
            onAddPkScoreCallback(returnValue);
    }

    public void requestBaominFinished(string returnValue)
    {
        Debug.Log("requestBaominFinished returnValue----->" + returnValue);
        if (onPkBaominCallback != null)
            onPkBaominCallback(returnValue);
    }

    public void requestGetScoreListFinished(string returnValue)
    {
        Debug.Log("requestGetScoreListFinished returnValue----->" + returnValue);
        if (onGetScoreListCallback != null)
            onGetScoreListCallback(returnValue);
    }

    public void requestAddScoreByMcFinished(string returnValue)
    {
        Debug.Log("requestAddScoreByMcFinished returnValue----->" + returnValue);
        if (onAddScoreByMcCallback != null)
            onAddScoreByMcCallback(returnValue);
    }

    public void requestGetUserMsgFinished(string returnValue)
    {
        Debug.Log("requestGetUserMsgFinished returnValue----->" + returnValue);
        if (onGetUserMsgCallback != null)
            onGetUserMsgCallback(returnValue);
    }

    public void requestUpdateNicknameFinished(string returnValue)
    {
        Debug.Log("requestUpdateNicknameFinished returnValue----->" + returnValue);
        if (onUpdateNicknameCallback != null)
            onUpdateNicknameCallback(returnValue);
    }

    public void requestGetGameCenterFriendsFinished(string returnValue)
    {
        Debug.Log("requestGetGameCenterFriendsFinished returnValue----->" + returnValue);
        if (onGetGameCenterFriendsCallback != null)
            onGetGameCenterFriendsCallback(returnValue);
    }
    #endregion

    #region 外部分享相关
    // 外部分享到微信
    [DllImport("__Internal")]
    private static extern void _GameCenterShareToWechat(bool isShareFriend, string title, string desc, string iconUrl, string shareUrl);
    /// <summary>
    /// The callbacks are kept on every platform; the success and fail slots are shared with
    /// ShareWeChat and ShareToWechatImage, so the latest registration handles any WeChat share
    /// result.
    /// </summary>
    internal static void ShareToWechat(bool isShareFriend, string title, string desc, string iconUrl, string shareUrl, OnSendWeChatResult successBack, OnSendWeChatResult failBack)
    {
        // The slots are assigned before the platform check, so off-device they are replaced even
        // though no share happens.
        if (successBack != null)
            onSendWeChatSuccess = successBack;
        if (failBack != null)
            onSendWeChatFail = failBack;

        if (Application.platform == RuntimePlatform.IPhonePlayer)
            _GameCenterShareToWechat(isShareFriend, title, desc, iconUrl, shareUrl);
    }
    [DllImport("__Internal")]
    private static extern void _GameCenterShareToWechatImage(bool isShareFriend, string title, string desc, string iconUrl, string imageData);
    /// <summary>
    /// Same slot rules as ShareToWechat. imageData is one string whose encoding is up to the
    /// caller.
    /// </summary>
    internal static void ShareToWechatImage(bool isShareFriend, string title, string desc, string iconUrl, string imageData, OnSendWeChatResult successBack, OnSendWeChatResult failBack)
    {
        if (successBack != null)
            onSendWeChatSuccess = successBack;
        if (failBack != null)
            onSendWeChatFail = failBack;

        if (Application.platform == RuntimePlatform.IPhonePlayer)
            _GameCenterShareToWechatImage(isShareFriend, title, desc, iconUrl, imageData);
    }

    [DllImport("__Internal")]
    private static extern void _GameCenterShareWeChat(string score);
    /// <summary>
    /// Unlike the other two WeChat wrappers, this one stores delegates only on device. The log line
    /// is written on every platform.
    /// </summary>
    public static void ShareWeChat(string score, OnSendWeChatResult successBack, OnSendWeChatResult failBack)
    {
        Debug.Log("ShareWeChat__IOSSDK");

        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            if (successBack != null)
                onSendWeChatSuccess = successBack;
            if (failBack != null)
                onSendWeChatFail = failBack;

            
            _GameCenterShareWeChat(score);
        }
    }

    /// <summary>
    /// Parameterless. Success and failure are told apart by which handler the native side calls.
    /// </summary>
    public void sendWeChatFriendSuccess()
    {
        Debug.Log("sendWeChatSuccess");
        if (onSendWeChatSuccess != null)
            onSendWeChatSuccess();
    }
    public void sendWeChatFriendFail()
    {
        Debug.Log("sendWeChatSFail");
        if (onSendWeChatFail != null)
            onSendWeChatFail();
    }
    #endregion

    #region IOS推送
    [DllImport("__Internal")]
    private static extern void _GameCenterUnityPushNotification(string message, int second);
    /// <summary>
    /// message and second are forwarded unchanged. Nothing here schedules anything off-device.
    /// </summary>
    public static void UnityPushNotification(string message, int second)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenterUnityPushNotification(message, second);
        }
    }
    #endregion

    /// <summary>
    /// Only logs. No stored callback is called, so a request whose failure arrives here leaves its
    /// delegate waiting.
    /// </summary>
    public void requestFailed(string error)
    {
        Debug.Log("error----->" + error);
    }

    #region m5存档——单机进度的存档读档
    #region 存档
    // 存档数据上传，过程： 本地——> 服务器

    [DllImport("__Internal")]
    private static extern void _GameCenter_ultios_setArchive(string data);
    /// <summary>
    /// The callback is kept on every platform, and a null keeps the previous one. data is one
    /// string, serialized by the caller.
    /// </summary>
    internal static void setArchive_ultio(string data, OnServerCallback callback)
    {
        if (callback != null)
            ultios_setArchive_callback = callback;
        
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            Debug.Log("IOSSDK _GameCenter_ultios_setArchive");
            _GameCenter_ultios_setArchive(data);
        }
    }
    /// <summary>
    /// Logs and forwards. The slot stays set after the reply.
    /// </summary>
    void requestUltiosSetArchiveFinished(string returnValue)  //设置archive
    {
        Debug.Log("IOSSDK requestUltiosSetArchiveFinished");
        if (ultios_setArchive_callback != null)
            ultios_setArchive_callback(returnValue);
    }
  
    #endregion
 
    #region 读档
    // 从服务器拉取存档，过程： 服务器——> 本地

    [DllImport("__Internal")]
    private static extern void _GameCenter_ultios_getArchive(string archive_type);
    /// <summary>
    /// archive_type is forwarded unchanged. The reply comes back through
    /// requestUltiosGetArchiveFinished.
    /// </summary>
    internal static void getArchive_ultios(string archive_type, OnServerCallback callback)
    {
        if (callback != null)
            ultios_getArchive_callback = callback;

        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenter_ultios_getArchive(archive_type);
        }
    }
    void requestUltiosGetArchiveFinished(string returnValue)
    {
        if (ultios_getArchive_callback != null)
            ultios_getArchive_callback(returnValue);
    }


    #region 新加接口  重置存档接口(将本地存档和与服务器的存档一起重置)
    [DllImport("__Internal")]
    private static extern void _GameCenter_ultios_resetUserArchives();
    /// <summary>
    /// No parameters. The reply reaches requestUltiosResetUserArchivesFinished.
    /// </summary>
    internal static void resetUserArchive_ultios(OnServerCallback callback)
    {
        if (callback != null)
            ultios_resetUserArchive_callback = callback;

        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenter_ultios_resetUserArchives();
        }
    }
    void requestUltiosResetUserArchivesFinished(string returnValue)
    {
        if (ultios_resetUserArchive_callback != null)
            ultios_resetUserArchive_callback(returnValue);
    }

    #endregion
    #endregion
    #endregion


    #region m7新——实时pvp1添加分数接口
    [DllImport("__Internal")]
    private static extern void _GameCenter_ultios_pvp1AddScore(string my_score, string rival_score, int max_count, int is_win);
    /// <summary>
    /// The managed argument order differs from the native one: (is_win, rival_score, max_count,
    /// my_score) is sent as (my_score, rival_score, max_count, is_win). Any change to either
    /// signature must keep this mapping.
    /// </summary>
    internal static void pvp1AddScore_ultios(int is_win, string rival_score, int max_count, string my_score, OnServerCallback callback)
    {
        if (callback != null)
            ultios_pvp1AddScore_callback = callback;

        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenter_ultios_pvp1AddScore(my_score, rival_score, max_count, is_win);
        }
    }
    void requestUltiosPvp1AddScoreFinished(string returnValue)
    {
        if (ultios_pvp1AddScore_callback != null)
            ultios_pvp1AddScore_callback(returnValue);
    }
    #endregion 
    #region m8p.2pvp_1实时对战根据自己的战力值范围取出对手的接口
    [DllImport("__Internal")]
    private static extern void _GameCenter_ultios_pvp1GetPowerNearList();
    /// <summary>
    /// No parameters. The list comes back as a string through
    /// requestUltiosPvp1GetPowerNearListFinished.
    /// </summary>
    internal static void pvp1GetPowerNearList_ultios(OnServerCallback callback)
    {
        if (callback != null)
            ultios_pvp1GetPowerNearList_callback = callback;

        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenter_ultios_pvp1GetPowerNearList();
        }
    }
    void requestUltiosPvp1GetPowerNearListFinished(string returnValue)
    {
        if (ultios_pvp1GetPowerNearList_callback != null)
            ultios_pvp1GetPowerNearList_callback(returnValue);
    }
    #endregion
    #region  实时_1v1对战的总积分排行榜
    [DllImport("__Internal")]
    private static extern void _GameCenter_ultios_pvp1GetScoreRankList(int limit);
    /// <summary>
    /// limit is forwarded unchecked. The reply reaches requestUltiosPvp1GetScoreRankListFinished.
    /// </summary>
    internal static void pvp1GetScoreRankList_ultios(int limit, OnServerCallback callback)
    {
        if (callback != null)
            ultios_pvp1GetScoreRankList_callback = callback;

        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenter_ultios_pvp1GetScoreRankList(limit);
        }
    }
    void requestUltiosPvp1GetScoreRankListFinished(string returnValue)
    {
        if (ultios_pvp1GetScoreRankList_callback != null)
            ultios_pvp1GetScoreRankList_callback(returnValue);
    }
    #endregion

    #region 实时_1v1对战  任意取一个人
    [DllImport("__Internal")]
    private static extern void _GameCenter_ultios_pvp1GetRival(string rival_id);
    /// <summary>
    /// rival_id is a string forwarded unchanged.
    /// </summary>
    internal static void pvp1GetRival_ultios(string rival_id, OnServerCallback callback)
    {
        if (callback != null)
            ultios_pvp1GetRival_callback = callback;

        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenter_ultios_pvp1GetRival(rival_id);
        }
    }
    void requestUltiosPvp1GetRivalFinished(string returnValue)
    {
        if (ultios_pvp1GetRival_callback != null)
            ultios_pvp1GetRival_callback(returnValue);
    }
    #endregion

    #region PVP3Battle service provider in survival survival
    #region 实时——pvp3发送连勝接口
    [DllImport("__Internal")]
    private static extern void _GameCenter_ultios_pvp3AddWins(int is_win, int max_count);
    /// <summary>
    /// Both arguments are ints, unlike pvp1AddScore_ultios, which sends scores as strings.
    /// </summary>
    internal static void pvp3AddWins_ultios(int is_win, int max_count, OnServerCallback callback)
    {
        if (callback != null)
            ultios_pvp3AddWins_callback = callback;

        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenter_ultios_pvp3AddWins(is_win, max_count);
        }
    }
    void requestUltiosPvp3AddWinsFinished(string returnValue)
    {
        if (ultios_pvp3AddWins_callback != null)
            ultios_pvp3AddWins_callback(returnValue);
    }
    #endregion
    #region 实时——pvp3获取连勝排行榜（每次必须获取前10名）
    [DllImport("__Internal")]
    private static extern void _GameCenter_ultios_pvp3GetWinsRank(int limit);
    /// <summary>
    /// limit is passed through without clamping. This class does not enforce any particular value.
    /// </summary>
    internal static void pvp3GetWinsRank_ultios(int limit, OnServerCallback callback)
    {
        if (callback != null)
            ultios_pvp3GetWinsRank_callback = callback;

        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenter_ultios_pvp3GetWinsRank(limit);
        }
    }
    void requestUltiosPvp3GetWinsRankFinished(string returnValue)
    {
        if (ultios_pvp3GetWinsRank_callback != null)
            ultios_pvp3GetWinsRank_callback(returnValue);
    }
    #endregion
    #region 实时——pvp3随机获取一个对手
    [DllImport("__Internal")]
    private static extern void _GameCenter_ultios_pvp3GetRandomRival();
    /// <summary>
    /// No parameters. The rival arrives through requestUltiosPvp3GetRandomRivalFinished.
    /// </summary>
    internal static void pvp3GetRandomRival_ultios(OnServerCallback callback)
    {
        if (callback != null)
            ultios_pvp3GetRandomRival_callback = callback;

        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenter_ultios_pvp3GetRandomRival();
        }
    }
    void requestUltiosPvp3GetRandomRivalFinished(string returnValue)
    {
        if (ultios_pvp3GetRandomRival_callback != null)
            ultios_pvp3GetRandomRival_callback(returnValue);
    }
    #endregion
    #region 实时——pvp3拉取自己上一次10个loser记录
    [DllImport("__Internal")]
    private static extern void _GameCenter_ultios_pvp3LastGetTop10();
    /// <summary>
    /// The reply is delivered through requestUltiosPvp3LastGetTop10Finished.
    /// </summary>
    internal static void pvp3LastGetTop10_ultios(OnServerCallback callback)
    {
        if (callback != null)
            ultios_pvp3LastGetTop10_callback = callback;

        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenter_ultios_pvp3LastGetTop10();
        }
    }
    void requestUltiosPvp3LastGetTop10Finished(string returnValue)
    {
        if (ultios_pvp3LastGetTop10_callback != null)
            ultios_pvp3LastGetTop10_callback(returnValue);
    }


    #region 参数相关
    [DllImport("__Internal")]
    private static extern void _GameCenter_ultios_getGameParam(string user_data);
    /// <summary>
    /// user_data is forwarded as one opaque string.
    /// </summary>
    internal static void getGameParam_ultios(string user_data, OnServerCallback callback)
    {
        if (callback != null)
            ultios_getGameParam_callback = callback;

        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenter_ultios_getGameParam(user_data);
        }
    }
    void requestUltiosGetGameParamFinished(string returnValue)
    {
        if (ultios_getGameParam_callback != null)
            ultios_getGameParam_callback(returnValue);
    }
    #endregion
    #endregion
    #region 排行榜相关
    [DllImport("__Internal")]
    private static extern void _GameCenter_ultios_getAllRanks(string type);
    /// <summary>
    /// The ultios ranking pair uses two separate slots. A get and a set issued together do not
    /// overwrite each other.
    /// </summary>
    internal static void getAllRanks_ultios(string type, OnServerCallback callback)
    {
        if (callback != null)
            ultios_getAllRanks_callback = callback;

        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenter_ultios_getAllRanks(type);
        }
    }
    void requestUltiosGetAllRanksFinished(string returnValue)
    {
        if (ultios_getAllRanks_callback != null)
            ultios_getAllRanks_callback(returnValue);
    }

    [DllImport("__Internal")]
    private static extern void _GameCenter_ultios_setAllRanks(string type, string value);
    /// <summary>
    /// type and value are both strings. The reply arrives at requestUltiosSetAllRanksFinished.
    /// </summary>
    internal static void setAllRanks_ultios(string type, string value, OnServerCallback callback)
    {
        if (callback != null)
            ultios_setAllRanks_callback = callback;

        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenter_ultios_setAllRanks(type, value);
        }
    }
    void requestUltiosSetAllRanksFinished(string returnValue)
    {
        if (ultios_setAllRanks_callback != null)
            ultios_setAllRanks_callback(returnValue);
    }
    #endregion
    #endregion

    #region all callbacks

    /// <summary>
    /// Every slot from here on is static, so each slot holds one delegate for the whole process and
    /// stays across scene loads. Each handler reads exactly one slot; all except the two ad slots
    /// keep their delegate after firing.
    /// </summary>
    static OnServerCallback onShowPolymerizationBannerBottomV2Callback;
    #region GameCenter4.CommonPVP公共api相关
    /// <summary>
    /// CommonPVP slots, one per request kind. They are filled by the wrappers above and read by the
    /// requestXCommonPVPXFinished handlers.
    /// </summary>
    static OnServerCallback onSetCommonPVPArchiveCallback;
    static OnServerCallback onGetCommonPVPArchiveCallback;
    static OnServerCallback onGetCommonPVPRankCallback;
    static OnServerCallback onSetCommonPVPRankCallback;
    static OnServerCallback onGetCommonPVPRivalCallback;
    static OnServerCallback onGetCommonPVPNearUsersCallback;
    static OnServerCallback onCommonInterface4CommonPVPCallback;
  
    #endregion

    #region GameCenter5.所有游戏排行榜相关接口
    static OnServerCallback onSetRanksCallback;
    static OnServerCallback onGetRanksCallback;
    #endregion

    #region GameCenter6.iCloud存档相关接口（老办法，存档大小超过1m会报错）
    static OnServerCallback onUploadArchiveCallback;
    static OnServerCallback onDownloadArchiveCallback;
    static OnServerCallback onDownloadSuccessNotifyCallback;
    static OnServerCallback onCheckUserCloudArchiveInfoCallback;
    #endregion

    #region GameCenter8.心跳相关接口
    /// <summary>
    /// Typed as Action&lt;string&gt; to match HeartBeat. It accepts the same one-string reply as
    /// OnServerCallback.
    /// </summary>
    static Action<string> onHeartBeatCallback;
    #endregion

    #region GameCenter9.FaceBook相关接口
    /// <summary>
    /// Parameterless delegates. The outcome is signalled by which of the two is called.
    /// </summary>
    static OnSendWeChatResult onShareToFacebookSuccessCallback;
    static OnSendWeChatResult onShareToFacebookFailCallback;

    /// <summary>
    /// String-reply slots for the Facebook requests.
    /// </summary>
    static OnServerCallback onLoginToFacebookCallback;
    static OnServerCallback onSubmitScoreToFacebookCallback;
    static OnServerCallback onGetFacebookScoreRankCallback;
    #endregion

    #region GameCenter10.打开PM系统的分享面板 或 构造特殊数据分享面板
    /// <summary>
    /// Set only inside ShowShareView's device branch.
    /// </summary>
    static OnSendWeChatResult onShowShareViewSuccessCallback;
    static OnSendWeChatResult onShowShareViewFailCallback;
    #endregion

    #region 正百赛公版新插件接口
    static OnServerCallback onGetZhengBaiSaiCallback;
    #endregion
    /// <summary>
    /// Cleared by AddScore when it is given null, because that wrapper assigns without a null
    /// check.
    /// </summary>
    static OnServerCallback onAddScoreCallback;

    #region GameCenter11.SDK升级更新
    static OnServerCallback onCheckVersionCallback;
    #endregion

    #region 广告相关
    /// <summary>
    /// The only slots cleared after a reply, by showDomobVideoCallback, so each registration fires
    /// once. Which one fires depends on the parsed reply type, not on the position used to
    /// register.
    /// </summary>
    static System.Action<bool, int, AdResultCode, float> onVideoShowPolymerizationAdCallback;
    static System.Action<bool, int, AdResultCode, float> onADShowPolymerizationAdCallback;

    #endregion
    #region GameCenter13.推广游戏相关
    static OnServerCallback onGetGamePromotionDataCallback;
    #endregion

    #region GameCenter2.谜题碎片相关接口
    /// <summary>
    /// onInitGameCenterCallback receives both the login success and the login failure reply.
    /// </summary>
    static OnServerCallback onInitGameCenterCallback;
    static OnServerCallback onGetPuzzlePieceCallback;
    static OnServerCallback onGetLogInitCallback;
    static OnServerCallback onAddRechargeLogCallback;
    static OnServerCallback onAddRankCallback;
    static OnServerCallback onRankDataCallback;
    static OnServerCallback onGetRateCallback;
    #endregion

    #region GameCenter3.兑换码相关接口
    static OnServerCallback onGetPackListCallback;
    static OnServerCallback onGetPacksCallback;
    static OnServerCallback onGetCDKeyCallback;
    static OnServerCallback onGetActionDataCallback;
    static OnServerCallback onMyGoodsCallback;
    static OnServerCallback onIsSendShiWuCallback;
    static OnServerCallback onShowCDKeyViewCallback;
    #endregion

    #region GameCenter4.PK接口相关
    static OnServerCallback onGetPkUserCountCallback;
    static OnServerCallback onAddPkScoreCallback;
    static OnServerCallback onPkBaominCallback;
    static OnServerCallback onGetScoreListCallback;
    static OnServerCallback onAddScoreByMcCallback;    
    #endregion

    #region GameCenter9.GameCenterH5相关
    static OnServerCallback onGetUserMsgCallback;
    static OnServerCallback onUpdateNicknameCallback;
    static OnServerCallback onGetGameCenterFriendsCallback;
    #endregion

    #region GameCenter10.ODR相关
    /// <summary>
    /// Assigned in ShowDomobVideo without a null check and never cleared. It gets every raw ad or
    /// video reply before parsing.
    /// </summary>
    static OnServerCallback onShowDomobVideoCallback;
    #endregion

    #region GameCenter1.档阅接口
    static OnServerCallback onGetMailListCallback;
    #endregion

    #region GameCenter通用方法接口
    static OnServerCallback onCommonMethodCallback;
    #endregion

    #region GameCenter系统alertView接口
    static OnServerCallback onAlertViewCallback;
    #endregion

    #region GameCenter2.1pve排行榜
    static OnServerCallback onGamePveInitCallback;
    static OnServerCallback onAddGamePveCallback;
    static OnServerCallback onAddPveScoreCallback;
    static OnServerCallback onGetPveRankCallback;
    #endregion

    #region GameCenter2.2活动专区
    static OnServerCallback onGetActDataCallback;
    #endregion

    /// <summary>
    /// Shared by ShareToWechat, ShareToWechatImage and ShareWeChat. Whichever registered last
    /// receives any WeChat share result.
    /// </summary>
    static OnSendWeChatResult onSendWeChatSuccess;
    static OnSendWeChatResult onSendWeChatFail;

    #region 单机进度的存档读档
    #region 存档
    //设置archive
    static OnServerCallback ultios_setArchive_callback;

    #endregion

    #region 读档
    //获取archive
    static OnServerCallback ultios_getArchive_callback;

    #region 新加接口  重置存档接口(将本地存档和与服务器的存档一起重置)
    //获取重置archive
    static OnServerCallback ultios_resetUserArchive_callback;
    #endregion
    #endregion
    #endregion

    #region 实时pvp1添加分数接口
    /// <summary>
    /// Filled by pvp1AddScore_ultios, whose argument order is remapped before the native call.
    /// </summary>
    static OnServerCallback ultios_pvp1AddScore_callback;
    #endregion

    #region  根据自己的战力值范围取出对手的接口
    //获取对手
    static OnServerCallback ultios_pvp1GetPowerNearList_callback;
    #endregion

    #region  总积分排行榜
    static OnServerCallback ultios_pvp1GetScoreRankList_callback;
    #endregion

    #region 任意取一个人
    //获取对手
    static OnServerCallback ultios_pvp1GetRival_callback;
    #endregion

    #region PVP3Battle service provider in survival survival
    #region 实时——对手对战后，发送连勝接口
    /// <summary>
    /// The pvp3 slots, one per request. Each is read only by its matching
    /// requestUltiosPvp3XFinished handler.
    /// </summary>
    static OnServerCallback ultios_pvp3AddWins_callback;
    #endregion
    #region 实时——获取连勝排行榜（每次必须获取前10名）
    static OnServerCallback ultios_pvp3GetWinsRank_callback;
    #endregion
    #region 实时——当自己是连勝玩家的时候，随机获取一个对手
    static OnServerCallback ultios_pvp3GetRandomRival_callback;
    #endregion
    #region 实时——拉取自己上一次10个loser记录
    static OnServerCallback ultios_pvp3LastGetTop10_callback;
    #endregion


    #region 参数相关
    //获取游戏配置
    static OnServerCallback ultios_getGameParam_callback;
    #endregion
    #region 排行榜相关
    /// <summary>
    /// Separate get and set slots for the ultios ranking pair.
    /// </summary>
    static OnServerCallback ultios_getAllRanks_callback;
    static OnServerCallback ultios_setAllRanks_callback;
    #endregion
    #endregion
    #endregion
}
