/*
 * Computes and checks MD5 signatures for JSCallBackBaseModel messages. The hash covers the ticket,
 * the version, the call type as its integer value, the JSON data and a shared key, concatenated in
 * that order. CheckSign recomputes this hash and compares it to Sign with an ordinal,
 * case-sensitive match.
 */
using System;
using DORBEREL.Model;
using Framework.Extensions;
using Framework.Utils;

namespace DORBEREL.Utils
{
    public class JSSignHelper
    {
        public static string Key = "YOUR_SIGN_KEY";


        public static string MakeSign<T>(JSCallBackBaseModel<T> data)
        {
            return MD5.GetMd5String(string.Format("{0}{1}{2}{3}{4}", data.Ticket, data.Version, (int)data.JSCallType, data.Data.ToJson(), Key));
        }

        public static bool CheckSign(JSCallBackBaseModel<object> data)
        {
            return data.Sign.Equals(MD5.GetMd5String(string.Format("{0}{1}{2}{3}{4}", data.Ticket, data.Version, (int)data.JSCallType, data.Data.ToJson(), Key)));
        }
    }
}
