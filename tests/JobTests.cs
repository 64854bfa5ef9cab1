using System.Collections.Generic;
using StandIn;
using UnityEngine;
using Xunit;

/// <summary>
/// One test a job: its calls reach the native side with their arguments, queries answer what was
/// set for them, and each reply reaches the callback, or the object and method, that was named.
/// </summary>
public class JobTests
{
	static List<string> got = new List<string>();

	static IOSSDKManager Fresh(params string[] answers)
	{
		got.Clear();
		IOSSDKManager sdk = Scene.Fresh();
		for (int i = 0; i < answers.Length; i += 2)
			NativePlugin.SetAnswer(answers[i], answers[i + 1]);
		return sdk;
	}

	static void Replied(params string[] replies)
	{
		Player.RunFrame();
		Assert.Equal(replies, got);
	}

	[Fact]
	public void DeviceAndAppFacts()
	{
		IOSSDKManager sdk = Fresh("_GameCenteriPhoneXSeries", "True", "_GameCenterGetiPhoneXSericeTopHeight", "44.5",
			"_GameCenterGetRegionCode", "CN", "_storeKitGetProductIdentifiersInfo", "6 CNY", "_GameCenter_GetNeverReadMailNum", "3",
			"_GameCenterDesEncrypt", "plain", "_GameCenterGetAppArchivePath", "/archive", "_GameCenter_GetActivityPageT", "true");
		Assert.True(sdk.iPhoneXSeries());
		Assert.Equal(44.5f, sdk.GetiPhoneXSericeTopHeight());
		Assert.Equal(0f, sdk.GetiPhoneXSericeBottomHeight());
		Assert.Equal("CN", IOSSDKManager.GetRegionCode());
		Assert.Equal("6 CNY", sdk.GetProductIdentifiersInfo("goods1"));
		Assert.Equal(3, sdk.GetNeverReadMailNum());
		Assert.Equal("plain", sdk.DesEncrypt("cipher"));
		Assert.Equal("/archive", sdk.GetAppArchivePath());
		Assert.True(sdk.GetActivityPageT());
		Assert.False(sdk.ISWeChatInstalled());
		Assert.Equal("", sdk.GetChannelID());
		Assert.Equal(new[] { "goods1" }, Scene.Args("_storeKitGetProductIdentifiersInfo"));
		Assert.Equal(new[] { "cipher" }, Scene.Args("_GameCenterDesEncrypt"));
	}

	[Fact]
	public void AccountHeartbeatMailAndVersion()
	{
		IOSSDKManager sdk = Fresh("_GameCenterGameLogin", "uid-7", "_GameCenterHeartBeat", "beat", "_GameCenterUpdateNickname", "renamed",
			"_GameCenterGetMailList", "[mail]", "_GameCenterCommonMethod", "common", "_GameCenterCheckVersion", "latest");
		sdk.GameLogin(2, "TestReceiver", "Reply");
		sdk.HeartBeat(got.Add);
		sdk.UpdateNickname("Neo", got.Add);
		sdk.UpdateNickNameV2("Trinity", "TestReceiver", "Reply");
		sdk.DelMail("1,2", "TestReceiver", "Reply");
		sdk.GetMailList(got.Add);
		sdk.CommonMethod("key", "value", got.Add);
		sdk.CheckVersion(3, got.Add);
		sdk.SetIsVIP(true);
		Assert.Equal(new[] { "2", "TestReceiver", "Reply" }, Scene.Args("_GameCenterGameLogin"));
		Assert.Equal(new[] { "Trinity", "TestReceiver", "Reply" }, Scene.Args("_GameCenter_UpdateNickname_V2"));
		Assert.Equal(new[] { "key", "value" }, Scene.Args("_GameCenterCommonMethod"));
		Assert.Equal(new[] { "3" }, Scene.Args("_GameCenterCheckVersion"));
		Assert.Equal(new[] { "true" }, Scene.Args("_GameCenterSetIsVip"));
		Replied("beat", "renamed", "[mail]", "common", "latest");
		Assert.Equal(new[] { "uid-7", "", "" }, TestReceiver.Got);
	}

