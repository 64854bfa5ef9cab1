/*
 * Gives game code one scene object for calls into the iOS SDK layer. Nearly every public method
 * passes its arguments unchanged to a static IOSSDK method and returns what that method returns.
 * Results come back in one of three ways: as return values, through OnServerCallback, Action or
 * OnSendWeChatResult delegates, or to an object and method named by strings. Awake registers the
 * static instance, keeps the object across scene loads and calls IOSSDK.InitGameCenter only while
 * a static flag is still unset. The little state held locally is the friends list with its pending
 * callback, the sound event handlers, a first-share flag kept in PlayerPrefs and the stopMusicOnAd
 * switch.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Being a MonoBehaviour, it exists only while attached to a GameObject; CheckFramework builds that
/// object in the editor and Awake registers it at run time.
/// </summary>
public class IOSSDKManager : MonoBehaviour
{
    /// <summary>
    /// Set by Awake or lazily by the instance getter; static, so it outlives scene changes together
    /// with the DontDestroyOnLoad object it points to.
    /// </summary>
    private static IOSSDKManager _instance;

    public static IOSSDKManager instance
    {
        get
        {
            // Lazy lookup covers calls made before this component's Awake has run; if no active
            // IOSSDKManager is loaded, FindObjectOfType returns null, instance returns null, and
            // the next access searches again.
            if (null == _instance)
            {
                _instance = FindObjectOfType<IOSSDKManager>();
            }
            return _instance;
        }
    }


    /// <summary>
    /// Backing delegate for OnSoundInterstitialCallback; the accessors only combine and remove
    /// handlers, so subscribing the same handler twice makes it run twice until it is removed
    /// twice.
    /// </summary>
    private Action<string> _onSoundInterstitialCallback;
    public event Action<string> OnSoundInterstitialCallback
    {
        add
        {
            _onSoundInterstitialCallback += value;
        }
        remove
        {
            _onSoundInterstitialCallback -= value;
        }
    }

    /// <summary>
    /// Runs each subscribed handler with val in subscription order; with no subscribers the
    /// delegate is null and the method returns without invoking anything.
    /// </summary>
    private void soundInterstitialCallback(string val)
    {
        if (_onSoundInterstitialCallback == null)return;
        _onSoundInterstitialCallback(val);

    }


    //是否是全面屏
    public bool iPhoneXSeries()
    {
        // Not cached: every call asks IOSSDK again.
        return IOSSDK.iPhoneXSeries();
    }

    //顶部高度（依然为点数）
    public float GetiPhoneXSericeTopHeight()
    {
        // Both safe-area heights are in points, so convert them with the device's point-to-pixel
        // scale before comparing them with pixel values such as Screen.height.
        return IOSSDK.GetiPhoneXSericeTopHeight();
    }
    //底部高度（依然为点数）
    public float GetiPhoneXSericeBottomHeight()
    {
        return IOSSDK.GetiPhoneXSericeBottomHeight();
    }

    /// <summary>
    /// Static, unlike its neighbours, so it can be called without a scene instance, even before
    /// Awake has run.
    /// </summary>
    public static string GetRegionCode()
    {
        return IOSSDK.GetRegionCode();
    }

    public string GetProductIdentifiersInfo(string identifier)
    {
        return IOSSDK.GetProductIdentifiersInfo(identifier);
    }
    public void ShowPrivacyProtectionPage()
    {
        IOSSDK.ShowPrivacyProtectionPage();
    }

    public void ShowUserPrivacyPage()
    {
        IOSSDK.ShowUserPrivacyPage();
    }

    /// <summary>
    /// eventName and eventValue pass through as given; nothing here validates, queues or batches
    /// them.
    /// </summary>
    public void SendFirebaseEvent(string eventName, string eventValue)
    {
        IOSSDK.SendFirebaseEvent(eventName, eventValue);
    }

    //---------------------------------登录系统-----------------------------------------------------

    public bool ISWeChatInstalled()
    {
        return IOSSDK.ISWeChatInstalled();
    }

    //---------------------------版本信息 V2------------
    public void GameLogin(int loginType, string gameObjectName, string gameMethodName)
    {
        // This and the other V2 and arena calls take a target object name and method name instead
        // of a delegate and pass both strings to IOSSDK unchanged; renaming the receiver without
        // updating these strings still compiles.
        IOSSDK.GameLogin(loginType, gameObjectName, gameMethodName);
    }

    // 2.心跳包
    public void HeartV2(string gameObjectName, string gameMethodName)
    {
        IOSSDK.Heart_V2(gameObjectName, gameMethodName);
    }
    // 9.删除邮件
    public void DelMailV2(string mailId, string gameObjectName, string gameMethodName)
    {
        IOSSDK.DelMail_V2(mailId, gameObjectName, gameMethodName);
    }
    // 11.更新用户昵称
    public void UpdateNickNameV2(string nickname, string gameObjectName, string gameMethodName)
    {
        IOSSDK.UpdateNickname_V2(nickname, gameObjectName, gameMethodName);
    }
    //-------------------------------Banner Ad-------------
    /// <summary>
    /// 展示聚合广告公共方法，生成一个聚合banner广告。所有Banner广告都通过此方法生成。
    /// </summary>
    /// <param name="position">Position.</param>
    /// <param name="bgColor">背景颜色</param>
    /// <param name="isBottom">是否外头做了偏移</param>
    /// <param name="callback">Callback.</param>
    public void ShowPolymerizationBannerBottomV2(int position, string bgColor, bool isBottom, OnServerCallback callback)
    {
        // Unlike the older ShowPolymerizationBannerBottom further down, this variant also takes a
        // background color string and a callback, and it passes both through without checks.
        IOSSDK.ShowPolymerizationBannerBottomV2(position, bgColor, isBottom, callback);

    }

    /// <summary>
    /// 获得banner广告的高度
    /// </summary>
    public float GetBannerHeight()
    {
        // Reported by IOSSDK at call time and not cached here.
        return IOSSDK.GetBannerHeight();
    }

    //-------------------------------1006 公用排行------------
    //获取1006的list
    public void GetArenaList(string gameObjectName, string gameMethodName)
    {
        IOSSDK.GetArenaList(gameObjectName, gameMethodName);
    }
    //获取1006的对手
    public void GetArenaRival(string gameObjectName, string gameMethodName)
    {
        IOSSDK.GetArenaRival(gameObjectName, gameMethodName);
    }
    //完成pk
    public void SubArenaPK(string rival_uid, string is_win, string my_score, string rival_score, string gameObjectName, string gameMethodName)
    {
        // is_win and both scores travel as strings, so callers format the numbers themselves; this
        // wrapper converts nothing.
        IOSSDK.SubArenaPK(rival_uid, is_win, my_score, rival_score, gameObjectName, gameMethodName);
    }

    //-------------------------------2015 1229 sdk更新  聚合广告v1.0-------------
    public void ShowPolymerizationBanner(int position, float x, float y, float width, float height)
    {
        // Explicit-frame variant: x, y, width and height reach IOSSDK unchanged, with no clamping
        // to the screen.
        IOSSDK.ShowPolymerizationBanner(position, x, y, width, height);
    }
    public void ShowPolymerizationBannerBottom(int position, bool isBottom)
    {
        IOSSDK.ShowPolymerizationBannerBottom(position, isBottom);
    }
    public void HidePolymerizationBanner()
    {
        IOSSDK.HidePolymerizationBanner();
    }

    //-------------------------------2016 1110 sdk更新  客服接口
    /// <summary>
    /// 显示网络设置页面
    /// </summary>
    public void ShowWifiSettingPage()
    {
        IOSSDK.ShowWifiSettingPage();
    }
    //type 插屏为0 ，激励视频为1
    public bool ISAdReady(int type)
    {
        // Values other than 0 and 1 are not rejected here and pass straight to IOSSDK.
        return IOSSDK.ISAdReady(type);
    }

    //-----------------------------------删除批量邮件-------------------------------
    /// <summary>
    /// 删除邮件
    /// </summary>
    /// <param name="mail_ids">邮箱Id</param>
    public void DelMail(string mail_ids, string gameObjectName, string gameMethodName)
    {
        // mail_ids is a single string, so the caller must join several ids into whatever form
        // IOSSDK accepts.
        IOSSDK.DelMail(mail_ids, gameObjectName, gameMethodName);
    }

    //-----------------------------------退出APP-------------------------------
    /// <summary>
    /// 退出APP
    /// </summary>
    public void ExitApp()
    {
        // Nothing is saved here first; persist anything needed before calling.
        IOSSDK.ExitApp();
    }

    //-----------------------------------设置自定义PVP存档-------------------------------
    /// <summary>
    /// 设置自定义PVP存档
    /// </summary>
    public void SetCommonPVPArchive(string data, OnServerCallback callback)
    {
        IOSSDK.SetCommonPVPArchive(data, callback);
    }

    //-----------------------------------获得自定义PVP存档-------------------------------
    /// <summary>
    /// 获取自定义PVP存档
    /// </summary>
    public void GetCommonPVPArchive(string type, OnServerCallback callback)
    {
        IOSSDK.GetCommonPVPArchive(type, callback);
    }

    //-----------------------------------获得自定义PVP排行榜-------------------------------
    /// <summary>
    /// 获取自定义PVP排行榜
    /// </summary>
    /// <param name="startR"> 开始名次 </param>
    /// <param name="endR"> 结束名次 </param>
    /// <param name="type"> PVP排行榜类型 </param>
    /// <param name="old">老数据 true/false</param>
    public void GetCommonPVPRank(int startR, int endR, string type, int old, OnServerCallback callback)
    {
        // startR and endR go through unchecked, so a reversed range reaches IOSSDK as is; old is
        // an int rather than a bool.
        IOSSDK.GetCommonPVPRank(startR, endR, type, old, callback);
    }

    //-----------------------------------设定自定义PVP用户分数到排行榜-------------------------------
    /// <summary>
    /// 设定自定义PVP用户分数到排行榜
    /// </summary>
    /// <param name="value"> 用户分数 </param>
    /// <param name="type"> PVP排行榜类型 </param>
    public void SetCommonPVPRank(float value, string type, OnServerCallback callback)
    {
        IOSSDK.SetCommonPVPRank(value, type, callback);
    }

    //-----------------------------------获得自定义PVP排行榜对手-------------------------------
    /// <summary>
    /// 获得自定义PVP排行榜对手
    /// </summary>
    /// <param name="fuid"> 对手的uid </param>
    /// <param name="type">PVP排行榜类型 </param>
    public void GetCommonPVPRival(string fuid, string type, OnServerCallback callback)
    {
        IOSSDK.GetCommonPVPRival(fuid, type, callback);
    }

    //-----------------------------------获得自定义PVP排行榜附近用户-------------------------------
    /// <summary>
    /// 获得自定义PVP排行榜附近用户
    /// </summary>
    /// <param name="type"> PVP排行榜类型 </param>
    /// <param name="value"> 用户的分数 </param>
    public void GetCommonPVPNearUsers(float value, string type, OnServerCallback callback)
    {
        // value is the score around which neighbours are requested and type picks the board; both
        // pass through untouched.
        IOSSDK.GetCommonPVPNearUsers(value, type, callback);
    }

    //-----------------------------------排行榜通用接口-------------------------------
    /// <summary>
    /// 排行榜通用接口
    /// </summary>
    /// <param name="action"> 接口类型 </param>
    /// <param name="param"> 上传的参数字符串 </param>
    public void CommonInterface4CommonPVP(string action, string param, OnServerCallback callback)
    {
        // action names the operation and param carries an argument string the caller has already
        // built; this method neither builds nor checks either one.
        IOSSDK.CommonInterface4CommonPVP(action, param, callback);

    }
    //-----------------------------------发送过滤条件到服务器-------------------------------
    /// <summary>
    /// 发送过滤条件到服务器
    /// </summary>
    /// <param name="type"> 参数类型 1=自定义pvp排行</param>
    /// <param name="param"> 上传的参数 </param>
    public void filterForCommonPVP(string type, string param, string gameObjectName, string gameMethodName)
    {
        // Calls IOSSDK._GameCenterFilter4CommonPVP, whose name differs from this wrapper's; the
        // result goes to the named object and method, not to a delegate.
        IOSSDK._GameCenterFilter4CommonPVP(type, param, gameObjectName, gameMethodName);
    }

    public void SetRanks(string rank_type, float score, float score_ext, string black_ext_rules, OnServerCallback callback)
    {
        // score and score_ext are sent as floats together with the black_ext_rules string for the
        // board named by rank_type.
        IOSSDK.SetRanks(rank_type, score, score_ext, black_ext_rules, callback);
    }

    public void GetRanks(string rank_type, int limit, string black_ext_rules, OnServerCallback callback)
    {
        // limit and black_ext_rules pass through unchanged; nothing here bounds limit.
        IOSSDK.GetRanks(rank_type, limit,black_ext_rules, callback);
    }

    ///-----------------------------存档优化-----------
    /** 
     * 获得sdk上传的存档地址
     * */
    public string GetAppArchiveTempPath()
    {
        // Upload flow: write the archive under this temp path, for example path P gives P +
        // "/archive.zip", then pass that full path to UploadArchive.
        return IOSSDK.GetAppArchiveTempPath();
    }

	/**
	* 获得sdk下载存档的地址
	* */
	public string GetAppArchivePath()
	{
		// Separate from the upload temp path above; returns IOSSDK's value on each call.
		return IOSSDK.GetAppArchivePath();
	}

    /// <summary>
    /// 上传存档
    /// </summary>
    /// <param name="archivePath">存档保存地址. 建议保存地址 = GetAppArchiveTempPath() + "/archive.zip"</param>
    /// <param name="vip">是否是VIP</param>
    /// <param name="callback">回调</param>
    public void UploadArchive(string archivePath, int vip, OnServerCallback callback)
    {
        // This method only forwards the path; it does not create or zip the file. vip is an int
        // flag, not a bool.
        IOSSDK.UploadArchive(archivePath, vip, callback);
    }

    /// <summary>
    /// 下载存档请求
    /// </summary>
    /// <param name="unique_key">存档的唯一key</param>
    /// <param name="callback">回调. 如果成功，data参数是存档下载地址</param>
    public void DownloadArchive(string unique_key, OnServerCallback callback)
    {
        // Only asks for the download address, which arrives in the callback data;
        // DownloadSuccessNotify is a separate call made after the file has been fetched.
        IOSSDK.DownloadArchive(unique_key, callback);
    }

    /// <summary>
    /// 下载存档成功通知
    /// </summary>
    /// <param name="unique_key">存档的唯一key</param>
    /// <param name="callback">回调</param>
    public void DownloadSuccessNotify(string unique_key, OnServerCallback callback)
    {
        IOSSDK.DownloadSuccessNotify(unique_key, callback);
    }
     public void CheckUserCloudArchiveInfo(int type, OnServerCallback callback)
    {
         // type goes to IOSSDK unchanged and the result arrives through callback.
         IOSSDK.CheckUserCloudArchiveInfo(type, callback);
    }

    public string GetBasicWebParams()
    {
        return  IOSSDK.GetBasicWebParams();
    }

    /// <summary>
    /// 心跳包接口
    /// </summary>
    /// <param name="callback">回调</param>
    public void HeartBeat(Action<string> callback)
    {
        // Takes a plain Action<string> rather than the OnServerCallback used by most calls here.
        IOSSDK.HeartBeat(callback);
    }

    /// <summary>
    /// 分享到Facebook
    /// </summary>
    /// <param name="url_str">分享连接</param>
    /// <param name="successBlock">成功回调</param>
    /// <param name="failBlock">失败回调</param>
    public void ShareToFacebook(string url_str, OnSendWeChatResult successBlock, OnSendWeChatResult failBlock)
    {
        // Success and failure are reported through two separate OnSendWeChatResult delegates,
        // which are passed on as given.
        IOSSDK.ShareToFacebook(url_str, successBlock, failBlock);
    }
    /// <summary>
    /// Fb登陆并获取用户信息
    /// </summary>
    /// <param name="loginCallback">回调参数的Data是用户信息，EventId表示是否有错误. EventId尽请查看OnServerCallbackEventId的值 </param>
    public void LoginToFacebook(OnServerCallback loginCallback)
    {
        IOSSDK.LoginToFacebook(loginCallback);
    }

    /// <summary>
    /// 向fb上传分数
    /// </summary>
    /// <param name="score">分数</param>
    /// <param name="submitCallback">回调. 回调参数的EventId是OnServerCallbackEventId的值</param>
    public void SubmitScoreToFacebook(int score, OnServerCallback submitCallback)
    {
        IOSSDK.SubmitScoreToFacebook(score, submitCallback);
    }

    /// <summary>
    /// 获取用户的排行信息
    /// </summary>
    /// <param name="rankCallback">回调. 回调参数的EventId是OnServerCallbackEventId的值</param>
    public void GetFacebookScoreRank(OnServerCallback rankCallback)
    {
        IOSSDK.GetFacebookScoreRank(rankCallback);
    }

    /// <summary>
    /// 调用系统的分享面板显示分享界面
    /// </summary>
    /// <param name="type">类型, 0表示Facebook,  1表示SinaWeibo</param>
    /// <param name="url_str">url</param>
    /// <param name="param">参数</param>
    /// <param name="successBlock">分享成功回调</param>
    /// <param name="failBlock">分享失败回调</param>
    public void ShowShareView(int type, string url_str, string param, OnSendWeChatResult successBlock, OnSendWeChatResult failBlock)
    {
        // type values other than 0 and 1 are not rejected here.
        IOSSDK.ShowShareView(type, url_str, param, successBlock, failBlock);
    }

    /// <summary>
    /// 对encode进行解密
    /// </summary>
    /// <param name="data">data 接口返回的互动链接</param>
    public string DesEncrypt(string data)
    {
        // Synchronous: the result is returned directly rather than delivered by callback.
        return IOSSDK.DesEncrypt(data);
    }


    /**
	 * 获取证拜赛数据  
	 * 0.生日特权榜
	 * 1.月榜充值
	 * 
	 * */
    public void GetZhengBaiSai(string type, OnServerCallback callback)
    {
        // type is a string, so the two boards listed above are requested as "0" and "1".
        IOSSDK.GetZhengBaiSai(type, callback);
    }

    public void AddScore(string data, string type, OnServerCallback callback)
    {
        IOSSDK.AddScore(data, type, callback);
    }
    /*************** 
	 *获取区间内的付费数据
	 * **********/
    /// <summary>
    /// 获取区间内的付费数据
    /// </summary>
    /// <param name="date_start">数据开始的日期 2017-3-5</param>
    /// <param name="date_end">数据结束日期</param>
    /// <param name="callback">回调</param>
    public void GetOtherPayData(string date_start, string date_end, OnServerCallback callback)
    {
        // Dates are strings in the form shown above; nothing parses or orders them, so a start
        // after the end is forwarded as given.
        IOSSDK.GetOtherPayData(date_start, date_end, callback);
    }

    /*****************
	 * 设置账户vip
	 * **************/
    public void SetIsVIP(bool isVip)
    {
        IOSSDK.SetIsVip(isVip);
    }

    /// <summary>
    /// 显示广告视频
    /// </summary>
    /// <param name="position">广告点位</param>
    /// <param name="callback">回调</param>
     public void ShowAdAndVideo(int position, Action<bool, int, AdResultCode, float> callback){
        // The four-value callback goes to IOSSDK without being wrapped; the Obsolete
        // ShowDomobVideo and ShowThirdAdInActive point callers here instead.
        IOSSDK.ShowAdAndVideo(position, callback);
     }

    public bool HasAdType(int type)
    {
        return IOSSDK.HasAdType(type);
    }

    /// <summary>
    /// 调用IOSsdk获取UserDefaults的GameCenter_UserData
    /// </summary>
    /// <returns>The core get user default data.</returns>
    public string GameCenterGetUserDefaultData()
    {
        return IOSSDK.GameCenterGetUserDefaultData();
    }

    //通知开关检查
    public void CheckNotificationStatus()
    {
        IOSSDK.CheckNotificationStatus();
    }

    /// <summary>
    /// 获取游戏推广数据列表
    /// </summary>
    /// <param name="type">0 横版, 1 竖版</param>
    /// <param name="callback">回调</param>
    public void GetGamePromotionData(int type, OnServerCallback callback)
    {
        IOSSDK.GetGamePromotionData(type, callback);
    }

    /// <summary>
    /// 推广数据跳转到对应的AppStore
    /// </summary>
    /// <param name="appStoreUrl">AppStoreUrl</param>
    /// <param name="position">位置</param>
    /// <param name="ID">推广数据ID</param>
    public void GamePromotionToAppStore(string appStoreUrl, int position, int ID)
    {
        IOSSDK.GamePromotionToAppStore(appStoreUrl, position, ID);
    }

    /// <summary>
    /// 发送游戏推广日志
    /// </summary>
    /// <param name="position">位置</param>
    /// <param name="ID">推广数据ID</param>
    public void SendGamePromotionLog(int position, int ID)
    {
        // Calls IOSSDK.GamePromotionLog, whose name differs from this wrapper's.
        IOSSDK.GamePromotionLog(position, ID);
    }

    /// <summary>
    /// 设备检查app更新
    /// </summary>
    /// <param name="type">类型 type。1.强制升级  2. 推荐升级  3, 完全强制更新 建议传 3</param>
    /// <param name="callback">更新回调</param>
    public void CheckVersion(int type, OnServerCallback callback = null)
    {
        // callback defaults to null, so CheckVersion(3) compiles and hands IOSSDK a null callback.
        IOSSDK.CheckVersion(type, callback);
    }

    /// <summary>
    /// 获取用户昵称
    /// </summary>
    public string GetNickname()
    {
        return IOSSDK.GetNickname();
    }

	void Awake()
	{
        // A second manager only logs an error here; it is not destroyed and still takes over
        // _instance below, so instance then refers to the newest one while the older object stays
        // alive under its own DontDestroyOnLoad.
        if (_instance != null && _instance != this)
		{
            Debug.LogError("IOSManager已经存在了，重复添加"); 
        }

        _instance = this;
		// Keeps this object alive across scene loads so the static reference keeps pointing at a
		// live component.
		DontDestroyOnLoad(this.gameObject);

        // isAlreadyInit is static, so InitGameCenter runs only on the first Awake in the process;
        // later managers, including duplicates, skip it.
        if (isAlreadyInit)return;
        Debug.LogError("Prepare Init IOSSDK"); 
        isAlreadyInit = true;

		// initSDK is passed as the completion callback and only logs the data it receives.
		IOSSDK.InitGameCenter(initSDK);
        Debug.LogError("End Init IOSSDK");

	}

    /// <summary>
    /// Set before InitGameCenter is called, so even if that call throws, a later Awake does not try
    /// again.
    /// </summary>
    static bool isAlreadyInit = false; 

	public void initSDK(string data) {
		Debug.Log ("IOSSDK_Init_Success." + data);

	}

    public bool isHaveNetWork()
    {
        return IOSSDK.IsNetWork();
    }

    public string GetChannelID()
    {
        return IOSSDK.GetChannelID();
    }

    public string GetUid()
    {
        return IOSSDK.GetUid();
    }

    //拼图
    public void GetPuzzlePieces(OnServerCallback callback)
    {
        IOSSDK.GetPuzzlePiecesT(callback);
    }
    //Log expand_min/max money_min/max button_id
    public void GetLogInit(OnServerCallback callback)
    {
        IOSSDK.GetLogInitT(callback);
    }

    //充值Log
    public void AddRechargeLog(OnServerCallback callback, string score)
    {
        // Argument order is callback first, then score, matching IOSSDK.AddRechargeLogT; most
        // other wrappers here put the callback last.
        IOSSDK.AddRechargeLogT(callback, score);
    }



    //存储数据(刀塔新数据上传)
    public void AddRankData(string Score, OnServerCallback callback)
    {
        IOSSDK.AddRankDataT(Score, callback);
    }





    //获取历史数据得到队列
    public void GetRankData(string type, OnServerCallback callback)
    {
        // Calls IOSSDK.GetAddRankT, whose name differs from this wrapper's.
        IOSSDK.GetAddRankT(type, callback);
    }

    /// <summary>
    /// Sets the played count.获得战胜其他玩家百比分
    /// </summary>
    /// <param name="score">当前得分。</param>
    public void GetRate(string score, OnServerCallback callback)
    {
        // score is passed as a string; the result comes back through callback, not as a return
        // value.
        IOSSDK.GetRateT(score, callback);
    }


    //得到礼包列表
    public void GetPacksList(OnServerCallback callback)
    {
        Debug.LogError("IOS GetPacksList");

        IOSSDK.GetPacksListT(callback);
    }

    //得到礼包列表
    public void GetPacks(string cdkey, OnServerCallback callback)
    {
        IOSSDK.GetPacks(cdkey, callback);
    }

    //验证兑换码
    public void GetCDKey(string cdkey, OnServerCallback callback)
    {
        IOSSDK.GetCDKey(cdkey, callback);
    }

	public void GetActionData(OnServerCallback callback)
	{
        IOSSDK.GetActionDataT(callback);
	}


    //购买过的物品
    public void MyGoods(string data, OnServerCallback callback)
    {
        IOSSDK.MyGoods(data, callback);
    }

    //展示历史数据
    public  void ShowOldRank(string list, string score)
    {
        IOSSDK.OldRank(list, score);
    }


    //展示客服系统
    public void ShowKefu()
    {
        IOSSDK.ShowKefu();
    }

    public void ShowDaijingjuan(string list)
    {
        IOSSDK.ShowDaijingjuan(list);
    }

    //NavagationBar banner
    public void ShowThirdBannerView()
    {
        IOSSDK.ShowThirdBannerView();
    }
    public void CloseThirdBanner()
    {
        IOSSDK.CloseThirdBanner();
    }

    //Wechat
    public void ShareWeChat(string score)
    {
        Debug.Log("ShareWeChat__IOSSDKMANAGER");
        // Only success is handled: onShareSuccess clears the first-share flag, and null is passed
        // for failure, so a failed share leaves the flag unchanged.
        IOSSDK.ShareWeChat(score, onShareSuccess, null);
    }

    public bool isFirstShare
    {
        // Stored as a string in PlayerPrefs, where "0" means true and "1" means false; the default
        // "0" keeps it true until the first successful share. Example: setting false writes "1",
        // and the getter then compares "1" with "0" and returns false.
        get { return PlayerPrefs.GetString("isFirstShare", "0") == "0"; }
        set { PlayerPrefs.SetString("isFirstShare", value ? "0":"1"); }
    }

    private void onShareSuccess()
    {
        isFirstShare = false;
    }


    public void ShowBigAd()
    {
        IOSSDK.ShowBigAd();
    }
    public void ShowBannerAd(bool open)
    {
        IOSSDK.ShowBannerAd(open);
    }


    //GameCenter
    public void SubmitScoreToGameCenter(string score)
    {
        // Returns silently when Game Center is not authenticated, so a score submitted before
        // sign-in is dropped, not queued.
        if (!IsGameCenterAuth())
            return;

        IOSSDK.SubmitScoreToGameCenter(score);
    }

    public void ShowIOSGameCenterLeaderboard()
    {
        Debug.Log("ShowIOSGameCenterLeaderboard");
        IOSSDK.ShowIOSGameCenterLeaderboard();
    }



    //PK
    public void GetPkUserCount(OnServerCallback callback)
    {
        IOSSDK.GetpkUserCount(callback);
    }
    public void AddPkScore(string data, OnServerCallback callback)
    {
        IOSSDK.AddPkScore(data, callback);
    }
    public void PkBaomin(string type, OnServerCallback callback)
    {
        IOSSDK.PkBaomin(type, callback);
    }
    public void GetScoreList(string type, OnServerCallback callback)
    {
        IOSSDK.GetScoreList(type, callback);
    }
    public void AddScoreByMc(string data, OnServerCallback callback)
    {
        IOSSDK.AddScoreByMc(data, callback);
    }
    public void GetUserMsg(OnServerCallback callback)
    {
        IOSSDK.GetUserMsg(callback);
    }
    public void UpdateNickname(string nickname, OnServerCallback callback)
    {
        IOSSDK.UpdateNickname(nickname, callback);
    }

    //GameCenter


    public void ShowGameCenterAuthenticateView()
    {
        IOSSDK.ShowGameCenterAuthenticateView();
    }

    /// <summary>
    /// Rebuilt on each onGotFriendsData call; code still holding the old list reference sees it
    /// emptied, not refilled.
    /// </summary>
    public List<GameCenterUserInfoVO> friends = new List<GameCenterUserInfoVO>();
    private Action<string> onGotFriendsCallback;
    public void GetIOSGameCenterFriends(Action<string> callback)
    {
        // Only the latest callback is kept; a second request before the first answer replaces the
        // first caller's callback.
        onGotFriendsCallback = callback;
        Debug.Log("GetIOSGameCenterFriends");

        IOSSDK.GetIOSGameCenterFriends(onGotFriendsData);
    }

    private void onGotFriendsData(string data)
    {
        Debug.Log("onGotFriendsData:" + data);
        // Clear empties the old list object, which other code may still hold, and a new list then
        // replaces it.
        friends.Clear();
        friends = new List<GameCenterUserInfoVO>();

        // An empty response leaves friends empty and returns before onGotFriendsCallback runs, so
        // the caller gets no callback in this case; a null data throws on the Length access.
        if (data.Length == 0)
            return;

        Debug.Log(data);

        // Expects a JSON array of objects. If the text is not an array, arr is null and the
        // foreach throws; an element that is not an object makes the cast in the foreach throw.
        List<object> arr = JsonParser.Deserialize(data) as List<object>;

        foreach (Dictionary<string, object> valueDic in arr)
        {
            GameCenterUserInfoVO info = new GameCenterUserInfoVO();
            // Concatenating with "" turns any value, including null, into a string; a missing key
            // throws KeyNotFoundException.
            info.name = valueDic["name"] + "";
            info.alias = valueDic["alias"] + "";
            info.value = valueDic["value"] + "";
            // rank must be integer text: a rank of 3 becomes "3" and parses to 3, while a string
            // such as "3.5" throws FormatException and stops the loop with earlier entries already
            // added.
            info.rank = int.Parse(valueDic["rank"] + "");

            friends.Add(info);
        }

        
        if (onGotFriendsCallback != null)
        {
            // The raw JSON is handed to the callback, not the parsed list; read friends for the
            // parsed entries.
            onGotFriendsCallback(data);
        }
    }

	//AchievementToGameCenter
	public void SubmitAchievementToGameCenter(string identify, double percent)
	{
		Debug.Log ("SubmitAchievementToGameCenter");
		// percent is a double passed unchanged; no range check happens here.
		IOSSDK.SubmitAchievementToGameCenter( identify, percent);
	}



	public bool IsGameCenterAuth()
	{
		return IOSSDK.IsGameCenterAuth();
	}
    public void ShowThirdAdView(int site){
        IOSSDK.ShowThirdAdView(site);
    }
    public void Show1006View()
    {
        IOSSDK.Show1006View();
    }
    public void IsSendShiWuT(string gid, string data, string payLimit, int type, OnServerCallback callback){
        // type is converted to its decimal string before being passed on, for example 2 becomes
        // "2".
        IOSSDK.isSendShiWuT(gid, data, payLimit, type +"", callback);
    }
    //订单系统
    public void ShowCDKeyView(OnServerCallback callback)
    {
        IOSSDK.ShowCDKeyView(callback);
    }

    [Obsolete("该视频接口为旧版本使用，新版本视频和插屏广告统一调用ShowAdAndVideo")]
    public void ShowDomobVideo(int position, OnServerCallback callback)
    {
        IOSSDK.ShowDomobVideo(position, callback);
    }

    public string GetAbout()
    {
        return IOSSDK.GetAbout();
    }

    public string GetHelp()
    {
        return IOSSDK.GetHelp();
    }

    /// <summary>
    /// 初始化活动数据
    /// </summary>
    public void InitActivityData()
    {
        IOSSDK.InitActivityData();
    }

    /// <summary>
    /// 设置玩家(最高)得分
    /// </summary>
    /// <param name="score">Score.</param>
    public void SetPlayerScore(int score)
    {
        IOSSDK.SetPlayerScore(score);
    }


    /// <summary>
    /// 设置玩家(最高)跌落次数
    /// </summary>
    /// <param name="dropCount">Drop count.</param>
    public void SetPlayerDropCount(string dropCount)
    {
        // Score, day charge, level and total price are ints, while drop count is a string; each
        // setter forwards one value.
        IOSSDK.SetPlayerDropCount(dropCount);
    }

    /// <summary>
    /// 设置玩家当天的充值金额
    /// </summary>
    /// <param name="dayCharge">Day charge.</param>
    public void SetPlayerDayCharge(int dayCharge)
    {
        IOSSDK.SetPlayerDayCharge(dayCharge);
    }


    /// <summary>
    /// 设置玩家等级
    /// </summary>
    /// <param name="level">Level.</param>
    public void SetPlayerLevel(int level)
    {
        IOSSDK.SetPlayerLevel(level);
    }

    /// <summary>
    /// 设置玩家总共的充值
    /// </summary>
    /// <param name="totalPrice">Total price.</param>
    public void SetPlayerTotalPrice(int totalPrice)
    {
        IOSSDK.SetPlayerTotalPrice(totalPrice);
    }

    public void SetPlayerData(string data)
    {
        IOSSDK.SetPlayerData(data);
    }

    /// <summary>
    /// 获得最新的广告数据
    /// </summary>
    public void GetAdPage()
    {
        IOSSDK.GetAdPage();
    }

    /// <summary>
    /// 获得最新的活动数据
    /// </summary>
    public void GetActivityPage()
    {
        IOSSDK.GetActivityPage();
    }

    /// <summary>
    /// 首次进入 & 发送日志
    /// </summary>
    /// <returns><c>true</c>, if activity page was gotten, <c>false</c> otherwise.</returns>
    public bool GetActivityPageT()
    {
        return IOSSDK.GetActivityPageT();
    }


    public void ShowCommentView(string commentCount)
    {
        IOSSDK.ShowCommentView(commentCount);
    }

    public void GetMailPage()
    {
        IOSSDK.GetMailPage();
    }

    public int GetNeverReadMailNum()
    {
        // The count comes straight from IOSSDK; nothing here tracks read state.
        return IOSSDK.GetNeverReadMailNum();
    }

    public void GetMailList(OnServerCallback callback)
    {
        IOSSDK.GetMailList(callback);
    }

    public void CommonMethod(string methodKey, string mothodValue, OnServerCallback callback)
    {
        // methodKey selects the operation and mothodValue carries its value; both reach IOSSDK as
        // given.
        IOSSDK.CommonMethod(methodKey, mothodValue, callback);
    }

    public void ShowIOSAlertView(string title, string content, string leftLabel, string rightLabel, OnServerCallback callback)
    {
        IOSSDK.ShowIOSAlertView(title, content, leftLabel, rightLabel, callback);
    }

   //菜单
   public void ShowJoinGroupView(){
        IOSSDK.ShowJoinGroupView();
   
   }

    public void GamePveInit(OnServerCallback callback)
    {
        IOSSDK.GamePveInit(callback);
    }

    public void AddGamePve(OnServerCallback callback)
    {
        IOSSDK.AddGamePve(callback);
    }

    public void AddPveScore(string count, string time, string score, string maxScore, string force, OnServerCallback callback)
    {
        // All five values travel as strings, so callers format numbers themselves.
        IOSSDK.AddPveScore(count, time, score, maxScore, force, callback);
    }

    public void GetPveRank(string offset, string limit, OnServerCallback callback)
    {
        // offset and limit are strings here too, unlike the int limits of the pvp rank calls
        // below.
        IOSSDK.GetPveRank(offset, limit, callback);
    }

    public void GetActData(OnServerCallback callback)
    {
        IOSSDK.GetActData(callback);
    }

    public void ActItemClick(string paramJson)
    {
        IOSSDK.ActItemClick(paramJson);
    }

    public void ShowMoreGame()
    {
        IOSSDK.ShowMoreGame();
    }

    public bool CanShowAd(int type)
    {
        return IOSSDK.CanShowAd(type);
    }

    public void OpenWebPageFullScreen(string url)
    {
        IOSSDK.OpenWebPageFullScreen(url);
    }

    public void ShareToWechat(bool isShareFriend, string title, string desc, string iconUrl, string shareUrl, OnSendWeChatResult successBack, OnSendWeChatResult failBack)
    {
        IOSSDK.ShareToWechat(isShareFriend, title, desc, iconUrl, shareUrl, successBack, failBack);
    }

    public void ShareToWechatImage(bool isShareFriend, string title, string desc, string iconUrl,string imageData,OnSendWeChatResult successBack, OnSendWeChatResult failBack)
    {
        // imageData is a string, so the caller must supply the image already in text form.
        IOSSDK.ShareToWechatImage(isShareFriend, title, desc, iconUrl, imageData, successBack, failBack);
    }




    [Obsolete("该插屏接口为旧版本使用，新版本视频和插屏广告统一调用ShowAdAndVideo")]
    public void ShowThirdAdInActive(string value)
    {
        // value is ignored; the call goes through the static instance to ShowThirdAdView(0), so it
        // always uses site 0 and fails if no active manager can be found.
        IOSSDKManager.instance.ShowThirdAdView(0);

    }
    /// <summary>
    /// 通用的本地推送
    /// </summary>
    /// <param name="message">发送的消息</param>
    /// <param name="second">发送时间（创建后）</param>
    public void UnityPushNotification(string message, int second)
    {
        // second is a delay counted from creation; nothing here rejects zero or negative values.
        IOSSDK.UnityPushNotification(message, second);
    }

    /// <summary>
    /// Defaults to false, so SetAudioState leaves AudioListener.pause untouched unless this is
    /// switched on, for example in the Inspector.
    /// </summary>
    public bool stopMusicOnAd = false; 
    /// <summary>
    /// When stopMusicOnAd is false, the body does nothing and pause is ignored; otherwise it
    /// pauses or resumes all of the game's audio.
    /// </summary>
    internal void SetAudioState(bool pause)
    {
        if (!stopMusicOnAd)
        {
            return;
        }
        // Pausing the listener silences all scene audio except sources set to ignore listener
        // pause.
        AudioListener.pause = pause;
    }

    //上传存档
    public void setArchive_ultio(string data, OnServerCallback callback)
    {
        Debug.Log("IOSSDKManager setArchive_ultio"); 
        IOSSDK.setArchive_ultio(data, callback);
    }

    //获得存档值
    public void getArchive_ultios(string archive_type, OnServerCallback callback)
    {
        IOSSDK.getArchive_ultios(archive_type, callback);
    }

    //重置玩家存档
    public void resetUserArchive_ultios(OnServerCallback callback)
    {
        IOSSDK.resetUserArchive_ultios(callback);
    }

    //pvp1上传结束后分数
    public void pvp1AddScore_ultios(int is_win, string rival_score, int max_count, string my_score, OnServerCallback callback)
    {
        // is_win and max_count are ints while both scores are strings, in an order that differs
        // from SubArenaPK's, so match it carefully.
        IOSSDK.pvp1AddScore_ultios(is_win, rival_score, max_count, my_score, callback);
    }

    //pvp1得到玩家列表
    public void pvp1GetPowerNearList_ultios(OnServerCallback callback)
    {
        IOSSDK.pvp1GetPowerNearList_ultios(callback);
    }
    //pvp1的排行榜
    public void pvp1GetScoreRankList_ultios(int limit, OnServerCallback callback)
    {
        IOSSDK.pvp1GetScoreRankList_ultios(limit, callback);
    }
    //pvp1的对手
    public void pvp1GetRival_ultios(string rival_id, OnServerCallback callback)
    {
        IOSSDK.pvp1GetRival_ultios(rival_id, callback);
    }

    //pvp3上传
    public void pvp3AddWins_ultios(int is_win, int max_count, OnServerCallback callback)
    {
        IOSSDK.pvp3AddWins_ultios(is_win, max_count, callback);
    }

    //pvp3的排行榜
    public void pvp3GetWinsRank_ultios(int limit, OnServerCallback callback)
    {
        // limit is passed as an int; nothing here bounds it.
        IOSSDK.pvp3GetWinsRank_ultios(limit, callback);
    }
    //pvp3的对手
    public void pvp3GetRandomRival_ultios(OnServerCallback callback)
    {
        IOSSDK.pvp3GetRandomRival_ultios(callback);
    }

    //pvp3u前10名
    public void pvp3LastGetTop10_ultios(OnServerCallback callback)
    {
        IOSSDK.pvp3LastGetTop10_ultios(callback);
    }

    //得到UI的参数
    public void getGameParam_ultios(string user_data, OnServerCallback callback)
    {
        IOSSDK.getGameParam_ultios(user_data, callback);
    }

    //获得排行榜
    public void getAllRanks_ultios(string type, OnServerCallback callback)
    {
        IOSSDK.getAllRanks_ultios(type, callback);
    }

    //设置排行榜
    public void setAllRanks_ultios(string type, string value, OnServerCallback callback)
    {
        IOSSDK.setAllRanks_ultios(type, value, callback);
    }

    /// <summary>
    /// Editor menu action that builds the objects the native side expects. It makes sure a
    /// GameObject named exactly "IOSSDKManager" carries IOSSDKManager, IOSSDK and IOSLogSDK. It
    /// also makes sure a "StoreKitManager" object carries the three StoreKit and payment components.
    /// </summary>
    [ContextMenu("检测IOS框架")]
    private void CheckFramework()
    {
        // Computed first: if this component sits on an object with a different name, it is removed
        // at the end, once the correctly named object has its own copy.
        bool removeSelf = name != "IOSSDKManager";

        // GameObject.Find only matches active objects, so an inactive object with this name is
        // missed and a second one is created.
        GameObject sdkObject = GameObject.Find("IOSSDKManager");
        if (sdkObject == null)
        {
            sdkObject = new GameObject("IOSSDKManager");
        }
        if (sdkObject.GetComponent<IOSSDKManager>() == null)
        {
            sdkObject.AddComponent<IOSSDKManager>();
        }
        if (sdkObject.GetComponent<IOSSDK>() == null)
        {
            sdkObject.AddComponent<IOSSDK>();
        }
        if (sdkObject.GetComponent<IOSLogSDK>() == null)
        {
            sdkObject.AddComponent<IOSLogSDK>();
        }

        // Same find-or-create pattern for the store object; each component is added only if
        // missing, so running the menu again adds no duplicates.
        GameObject storeObject = GameObject.Find("StoreKitManager");
        if (storeObject == null)
        {
            storeObject = new GameObject("StoreKitManager");
        }
        if (storeObject.GetComponent<StoreKitManager>() == null)
        {
            storeObject.AddComponent<StoreKitManager>();
        }
        if (storeObject.GetComponent<StoreKitBinding>() == null)
        {
            storeObject.AddComponent<StoreKitBinding>();
        }
        if (storeObject.GetComponent<IOSPaymentManager>() == null)
        {
            storeObject.AddComponent<IOSPaymentManager>();
        }

        if (removeSelf)
        {
            // Destroy cannot be used outside play mode, so edit-mode removal uses
            // DestroyImmediate; only this component is removed, not its GameObject.
            if (Application.isPlaying)
            {
                Destroy(this);
            }
            else
            {
                DestroyImmediate(this);
            }
        }
    }
}
