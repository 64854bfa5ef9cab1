// Stand-in of the native iOS plug-in, managed side: every entry point of lib__Internal.so lands in
// Handle. It records the call, answers queries with the answers set for them, replies to requests
// through the player's message queue, and plays a billing service that answers unpaid.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.Json;

namespace StandIn
{
	public sealed class NativeCall
	{
		public readonly string Name;
		public readonly string[] Args;

		internal NativeCall(string name, string[] args)
		{
			Name = name;
			Args = args;
		}

		public override string ToString()
		{
			return Name + "(" + string.Join(", ", Array.ConvertAll(Args, a => a ?? "null")) + ")";
		}
	}

	public static class NativePlugin
	{
		/// <summary>
		/// Every native call since the last ClearJournal, in order.
		/// </summary>
		public static readonly List<NativeCall> Journal = new List<NativeCall>();

		private static readonly Dictionary<string, string> answers = new Dictionary<string, string>();
		private static readonly HashSet<string> paid = new HashSet<string>();

		/// <summary>
		/// IOSSDK requests: the receiver on the object IOSSDKManager that each one replies to.
		/// </summary>
		private static readonly Dictionary<string, string> receivers = new Dictionary<string, string>
		{
			{ "_PlatformInit", "requestLoginFinished" },
			{ "_GameCenterShowPolymerizationBannerBottomV2", "showBannerViewCallback" },
			{ "_GameCenterSetCommonPVPArchive", "requestSetCommonPVPArchiveFinished" },
			{ "_GameCenterGetCommonPVPArchive", "requestGetCommonPVPArchiveFinished" },
			{ "_GameCenterGetCommonPVPRank", "requestGetCommonPVPRankFinished" },
			{ "_GameCenterSetCommonPVPRank", "requestSetCommonPVPRankFinished" },
			{ "_GameCenterGetCommonPVPRival", "requestGetCommonPVPRivalFinished" },
			{ "_GameCenterGetCommonPVPNearUsers", "requestGetCommonPVPNearUsersFinished" },
			{ "_GameCenterCommonInterface4CommonPVP", "requestCommonInterface4CommonPVPFinished" },
			{ "_GameCenterSetRanks", "requestSetRanksFinished" },
			{ "_GameCenterGetRanks", "requestGetRanksFinished" },
			{ "_GameCenterUploadArchive", "requestUploadArchiveFinished" },
			{ "_GameCenterDownloadArchive", "requestDownloadArchiveFinished" },
			{ "_GameCenterDownloadSuccessNotify", "requestDownloadSuccessNotifyFinished" },
			{ "_GameCenterCheckUserCloudArchiveInfo", "requestCheckUserCloudArchiveInfoFinished" },
			{ "_GameCenterHeartBeat", "requestHeartBeatFinished" },
			{ "_GameCenterShareToFacebook", "shareToFacebookSuccess" },
			{ "_GameCenterLoginToFacebook", "loginFacebookResult" },
			{ "_GameCenterSubmitScoreToFacebook", "submitScoreToFacebookResult" },
			{ "_GameCenterGetFacebookScoreRank", "getFacebookScoreRankResult" },
			{ "_GameCenterShowShareView", "shareViewShareSuccess" },
			{ "_GameCenterGetZhengBaiSai", "requestGetZhengBaiSaiFinished" },
			{ "_GameCenterAddScore", "requestAddScoreFinished" },
			{ "_GameCenterGetOtherPayData", "requestGetOtherPayDataFinished" },
			{ "_GameCenterShowPolymerizationAd", "showDomobVideoCallback" },
			{ "_GameCenterShowDomobVideo", "showDomobVideoCallback" },
			{ "_GameCenterGetGamePromotionData", "getGamePromotionDataFinished" },
			{ "_GameCenterCheckVersion", "checkAppVersionFinished" },
			{ "_GameCenterGetPuzzlePiecesT", "requestPuzzlePiecesFinished" },
			{ "_GameCenterGetLogInitT", "requestLogInitFinished" },
			{ "_GameCenterAddRechargeLogT", "requestRechargeLogFinished" },
			{ "_GameCenterAddRankDataT", "requestAddRankFinished" },
			{ "_GameCenterGetAddRankT", "requestGetRankFinished" },
			{ "_GameCenterGetRateT", "requestGetRateFinished" },
			{ "_GameCenterGetPacksListT", "requestGetPacksListFinished" },
			{ "_GameCenterGetPacks", "requestGetPacksFinished" },
			{ "_GameCenterGetCDKeyT", "requestGetCDKeyFinished" },
			{ "_GameCenterShowCDKeyView", "showCDKeyViewCallback" },
			{ "_GameCenterGetActionDataT", "requestGetActionDataFinished" },
			{ "_GameCenterMyGoods", "requestMyGoodsDataFinished" },
			{ "_GameCenterIsSendShiWuT", "requestIsSendShiWuFinished" },
			{ "_GameCenterGetPkUserCount", "requestGetPkUserCountFinished" },
			{ "_GameCenterAddPkScore", "requestAddPkScoreFinished" },
			{ "_GameCenterPkBaomin", "requestBaominFinished" },
			{ "_GameCenterGetScoreList", "requestGetScoreListFinished" },
			{ "_GameCenterAddScoreByMc", "requestAddScoreByMcFinished" },
			{ "_GameCenterGetUserMsg", "requestGetUserMsgFinished" },
			{ "_GameCenterUpdateNickname", "requestUpdateNicknameFinished" },
			{ "_GameCenterGetIOSGameCenterFriends", "requestGetGameCenterFriendsFinished" },
			{ "_GameCenterGetMailList", "requestGetMailListFinished" },
			{ "_GameCenterCommonMethod", "requestCommonMethodFinished" },
			{ "_GameCenterShowIOSAlertView", "IOSAlertViewButtonClick" },
			{ "_GameCenterGamePveInit", "requestGamePveInitFinished" },
			{ "_GameCenterAddGamePve", "requestAddGamePveFinished" },
			{ "_GameCenterAddPveScore", "requestAddPveScoreFinished" },
			{ "_GameCenterGetPveRank", "requestGetPveRankFinished" },
			{ "_GameCenterGetActData", "requestGetActDataFinished" },
			{ "_GameCenterShareToWechat", "sendWeChatFriendSuccess" },
			{ "_GameCenterShareToWechatImage", "sendWeChatFriendSuccess" },
			{ "_GameCenterShareWeChat", "sendWeChatFriendSuccess" },
			{ "_GameCenter_ultios_setArchive", "requestUltiosSetArchiveFinished" },
			{ "_GameCenter_ultios_getArchive", "requestUltiosGetArchiveFinished" },
			{ "_GameCenter_ultios_resetUserArchives", "requestUltiosResetUserArchivesFinished" },
			{ "_GameCenter_ultios_pvp1AddScore", "requestUltiosPvp1AddScoreFinished" },
			{ "_GameCenter_ultios_pvp1GetPowerNearList", "requestUltiosPvp1GetPowerNearListFinished" },
			{ "_GameCenter_ultios_pvp1GetScoreRankList", "requestUltiosPvp1GetScoreRankListFinished" },
			{ "_GameCenter_ultios_pvp1GetRival", "requestUltiosPvp1GetRivalFinished" },
			{ "_GameCenter_ultios_pvp3AddWins", "requestUltiosPvp3AddWinsFinished" },
			{ "_GameCenter_ultios_pvp3GetWinsRank", "requestUltiosPvp3GetWinsRankFinished" },
			{ "_GameCenter_ultios_pvp3GetRandomRival", "requestUltiosPvp3GetRandomRivalFinished" },
			{ "_GameCenter_ultios_pvp3LastGetTop10", "requestUltiosPvp3LastGetTop10Finished" },
			{ "_GameCenter_ultios_getGameParam", "requestUltiosGetGameParamFinished" },
			{ "_GameCenter_ultios_getAllRanks", "requestUltiosGetAllRanksFinished" },
			{ "_GameCenter_ultios_setAllRanks", "requestUltiosSetAllRanksFinished" },
			{ "_LogSDK_SendLog", "requestSendLogFinished" },
			{ "_GameCenter_UploadRankData", "requestUploadRankDataFinished" },
		};

