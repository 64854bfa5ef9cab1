using System.Collections.Generic;
using Newtonsoft.Json.Linq;

/// <summary>
/// Turns JSON text into plain objects: an array becomes List&lt;object&gt;, an object becomes
/// Dictionary&lt;string, object&gt;, and a value becomes its string, long, double, bool or null.
/// </summary>
public class JsonParser
{
	public static object Deserialize(string json)
	{
		return ToObject(JToken.Parse(json));
	}

	private static object ToObject(JToken token)
	{
		if (token is JArray)
		{
			List<object> list = new List<object>();
			foreach (JToken item in token)
				list.Add(ToObject(item));
			return list;
		}
		if (token is JObject)
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			foreach (JProperty property in ((JObject)token).Properties())
				dictionary[property.Name] = ToObject(property.Value);
			return dictionary;
		}
		return ((JValue)token).Value;
	}
}
