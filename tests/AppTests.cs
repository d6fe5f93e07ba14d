/*
 * Drives the app through Application.Launch and Application.Input and checks the printed screens
 * against the collections held in Server.Data. Rows turns a screen into its list texts, so most
 * checks compare row lists. Tests that take a collection out of Server.Data put it back in
 * finally, and tests that read SharedData clear it first, since Launch does not reset it.
 */
using System;
using System.Linq;
using System.Text.Json.Nodes;
using Android.App;
using Xunit;
using zenvanor;

/// <summary>
/// The app started as the launcher starts it, against the server replacement. The operator's host
/// can't be reached from here, so the connection alert opens on every start.
/// </summary>
public class AppTests
{
    /// <summary>
    /// Area names in server order; on the home list they sit at rows 1 to Areas.Length, after Home
    /// at 0, so News is Areas.Length + 1 and About is Areas.Length + 2.
    /// </summary>
    static readonly string[] Areas = Server.Items("areas").Select(area => (string)area["name"]).ToArray();

    /// <summary>Starts the app and closes the connection alert.</summary>
    static string Start()
    {
        Application.Launch(typeof(MainActivity).Assembly);
        // Launch's own screen shows the alert; the screen after ok is the home list.
        return Application.Input("ok");
    }

    static string[] Rows(string screen)
    {
        // ListView prints each row as "position: text", so "3: Title: Text" gives "Title: Text":
        // only the first ": " is cut, and the '\r' that a CRLF newline leaves is trimmed.
        return screen.Split('\n').Where(line => line.Contains(": ") && Char.IsDigit(line[0]))
            .Select(line => line.Substring(line.IndexOf(": ") + 2).TrimEnd('\r')).ToArray();
    }

    static string Content(string title)
    {
        return (string)Server.Items("pages").Single(page => (string)page["title"] == title)["content"];
    }

    [Fact]
    public void HomeListHasHomeEachAreaNewsAndAbout()
    {
        string screen = Start();
        Assert.StartsWith("== City Shuttle Bus ==", screen);
        Assert.Equal(new[] { "Home" }.Concat(Areas).Concat(new[] { "News", "About" }), Rows(screen));
    }

    [Fact]
    public void WhenAreasFailTheHomeListHasHomeNewsAboutAndEachOpens()
    {
        JsonNode areas = Server.Data["areas"];
        Server.Data.Remove("areas");
        try
        {
            // With no areas the home list shrinks to three rows, so News moves to row 1 and About
            // to row 2.
            Assert.Equal(new[] { "Home", "News", "About" }, Rows(Start()));
            Assert.StartsWith("== News ==", Application.Input("1"));
            Application.Input("back");
            Assert.StartsWith("== About ==", Application.Input("2"));
        }
        finally
        {
            Server.Data["areas"] = areas;
        }
    }

    [Fact]
    public void ConnectionAlertShowsUntilOk()
    {
        string screen = Application.Launch(typeof(MainActivity).Assembly);
        // A dialog prints as "[title] message (ok: button)", so this matches its title.
        Assert.Contains("[Errore di connessione]", screen);
        screen = Application.Input("ok");
        Assert.StartsWith("== City Shuttle Bus ==", screen);
        Assert.DoesNotContain("Errore", screen);
    }

    [Fact]
    public void AdsAndTheFirstAdsImageFileArePreloaded()
    {
        // Cleared first because Launch does not reset SharedData, so values from an earlier test
        // could pass these checks.
        SharedData.Ads = null;
        SharedData.ImageInfo = null;
        Start();
        Assert.Equal(Server.Ids("ads"), SharedData.Ads.Select(ad => ad.id));
        int image = (int)Server.Items("ads")[0]["image"];
        Assert.Equal((string)Server.Items("files", "id", image).Single()["url"], SharedData.ImageInfo.url);
    }

    [Fact]
    public void WhenAdsPagesNewsOrRoutesFailTheAppStaysOpenWithEmptyScreens()
    {
        string[] failing = { "ads", "pages", "news", "routelines" };
        JsonNode[] kept = failing.Select(name => Server.Data[name]).ToArray();
        Array.ForEach(failing, name => Server.Data.Remove(name));
        try
        {
            SharedData.Ads = null;
            Assert.Equal(new[] { "Home" }.Concat(Areas).Concat(new[] { "News", "About" }), Rows(Start()));
            Assert.Null(SharedData.Ads);
            // Rows 0, Areas.Length + 1 and 1 open Home, News and the first area; each must show
            // its title line but no rows, and back returns to the home list before the next tap.
            foreach (string row in new[] { "0", (Areas.Length + 1).ToString(), "1" })
            {
                string screen = Application.Input(row);
                Assert.StartsWith("== ", screen);
                Assert.Empty(Rows(screen));
                Application.Input("back");
            }
        }
        finally
        {
            for (int i = 0; i < failing.Length; i++)
            {
                Server.Data[failing[i]] = kept[i];
            }
        }
    }

    [Fact]
    public void HomeAndAboutOpenTheirPage()
    {
        Start();
        Assert.Equal(new[] { Content("Home") }, Rows(Application.Input("0")));
        Assert.StartsWith("== City Shuttle Bus ==", Application.Input("back"));
        string about = Application.Input((Areas.Length + 2).ToString());
        Assert.StartsWith("== About ==", about);
        Assert.Equal(new[] { Content("About") }, Rows(about));
    }

    [Fact]
    public void NewsOpensTheNews()
    {
        Start();
        string news = Application.Input((Areas.Length + 1).ToString());
        Assert.Equal(Server.Items("news").Select(n => (string)n["title"] + ": " + (string)n["text"]), Rows(news));
    }

    [Fact]
    public void AnAreaOpensItsRoutesStopsPointsOfInterestAndVehiclesAlone()
    {
        Start();
        // Row 2 is the second area, since row 0 is Home.
        string map = Application.Input("2");
        Assert.StartsWith("== " + Areas[1] + " ==", map);
        int area = (int)Server.Items("areas")[1]["id"];
        foreach (JsonNode route in Server.Data["routelines"].AsArray())
        {
            int id = (int)route["id"];
            bool shown = (int)route["idArea"] == area;
            var names = Server.Items("stops", "idRoute", id).Concat(Server.Items("pointsofinterest", "idRoute", id))
                .Select(place => (string)place["name"]).Append((string)route["name"]);
            // A route's name, stops and points of interest appear on the map exactly when the
            // route belongs to the opened area.
            Assert.All(names, name => Assert.Equal(shown, map.Contains(name)));
        }
        foreach (JsonNode vehicle in Server.Data["vehicles"].AsArray())
        {
            Assert.Equal((int)vehicle["idArea"] == area, map.Contains((string)vehicle["name"]));
        }
    }
}
