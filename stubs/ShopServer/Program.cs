// Stands in for the shop's API server process (mobile.shopapp.example): starts it on 127.0.0.1,
// port from the first argument, else PORT, else 8765 (0 picks a free port; the line printed names it).
using ShopServer;

int port = args.Length > 0 ? int.Parse(args[0])
    : int.TryParse(Environment.GetEnvironmentVariable("PORT"), out var envPort) ? envPort : 8765;

// The server's files (version.json, data/) live beside ShopServer.csproj, wherever it is run from.
string root = AppContext.BaseDirectory;
while (root != null && !File.Exists(Path.Combine(root, "ShopServer.csproj")))
    root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
root ??= Directory.GetCurrentDirectory();

var routes = new Routes(root);
var server = new Server(routes, port);
server.Start();
Console.WriteLine($"ShopServer listening on http://127.0.0.1:{server.Port}/ (run the app with HTTP_PROXY=http://127.0.0.1:{server.Port},"
    + $" and for the shop's API and WeChat's API hosts HTTPS_PROXY=http://127.0.0.1:{server.Port} SSL_CERT_FILE={Path.GetRelativePath(Directory.GetCurrentDirectory(), routes.WeChat.CertificateFile)})");
await server.RunAsync();
