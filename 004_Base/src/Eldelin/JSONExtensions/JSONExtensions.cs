using System;
using System.Globalization;
using Base;

namespace Eldelin.JSONExtensions
{
	/// <summary>
	/// Typed reads of a decoded JSON object (a JDictionary). They take `object` because callers hold decoded
	/// values as object (RnetJsonClient.JsonResponseCallback).
	/// </summary>
	public static class JSONDictionaryExtensions
	{
		/// <summary>
		/// When optional, a missing key yields null, the same as a key present with null.
		/// </summary>
		static object _Get(object jobj, string key, bool optional)
		{
			var d = jobj as JDictionary;
			if (d == null)
				throw new JSONException("not a JSON object: " + (jobj == null ? "null" : jobj.GetType().Name));
			object v;
			if (!d.TryGetValue(key, out v) && !optional)
				throw new JSONException("missing key: " + key);
			return v;
		}

		public static string GetString(this object jobj, string key)
		{
			var v = _Get(jobj, key, false);
			// Non-string values are formatted with the invariant culture, so 1.5 becomes "1.5"
			// whatever the machine locale.
			return v == null ? null : v as string ?? Convert.ToString(v, CultureInfo.InvariantCulture);
		}

		public static string GetOptString(this object jobj, string key)
		{
			var v = _Get(jobj, key, true);
			return v == null ? null : v as string ?? Convert.ToString(v, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Conversion failures, such as a non-numeric string or overflow, surface as JSONException.
		/// A present null reads as 0, and a fraction is rounded to the nearest even, so 2.5 gives
		/// 2.
		/// </summary>
		public static long GetInt(this object jobj, string key)
		{
			var v = _Get(jobj, key, false);
			try {
				return Convert.ToInt64(v, CultureInfo.InvariantCulture);
			} catch (Exception e) {
				throw new JSONException("not an integer: " + key + " (" + e.Message + ")");
			}
		}
	}
}
