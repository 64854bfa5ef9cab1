using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Sits on the "StoreKitManager" object and receives the native StoreKit messages by name, turning
/// each into the matching event. A transaction arrives in the form that
/// StoreKitTransaction.transactionFromString reads. The receiver names differ from the handlers of
/// StoreKitBinding on the same object, so a message never reaches those handlers directly.
/// </summary>
public class StoreKitManager : MonoBehaviour
{
	public static event Action<string, string, int> OnPurchaseSuccessful;
	public static event Action<string> OnPurchaseCancelled;
	public static event Action<string> OnPurchaseFailed;
	public static event Action<List<StoreKitProduct>> OnProductListReceived;
	public static event Action<string> OnProductListRequestFailed;
	public static event Action OnReceiptValidationSuccessful;
	public static event Action<string> OnReceiptValidationFailed;
	public static event Action<string> OnReceiptValidationRawResponseReceived;
	public static event Action<string> OnRestoreTransactionsFailed;
	public static event Action OnRestoreTransactionsFinished;

	private void productPurchased(string transactionString)
	{
		StoreKitTransaction transaction = StoreKitTransaction.transactionFromString(transactionString);
		if (OnPurchaseSuccessful != null)
			OnPurchaseSuccessful(transaction.productIdentifier, transaction.base64EncodedTransactionReceipt, transaction.quantity);
	}

	private void productPurchaseCancelled(string error)
	{
		if (OnPurchaseCancelled != null)
			OnPurchaseCancelled(error);
	}

	private void productPurchaseFailed(string error)
	{
		if (OnPurchaseFailed != null)
			OnPurchaseFailed(error);
	}

	private void productsReceived(string json)
	{
		if (OnProductListReceived != null)
			OnProductListReceived(StoreKitProduct.productsFromJson(json));
	}

	private void productsRequestFailed(string error)
	{
		if (OnProductListRequestFailed != null)
			OnProductListRequestFailed(error);
	}

	private void receiptValidationSucceeded(string empty)
	{
		if (OnReceiptValidationSuccessful != null)
			OnReceiptValidationSuccessful();
	}

	private void receiptValidationRejected(string error)
	{
		if (OnReceiptValidationFailed != null)
			OnReceiptValidationFailed(error);
	}

	private void receiptValidationResponse(string response)
	{
		if (OnReceiptValidationRawResponseReceived != null)
			OnReceiptValidationRawResponseReceived(response);
	}

	private void restoreFailed(string error)
	{
		if (OnRestoreTransactionsFailed != null)
			OnRestoreTransactionsFailed(error);
	}

	/// <summary>
	/// One restored item; the end of the restore comes separately through restoreFinished.
	/// </summary>
	private void transactionRestored(string transactionString)
	{
		StoreKitTransaction transaction = StoreKitTransaction.transactionFromString(transactionString);
		StoreKitBinding.restoreTransactionsSuccess(transaction.productIdentifier, transaction.base64EncodedTransactionReceipt, transaction.quantity);
	}

	private void restoreFinished(string empty)
	{
		if (OnRestoreTransactionsFinished != null)
			OnRestoreTransactionsFinished();
	}
}
