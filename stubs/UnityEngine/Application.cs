// Stand-in of the Unity iPhone player's static services that the scripts in src/ use.
using System;
using System.Collections.Generic;
using System.Globalization;
using StandIn;

namespace UnityEngine
{
	public enum RuntimePlatform
	{
		IPhonePlayer = 8,
	}

	public enum SystemLanguage
	{
		Chinese,
		ChineseSimplified,
		ChineseTraditional,
		English,
		Unknown,
	}

	/// <summary>
	/// Always the iPhone player in play mode, never the editor.
	/// </summary>
	public static class Application
	{
		public static RuntimePlatform platform
		{
			get { return RuntimePlatform.IPhonePlayer; }
		}

		public static bool isEditor
		{
			get { return false; }
		}

		public static bool isPlaying
		{
			get { return true; }
		}

		/// <summary>
		/// Follows the current UI culture.
		/// </summary>
		public static SystemLanguage systemLanguage
		{
			get
			{
				CultureInfo culture = CultureInfo.CurrentUICulture;
				switch (culture.TwoLetterISOLanguageName)
				{
					case "zh":
						string n = culture.Name;
						if (n.Contains("Hant") || n.EndsWith("TW") || n.EndsWith("HK") || n.EndsWith("MO"))
							return SystemLanguage.ChineseTraditional;
						return n.Contains("Hans") || n.Contains("-") ? SystemLanguage.ChineseSimplified : SystemLanguage.Chinese;
					case "en":
						return SystemLanguage.English;
					default:
						return SystemLanguage.Unknown;
				}
			}
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Player.Write("Log: " + message);
		}

		public static void LogError(object message)
		{
			Player.Write("Error: " + message);
		}
	}

	/// <summary>
	/// Kept in memory for the run.
	/// </summary>
	public static class PlayerPrefs
	{
		private static readonly Dictionary<string, string> values = new Dictionary<string, string>();

		public static string GetString(string key, string defaultValue)
		{
			string value;
			return values.TryGetValue(key, out value) ? value : defaultValue;
		}

		public static void SetString(string key, string value)
		{
			values[key] = value;
		}
	}

	/// <summary>
	/// No sound plays here: pause is a plain flag.
	/// </summary>
	public static class AudioListener
	{
		public static bool pause { get; set; }
	}

	[AttributeUsage(AttributeTargets.Method)]
	public sealed class ContextMenuAttribute : Attribute
	{
		public readonly string menuItem;

		public ContextMenuAttribute(string itemName)
		{
			menuItem = itemName;
		}
	}
}

namespace UnityEngine.SceneManagement
{
	/// <summary>
	/// ClickAdBinding.cs names this namespace and uses nothing in it.
	/// </summary>
	public static class SceneManager
	{
	}
}
