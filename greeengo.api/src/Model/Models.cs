namespace greeengo.api.Model
{
    /// <summary>
    /// An area of the network.
    /// </summary>
    public class Area
    {
        public int id { get; set; }
        public string name { get; set; }
    }

    /// <summary>
    /// An advertisement; image is the id of its File.
    /// </summary>
    public class Ads
    {
        public int id { get; set; }
        public int image { get; set; }
    }

    /// <summary>
    /// A file stored on the server.
    /// </summary>
    public class File
    {
        public int id { get; set; }
        public string url { get; set; }
    }

    /// <summary>
    /// What a user did with an advertisement.
    /// </summary>
    public class AdsLog
    {
        public int id { get; set; }
        public int idAds { get; set; }
        public string action { get; set; }
    }

    /// <summary>
    /// A page of text, found by its title.
    /// </summary>
    public class Page
    {
        public int id { get; set; }
        public string title { get; set; }
        public string content { get; set; }
    }

    /// <summary>
    /// A news item.
    /// </summary>
    public class News
    {
        public int id { get; set; }
        public string title { get; set; }
        public string text { get; set; }
    }

    /// <summary>
    /// A route line of an area.
    /// </summary>
    public class RouteLine
    {
        public int id { get; set; }
        public string name { get; set; }
    }

    /// <summary>
    /// A stop of a route line.
    /// </summary>
    public class Stop
    {
        public int id { get; set; }
        public string name { get; set; }
        public double latitude { get; set; }
        public double longitude { get; set; }
    }

    /// <summary>
    /// A point of interest along a route line.
    /// </summary>
    public class PointOfInterest
    {
        public int id { get; set; }
        public string name { get; set; }
        public double latitude { get; set; }
        public double longitude { get; set; }
    }

    /// <summary>
    /// A vehicle of an area, where it is now.
    /// </summary>
    public class Vehicle
    {
        public int id { get; set; }
        public string name { get; set; }
        public double latitude { get; set; }
        public double longitude { get; set; }
    }

    // The server wraps every answer in {"data": ...}.

    public class AreaResponse
    {
        public Area[] data { get; set; }
    }

    public class AdsResponse
    {
        public Ads[] data { get; set; }
    }

    public class AdsLogInsertResponse
    {
        public AdsLog data { get; set; }
    }

    public class PageResponse
    {
        public Page[] data { get; set; }
    }

    public class NewsResponse
    {
        public News[] data { get; set; }
    }

    public class RouteLinesResponse
    {
        public RouteLine[] data { get; set; }
    }

    public class StopResponse
    {
        public Stop[] data { get; set; }
    }

    public class PointOfInterestResponse
    {
        public PointOfInterest[] data { get; set; }
    }

    public class VehicleResponse
    {
        public Vehicle[] data { get; set; }
    }

    public class FileResponseSingle
    {
        public File data { get; set; }
    }
}
