// Stands in for the web server in front of the shop's API: plain HTTP/1.1 on 127.0.0.1 only.
// The app reaches it as its HTTP proxy, so a request line carries the absolute URL
// (POST http://mobile.shopapp.example/api/UploadImage HTTP/1.1). System.Net.HttpListener's managed
// implementation matches such requests only with a "*" or "+" prefix, which listens on every
// interface, so this reads the request line itself from a TcpListener bound to the loopback address.
// It also takes CONNECT, which the app sends through HTTPS_PROXY, for the shop's API host (the app's
// API calls are https://) and for WeChat's API hosts (WeChat.cs).
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Text;

namespace ShopServer
{
    public record Reply(int Status, string ContentType, byte[] Body);

    public sealed class Server
    {
        readonly TcpListener listener;
        readonly Routes routes;

        public Server(Routes routes, int port)
        {
            this.routes = routes;
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        public void Start() => listener.Start();

        public void Stop() => listener.Stop();

        public async Task RunAsync()
        {
            while (true)
            {
                TcpClient client;
                try { client = await listener.AcceptTcpClientAsync(); }
                catch (ObjectDisposedException) { return; }
                catch (SocketException) { return; }
                _ = Task.Run(() => Serve(client));
            }
        }

        // One request per connection: read it, answer it, close ("Connection: close").
        void Serve(TcpClient client)
        {
            using (client)
            using (var stream = client.GetStream())
                Serve(stream, false);
        }

        // A CONNECT to the shop's API host or one of WeChat's opens a tunnel: TLS as that host, then one request inside it.
        void Serve(Stream stream, bool tunnelled)
        {
            try
            {
                var input = new BufferedStream(stream);
                var head = ReadHead(input);
                if (head == null)
                    return;
                var lines = head.Split("\r\n");
                var requestLine = lines[0].Split(' ');
                if (requestLine.Length != 3)
                {
                    Write(stream, new Reply(400, "text/plain", Encoding.UTF8.GetBytes("Bad Request")));
                    return;
                }
                var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (var line in lines.Skip(1))
                {
                    int colon = line.IndexOf(':');
                    if (colon > 0)
                        headers[line[..colon].Trim()] = line[(colon + 1)..].Trim();
                }

                if (requestLine[0] == "CONNECT" && !tunnelled)
                {
                    if (!WeChat.Hosts.Append(Routes.ApiHost).Contains(requestLine[1].Split(':')[0], StringComparer.OrdinalIgnoreCase))
                    {
                        Write(stream, Routes.NotFound);
                        return;
                    }
                    stream.Write(Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection Established\r\n\r\n"));
                    using var tls = new SslStream(stream);
                    tls.AuthenticateAsServer(routes.WeChat.Certificate);
                    Serve(tls, true);
                    return;
                }

                var body = Array.Empty<byte>();
                if (headers.TryGetValue("Content-Length", out var length) && int.Parse(length) > 0)
                {
                    if (headers.TryGetValue("Expect", out var expect) && expect.Equals("100-continue", StringComparison.OrdinalIgnoreCase))
                        stream.Write(Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"));
                    body = new byte[int.Parse(length)];
                    input.ReadExactly(body);
                }

                // Proxy form "http://host/path" or origin form "/path" with a Host header.
                string target = requestLine[1], host, path;
                if (target.StartsWith("http://", StringComparison.OrdinalIgnoreCase))
                {
                    var uri = new Uri(target);
                    host = uri.Host;
                    path = uri.AbsolutePath;
                }
                else
                {
                    host = headers.TryGetValue("Host", out var h) ? h.Split(':')[0] : "";
                    path = target.Split('?')[0];
                }

                if (tunnelled && !host.Equals(Routes.ApiHost, StringComparison.OrdinalIgnoreCase))
                {
                    Write(stream, WeChat.Hosts.Contains(host, StringComparer.OrdinalIgnoreCase)
                        ? routes.WeChat.Handle(requestLine[0], new Uri("https://" + host + target), body) : Routes.NotFound);
                    return;
                }
                // As on the shop's HTTPS server, the API host's five signed routes come through the tunnel only;
                // the page's upload URLs and the APK stay http://, and 127.0.0.1 stays plain for direct calls.
                bool ours = host.Equals(Routes.ApiHost, StringComparison.OrdinalIgnoreCase)
                    && (tunnelled || !Routes.Signed.Any(r => path.TrimStart('/').Equals("api/" + r, StringComparison.OrdinalIgnoreCase)))
                    || host == "127.0.0.1" || host.Equals("localhost", StringComparison.OrdinalIgnoreCase);
                Write(stream, ours ? routes.Handle(requestLine[0], path.TrimStart('/'), body) : Routes.NotFound);
            }
            catch (IOException) { }
            catch (AuthenticationException) { }
            catch (Exception ex) when (ex is FormatException || ex is UriFormatException)
            {
                try { Write(stream, new Reply(400, "text/plain", Encoding.UTF8.GetBytes("Bad Request"))); } catch (IOException) { }
            }
        }

        // The request line and headers, up to the empty line; null if the client closed first.
        static string ReadHead(Stream input)
        {
            var bytes = new List<byte>();
            while (bytes.Count < 64 * 1024)
            {
                int b = input.ReadByte();
                if (b < 0)
                    return null;
                bytes.Add((byte)b);
                int n = bytes.Count;
                if (n >= 4 && bytes[n - 4] == '\r' && bytes[n - 3] == '\n' && bytes[n - 2] == '\r' && bytes[n - 1] == '\n')
                    return Encoding.ASCII.GetString(bytes.ToArray(), 0, n - 4);
            }
            return null;
        }

        static void Write(Stream stream, Reply reply)
        {
            string reason = reply.Status switch { 200 => "OK", 400 => "Bad Request", _ => "Not Found" };
            var head = $"HTTP/1.1 {reply.Status} {reason}\r\nContent-Type: {reply.ContentType}\r\n" +
                       $"Content-Length: {reply.Body.Length}\r\nConnection: close\r\n\r\n";
            stream.Write(Encoding.ASCII.GetBytes(head));
            stream.Write(reply.Body);
            stream.Flush();
        }
    }
}