	[Fact]
	public void LeaderboardsAndPvp()
	{
		IOSSDKManager sdk = Fresh("_GameCenterSetCommonPVPRank", "set", "_GameCenterGetCommonPVPRank", "ranks", "_GameCenterFilter4CommonPVP", "filtered",
			"_GameCenterSetRanks", "ranked", "_GameCenterSubArenaPK", "pk", "_GameCenterPkBaomin", "joined", "_GameCenterGetPveRank", "pve",
			"_GameCenter_ultios_pvp3GetWinsRank", "wins", "_GameCenter_ultios_setAllRanks", "all");
		sdk.SetCommonPVPRank(12.5f, "arena", got.Add);
		sdk.GetCommonPVPRank(1, 10, "arena", 0, got.Add);
		sdk.filterForCommonPVP("1", "{}", "TestReceiver", "Reply");
		sdk.SetRanks("weekly", 300, 2, "none", got.Add);
		sdk.SubArenaPK("rival", "1", "30", "20", "TestReceiver", "Reply");
		sdk.PkBaomin("A", got.Add);
		sdk.GetPveRank("0", "20", got.Add);
		sdk.pvp3GetWinsRank_ultios(10, got.Add);
		sdk.setAllRanks_ultios("gold", "99", got.Add);
		sdk.ShowOldRank("[1,2]", "50");
		Assert.Equal(new[] { "12.5", "arena" }, Scene.Args("_GameCenterSetCommonPVPRank"));
		Assert.Equal(new[] { "1", "10", "arena", "0" }, Scene.Args("_GameCenterGetCommonPVPRank"));
		Assert.Equal(new[] { "weekly", "300", "2", "none" }, Scene.Args("_GameCenterSetRanks"));
		Assert.Equal(new[] { "rival", "1", "30", "20", "TestReceiver", "Reply" }, Scene.Args("_GameCenterSubArenaPK"));
		Assert.Equal(new[] { "[1,2]", "50" }, Scene.Args("_GameCenterOldRank"));
		Replied("set", "ranks", "ranked", "joined", "pve", "wins", "all");
		Assert.Equal(new[] { "filtered", "pk" }, TestReceiver.Got);
	}

	[Fact]
	public void CloudSaves()
	{
		IOSSDKManager sdk = Fresh("_GameCenterUploadArchive", "up", "_GameCenterDownloadArchive", "http://archive", "_GameCenterDownloadSuccessNotify", "noted",
			"_GameCenterCheckUserCloudArchiveInfo", "info", "_GameCenter_ultios_setArchive", "saved", "_GameCenter_ultios_getArchive", "loaded",
			"_GameCenter_ultios_resetUserArchives", "reset");
		sdk.UploadArchive("/tmp/archive.zip", 1, got.Add);
		sdk.DownloadArchive("key-1", got.Add);
		sdk.DownloadSuccessNotify("key-1", got.Add);
		sdk.CheckUserCloudArchiveInfo(2, got.Add);
		sdk.setArchive_ultio("{\"level\":3}", got.Add);
		sdk.getArchive_ultios("main", got.Add);
		sdk.resetUserArchive_ultios(got.Add);
		Assert.Equal(new[] { "/tmp/archive.zip", "1" }, Scene.Args("_GameCenterUploadArchive"));
		Assert.Equal(new[] { "key-1" }, Scene.Args("_GameCenterDownloadSuccessNotify"));
		Assert.Equal(new[] { "{\"level\":3}" }, Scene.Args("_GameCenter_ultios_setArchive"));
		Replied("up", "http://archive", "noted", "info", "saved", "loaded", "reset");
	}