		[DllImport("__Internal")]
		private static extern void stub_set_handler(IntPtr handler);

		/// <summary>
		/// Links the native library to this side, as the player does at launch.
		/// </summary>
		public static unsafe void Load()
		{
			delegate* unmanaged<IntPtr, IntPtr, int, IntPtr, IntPtr> handler = &Handle;
			stub_set_handler((IntPtr)handler);
		}

		public static void ClearJournal()
		{
			Journal.Clear();
		}

		/// <summary>
		/// What an entry point answers: a query's value, or a request's reply text.
		/// </summary>
		public static void SetAnswer(string entryPoint, object answer)
		{
			answers[entryPoint] = Convert.ToString(answer, CultureInfo.InvariantCulture);
		}

		public static void ClearAnswers()
		{
			answers.Clear();
		}

		/// <summary>
		/// Marks a product bought with the store. Only a test's own call does this.
		/// </summary>
		internal static void SetPaid(string productIdentifier, bool isPaid)
		{
			if (isPaid)
				paid.Add(productIdentifier);
			else
				paid.Remove(productIdentifier);
		}

		[UnmanagedCallersOnly]
		private static IntPtr Handle(IntPtr name, IntPtr paramNames, int argc, IntPtr argv)
		{
			string[] args = new string[argc];
			for (int i = 0; i < argc; i++)
				args[i] = Marshal.PtrToStringUTF8(Marshal.ReadIntPtr(argv, i * IntPtr.Size));
			string answer = Call(Marshal.PtrToStringUTF8(name), Marshal.PtrToStringUTF8(paramNames), args);
			return Marshal.StringToCoTaskMemUTF8(answer);
		}

