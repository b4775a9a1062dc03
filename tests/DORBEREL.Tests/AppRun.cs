using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using DORBEREL.Model;
using DORBEREL.Utils;
using Newtonsoft.Json;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DORBEREL.Tests
{
    /// <summary>
    /// The app as its user starts it: the host program launches MainActivity on the Android
    /// stand-in; lines are typed into it and what it prints is read back.
    /// </summary>
    sealed class AppRun : IDisposable
    {
        static readonly string HostDll = Path.Combine(RepoRoot(), "stubs", "AndroidHost", "bin",
            new DirectoryInfo(AppContext.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar)).Parent.Name, "net10.0", "AndroidHost.dll");

        readonly Process process;
        readonly List<string> lines = new List<string>();
        readonly HashSet<int> taken = new HashSet<int>();

        public string DataDir { get; }

        /// <param name="netns">a network namespace to run the app in (see TestNetwork)</param>
        /// <param name="certFile">the certificate the app trusts for the shop's API host and WeChat's (ShopRun.CertFile)</param>
        public AppRun(string dataDir = null, string proxy = null, string netns = null, string certFile = null)
        {
            DataDir = dataDir ?? Directory.CreateTempSubdirectory("dorberel").FullName;
            var start = new ProcessStartInfo(netns == null ? "dotnet" : "ip", (netns == null ? "" : $"netns exec {netns} dotnet ") + HostDll)
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                StandardOutputEncoding = Encoding.UTF8,
                UseShellExecute = false,
            };
            start.Environment["ANDROID_DATA"] = DataDir;
            start.Environment["HTTP_PROXY"] = start.Environment["HTTPS_PROXY"] = proxy ?? "http://127.0.0.1:9";
            if (certFile != null)
                start.Environment["SSL_CERT_FILE"] = certFile;
            process = Process.Start(start);
            process.StandardInput.AutoFlush = true;
            process.OutputDataReceived += (sender, e) => { lock (lines) lines.Add(e.Data ?? ""); };
            process.BeginOutputReadLine();
        }

        public static string RepoRoot()
        {
            var dir = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "DORBEREL.sln")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            return dir;
        }

        public void Send(string line) => process.StandardInput.WriteLine(line);

        /// <summary>
        /// Waits for the first printed line not yet waited for that contains the text, and returns it;
        /// lines printed by other threads may come in any order.
        /// </summary>
        public string WaitFor(string text, int seconds = 30) => WaitFor(new Regex(Regex.Escape(text)), seconds);

        public string WaitFor(Regex pattern, int seconds = 30)
        {
            var deadline = DateTime.UtcNow.AddSeconds(seconds);
            while (true)
            {
                lock (lines)
                {
                    for (int i = 0; i < lines.Count; i++)
                    {
                        if (!taken.Contains(i) && pattern.IsMatch(lines[i]))
                        {
                            taken.Add(i);
                            return lines[i];
                        }
                    }
                    if (DateTime.UtcNow > deadline)
                        throw new Xunit.Sdk.XunitException($"No line matching {pattern} in:\n{string.Join("\n", lines)}");
                }
                Thread.Sleep(50);
            }
        }

        /// <summary>How many lines have been printed so far.</summary>
        public int Mark()
        {
            lock (lines) return lines.Count;
        }

        public List<string> LinesSince(int mark)
        {
            lock (lines) return lines.GetRange(mark, lines.Count - mark);
        }

        /// <summary>
        /// Waits for the answer injected into the page for that call type, checks its sign as the
        /// page would, and returns it.
        /// </summary>
        public JSCallBackBaseModel<object> Answer(Enum.JSAPPCallType type, bool signed = true)
        {
            var line = WaitFor(new Regex("APPCallBack\\('.*\"JSCallType\":" + (int)type + ","));
            var json = Regex.Match(line, "APPCallBack\\('(.*)'\\)$").Groups[1].Value.Replace("\\'", "'").Replace("\\\\", "\\");
            var answer = JsonConvert.DeserializeObject<JSCallBackBaseModel<object>>(json);
            if (signed)
                Assert.True(JSSignHelper.CheckSign(answer), "sign of " + json);
            return answer;
        }

        /// <summary>Starts the app, swipes and taps through the guide and waits for the home page to load.</summary>
        public static AppRun AtHome(string proxy = null, string certFile = null)
        {
            var app = new AppRun(proxy: proxy, certFile: certFile);
            app.WaitFor("[Page] DORBEREL.Pages.GuideAndroidLoadingPage");
            app.LeaveGuide();
            app.Answer(Enum.JSAPPCallType.IsInstallSoft);
            return app;
        }

        /// <summary>Swipes the guide to its last page and taps 开启生活 there.</summary>
        public void LeaveGuide()
        {
            Send("swipe");
            Send("swipe");
            Send("tap 开启生活");
        }

        public void Dispose()
        {
            try
            {
                Send("quit");
                if (!process.WaitForExit(10000))
                    process.Kill();
            }
            catch (Exception)
            {
            }
        }
    }
}
