/*
 * Drives the payment manager and StoreKit binding against the native plugin. The plugin's
 * purchase, restore and subscription results depend on which identifiers a test has marked as
 * paid. Fresh marks every listed identifier as unpaid again, so a test that marks any other
 * identifier must undo it itself. Results gather in the shared static list through Paid.
 */
using System.Collections.Generic;
using System.Globalization;
using StandIn;
using Xunit;

public class StoreTests
{
	const string Goods2 = "com.aldenia.xdkptw.goods2";
	const string Goods3 = "com.aldenia.xdkptw.goods3";

	static List<string> results = new List<string>();

	static void Paid(bool ok, int id, string productIdentifier)
	{
		results.Add(ok + " " + id + " " + productIdentifier);
	}

	static IOSPaymentManager Fresh()
	{
		Scene.Fresh();
		results.Clear();
		return IOSPaymentManager.instance;
	}

	[Fact]
	public void PurchaseFailsUnpaidAndSucceedsOnceATestPaid()
	{
		IOSPaymentManager pay = Fresh();
		// Index 2 selects Goods2, and the purchase is sent with quantity "1". An unpaid product
		// gives the error text to the first callback.
		pay.startPurchaseByStoreKit(2, results.Add, Paid);
		Assert.Equal(new[] { Goods2, "1" }, Scene.Args("_storeKitPurchaseProduct"));
		Player.RunFrame();
		Assert.Equal(new[] { "Cannot complete the purchase: " + Goods2 + " is not paid" }, results);

		results.Clear();
		NativePlugin.SetPaid(Goods3, true);
		// A purchase by identifier reports that identifier's index, 3, and stores it as the last
		// success.
		pay.startPurchaseByStoreKit(Goods3, results.Add, Paid);
		Player.RunFrame();
		Assert.Equal(new[] { "True 3 " + Goods3 }, results);
		Assert.Equal(Goods3, pay.LastSuccessProductIdentifier);

		results.Clear();
		NativePlugin.SetPaid("com.aldenia.xdkptw.gift", true);
		// An identifier outside the list is reported with id -1.
		pay.startPurchaseByStoreKit("com.aldenia.xdkptw.gift", results.Add, Paid);
		Player.RunFrame();
		Assert.Equal(new[] { "True -1 com.aldenia.xdkptw.gift" }, results);
		// The identifier is unmarked here because it is not in the list that Fresh resets.
		NativePlugin.SetPaid("com.aldenia.xdkptw.gift", false);
	}

	[Fact]
	public void RestoreConfirmedReturnsThePaidItemThenTheEndAndDeclinedReturnsNothing()
	{
		IOSPaymentManager pay = Fresh();
		NativePlugin.SetPaid(Goods3, true);
		NativePlugin.SetAnswer("_GameCenterShowIOSAlertView", "0");
		// The answer "0" confirms the alert, so the restore runs. The paid item comes back with id
		// 1, and then -2 with an empty identifier ends the restore. Two frames are needed to
		// deliver both.
		pay.restoreCompletedTransactions(Paid);
		Player.RunFrames(2);
		Assert.Equal(new[] { "_GameCenterShowIOSAlertView", "_storeKitRestoreCompletedTransactions" }, Scene.Names());
		Assert.Equal(new[] { "True 1 " + Goods3, "True -2 " }, results);

		results.Clear();
		NativePlugin.SetAnswer("_GameCenterShowIOSAlertView", "1");
		pay.restoreCompletedTransactions(Paid);
		Player.RunFrames(2);
		Assert.Equal(new[] { "False -1 " }, results);
		// The journal still holds the two calls from the first round, so only the entries after
		// them are checked.
		Assert.DoesNotContain("_storeKitRestoreCompletedTransactions", Scene.Names()[2..]);
	}

	[Fact]
	public void SubscriptionIsValidOnlyWhenPaid()
	{
		Fresh();
		List<bool> valid = new List<bool>();
		// The first check is made before the product is marked paid and still reports false when
		// it is delivered later, so each result is fixed when its check is made.
		IOSPaymentManager.CheckSubscriptionsValidate(Goods2, valid.Add);
		NativePlugin.SetPaid(Goods2, true);
		IOSPaymentManager.CheckSubscriptionsValidate(Goods2, valid.Add);
		Player.RunFrame();
		Assert.Equal(new[] { false, true }, valid);
		Assert.All(NativePlugin.Journal, c => Assert.Equal(new[] { Goods2 }, c.Args));
	}

