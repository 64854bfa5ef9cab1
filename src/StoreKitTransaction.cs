using System;
using System.Collections.Generic;

/// <summary>
/// One store transaction. The native side sends it as a JSON object with the keys
/// productIdentifier, base64EncodedTransactionReceipt and quantity.
/// </summary>
public class StoreKitTransaction
{
	public string productIdentifier;
	public string base64EncodedTransactionReceipt;
	public int quantity;

	public static StoreKitTransaction transactionFromString(string transactionString)
	{
		Dictionary<string, object> data = (Dictionary<string, object>)JsonParser.Deserialize(transactionString);
		StoreKitTransaction transaction = new StoreKitTransaction();
		transaction.productIdentifier = data["productIdentifier"] + "";
		transaction.base64EncodedTransactionReceipt = data["base64EncodedTransactionReceipt"] + "";
		transaction.quantity = Convert.ToInt32(data["quantity"]);
		return transaction;
	}
}
