/*
 * Each test starts from Scene.Fresh and checks one group of the SDK manager's rules. It does so
 * through the native calls in the journal, the answers set for them, the messages sent to the
 * manager's object and the player log. Replies are queued, so a test runs a frame before it looks
 * at a callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using StandIn;
using UnityEngine;
using Xunit;

/// <summary>
/// The rules that the jobs rest on, a group a test.
/// </summary>
public class RuleTests
{
	/// <summary>
	/// Joins the four values an ad callback gets into one string so that a whole reply compares as
	/// text. For example, the answer 1_1_2.5 arrives as "True 1 成功 2.5".
	/// </summary>
	static Action<bool, int, AdResultCode, float> Slot(List<string> results)
	{
		return (ok, type, code, time) => results.Add(ok + " " + type + " " + code + " " + time);
	}

	[Fact]
	public void AdRepliesAnswerTheSlotTheirTypeNamesOnce()
	{
		IOSSDKManager sdk = Scene.Fresh();
		List<string> video = new List<string>(), ad = new List<string>(), legacy = new List<string>();
		NativePlugin.SetAnswer("_GameCenterShowPolymerizationAd", "1_1_2.5");
		sdk.ShowAdAndVideo(-1, Slot(video));
		// The same entry point gets a new answer before the second request, so each queued reply
		// carries the answer that was set when its request was made.
		NativePlugin.SetAnswer("_GameCenterShowPolymerizationAd", "0_3_0");
		sdk.ShowAdAndVideo(2, Slot(ad));
		// The type -1 reaches the plugin unchanged as the only argument.
		Assert.Equal(new[] { "-1" }, NativePlugin.Journal[0].Args);
		Player.RunFrame();
		Assert.Equal(new[] { "True 1 成功 2.5" }, video);
		Assert.Equal(new[] { "False 0 CD中 0" }, ad);

		// A late reply sent by message does not reach the video slot again, because that slot has
		// already been answered once.
		Player.UnitySendMessage("IOSSDKManager", "showDomobVideoCallback", "1_1_2.5");
		// An answer that does not parse reaches the slot as a failure with type 0 and time 0.
		NativePlugin.SetAnswer("_GameCenterShowPolymerizationAd", "not an answer");
		sdk.ShowAdAndVideo(5, Slot(ad));
		Player.RunFrame();
		Assert.Single(video);
		Assert.Equal(new[] { "False 0 CD中 0", "False 0 失败 0" }, ad);

		NativePlugin.SetAnswer("_GameCenterShowDomobVideo", "1_2_0");
		sdk.stopMusicOnAd = true;
		sdk.ShowDomobVideo(3, legacy.Add);
		// The pause state is read before the frame runs because the reply turns the pause off
		// again.
		bool paused = AudioListener.pause;
		Player.RunFrame();
		sdk.stopMusicOnAd = false;
		Assert.True(paused);
		Assert.False(AudioListener.pause);
		Assert.Equal(new[] { "1_2_0" }, legacy);

		// The message PauseAudioState with no ad pending leaves audio running.
		Player.UnitySendMessage("IOSSDKManager", "PauseAudioState", "");
		Player.RunFrame();
		Assert.False(AudioListener.pause);
	}

	[Fact]
	public void FriendsReplyFillsTheListOrLeavesItEmptyWithoutCallingBack()
	{
		IOSSDKManager sdk = Scene.Fresh();
		List<string> got = new List<string>();
		// The null value of the first friend shows as empty text, which is why "G:1 Ann  2" has
		// two spaces.
		string friends = "[{\"name\":\"G:1\",\"alias\":\"Ann\",\"value\":null,\"rank\":2},{\"name\":\"G:2\",\"alias\":\"Bo\",\"value\":\"80\",\"rank\":3}]";
		NativePlugin.SetAnswer("_GameCenterGetIOSGameCenterFriends", friends);
		sdk.GetIOSGameCenterFriends(got.Add);
		Player.RunFrame();
		Assert.Equal(new[] { friends }, got);
		Assert.Equal(new[] { "G:1 Ann  2", "G:2 Bo 80 3" }, sdk.friends.Select(f => f.name + " " + f.alias + " " + f.value + " " + f.rank));

		// An empty answer clears the list. Neither this reply nor the next one, whose rank is not
		// a number, calls back, so the callback list keeps only the first reply.
		NativePlugin.SetAnswer("_GameCenterGetIOSGameCenterFriends", "");
		sdk.GetIOSGameCenterFriends(got.Add);
		Player.RunFrame();
		Assert.Empty(sdk.friends);
		NativePlugin.SetAnswer("_GameCenterGetIOSGameCenterFriends", "[{\"name\":\"G:3\",\"alias\":\"Cy\",\"value\":\"1\",\"rank\":\"first\"}]");
		sdk.GetIOSGameCenterFriends(got.Add);
		Player.RunFrame();
		Assert.Single(got);
	}

	[Fact]
	public void ScoreReachesGameCenterOnlyWhenSignedIn()
	{
		IOSSDKManager sdk = Scene.Fresh();
		// The player is not signed in, so only the auth check is made and no score is sent.
		sdk.SubmitScoreToGameCenter("100");
		Assert.Equal(new[] { "_GameCenterIsGameCenterAuth" }, Scene.Names());
		NativePlugin.SetAnswer("_GameCenterIsGameCenterAuth", true);
		sdk.SubmitScoreToGameCenter("200");
		Assert.Equal(new[] { "200" }, Scene.Args("_GameCenterSubmitScoreToGameCenter"));
	}

	[Fact]
	public void FirstShareHoldsUntilAWeChatShareSucceeds()
	{
		IOSSDKManager sdk = Scene.Fresh();
		sdk.isFirstShare = true;
		sdk.ShareWeChat("300");
		Assert.Equal(new[] { "300" }, Scene.Args("_GameCenterShareWeChat"));
		// The flag is cleared only when the share reply runs in the next frame.
		Assert.True(sdk.isFirstShare);
		Player.RunFrame();
		Assert.False(sdk.isFirstShare);
	}

	[Fact]
	public void NullCallbackKeepsTheEarlierOneExceptForAddScore()
	{
		IOSSDKManager sdk = Scene.Fresh();
		List<string> ranks = new List<string>(), scores = new List<string>();
		NativePlugin.SetAnswer("_GameCenterGetRanks", "top");
		NativePlugin.SetAnswer("_GameCenterAddScore", "scored");
		// A null callback to GetRanks keeps the stored one, so both replies reach the ranks list.
		// A null callback to AddScore replaces the stored one before any reply runs, so neither
		// reply reaches the scores list.
		sdk.GetRanks("weekly", 10, "", ranks.Add);
		sdk.GetRanks("weekly", 10, "", null);
		sdk.AddScore("5", "month", scores.Add);
		sdk.AddScore("6", "month", null);
		Player.RunFrame();
		Assert.Equal(new[] { "top", "top" }, ranks);
		Assert.Empty(scores);
	}

	[Fact]
	public void ArgumentsTakeTheNativeFormAndOrder()
	{
		IOSSDKManager sdk = Scene.Fresh();
		sdk.IsSendShiWuT("gift", "data", "30", 2, null);
		// The native call takes these arguments in reverse order: (1, "80", 5, "120") is recorded
		// as 120, 80, 5, 1.
		sdk.pvp1AddScore_ultios(1, "80", 5, "120", null);
		AllianceMananger_OnLine.addSystemInfo_al(7, "notice", "hello", "TestReceiver", "Reply");
		Assert.Equal(new[] { "gift", "data", "30", "2" }, Scene.Args("_GameCenterIsSendShiWuT"));
		Assert.Equal(new[] { "120", "80", "5", "1" }, Scene.Args("_GameCenter_ultios_pvp1AddScore"));
		Assert.Equal(new[] { "7", "notice", "hello", "TestReceiver", "Reply" }, Scene.Args("_GameCenter_AL_addSystemInfo"));
	}

	[Fact]
	public void SetupElsewhereBuildsTheSdkObjectAndASecondManagerDoesNotInitAgain()
	{
		IOSSDKManager original = Scene.Fresh();
		GameObject sdkObject = GameObject.Find("IOSSDKManager");
		// The renamed object can no longer be found by name. The second manager therefore logs the
		// duplicate error but still becomes the instance, and the context menu builds a new
		// object.
		sdkObject.name = "Hidden";
		try
		{
			GameObject other = new GameObject("Other");
			IOSSDKManager second = other.AddComponent<IOSSDKManager>();
			Assert.Contains("Error: IOSManager已经存在了，重复添加", Player.Log);
			Assert.Same(second, IOSSDKManager.instance);
			Player.RunContextMenu(second, "检测IOS框架");
			GameObject built = GameObject.Find("IOSSDKManager");
			Assert.NotNull(built.GetComponent<IOSSDKManager>());
			Assert.NotNull(built.GetComponent<IOSLogSDK>());
			// After a frame the second manager has removed itself from its object, and the
			// platform init has not been called again.
			Player.RunFrame();
			Assert.Null(other.GetComponent<IOSSDKManager>());
			Assert.DoesNotContain("_PlatformInit", Scene.Names());
			UnityEngine.Object.DestroyImmediate(built);
			UnityEngine.Object.DestroyImmediate(other);
		}
		finally
		{
			// The name is restored even when an assert fails, because every later test finds the
			// object by this name.
			sdkObject.name = "IOSSDKManager";
		}
		Assert.Same(original, IOSSDKManager.instance);
	}

	[Fact]
	public void SoundInterstitialRunsEachHandlerAsOftenAsAddedAndIsQuietWithNone()
	{
		IOSSDKManager sdk = Scene.Fresh();
		List<string> heard = new List<string>();
		Action<string> handler = heard.Add;
		// With no handler added, the message logs no error. A handler added twice runs twice.
		Player.UnitySendMessage("IOSSDKManager", "soundInterstitialCallback", "none");
		Player.RunFrame();
		sdk.OnSoundInterstitialCallback += handler;
		sdk.OnSoundInterstitialCallback += handler;
		Player.UnitySendMessage("IOSSDKManager", "soundInterstitialCallback", "closed");
		Player.RunFrame();
		sdk.OnSoundInterstitialCallback -= handler;
		sdk.OnSoundInterstitialCallback -= handler;
		Assert.Equal(new[] { "closed", "closed" }, heard);
		Assert.DoesNotContain(Player.Log, line => line.StartsWith("Error"));
	}
}