	[Fact]
	public void ActivitiesPacksAndPromotion()
	{
		IOSSDKManager sdk = Fresh("_GameCenterGetActData", "acts", "_GameCenterGetPacksListT", "packs", "_GameCenterGetCDKeyT", "cdkey", "_GameCenterShowCDKeyView", "view",
			"_GameCenterMyGoods", "goods", "_GameCenterGetPuzzlePiecesT", "pieces", "_GameCenterAddRechargeLogT", "recharged",
			"_GameCenterGetOtherPayData", "paydata", "_GameCenterGetGamePromotionData", "promo", "_GameCenterGetRateT", "rate");
		sdk.InitActivityData();
		sdk.SetPlayerScore(500);
		sdk.SetPlayerDropCount("3");
		sdk.GetActData(got.Add);
		sdk.ActItemClick("{\"id\":1}");
		sdk.GetPacksList(got.Add);
		sdk.GetCDKey("KEY", got.Add);
		sdk.ShowCDKeyView(got.Add);
		sdk.MyGoods("all", got.Add);
		sdk.GetPuzzlePieces(got.Add);
		sdk.AddRechargeLog(got.Add, "6");
		sdk.GetOtherPayData("2017-3-5", "2017-4-5", got.Add);
		sdk.GetGamePromotionData(1, got.Add);
		sdk.GamePromotionToAppStore("store-url", 2, 9);
		sdk.GetRate("88", got.Add);
		sdk.ShowCommentView("5");
		Assert.Equal(new[] { "500" }, Scene.Args("_GameCenter_SetPlayerScore"));
		Assert.Equal(new[] { "6" }, Scene.Args("_GameCenterAddRechargeLogT"));
		Assert.Equal(new[] { "2017-3-5", "2017-4-5" }, Scene.Args("_GameCenterGetOtherPayData"));
		Assert.Equal(new[] { "store-url", "2", "9" }, Scene.Args("_GameCenterGamePromotionToAppStore"));
		Assert.Contains("_GameCenterShowCDKeyView", Scene.Names());
		Replied("acts", "packs", "cdkey", "view", "goods", "pieces", "recharged", "paydata", "promo", "rate");
	}

	[Fact]
	public void BannersAndAdChecks()
	{
		IOSSDKManager sdk = Fresh("_GameCenterShowPolymerizationBannerBottomV2", "shown", "_GameCenterGetBannerHeight", "50",
			"_GameCenterISAdReady", "true", "_GameCenterHasAdType", "1");
		sdk.ShowPolymerizationBannerBottomV2(1, "#ffffff", true, got.Add);
		sdk.ShowPolymerizationBanner(2, 0, 10.5f, 320, 50);
		sdk.HidePolymerizationBanner();
		sdk.ShowThirdBannerView();
		sdk.ShowBannerAd(false);
		sdk.ShowThirdAdInActive("any");
		Assert.Equal(50f, sdk.GetBannerHeight());
		Assert.True(sdk.ISAdReady(1));
		Assert.True(sdk.HasAdType(0));
		Assert.False(sdk.CanShowAd(0));
		Assert.Equal(new[] { "1", "#ffffff", "true" }, Scene.Args("_GameCenterShowPolymerizationBannerBottomV2"));
		Assert.Equal(new[] { "2", "0", "10.5", "320", "50" }, Scene.Args("_GameCenterShowPolymerizationBanner"));
		Assert.Equal(new[] { "false" }, Scene.Args("_GameCenterShowBannerAd"));
		Assert.Equal(new[] { "0" }, Scene.Args("_GameCenterShowThirdAdView"));
		Assert.Equal(new[] { "1" }, Scene.Args("_GameCenterISAdReady"));
		Replied("shown");
	}

	[Fact]
	public void GameCenterViewsAchievementsAndFriends()
	{
		IOSSDKManager sdk = Fresh("_GameCenterGetIOSGameCenterFriends", "[{\"name\":\"n\",\"alias\":\"a\",\"value\":\"9\",\"rank\":1}]");
		sdk.ShowGameCenterAuthenticateView();
		sdk.ShowIOSGameCenterLeaderboard();
		sdk.SubmitAchievementToGameCenter("first-win", 55.5);
		sdk.GetIOSGameCenterFriends(got.Add);
		Assert.Equal(new[] { "_GameCenterShowGameCenterAuthenticateView", "_GameCenterShowIOSGameCenterLeaderboard", "_GameCenterSubmitAchievementToGameCenter", "_GameCenterGetIOSGameCenterFriends" }, Scene.Names());
		Assert.Equal(new[] { "first-win", "55.5" }, Scene.Args("_GameCenterSubmitAchievementToGameCenter"));
		Player.RunFrame();
		Assert.Single(got);
		Assert.Equal("a", Assert.Single(sdk.friends).alias);
	}

