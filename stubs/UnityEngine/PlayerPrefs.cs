// Stand-in for Unity's PlayerPrefs (the engine is not rebuilt): keeps values in memory only.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static Dictionary<string, string> values = new Dictionary<string, string> ();

		public static void SetString(string key, string value)
		{
			values [key] = value;
		}

		public static string GetString(string key)
		{
			string value;
			return values.TryGetValue (key, out value) ? value : "";
		}
	}
}
