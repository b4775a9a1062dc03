/*
 * Verifies the signature on a payment response, then always calls back exactly once with the
 * result and the unchanged input.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using DORBEREL.DependService;
using Newtonsoft.Json.Linq;

namespace DORBEREL.Droid.Services
{
    /// <summary>
    /// 支付信息验签：服务器返回 {"SendString":..,"Sign":..}，Sign是SendString的SHA256withRSA签名，
    /// 用商城公钥验证；回调验签结果和原数据
    /// </summary>
    public class RSAVerifyServices : IRSAVerifyServices
    {
        public void RSAVerify(string data, string privateKey, string publicKey, Action<bool, string> action)
        {
            bool verified = false;
            try
            {
                var json = JObject.Parse(data);
                using (var rsa = RSA.Create())
                {
                    // publicKey must be in .NET RSA XML key format.
                    rsa.FromXmlString(publicKey);
                    // The signed bytes are the UTF-8 of SendString. Bad JSON, a missing field, bad
                    // Base64 or a bad key each throws and leaves verified false.
                    verified = rsa.VerifyData(Encoding.UTF8.GetBytes((string)json["SendString"]), Convert.FromBase64String((string)json["Sign"]), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                }
            }
            catch (Exception)
            {
            }
            action(verified, data);
        }
    }
}
