/*
 * Checks the sign helpers against MD5 hashes recomputed here from the exact strings each helper is
 * expected to hash. API signs hash Ticket, Version, Token, Data as JSON and the key. JS signs hash
 * the call type number, Data as JSON and the key. SignTool hashes the sorted query with the key
 * and returns it upper-cased.
 */
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using DORBEREL.Enum;
using DORBEREL.Model;
using DORBEREL.Utils;
using Framework.Utils;
using Xunit;

namespace DORBEREL.Tests
{
    public class SignTests
    {
        /// <summary>
        /// Lower-case two-digit hex per byte of the MD5 of the UTF-8 text, so 16 bytes give 32
        /// characters.
        /// </summary>
        static string Md5Hex(string text) =>
            string.Concat(System.Security.Cryptography.MD5.HashData(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));

        [Fact]
        public void APISignCoversTicketVersionTokenDataAndKey()
        {
            var model = new ModelBase<object> { Ticket = "t", Version = "v", Token = "k", Data = new { PlatformType = 30 } };
            // Data is expected as compact JSON appended straight after "tvk", with the key last.
            Assert.Equal(Md5Hex("tvk{\"PlatformType\":30}" + APISignHelper.Key), APISignHelper.MakeSign(model));
            model.Data = new { PlatformType = 20 };
            // Changing only Data must change the sign.
            Assert.NotEqual(Md5Hex("tvk{\"PlatformType\":30}" + APISignHelper.Key), APISignHelper.MakeSign(model));
        }

        [Fact]
        public void JSSignUsesTheCallTypeNumberAndChecksItsOwnSign()
        {
            var back = new JSCallBackBaseModel<object> { JSCallType = JSAPPCallType.CopyString, Data = "copyString" };
            back.Sign = JSSignHelper.MakeSign(back);
            // The enum's number comes first, then Data as a JSON string with its quotes, then the
            // key.
            Assert.Equal(Md5Hex((int)JSAPPCallType.CopyString + "\"copyString\"" + JSSignHelper.Key), back.Sign);
            Assert.True(JSSignHelper.CheckSign(back));

            back.Data = "changed";
            // CheckSign recomputes the sign from the current Data, so a changed payload no longer
            // matches the stored Sign.
            Assert.False(JSSignHelper.CheckSign(back));
        }

        [Fact]
        public void SignToolSignsTheSortedQueryWithKeyInUpperCase()
        {
            var dic = new SortedDictionary<string, object> { { "b", 2 }, { "a", 1 } };
            // SortedDictionary orders a before b whatever the insertion order; "key=k" is appended
            // as the last pair before hashing.
            Assert.Equal(Md5Hex("a=1&b=2&key=k").ToUpper(), SignTool.Sign(dic, "k"));
        }

        [Fact]
        public void SignToolUrlLeavesOutNullEmptyAndSign()
        {
            var dic = new SortedDictionary<string, object> { { "a", 1 }, { "empty", "" }, { "none", null }, { "sign", "X" }, { "z", "last" } };
            // Null, empty and "sign" entries are dropped, and this query has no trailing
            // ampersand.
            Assert.Equal("a=1&z=last", SignTool.ToUrl(dic));
        }
    }
}
