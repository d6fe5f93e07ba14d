using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Text.Json.Nodes;
using Xunit;

// One app process and one server for all tests: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The server replacement with data.json on a free loopback port, started before anything reads
/// API_URL.
/// </summary>
static class Server
{
    public static JsonObject Data;

    [ModuleInitializer]
    internal static void Start()
    {
        var free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        string url = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
        free.Stop();
        Environment.SetEnvironmentVariable("API_URL", url);
        Data = ApiServer.Start(Path.Combine(AppContext.BaseDirectory, "data.json"), url);
    }

    /// <summary>The items of a collection, or those whose field has that value.</summary>
    public static JsonNode[] Items(string collection, string field = "id", int? value = null)
    {
        return Data[collection].AsArray().Where(item => value == null || (int)item[field] == value).ToArray();
    }

    public static int[] Ids(string collection, string field = "id", int? value = null)
    {
        return Items(collection, field, value).Select(item => (int)item["id"]).ToArray();
    }
}