	[Fact]
	public void Sharing()
	{
		IOSSDKManager sdk = Fresh("_GameCenterLoginToFacebook", "fb-user", "_GameCenterSubmitScoreToFacebook", "fb-score");
		sdk.ShareToWechat(true, "title", "desc", "icon", "url", () => got.Add("wechat"), () => got.Add("wechat failed"));
		sdk.ShareToFacebook("url", () => got.Add("facebook"), () => got.Add("facebook failed"));
		sdk.LoginToFacebook(got.Add);
		sdk.SubmitScoreToFacebook(700, got.Add);
		sdk.ShowShareView(1, "url", "param", () => got.Add("share view"), () => got.Add("share view failed"));
		sdk.SendFirebaseEvent("level_up", "3");
		Assert.Equal(new[] { "true", "title", "desc", "icon", "url" }, Scene.Args("_GameCenterShareToWechat"));
		Assert.Equal(new[] { "1", "url", "param" }, Scene.Args("_GameCenterShowShareView"));
		Assert.Equal(new[] { "level_up", "3" }, Scene.Args("_GameCenter_SendFirebaseEvent"));
		Replied("wechat", "facebook", "fb-user", "fb-score", "share view");
		Player.UnitySendMessage("IOSSDKManager", "shareToFacebookFail", "");
		Player.UnitySendMessage("IOSSDKManager", "sendWeChatFriendFail", "");
		Replied("wechat", "facebook", "fb-user", "fb-score", "share view", "facebook failed", "wechat failed");
	}

	[Fact]
	public void SystemPagesAndNotices()
	{
		IOSSDKManager sdk = Fresh("_GameCenterShowIOSAlertView", "1");
		sdk.ShowPrivacyProtectionPage();
		sdk.ShowWifiSettingPage();
		sdk.ShowIOSAlertView("title", "content", "left", "right", got.Add);
		sdk.ShowJoinGroupView();
		sdk.ShowKefu();
		sdk.ShowDaijingjuan("[vouchers]");
		sdk.OpenWebPageFullScreen("page-url");
		sdk.UnityPushNotification("come back", 3600);
		sdk.ExitApp();
		Assert.Equal(new[] { "title", "content", "left", "right" }, Scene.Args("_GameCenterShowIOSAlertView"));
		Assert.Equal(new[] { "come back", "3600" }, Scene.Args("_GameCenterUnityPushNotification"));
		Assert.Equal(new[] { "page-url" }, Scene.Args("_GameCenterOpenWebPageFullScreen"));
		Assert.Equal("_GameCenterExitApp", Scene.Names()[^1]);
		Replied("1");
	}

	[Fact]
	public void Guild()
	{
		Fresh("_GameCenter_createAlliance", "created", "_GameCenter_getAllianceById", "alliance-7", "_GameCenter_addSystemInfo", "added");
		AllianceManager.createAlliance("Lions", "icon.png", 900, "TestReceiver", "Reply");
		AllianceManager.getAllianceById(7, "TestReceiver", "Reply");
		AllianceManager.addSystemInfo(7, "hello", "TestReceiver", "Reply");
		AllianceManager.getChatServer("TestReceiver", "Reply");
		Assert.Equal(new[] { "Lions", "icon.png", "900", "TestReceiver", "Reply" }, Scene.Args("_GameCenter_createAlliance"));
		Assert.Equal(new[] { "7", "hello", "TestReceiver", "Reply" }, Scene.Args("_GameCenter_addSystemInfo"));
		Player.RunFrame();
		Assert.Equal(new[] { "created", "alliance-7", "added", "" }, TestReceiver.Got);
	}

	[Fact]
	public void OnlineGuildPlanetWarAndBlessing()
	{
		Fresh("_GameCenter_AL_getAllianceRedPack", "red", "_GameCenter_AL_setPlanetWarResult", "war", "_GameCenter_AL_blessPublish", "blessed");
		AllianceMananger_OnLine.getAllianceRedPack_al(7, "TestReceiver", "Reply");
		IOSAllianceBattleModule.setPlanetWarResult_al("planet-1", "5", "1", "TestReceiver", "Reply");
		IOSAllianceBattleModule.fetchRankByType_al("2", "planet-1", "7", "TestReceiver", "Reply");
		IOSAllianceBlessModule.blessPublish_al("good luck", "TestReceiver", "Reply");
		Assert.Equal(new[] { "planet-1", "5", "1", "TestReceiver", "Reply" }, Scene.Args("_GameCenter_AL_setPlanetWarResult"));
		Assert.Equal(new[] { "2", "planet-1", "7", "TestReceiver", "Reply" }, Scene.Args("_GameCenter_AL_fetchRankByType"));
		Assert.Equal(new[] { "good luck", "TestReceiver", "Reply" }, Scene.Args("_GameCenter_AL_blessPublish"));
		Player.RunFrame();
		Assert.Equal(new[] { "red", "war", "", "blessed" }, TestReceiver.Got);
	}
}
