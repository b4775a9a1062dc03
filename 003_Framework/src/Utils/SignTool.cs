/*
 * Builds a signature by joining sorted parameters as a query string, appending the key, and
 * upper-casing the MD5 result.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Framework.Utils
{
    public class SignTool
    {
        public static string Sign(SortedDictionary<string, object> dic, string key)
        {
            var str = SignTool.ToUrl(dic);
            str += "&key=" + key;
            return MD5.GetMd5String(str).ToUpper();
        }

        public static string ToUrl(SortedDictionary<string, object> dic)
        {
            var str = "";
            foreach (var entry in dic)
            {
                Debug.WriteLine(entry.Key);
                if (entry.Value == null)
                {
                    Debug.WriteLine("有null的数据" + entry.Key);
                }
                else
                {
                    // Null values, empty values and the sign entry are left out, so {a:1, b:"",
                    // c:2} becomes a=1&c=2.
                    if (entry.Key != "sign" && entry.Value.ToString() != "")
                    {
                        str += entry.Key + "=" + entry.Value + "&";
                    }
                }
            }
            // Removes the trailing separator left by the last pair.
            str = str.Trim('&');
            return str;
        }
    }
}
