using System;
using System.Diagnostics;

namespace DORBEREL.Tests
{
    /// <summary>
    /// A network namespace of the test's own whose one link (a veth pair into a second namespace)
    /// starts down, so an app run in it has only loopback, until Connect brings the link up.
    /// </summary>
    sealed class TestNetwork : IDisposable
    {
        readonly string peer;

        public string Name { get; }

        public TestNetwork()
        {
            Name = "dorberel" + Environment.ProcessId;
            peer = Name + "p";
            Ip($"netns add {Name}");
            Ip($"netns add {peer}");
            Ip($"link add v0 netns {Name} type veth peer name v1 netns {peer}");
            Ip($"-n {Name} link set lo up");
            Ip($"-n {Name} link set v0 up");
        }

        public void Connect() => Ip($"-n {peer} link set v1 up");

        static void Ip(string args)
        {
            using var ip = Process.Start(new ProcessStartInfo("ip", args) { RedirectStandardError = true });
            ip.WaitForExit();
            if (ip.ExitCode != 0)
                throw new InvalidOperationException("ip " + args + ": " + ip.StandardError.ReadToEnd());
        }

        public void Dispose()
        {
            Ip($"netns del {Name}");
            Ip($"netns del {peer}");
        }
    }
}
