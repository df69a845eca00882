// Stand-in for the platform's login service (a sign-in service, not rebuilt here).
// Answers the client's two calls on localhost, for the users in users.json beside it:
//   POST /checkUser   {"username":…,"password":<upper-case MD5 hex>} -> {"success":true,"result":{token, RabbitMQ settings, orgName}}
//   GET  /checkToken?token=…&username=…                              -> {"success":true} only for the user's last token
// Usage: dotnet run --project stubs/PlatformServer -- [port]   (default 8090)
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;

int port = args.Length > 0 ? int.Parse(args[0]) : 8090;
JsonArray users = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "users.json")))!.AsArray();
string[] handedOut = { "rmqHost", "rmqPort", "rmqUsername", "rmqPassword", "rmqVhost", "rmqSendQueue", "rmqRecvQueue", "orgName" };
var lastTokens = new Dictionary<string, string>();

var listener = new HttpListener();
listener.Prefixes.Add($"http://localhost:{port}/");
listener.Start();
Console.WriteLine($"platform login stand-in on http://localhost:{port}/ (checkUser, checkToken)");

while (true)
{
    HttpListenerContext context = listener.GetContext();
    HttpListenerRequest request = context.Request;
    string path = request.Url!.AbsolutePath;
    string? username = null;
    var reply = new JsonObject { ["success"] = false };

    if (path == "/checkUser")
    {
        string body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
        JsonNode? login = null;
        try { login = JsonNode.Parse(body); } catch (System.Text.Json.JsonException) { }
        username = (string?)login?["username"];
        JsonNode? user = users.FirstOrDefault(u => username != null && (string?)u!["username"] == username);
        if (user != null && string.Equals(Md5Hex((string)user["password"]!), (string?)login!["password"], StringComparison.OrdinalIgnoreCase))
        {
            string token = Guid.NewGuid().ToString("N");
            lastTokens[username!] = token;
            var result = new JsonObject { ["token"] = token };
            foreach (string key in handedOut)
            {
                result[key] = user[key]?.DeepClone();
            }
            reply["success"] = true;
            reply["result"] = result;
        }
    }
    else if (path == "/checkToken")
    {
        username = request.QueryString["username"];
        reply["success"] = username != null && lastTokens.TryGetValue(username, out string? last) && last == request.QueryString["token"];
    }
    else
    {
        context.Response.StatusCode = 404;
    }

    Console.WriteLine($"{DateTime.Now:HH:mm:ss} {request.HttpMethod} {path} user={username} -> success={reply["success"]}");
    byte[] bytes = Encoding.UTF8.GetBytes(reply.ToJsonString());
    context.Response.ContentType = "application/json; charset=utf-8";
    context.Response.OutputStream.Write(bytes);
    context.Response.Close();
}

static string Md5Hex(string text) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(text)));
