/*
 * Extension methods that append query parameters to a URL string, read one parameter back from a
 * URL's query, and split a string on a string separator. The dictionary overloads escape values
 * with Uri.EscapeDataString, while the params overload inserts its pieces unchanged.
 */
using System.Linq;
using System;
using System.Text;
using System.Collections.Generic;

namespace Framework.Extensions
{
	public static class StringBuildUrl
	{
		/// <summary>
		/// Each piece is joined with '?' if the URL has none yet, else with '&amp;' unless it
		/// already ends in '&amp;': "a" with "x=1","y=2" gives "a?x=1&amp;y=2", but "a?" with "x=1"
		/// gives "a?&amp;x=1".
		/// </summary>
		public static string BuildUrl(this string url, params string[] queries)
		{
			foreach (var q in queries) {
				if (!url.Contains ("?")) {
					url += "?";
				} else if (!url.EndsWith ("&")) {
					url += "&";
				}
				url += q;
			}
			return url;
		}

		public static string BuildUrl(this string url, System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> param)
		{
			var sb = new StringBuilder();
			foreach (var p in param) {
				// Each list is written as its JSON text, escaped; every pair ends in '&', so the
				// result keeps a trailing '&'.
				sb.Append(string.Format("{0}={1}&", p.Key, Uri.EscapeDataString(p.Value.ToJson())));
			}
			// An empty dictionary still adds the separator, so "a" becomes "a?".
			if (url.Contains("?"))
				url += "&" + sb;
			else
				url += "?" + sb;
			return url;
		}


		public static string BuildUrl(this string url, System.Collections.Generic.Dictionary<string, object> param)
		{
			var sb = new StringBuilder();
			foreach (var p in param) {
				// Convert.ToString turns null into an empty string, so {"id":5,"q":null} on "h/p"
				// gives "h/p?id=5&q=&".
				sb.Append(string.Format("{0}={1}&", p.Key, Uri.EscapeDataString(Convert.ToString(p.Value))));
			}
			if (url.Contains("?"))
				url += "&" + sb;
			else
				url += "?" + sb;
			return url;
		}

		/// <summary>
		/// Returns the value of key from the URL's query, or an empty string when there is no query
		/// or no such key; new Uri throws for a relative or malformed URL, and lookup is
		/// case-sensitive.
		/// </summary>
		public static string BuildUrl(this string url, string key)
		{

			var uri = new Uri (url);
			var queryStr = uri.Query;
			if (string.IsNullOrEmpty (queryStr))
				return string.Empty;
			
			queryStr = queryStr.TrimStart ('?');

			// A part without '=' gets an empty value, and a repeated key keeps its first value;
			// values are returned still URL-encoded.
			var query = queryStr.Split("&", true)
				.Select(m => new { strs = m.Split (new[] { '=' }, 2)})
				.Select(a => new KeyValuePair<string, string> (a.strs [0], a.strs.Length > 1 ? a.strs [1] : string.Empty))
				.GroupBy (m => m.Key)
				.ToDictionary (m => m.Key, m => m.First ().Value);

			if (query.ContainsKey (key)) {
				return query [key];
			}
			return string.Empty;
		}

		public static string[] Split(this string value, string strSplit, bool removeEmptyEntries = false) {
			return value.Split (new[] { strSplit }, removeEmptyEntries ? StringSplitOptions.RemoveEmptyEntries : StringSplitOptions.None);
		}
	}
}
