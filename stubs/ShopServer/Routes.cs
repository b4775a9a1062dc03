// Stands in for the shop's API server (mobile.shopapp.example): the five APIPath routes with their
// sign check, photo uploads, the APK of the current version, stored photos, and one test hook.
using System.IO.Compression;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using DORBEREL.Model;
using DORBEREL.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ShopServer
{
    public sealed class Routes
    {
        public static readonly string ApiHost = new Uri(APIPath.APIUrl).Host;
        public static readonly Reply NotFound = new Reply(404, "text/plain", Encoding.UTF8.GetBytes("Not Found"));
        public static readonly string[] Signed = { "VersionInfo", "ActiveRecord", "AppLogSave", "InitPayInfo", "CheckOrderHasPay" };

        readonly string versionFile, dataDir, uploadsDir, ordersFile;
        // The shop signs the pay string with its private key; this stand-in makes its own pair at
        // start, so the app's check against the shop's public key reports "not verified".
        readonly RSA payKey = RSA.Create(2048);
        readonly object gate = new object();
        string apkVersion;
        byte[] apkBytes;

        public class Order
        {
            public int PayLogsType { get; set; }
            public bool HasPay { get; set; }
        }

        public Routes(string root)
        {
            versionFile = Path.Combine(root, "version.json");
            dataDir = Path.Combine(root, "data");
            uploadsDir = Path.Combine(dataDir, "uploads");
            ordersFile = Path.Combine(dataDir, "orders.json");
            Directory.CreateDirectory(uploadsDir);
            WeChat = new WeChat(dataDir);
        }

        public WeChat WeChat { get; }

        public Reply Handle(string method, string path, byte[] body)
        {
            lock (gate)
            {
                if (method == "GET")
                {
                    if (path.Equals("download/dorberel.apk", StringComparison.OrdinalIgnoreCase))
                        return new Reply(200, "application/vnd.android.package-archive", Apk());
                    if (path.StartsWith("uploads/", StringComparison.OrdinalIgnoreCase))
                    {
                        string name = path.Substring("uploads/".Length);
                        string file = Path.Combine(uploadsDir, name);
                        return name == Path.GetFileName(name) && name.Length > 0 && File.Exists(file)
                            ? new Reply(200, "image/jpeg", File.ReadAllBytes(file)) : NotFound;
                    }
                    return NotFound;
                }
                if (method != "POST")
                    return NotFound;

                var request = Parse(body) ?? FormOrFile(body);
                // Test hook: the only way an order becomes paid. Body {"OrderId":"..."}, no sign.
                if (path.Equals("test/MarkPaid", StringComparison.OrdinalIgnoreCase))
                    return MarkPaid(request);
                if (!path.StartsWith("api/", StringComparison.OrdinalIgnoreCase))
                    return NotFound;

                string route = path.Substring("api/".Length);
                route = Signed.FirstOrDefault(r => r.Equals(route, StringComparison.OrdinalIgnoreCase)) ?? route;
                if (!Signed.Contains(route))
                    return Upload(request);

                if (!SignIsRight(request))
                    return Json<object>(1, "签名错误", null);
                var data = request["Data"];
                switch (route)
                {
                    case "VersionInfo":
                        return Json(0, "成功", CurrentVersion());
                    case "ActiveRecord":
                    case "AppLogSave":
                        File.AppendAllText(Path.Combine(dataDir, route + ".jsonl"), (data ?? JValue.CreateNull()).ToString(Formatting.None) + "\n");
                        return Json<object>(0, "成功", null);
                    case "InitPayInfo":
                        return InitPayInfo(data as JObject);
                    default:
                        return CheckOrderHasPay(data as JObject);
                }
            }
        }

        // Sign = MD5(Ticket + Version + Token + Data as compact JSON + Key), as APISignHelper.MakeSign makes it.
        static bool SignIsRight(JObject request)
        {
            if (request == null)
                return false;
            string data = (request["Data"] ?? JValue.CreateNull()).ToString(Formatting.None);
            string expected = Framework.Utils.MD5.GetMd5String(
                Text(request, "Ticket") + Text(request, "Version") + Text(request, "Token") + data + APISignHelper.Key);
            return Text(request, "Sign") == expected;
        }

        APPUpdateModel CurrentVersion() => JsonConvert.DeserializeObject<APPUpdateModel>(File.ReadAllText(versionFile));

        Reply InitPayInfo(JObject data)
        {
            string orderId = Text(data, "OrderId");
            if (string.IsNullOrEmpty(orderId))
                return Json<string>(1, "订单号不能为空", null);
            int payLogsType = Number(data, "PayLogsType");

            var orders = LoadOrders();
            if (!orders.TryGetValue(orderId, out var order))
                orders[orderId] = order = new Order();
            order.PayLogsType = payLogsType;
            SaveOrders(orders);

            // An Alipay-style order string; WeChat Pay and CCB Pay get the same string.
            string bizContent = JsonConvert.SerializeObject(new
            {
                out_trade_no = orderId,
                passback_params = "PayLogsType=" + payLogsType,
                product_code = "QUICK_MSECURITY_PAY",
                subject = "DORBEREL order " + orderId,
                total_amount = "0.01"
            });
            string sendString = "app_id=2021000000000000&biz_content=" + bizContent +
                "&charset=utf-8&format=json&method=alipay.trade.app.pay&sign_type=RSA2" +
                "&timestamp=" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "&version=1.0";
            string sign = Convert.ToBase64String(payKey.SignData(Encoding.UTF8.GetBytes(sendString), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
            return Json(0, "成功", JsonConvert.SerializeObject(new { SendString = sendString, Sign = sign }));
        }

        Reply CheckOrderHasPay(JObject data)
        {
            LoadOrders().TryGetValue(Text(data, "OrderId") ?? "", out var order);
            return Json(0, "成功", Result(order ?? new Order { PayLogsType = Number(data, "PayLogsType") }));
        }

        Reply MarkPaid(JObject request)
        {
            string orderId = Text(request, "OrderId");
            if (string.IsNullOrEmpty(orderId))
                return Json<object>(1, "订单号不能为空", null);
            var orders = LoadOrders();
            if (!orders.TryGetValue(orderId, out var order))
                orders[orderId] = order = new Order { PayLogsType = Number(request, "PayLogsType") };
            order.HasPay = true;
            SaveOrders(orders);
            return Json(0, "成功", Result(order));
        }

        static ExecuteOrderResult Result(Order order) => new ExecuteOrderResult
        {
            HasPay = order.HasPay,
            PayLogsType = order.PayLogsType,
            Message = order.HasPay ? "支付成功" : "订单未支付"
        };

        Dictionary<string, Order> LoadOrders() => File.Exists(ordersFile)
            ? JsonConvert.DeserializeObject<Dictionary<string, Order>>(File.ReadAllText(ordersFile)) ?? new Dictionary<string, Order>()
            : new Dictionary<string, Order>();

        void SaveOrders(Dictionary<string, Order> orders) => File.WriteAllText(ordersFile, JsonConvert.SerializeObject(orders, Formatting.Indented));

        // The page's upload URL: {"Base64Image":..} or {"headPicContentBase64":..}, bare or inside Data
        // (or as form fields, or a multipart file).
        Reply Upload(JObject request)
        {
            string base64 = Photo(request) ?? Photo(request?["Data"] as JObject);
            byte[] bytes = null;
            if (!string.IsNullOrEmpty(base64))
            {
                if (base64.StartsWith("data:") && base64.Contains(','))
                    base64 = base64.Substring(base64.IndexOf(',') + 1);
                try { bytes = Convert.FromBase64String(base64); } catch (FormatException) { }
            }
            if (bytes == null || bytes.Length == 0)
                return Json<string>(1, "没有图片", null);
            string name = Guid.NewGuid().ToString("N") + ".jpg";
            File.WriteAllBytes(Path.Combine(uploadsDir, name), bytes);
            return Json(100, "上传成功", APIPath.APIUrl + "uploads/" + name);
        }

        static string Photo(JObject o) => (o?["Base64Image"] ?? o?["headPicContentBase64"])?.ToString();

        // data/dorberel.apk if present, else a deterministic 256 KB placeholder zip for the current version.
        byte[] Apk()
        {
            string file = Path.Combine(dataDir, "dorberel.apk");
            if (File.Exists(file))
                return File.ReadAllBytes(file);
            string version = CurrentVersion().Version;
            if (apkBytes == null || apkVersion != version)
            {
                var stamp = new DateTimeOffset(2020, 1, 1, 0, 0, 0, TimeSpan.Zero);
                var output = new MemoryStream();
                using (var zip = new ZipArchive(output, ZipArchiveMode.Create, true))
                {
                    var note = zip.CreateEntry("placeholder.txt", CompressionLevel.NoCompression);
                    note.LastWriteTime = stamp;
                    using (var writer = new StreamWriter(note.Open()))
                        writer.Write("DORBEREL " + version + ": placeholder APK served by stubs/ShopServer\n");
                    var filler = zip.CreateEntry("assets/placeholder.bin", CompressionLevel.NoCompression);
                    filler.LastWriteTime = stamp;
                    var bytes = new byte[256 * 1024];
                    for (int i = 0; i < bytes.Length; i++)
                        bytes[i] = (byte)(i * 31 + 7);
                    using (var s = filler.Open())
                        s.Write(bytes);
                }
                apkVersion = version;
                apkBytes = output.ToArray();
            }
            return apkBytes;
        }

        // A photo upload may also come as form fields (Base64Image=...) or as one multipart file part.
        static JObject FormOrFile(byte[] body)
        {
            string text = Encoding.Latin1.GetString(body);
            if (text.StartsWith("--"))
            {
                string boundary = text.Substring(0, text.IndexOf("\r\n"));
                int start = text.IndexOf("\r\n\r\n") + 4, end = text.IndexOf("\r\n" + boundary, start);
                return end < start ? null : new JObject { ["Base64Image"] = Convert.ToBase64String(body, start, end - start) };
            }
            var fields = new JObject();
            foreach (var pair in text.Split('&').Select(p => p.Split('=', 2)).Where(p => p.Length == 2))
                fields[WebUtility.UrlDecode(pair[0])] = WebUtility.UrlDecode(pair[1]);
            return fields;
        }

        // The body as JSON, read so that re-serializing Data gives back the text the app signed.
        static JObject Parse(byte[] body)
        {
            try
            {
                using var reader = new JsonTextReader(new StringReader(Encoding.UTF8.GetString(body)))
                {
                    DateParseHandling = DateParseHandling.None,
                    FloatParseHandling = FloatParseHandling.Decimal
                };
                return JToken.ReadFrom(reader) as JObject;
            }
            catch (JsonException)
            {
                return null;
            }
        }

        static string Text(JObject o, string name) => (o?[name] as JValue)?.Value?.ToString();

        static int Number(JObject o, string name) => int.TryParse(Text(o, name), out var n) ? n : 0;

        static Reply Json<T>(int code, string message, T data) => new Reply(200, "application/json; charset=utf-8",
            Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new APIResult<T> { Code = code, Message = message, Data = data })));
    }
}
