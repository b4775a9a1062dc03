/*
 * String extensions for building and reading URL query strings. The appending overloads add "?"
 * when the url has none, otherwise "&", and then join the key=value pairs. BuildUrl(url, key)
 * instead reads one query value out of an absolute url.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Framework.Extensions;

namespace DORBEREL.Utils
{
    public static class StringBuildUrl
    {
        /// <summary>
        /// Items are appended raw, without escaping. A "?" goes before the first item if the url
        /// has none, and an "&amp;" goes between items unless the url already ends with one. For
        /// example, "p" with "a=1" and "b=2" gives "p?a=1&amp;b=2".
        /// </summary>
        public static string BuildUrl(this string url, params string[] queries)
        {
            foreach (var item in queries)
            {
                if (!url.Contains("?"))
                {
                    //当没有问号的时候加上问号
                    url += "?";
                }
                else
                {
                    if (!url.EndsWith("&"))
                    {
                        //当有问号的时候追加字符串之前判断是否以&结尾否则添加
                        url += "&";
                    }
                }
                url += item;
            }
            return url;
        }

        /// <summary>
        /// Each list is written as JSON and then escaped, so a whole list becomes one value. Every
        /// pair ends with "&amp;", so the result always has a trailing "&amp;". When the url
        /// already contains "?", one more "&amp;" is inserted before the pairs.
        /// </summary>
        public static string BuildUrl(this string url, Dictionary<string, List<string>> param)
        {
            var sb = new StringBuilder();
            foreach (var item in param)
            {
                sb.Append($"{item.Key}={Uri.EscapeDataString(item.Value.ToJson())}&");
            }
            if (url.Contains("?"))
            {
                url = url + "&" + sb;
            }
            else
            {
                url = url +"?"+sb;
            }

            return url;
        }

        /// <summary>
        /// Works like the list overload, but values go through Convert.ToString, so a null value
        /// becomes an empty one.
        /// </summary>
        public static string BuildUrl(this string url, Dictionary<string, object> param)
        {
            var sb = new StringBuilder();
            foreach (var item in param)
            {
                sb.Append($"{item.Key}={Uri.EscapeDataString(Convert.ToString(item.Value))}&");
            }
            if (url.Contains("?"))
            {
                url = url + "&" + sb;
            }
            else
            {
                url = url + "?" + sb;
            }
            return url;
        }

        /// <summary>
        /// Although it shares the name, this overload reads instead of appends. It parses url as an
        /// absolute Uri, so a relative one throws. It splits the query on "&amp;", dropping empty
        /// parts, and splits each part on the first "=" only. For a repeated key it keeps the first
        /// value and returns it still escaped; a missing key returns empty, and the match is
        /// case-sensitive. For a query of ?a=1&amp;a=2&amp;b, key "a" gives "1" and key "b" gives
        /// "".
        /// </summary>
        public static string BuildUrl(this string url, string key)
        {
            string strQuery = new Uri(url).Query;
            if (string.IsNullOrEmpty(strQuery)) return string.Empty;

            strQuery = strQuery.TrimStart('?');
            var arr = strQuery.Split("&", true).Select(m => new { strs = m.Split(new[] { '=' }, 2) }).Select(a => new KeyValuePair<string, string>(a.strs[0], a.strs.Length > 1 ? a.strs[1] : string.Empty)).GroupBy(m => m.Key).ToDictionary(m => m.Key, m => m.First().Value);

            if (arr.ContainsKey(key))
                return arr[key];

            return string.Empty;


        }

        /// <summary>
        /// Splits on a whole string separator rather than a char; with removeEmptyEntries, adjacent
        /// separators produce no empty parts.
        /// </summary>
        public static string[] Split(this string value, string strSplit, bool removeEmptyEntries = false)
        {
            return value.Split(new[] { strSplit }, removeEmptyEntries ? StringSplitOptions.RemoveEmptyEntries : StringSplitOptions.None);
        }

    }
}
