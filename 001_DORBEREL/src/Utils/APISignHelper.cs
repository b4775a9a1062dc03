/*
 * Signs a request model by MD5-hashing its ticket, version, token, JSON-serialized data and a
 * shared key, concatenated in that order.
 */
using System;
using DORBEREL.Model;
using Framework.Extensions;
using Framework.Utils;

namespace DORBEREL.Utils
{
    public class APISignHelper
    {
        public static string Key = "YOUR_SIGN_KEY";

        public static string MakeSign<T>(ModelBase<T> data)
        {
            return MD5.GetMd5String (string.Format ("{0}{1}{2}{3}{4}", data.Ticket, data.Version, data.Token, data.Data.ToJson (), Key));
        }
    }
}
