/*
 * Calls HttpHelper directly against a ShopRun. It checks that JSON, form and raw image posts all
 * arrive and are answered, and that every request kind returns null when it fails.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DORBEREL.Model;
using APISignHelper = DORBEREL.Utils.APISignHelper;
using Framework.Extensions;
using Xunit;

namespace DORBEREL.Tests
{
    public class HttpHelperTests
    {
        /// <summary>
        /// The 2000 bytes are i*7 wrapped to a byte, so index 37 gives 259 and stores 3. The bytes
        /// read back can then be compared exactly.
        /// </summary>
        static readonly byte[] Photo = Enumerable.Range(0, 2000).Select(i => (byte)(i * 7)).ToArray();

        [Fact]
        public void JsonStringFormAndImagePostsReachTheServer()
        {
            using var shop = new ShopRun();
            var http = new HttpHelper();
            var model = new ModelBase<object> { Data = new { PlatformType = 30 } };
            // The sign is made after Data is set, since Data is part of what it covers, and
            // VersionInfo is a signed route that refuses a wrong sign.
            model.Sign = APISignHelper.MakeSign(model);
            Assert.Equal("1.0.1", http.Post<ModelBase<object>, APIResult<APPUpdateModel>>(shop.Url("api/VersionInfo"), model).Data.Version);

            string base64 = System.Convert.ToBase64String(Photo);
            var uploads = new[]
            {
                http.Post<APIResult<string>>(shop.Url("api/UploadImage"), "{\"Base64Image\":\"" + base64 + "\"}"),
                http.Post<APIResult<string>>(shop.Url("api/UploadImage"), new Dictionary<string, string> { { "Base64Image", base64 } }),
                http.UpLoadImageData<APIResult<string>>(shop.Url("api/UploadImage"), Photo),
            };
            // Each of the three forms must get code 100 and a URL whose path after APIUrl serves
            // the same bytes back.
            foreach (var upload in uploads)
            {
                Assert.Equal(100, upload.Code);
                Assert.Equal(Photo, shop.Get(upload.Data.Substring(DORBEREL.Utils.APIPath.APIUrl.Length)));
            }
        }

        [Fact]
        public void EveryRequestGivesDefaultWhenItFails()
        {
            using var shop = new ShopRun();
            var http = new HttpHelper();
            // No server is expected on loopback port 9, so the calls to it fail on connect.
            string closed = "http://127.0.0.1:9/api/UploadImage";
            Assert.Null(http.Post<object, APIResult<string>>(closed, new { Base64Image = "" }));
            Assert.Null(http.Post<APIResult<string>>(closed, new Dictionary<string, string>()));
            Assert.Null(http.Post<APIResult<string>>(closed, "{}"));
            Assert.Null(http.PostXML<APIResult<string>>(shop.Url("api/UploadImage"), "<xml><Base64Image /></xml>"));
            Assert.Null(http.Get<APIResult<string>>(shop.Url("uploads/none.jpg"), new Dictionary<string, object> { { "v", 1 } }));
            Assert.Null(http.UpLoadImageData<APIResult<string>>(closed, Photo));
        }
    }
}