	[Fact]
	public void StoreDataProductsReceiptsSavedTransactionsAndClientMessage()
	{
		IOSPaymentManager pay = Fresh();
		Assert.False(pay.canMakePayment());
		Assert.Empty(StoreKitBinding.getAllSavedTransactions());
		// Two identifiers give two products, and each title falls back to its identifier.
		StoreKitBinding.requestProductData("a.b,c.d");
		StoreKitBinding.validateReceipt("bm90IGEgcmVjZWlwdA==", false);
		Player.RunFrame();
		Assert.Contains("Log: total productsReceived: 2", Player.Log);
		Assert.Contains("Log: productIdentifier: c.d, title: c.d, description: , price: 0, currencyCode: \n", Player.Log);
		Assert.Contains("Log: receipt validation raw response: {\"status\":21003}", Player.Log);
		Assert.Contains("Log: receipt validation failed with error: status 21003: the receipt could not be authenticated", Player.Log);

		NativePlugin.SetPaid(Goods2, true);
		// The saved transactions are built from whatever is marked paid at the time of the call.
		List<StoreKitTransaction> saved = StoreKitBinding.getAllSavedTransactions();
		Assert.Equal(Goods2, Assert.Single(saved).productIdentifier);
		Assert.Equal(1, saved[0].quantity);
		Player.Log.Clear();
		StoreKitBinding.validateAutoRenewableReceipt(saved[0].base64EncodedTransactionReceipt, "secret", true);
		Player.RunFrame();
		Assert.Contains("Log: receipt validation successful", Player.Log);
		// The bool argument reaches the plugin as "true".
		Assert.Equal(new[] { saved[0].base64EncodedTransactionReceipt, "secret", "true" }, Scene.Args("_storeKitValidateAutoRenewableReceipt"));

		StoreKitBinding.SetClientReceiveMessage("client-data");
		Assert.Equal(new[] { "client-data" }, Scene.Args("_storeKitSetClientReceiveMessage"));
	}

	[Fact]
	public void PurchaseRules()
	{
		IOSPaymentManager pay = Fresh();
		// Indexes 0 and 7 both fall outside the range. Each gives the error text, and no native
		// call is made.
		pay.startPurchaseByStoreKit(0, results.Add, Paid);
		pay.startPurchaseByStoreKit(7, results.Add, Paid);
		Assert.Equal(new[] { "计费点ID索引越界", "计费点ID索引越界" }, results);
		Assert.Empty(NativePlugin.Journal);
	}

	[Fact]
	public void RestoreTipsFollowTheSystemLanguageUntilTheGameSetsItsOwn()
	{
		IOSPaymentManager pay = Fresh();
		CultureInfo culture = CultureInfo.CurrentUICulture;
		try
		{
			// The alert text follows the current UI culture until setRestoreTransactionTipsMessage
			// is called; after that the texts it set are used for all four fields.
			CultureInfo.CurrentUICulture = new CultureInfo("zh-CN");
			pay.restoreCompletedTransactions(Paid);
			Assert.Equal(new[] { "恢复功能说明", "恢复", "关闭" }, Pick(Scene.Args("_GameCenterShowIOSAlertView")));
			NativePlugin.ClearJournal();
			CultureInfo.CurrentUICulture = new CultureInfo("en-US");
			pay.restoreCompletedTransactions(Paid);
			Assert.Equal(new[] { "Restore purchase description", "Confirm", "Cancel" }, Pick(Scene.Args("_GameCenterShowIOSAlertView")));
			NativePlugin.ClearJournal();
			pay.setRestoreTransactionTipsMessage("Title", "Content", "Yes", "No");
			pay.restoreCompletedTransactions(Paid);
			Assert.Equal(new[] { "Title", "Content", "Yes", "No" }, Scene.Args("_GameCenterShowIOSAlertView"));
		}
		finally
		{
			// The culture and the tips are both restored so that later tests see the defaults.
			CultureInfo.CurrentUICulture = culture;
			pay.setRestoreTransactionTipsMessage("", "", "", "");
		}
	}

	/// <summary>
	/// Keeps the title and the two button texts at indexes 0, 2 and 3, and skips the body text at
	/// index 1.
	/// </summary>
	static string[] Pick(string[] alert)
	{
		return new[] { alert[0], alert[2], alert[3] };
	}
}
