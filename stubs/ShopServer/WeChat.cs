// Stands in for WeChat's two API servers that the app calls over HTTPS: api.weixin.qq.com (sign-in:
// sns/oauth2/access_token and sns/userinfo) and api.mch.weixin.qq.com (WeChat Pay: pay/unifiedorder).
// The listener takes CONNECT for these hosts and the shop's API host (Server.cs) and speaks TLS with one
// certificate for the three, made at start and written as PEM to data/weixin.pem; the app trusts it
// through SSL_CERT_FILE.
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using Newtonsoft.Json;

namespace ShopServer
{
    public sealed class WeChat
    {
        public static readonly string[] Hosts = { "api.weixin.qq.com", "api.mch.weixin.qq.com" };

        const string MerchantId = "1900000001";
        readonly HashSet<string> usedCodes = new HashSet<string>();
        readonly Dictionary<string, string> tokens = new Dictionary<string, string>(); // access_token -> openid
        readonly object gate = new object();

        public WeChat(string dataDir)
        {
            using var key = RSA.Create(2048);
            var request = new CertificateRequest("CN=api.weixin.qq.com", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            var names = new SubjectAlternativeNameBuilder();
            foreach (var host in Hosts.Append(Routes.ApiHost))
                names.AddDnsName(host);
            request.CertificateExtensions.Add(names.Build());
            request.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension(new OidCollection { new Oid("1.3.6.1.5.5.7.3.1") }, false));
            using var made = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(1));
            Certificate = X509CertificateLoader.LoadPkcs12(made.Export(X509ContentType.Pkcs12), null);
            CertificateFile = Path.Combine(dataDir, "weixin.pem");
            Directory.CreateDirectory(dataDir);
            File.WriteAllText(CertificateFile, made.ExportCertificatePem() + "\n");
        }

        public X509Certificate2 Certificate { get; }

        public string CertificateFile { get; }

        // Set only by a test's own call: then each code is taken as used already.
        public bool CodesUsed { get; set; }

        public Reply Handle(string method, Uri uri, byte[] body)
        {
            var query = HttpUtility.ParseQueryString(uri.Query);
            lock (gate)
            {
                switch (uri.Host + uri.AbsolutePath)
                {
                    case "api.weixin.qq.com/sns/oauth2/access_token" when method == "GET":
                        return AccessToken(query["appid"], query["code"]);
                    case "api.weixin.qq.com/sns/userinfo" when method == "GET":
                        return UserInfo(query["access_token"], query["openid"]);
                    case "api.mch.weixin.qq.com/pay/unifiedorder" when method == "POST":
                        return UnifiedOrder(Encoding.UTF8.GetString(body));
                    default:
                        return Routes.NotFound;
                }
            }
        }

        // A code is good once.
        Reply AccessToken(string appId, string code)
        {
            if (string.IsNullOrEmpty(code))
                return Json(new { errcode = 41008, errmsg = "missing code" });
            if (!usedCodes.Add(code) || CodesUsed)
                return Json(new { errcode = 40163, errmsg = "code been used" });
            string token = Guid.NewGuid().ToString("N");
            string openId = OpenId(appId);
            tokens[token] = openId;
            return Json(new { access_token = token, expires_in = 7200, refresh_token = Guid.NewGuid().ToString("N"), openid = openId, scope = "snsapi_userinfo" });
        }

        Reply UserInfo(string token, string openId)
        {
            if (token == null || !tokens.TryGetValue(token, out var owner) || owner != openId)
                return Json(new { errcode = 40001, errmsg = "invalid credential, access_token is invalid" });
            return Json(new { openid = openId, nickname = "微信用户", sex = 0, province = "", city = "", country = "CN", headimgurl = "", unionid = "u" + openId.Substring(1) });
        }

        // The one WeChat user on the device, as the app with that appid sees it.
        static string OpenId(string appId) => "o" + Framework.Utils.MD5.GetMd5String(appId ?? "").Substring(0, 27);

        // appid and mch_id come back as the order gave them (XML fields, or app_id in a key=value string).
        static Reply UnifiedOrder(string order)
        {
            if (string.IsNullOrWhiteSpace(order))
                return Xml("<return_code><![CDATA[FAIL]]></return_code><return_msg><![CDATA[body is empty]]></return_msg>");
            string appId = Field(order, "appid") ?? Field(order, "app_id") ?? "";
            string mchId = Field(order, "mch_id") ?? MerchantId;
            return Xml($"<return_code><![CDATA[SUCCESS]]></return_code><return_msg><![CDATA[OK]]></return_msg><appid><![CDATA[{appId}]]></appid>" +
                $"<mch_id><![CDATA[{mchId}]]></mch_id><nonce_str><![CDATA[{Guid.NewGuid():N}]]></nonce_str><result_code><![CDATA[SUCCESS]]></result_code>" +
                $"<prepay_id><![CDATA[wx{DateTime.Now:yyyyMMddHHmmss}{Guid.NewGuid().ToString("N").Substring(0, 16)}]]></prepay_id><trade_type><![CDATA[APP]]></trade_type>");
        }

        static string Field(string order, string name)
        {
            var match = Regex.Match(order, $"<{name}>(?:<!\\[CDATA\\[)?([^<\\]]*)|(?:^|&){name}=([^&]*)");
            return match.Success ? match.Groups[1].Success ? match.Groups[1].Value : match.Groups[2].Value : null;
        }

        static Reply Json(object value) => new Reply(200, "application/json; charset=utf-8", Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value)));

        static Reply Xml(string fields) => new Reply(200, "text/xml; charset=utf-8", Encoding.UTF8.GetBytes("<xml>" + fields + "</xml>"));
    }
}
