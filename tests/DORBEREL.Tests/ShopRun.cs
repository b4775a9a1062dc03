/*
 * Runs the shop server in-process for one test, on a port the system picks and with a fresh temp
 * folder as its root. The constructor writes version.json, builds Routes over that folder, then
 * starts the server and leaves it serving in the background. Tests use the proxy URL and
 * certificate file to point the app at it. They read what the server stored through Records, and
 * drive it with Get and MarkPaid. Dispose stops the server.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using ShopServer;

namespace DORBEREL.Tests
{
    /// <summary>The shop server stand-in, on a free port and a folder of its own.</summary>
    sealed class ShopRun : IDisposable
    {
        readonly Server server;

        /// <summary>
        /// Each run gets its own new temp subdirectory, so parallel runs never share version.json
        /// or data files.
        /// </summary>
        public string Root { get; } = Directory.CreateTempSubdirectory("shop").FullName;

        public ShopRun(string version = "1.0.1")
        {
            // version.json is written before Routes and the server exist, so it is already there
            // for the first request.
            SetVersion(version);
            Routes = new Routes(Root);
            // Port 0 lets the system choose a free port; Proxy later reads the real one from
            // server.Port.
            server = new Server(Routes, 0);
            server.Start();
            // RunAsync is started but not awaited, so the constructor returns while the server
            // keeps serving until Dispose.
            _ = server.RunAsync();
        }

        public Routes Routes { get; }

        public string CertFile => Routes.WeChat.CertificateFile;

        public string Proxy => "http://127.0.0.1:" + server.Port;

        public string Url(string path) => Proxy + "/" + path;

        public void SetVersion(string version) => File.WriteAllText(Path.Combine(Root, "version.json"),
            "{\"Version\":\"" + version + "\",\"ForceUpdate\":false,\"IosDownUrl\":\"\",\"AndroidDownUrl\":\"http://mobile.shopapp.example/download/dorberel.apk\"}");

        /// <summary>Waits until the server has stored that many records of the route, and returns them.</summary>
        public string[] Records(string route, int count)
        {
            var file = Path.Combine(Root, "data", route + ".jsonl");
            // Polls up to 300 times with 100 ms sleeps, so a test waits about 30 seconds before
            // failing.
            for (int i = 0; i < 300; i++)
            {
                // A missing file counts as zero records, so waiting starts before the server has
                // written anything.
                var records = File.Exists(file) ? File.ReadAllLines(file) : new string[0];
                if (records.Length >= count)
                    return records;
                Thread.Sleep(100);
            }
            throw new Xunit.Sdk.XunitException($"{route}: fewer than {count} records");
        }

        public byte[] Get(string path)
        {
            using var http = new HttpClient();
            // Blocks on .Result; a non-success status makes GetByteArrayAsync throw.
            return http.GetByteArrayAsync(Url(path)).Result;
        }

        /// <summary>The test's own call that marks an order paid.</summary>
        public void MarkPaid(string orderId)
        {
            using var http = new HttpClient();
            http.PostAsync(Url("test/MarkPaid"), new StringContent("{\"OrderId\":\"" + orderId + "\"}", Encoding.UTF8, "application/json")).Result.EnsureSuccessStatusCode();
        }

        public void Dispose() => server.Stop();
    }
}
