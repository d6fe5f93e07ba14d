/*
 * Checks the API client against the local server that serves data.json, comparing each route's
 * returned ids with the matching collection's ids, filtered by the route's parameter where it
 * takes one. The second test turns on API_TEST to pick the test routes, clears it in a finally
 * block, and then expects fetching file 999 to throw ApiException.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using greeengo.api.Async;
using greeengo.api.Model;
using Refit;
using Xunit;

public class RestClientTests
{
    [Fact]
    public async Task EachCallGivesTheDataFilesItemsForItsRoute()
    {
        var client = Data.Client;
        // Assert.Equal compares sequences in order, so the server must return items in data.json
        // order.
        Assert.Equal(Server.Ids("areas"), (await client.GetAreasProd()).data.Select(a => a.id));
        Assert.Equal(Server.Ids("test/areas"), (await client.GetAreasTest()).data.Select(a => a.id));
        Assert.Equal(Server.Ids("ads"), (await client.GetAdsProd()).data.Select(a => a.id));
        Assert.Equal(Server.Ids("test/ads"), (await client.GetAdsTest()).data.Select(a => a.id));
        Assert.Equal(Server.Ids("pages"), (await client.GetPages()).data.Select(p => p.id));
        Assert.Equal(Server.Ids("news"), (await client.GetNews()).data.Select(n => n.id));
        Assert.Equal(Server.Ids("routelines", "idArea", 1), (await client.GetRouteLines(1)).data.Select(r => r.id));
        Assert.Equal(Server.Ids("stops", "idRoute", 1), (await client.GetStops(1)).data.Select(s => s.id));
        Assert.Equal(Server.Ids("pointsofinterest", "idRoute", 1), (await client.GetPointsOfInterestProd(1)).data.Select(p => p.id));
        Assert.Equal(Server.Ids("test/pointsofinterest", "idRoute", 1), (await client.GetPointsOfInterestTest(1)).data.Select(p => p.id));
        Assert.Equal(Server.Ids("vehicles", "idArea", 2), (await client.GetVehicles(2)).data.Select(v => v.id));
        Assert.Equal((string)Server.Items("files", "id", 3)[0]["url"], (await client.GetFile(3)).data.url);

        // The ids are read before the call, so the expected id excludes the new entry: with ids 1,
        // 2, 5 the new log gets 6, and with none it gets 1.
        int[] logged = Server.Ids("adslog");
        AdsLog log = (await client.LogAdsAction(new AdsLog { idAds = 2, action = "click" })).data;
        Assert.Equal(logged.DefaultIfEmpty(0).Max() + 1, log.id);
        // Single also checks that the server stored exactly one entry with that id.
        Assert.Equal("click", (string)Server.Items("adslog", "id", log.id).Single()["action"]);
        Assert.Equal(2, log.idAds);
    }

    [Fact]
    public async Task ApiTestSelectsTheTestEndpointsAndAFailedRequestThrows()
    {
        Environment.SetEnvironmentVariable("API_TEST", "1");
        try
        {
            Assert.Equal(Server.Ids("test/areas"), (await Data.FetchAreasAsync(null)).Select(a => a.id));
            // An explicit false overrides API_TEST and gives the production areas, while null
            // follows the variable.
            Assert.Equal(Server.Ids("areas"), (await Data.FetchAreasAsync(false)).Select(a => a.id));
            Assert.Equal(Server.Ids("test/ads"), (await Data.FetchAdsAsync()).Select(a => a.id));
            Assert.Equal(Server.Ids("test/pointsofinterest", "idRoute", 1), (await Data.FetchPointsOfInterestAsync(1)).Select(p => p.id));
        }
        finally
        {
            // Cleared in finally so a failed assertion can't leave later tests, which share the
            // process, on the test routes.
            Environment.SetEnvironmentVariable("API_TEST", null);
        }
        await Assert.ThrowsAsync<ApiException>(() => Data.FetchFile(999));
    }
}
