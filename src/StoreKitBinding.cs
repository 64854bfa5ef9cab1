/*
 * Connects C# code to native StoreKit functions linked into the iOS build and passes their results
 * back to callers through static callback fields. Each public wrapper calls native code only on an
 * iPhone player; on other platforms it does nothing, returns false or returns an empty list.
 * Purchase, restore and subscription-check calls first store the caller's delegates and then start
 * the native request. Results arrive later through StoreKitManager events, which an instance
 * subscribes to in Start, or through subscriptionsValidateChecked and restoreTransactionsSuccess.
 * Each kind of result has one static delegate, so a new request replaces the delegate of any
 * request still pending.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using UnityEngine;

public class StoreKitBinding : MonoBehaviour
{
	/// <summary>
	/// Set by CheckSubscriptionsValidate and read by subscriptionsValidateChecked; it is never
	/// cleared, so it stays registered after firing.
	/// </summary>
	private static Action<bool> subscriptionsValidateCallback;

	/// <summary>
	/// The purchase pair holds the latest non-null delegates passed to purchaseProduct and is not
	/// cleared after use.
	/// </summary>
	private static OnStoreKitPurchaseProductSuccessCallback onStoreKitPurchaseProductSuccessCallback;
	private static OnStoreKitPurchaseProductFailedCallback onStoreKitPurchaseProductFailedCallback;
	/// <summary>
	/// The restore pair reuses the purchase delegate types and is overwritten by every
	/// restoreCompletedTransactions call on iOS, even with null.
	/// </summary>
	private static OnStoreKitPurchaseProductSuccessCallback onRestoreCompletedSuccessCallback;
	private static OnStoreKitPurchaseProductFailedCallback onRestoreCompletedFailedCallback;

	#region Native binded Method
	/// <summary>
	/// These entry points resolve against native code linked into the app binary, which is why each
	/// wrapper below checks Application.platform before calling one.
	/// </summary>
	[DllImport("__Internal")]
	private static extern void _storeKitCheckSubscriptionsValidate(string product_id);

	[DllImport("__Internal")]
	private static extern void _storeKitSetClientReceiveMessage(string data);

	[DllImport("__Internal")]
	private static extern bool _storeKitCanMakePayments();

	[DllImport("__Internal")]
	private static extern void _storeKitRequestProductData(string productIdentifier);

	[DllImport("__Internal")]
	private static extern void _storeKitPurchaseProduct(string productIdentifier, int quantity);

	[DllImport("__Internal")]
	private static extern void _storeKitRestoreCompletedTransactions();

	[DllImport("__Internal")]
	private static extern void _storeKitValidateReceipt(string base64EncodedTransactionReceipt, bool isTest);

	[DllImport("__Internal")]
	private static extern void _storeKitValidateAutoRenewableReceipt(string base64EncodedTransactionReceipt, string secret, bool isTest);

	[DllImport("__Internal")]
	private static extern string _storeKitGetAllSavedTransactions();
	#endregion

	/// <summary>
	/// A null callback keeps the earlier one, so a repeated check can rely on the delegate from a
	/// previous call. Off iOS the callback is still stored, but no native request is made.
	/// </summary>
	internal static void CheckSubscriptionsValidate(string product_id, Action<bool> callback)
	{
		if (callback != null)
			subscriptionsValidateCallback = callback;
		if (Application.platform == RuntimePlatform.IPhonePlayer)
		{
			_storeKitCheckSubscriptionsValidate(product_id);
		}
	}

	/// <summary>
	/// Only the exact string "1" reports true; any other value, including null or "0", reports
	/// false. With no stored callback the result is dropped.
	/// </summary>
	private void subscriptionsValidateChecked(string returnValue)
	{
		if (returnValue == "1")
		{
			if (subscriptionsValidateCallback != null)
				subscriptionsValidateCallback(true);
		}
		else
		{
			if (subscriptionsValidateCallback != null)
				subscriptionsValidateCallback(false);
		}
	}

	internal static void SetClientReceiveMessage(string data)
	{
		if (Application.platform == RuntimePlatform.IPhonePlayer)
		{
			_storeKitSetClientReceiveMessage(data);
		}
	}

	public static bool canMakePayments()
	{
		if (Application.platform == RuntimePlatform.IPhonePlayer)
			return _storeKitCanMakePayments();
		// On other platforms this reads as being unable to make payments.
		return false;
	}

	public static void requestProductData(string productIdentifier)
	{
		if (Application.platform == RuntimePlatform.IPhonePlayer)
			_storeKitRequestProductData(productIdentifier);
	}

	/// <summary>
	/// The delegates are stored only on iOS, and a null argument keeps the delegate from an earlier
	/// purchase. The outcome comes back through purchaseSuccessful, purchaseFailed or
	/// purchaseCancelled.
	/// </summary>
	public static void purchaseProduct(string productIdentifier, int quantity, OnStoreKitPurchaseProductSuccessCallback successCallback, OnStoreKitPurchaseProductFailedCallback failedCallback)
	{
		if (Application.platform == RuntimePlatform.IPhonePlayer)
		{
			if (successCallback != null)
			{
				onStoreKitPurchaseProductSuccessCallback = successCallback;
			}
			if (failedCallback != null)
			{
				onStoreKitPurchaseProductFailedCallback = failedCallback;
			}
			Debug.Log("onStoreKitPurchaseProductSuccessCallback = " + onStoreKitPurchaseProductSuccessCallback);
			Debug.Log("onStoreKitPurchaseProductFailedCallback = " + onStoreKitPurchaseProductFailedCallback);
			Debug.Log("productIdentifier = " + productIdentifier);
			Debug.Log("quantity = " + quantity);
			_storeKitPurchaseProduct(productIdentifier, quantity);
		}
	}

	public static void restoreCompletedTransactions(OnStoreKitPurchaseProductSuccessCallback successCallback, OnStoreKitPurchaseProductFailedCallback onFail)
	{
		// Logs at error level on every platform, before the platform check.
		Debug.LogError("restoreCompletedTransactions:" + successCallback);
		if (Application.platform == RuntimePlatform.IPhonePlayer)
		{
			// Unlike purchaseProduct, both delegates are assigned as given, so null clears the
			// previous one.
			onRestoreCompletedSuccessCallback = successCallback;
			onRestoreCompletedFailedCallback = onFail;
			_storeKitRestoreCompletedTransactions();
		}
	}

	public static void validateReceipt(string base64EncodedTransactionReceipt, bool isTest)
	{
		if (Application.platform == RuntimePlatform.IPhonePlayer)
			_storeKitValidateReceipt(base64EncodedTransactionReceipt, isTest);
	}

	public static void validateAutoRenewableReceipt(string base64EncodedTransactionReceipt, string secret, bool isTest)
	{
		if (Application.platform == RuntimePlatform.IPhonePlayer)
			_storeKitValidateAutoRenewableReceipt(base64EncodedTransactionReceipt, secret, isTest);
	}

	public static List<StoreKitTransaction> getAllSavedTransactions()
	{
		var transactionList = new List<StoreKitTransaction>();

		if (Application.platform == RuntimePlatform.IPhonePlayer)
		{
			var tempString = _storeKitGetAllSavedTransactions();
			// The native string joins all saved transactions with "||||". Empty pieces are
			// dropped, so "a||||||||b" yields two entries, and each is parsed by
			// StoreKitTransaction.transactionFromString.
			var data = tempString.Split(new string[] { "||||" }, StringSplitOptions.RemoveEmptyEntries);

			foreach (var i in data)
				transactionList.Add(StoreKitTransaction.transactionFromString(i));
		}

		return transactionList;
	}

	/// <summary>
	/// The handlers are instance methods, so stored callbacks fire only while a started instance of
	/// this component exists.
	/// </summary>
	private void Start()
	{
		StoreKitManager.OnPurchaseSuccessful += purchaseSuccessful;
		StoreKitManager.OnPurchaseCancelled += purchaseCancelled;
		StoreKitManager.OnPurchaseFailed += purchaseFailed;
		StoreKitManager.OnReceiptValidationFailed += receiptValidationFailed;
		StoreKitManager.OnReceiptValidationRawResponseReceived += receiptValidationRawResponseReceived;
		StoreKitManager.OnReceiptValidationSuccessful += receiptValidationSuccessful;
		StoreKitManager.OnProductListReceived += productListReceived;
		StoreKitManager.OnProductListRequestFailed += productListRequestFailed;
		StoreKitManager.OnRestoreTransactionsFailed += restoreTransactionsFailed;
		StoreKitManager.OnRestoreTransactionsFinished += restoreTransactionsFinished;
	}

	/// <summary>
	/// Removes exactly the handlers added in Start, so the static events stop referencing this
	/// component.
	/// </summary>
	private void OnDisable()
	{
		StoreKitManager.OnPurchaseSuccessful -= purchaseSuccessful;
		StoreKitManager.OnPurchaseCancelled -= purchaseCancelled;
		StoreKitManager.OnPurchaseFailed -= purchaseFailed;
		StoreKitManager.OnReceiptValidationFailed -= receiptValidationFailed;
		StoreKitManager.OnReceiptValidationRawResponseReceived -= receiptValidationRawResponseReceived;
		StoreKitManager.OnReceiptValidationSuccessful -= receiptValidationSuccessful;
		StoreKitManager.OnProductListReceived -= productListReceived;
		StoreKitManager.OnProductListRequestFailed -= productListRequestFailed;
		StoreKitManager.OnRestoreTransactionsFailed -= restoreTransactionsFailed;
		StoreKitManager.OnRestoreTransactionsFinished -= restoreTransactionsFinished;
	}

	/// <summary>
	/// Only logs the products; they are not forwarded to any caller.
	/// </summary>
	private void productListReceived(List<StoreKitProduct> productList)
	{
		Debug.Log("total productsReceived: " + productList.Count);
		foreach (var prod in productList)
			Debug.Log(prod.ToString() + "\n");
	}

	private void productListRequestFailed(string error)
	{
		Debug.Log("productListRequestFailed: " + error);
	}

	private void receiptValidationSuccessful()
	{
		Debug.Log("receipt validation successful");
	}

	private void receiptValidationFailed(string error)
	{
		Debug.Log("receipt validation failed with error: " + error);
	}

	private void receiptValidationRawResponseReceived(string response)
	{
		Debug.Log("receipt validation raw response: " + response);
	}

	private void purchaseFailed(string error)
	{
		Debug.Log("purchase failed with error: " + error);
		if (onStoreKitPurchaseProductFailedCallback != null)
		{
			onStoreKitPurchaseProductFailedCallback(error);
		}
	}

	/// <summary>
	/// Cancellation goes to the same delegate as failure, so the error string is the only thing
	/// that separates the two cases.
	/// </summary>
	private void purchaseCancelled(string error)
	{
		Debug.Log("purchase cancelled with error: " + error);
		if (onStoreKitPurchaseProductFailedCallback != null)
		{
			onStoreKitPurchaseProductFailedCallback(error);
		}
	}

	/// <summary>
	/// The delegate is not cleared here, so a later purchase event still reaches it.
	/// </summary>
	private void purchaseSuccessful(string productIdentifier, string receipt, int quantity)
	{
		Debug.Log("purchased product: " + productIdentifier + ", quantity: " + quantity);
		if (onStoreKitPurchaseProductSuccessCallback != null)
		{
			onStoreKitPurchaseProductSuccessCallback(productIdentifier, receipt, quantity);
		}
	}

	private void restoreTransactionsFailed(string error)
	{
		Debug.Log("restoreTransactionsFailed: " + error);
		if (onRestoreCompletedFailedCallback != null)
		{
			onRestoreCompletedFailedCallback(error);
		}
	}

	/// <summary>
	/// Reports that the restore has ended by calling the success delegate with empty identifier and
	/// receipt and a quantity of -2. These values are the only thing that separates this call from
	/// a real transaction.
	/// </summary>
	private void restoreTransactionsFinished()
	{
		Debug.Log("restoreTransactionsFinished :" + onRestoreCompletedSuccessCallback);
		if (onRestoreCompletedSuccessCallback != null)
		{
			onRestoreCompletedSuccessCallback("", "", -2);
		}
	}

	/// <summary>
	/// Static and public, so code can call it without an instance. It forwards one restored
	/// transaction to the delegate stored by restoreCompletedTransactions.
	/// </summary>
	public static void restoreTransactionsSuccess(string productIdentifier, string receipt, int quantity)
	{
		Debug.Log("restoreTransactionsSuccess:" + onRestoreCompletedSuccessCallback);
		if (onRestoreCompletedSuccessCallback != null)
		{
			onRestoreCompletedSuccessCallback(productIdentifier, receipt, quantity);
		}
	}
}
