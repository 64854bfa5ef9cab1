/*
 * Checks that each log and rank-data call reaches the native plugin in the order made, with its
 * number arguments written as strings, and that a reply reaches only the callback passed with the
 * send that caused it.
 */
using System.Collections.Generic;
using StandIn;
using Xunit;

public class LogTests
{
	[Fact]
	public void DeathRecordIsSentInOrderAndTheReplyReachesOnlyItsOwnSendsCallback()
	{
		Scene.Fresh();
		List<string> replies = new List<string>();
		NativePlugin.SetAnswer("_LogSDK_SendLog", "logged");
		IOSLogSDK.InitLog(3);
		IOSLogSDK.SetDeathScore(1200);
		IOSLogSDK.SetDeathItemCosts("bomb:2");
		IOSLogSDK.SetDeathResult(0);
		// Replies are queued, not handed over at once, so the list stays empty until a frame runs.
		IOSLogSDK.SendLog(3, replies.Add);
		Assert.Equal(new[] { "_LogSDK_InitLog", "_LogSDK_SetDeathScore", "_LogSDK_SetDeathItemCosts", "_LogSDK_SetDeathResult", "_LogSDK_SendLog" }, Scene.Names());
		Assert.Equal(new[] { "1200" }, Scene.Args("_LogSDK_SetDeathScore"));
		Assert.Equal(new[] { "bomb:2" }, Scene.Args("_LogSDK_SetDeathItemCosts"));
		Assert.Equal(new[] { "3" }, Scene.Args("_LogSDK_SendLog"));
		Assert.Empty(replies);
		Player.RunFrame();
		Assert.Equal(new[] { "logged" }, replies);

		// This send passes no callback, so its reply must not reach the callback from the first
		// send, and the list still holds one entry.
		IOSLogSDK.SendLog(4);
		Player.RunFrame();
		Assert.Equal(new[] { "logged" }, replies);

		NativePlugin.ClearJournal();
		NativePlugin.SetAnswer("_GameCenter_UploadRankData", "uploaded");
		IOSLogSDK.InitRankData();
		IOSLogSDK.SetGameScore(55);
		IOSLogSDK.SetGameDistance(900);
		IOSLogSDK.UploadRankData(replies.Add);
		Assert.Equal(new[] { "_GameCenter_InitRankData", "_GameCenter_SetGameScore", "_GameCenter_SetGameDistance", "_GameCenter_UploadRankData" }, Scene.Names());
		Assert.Equal(new[] { "900" }, Scene.Args("_GameCenter_SetGameDistance"));
		Player.RunFrame();
		Assert.Equal(new[] { "logged", "uploaded" }, replies);
		// A null callback here leaves the list unchanged after the frame.
		IOSLogSDK.UploadRankData(null);
		Player.RunFrame();
		Assert.Equal(new[] { "logged", "uploaded" }, replies);
	}
}
