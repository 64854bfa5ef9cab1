using System.Collections.Generic;

/// <summary>
/// One product that the store offers, as the native product list describes it.
/// </summary>
public class StoreKitProduct
{
	public string productIdentifier;
	public string title;
	public string description;
	public string price;
	public string currencyCode;

	/// <summary>
	/// Reads the native product list: a JSON array of objects with the fields above.
	/// </summary>
	public static List<StoreKitProduct> productsFromJson(string json)
	{
		List<StoreKitProduct> products = new List<StoreKitProduct>();
		foreach (Dictionary<string, object> data in (List<object>)JsonParser.Deserialize(json))
		{
			StoreKitProduct product = new StoreKitProduct();
			product.productIdentifier = data["productIdentifier"] + "";
			product.title = data["title"] + "";
			product.description = data["description"] + "";
			product.price = data["price"] + "";
			product.currencyCode = data["currencyCode"] + "";
			products.Add(product);
		}
		return products;
	}

	public override string ToString()
	{
		return string.Format("productIdentifier: {0}, title: {1}, description: {2}, price: {3}, currencyCode: {4}",
			productIdentifier, title, description, price, currencyCode);
	}
}
