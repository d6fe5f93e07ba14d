// Replacement for the bus operator's REST server, which can't be had here. It serves the
// collections of a JSON data file on a loopback address:
//   dotnet run --project stubs/ApiServer -- stubs/ApiServer/data.json http://127.0.0.1:5080/
// GET /name gives that collection, filtered by the query's fields; GET /name/{id} the one item;
// POST /name stores the body with a new id and gives it back; anything else is 404.
// Every answer is {"data": ...}.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading;

ApiServer.Start(args[0], args[1]);
Console.WriteLine("serving " + args[0] + " at " + args[1]);
Thread.Sleep(Timeout.Infinite);

public static class ApiServer
{
    /// <summary>Starts serving on a background thread; the data it returns is what it serves.</summary>
    public static JsonObject Start(string dataFile, string prefix)
    {
        JsonObject data = JsonNode.Parse(File.ReadAllText(dataFile)).AsObject();
        var listener = new HttpListener();
        listener.Prefixes.Add(prefix);
        listener.Start();
        string root = new Uri(prefix).AbsolutePath;
        new Thread(() =>
        {
            while (true)
            {
                Serve(listener.GetContext(), data, root);
            }
        }) { IsBackground = true }.Start();
        return data;
    }

    static void Serve(HttpListenerContext context, JsonObject data, string root)
    {
        HttpListenerRequest request = context.Request;
        string path = request.Url.AbsolutePath.Substring(root.Length).Trim('/');
        int slash = path.LastIndexOf('/');
        JsonNode answer = null;
        try
        {
            if (data[path] is JsonArray items && request.HttpMethod == "POST")
            {
                JsonNode item = JsonNode.Parse(new StreamReader(request.InputStream).ReadToEnd());
                item["id"] = items.Select(i => (int)i["id"]).DefaultIfEmpty(0).Max() + 1;
                items.Add(item);
                answer = item.DeepClone();
            }
            else if (data[path] is JsonArray list && request.HttpMethod == "GET")
            {
                answer = new JsonArray(list
                    .Where(i => request.QueryString.AllKeys.All(key => i[key]?.ToString() == request.QueryString[key]))
                    .Select(i => i.DeepClone()).ToArray());
            }
            else if (slash > 0 && data[path.Substring(0, slash)] is JsonArray collection && request.HttpMethod == "GET")
            {
                answer = collection.FirstOrDefault(i => i["id"].ToString() == path.Substring(slash + 1))?.DeepClone();
            }
            context.Response.StatusCode = answer == null ? 404 : 200;
        }
        catch (Exception)
        {
            context.Response.StatusCode = 400;
        }
        context.Response.ContentType = "application/json";
        context.Response.Close(Encoding.UTF8.GetBytes(new JsonObject { ["data"] = answer }.ToJsonString()), false);
    }
}