		private static string Call(string name, string paramNames, string[] args)
		{
			NativeCall call = new NativeCall(name, args);
			Journal.Add(call);
			Console.WriteLine("[iOS] " + call);

			if (name.StartsWith("_storeKit") && name != "_storeKitGetProductIdentifiersInfo")
				return Store(name, args);
			string answer;
			if (!answers.TryGetValue(name, out answer))
				answer = "";
			if (paramNames.EndsWith("gameObjectName gameMethodName"))
				Player.UnitySendMessage(args[args.Length - 2], args[args.Length - 1], answer);
			else if (receivers.TryGetValue(name, out string receiver))
				Player.UnitySendMessage("IOSSDKManager", receiver, answer);
			return answer;
		}

		/// <summary>
		/// The billing service. Replies go to the object StoreKitManager; a transaction is the JSON
		/// object that StoreKitTransaction reads.
		/// </summary>
		private static string Store(string name, string[] args)
		{
			switch (name)
			{
				case "_storeKitRequestProductData":
					List<object> products = new List<object>();
					foreach (string id in args[0].Split(',', StringSplitOptions.RemoveEmptyEntries))
						products.Add(new { productIdentifier = id, title = id, description = "", price = "0", currencyCode = "" });
					Reply("productsReceived", JsonSerializer.Serialize(products));
					break;
				case "_storeKitPurchaseProduct":
					if (paid.Contains(args[0]))
						Reply("productPurchased", Transaction(args[0], int.Parse(args[1])));
					else
						Reply("productPurchaseFailed", "Cannot complete the purchase: " + args[0] + " is not paid");
					break;
				case "_storeKitRestoreCompletedTransactions":
					foreach (string id in paid)
						Reply("transactionRestored", Transaction(id, 1));
					Reply("restoreFinished", "");
					break;
				case "_storeKitCheckSubscriptionsValidate":
					Reply("subscriptionsValidateChecked", paid.Contains(args[0]) ? "1" : "0");
					break;
				case "_storeKitGetAllSavedTransactions":
					List<string> saved = new List<string>();
					foreach (string id in paid)
						saved.Add(Transaction(id, 1));
					return string.Join("||||", saved);
				case "_storeKitValidateReceipt":
				case "_storeKitValidateAutoRenewableReceipt":
					bool valid = paid.Contains(ReceiptProduct(args[0]));
					Reply("receiptValidationResponse", valid ? "{\"status\":0}" : "{\"status\":21003}");
					if (valid)
						Reply("receiptValidationSucceeded", "");
					else
						Reply("receiptValidationRejected", "status 21003: the receipt could not be authenticated");
					break;
			}
			return "";
		}

		private static void Reply(string method, string message)
		{
			Player.UnitySendMessage("StoreKitManager", method, message);
		}

		private static string Transaction(string productIdentifier, int quantity)
		{
			string receipt = Convert.ToBase64String(Encoding.UTF8.GetBytes("receipt:" + productIdentifier));
			return JsonSerializer.Serialize(new { productIdentifier, base64EncodedTransactionReceipt = receipt, quantity });
		}

		private static string ReceiptProduct(string receipt)
		{
			try
			{
				string text = Encoding.UTF8.GetString(Convert.FromBase64String(receipt ?? ""));
				return text.StartsWith("receipt:") ? text.Substring("receipt:".Length) : null;
			}
			catch (FormatException)
			{
				return null;
			}
		}
	}
}
