using System;
using System.Net.Http;
using System.Threading.Tasks;
using greeengo.api.Model;
using Refit;

namespace greeengo.api.Async
{
    /// <summary>
    /// The app's way to the server. Each call returns the response's data, and a failed request
    /// throws.
    /// </summary>
    public static class Data
    {
        /// <summary>
        /// Created once, at API_URL, else at the operator's host.
        /// </summary>
        public static readonly global::api.IRestClient Client = CreateClient(
            Environment.GetEnvironmentVariable("API_URL") ?? "http://www.busoperator.example/api/");

        /// <summary>
        /// Refit looks generated clients up under another name, so the class in
        /// SyveDexApi.RefitInternalGenerated.cs is created here the way that lookup would.
        /// Json.NET, so that MainActivity's JsonConvert.DefaultSettings apply.
        /// </summary>
        static global::api.IRestClient CreateClient(string baseAddress)
        {
            Type type = typeof(global::api.IRestClient).Assembly.GetType("Refit.Implementation.Generated+apiIRestClient", true);
            IRequestBuilder builder = RequestBuilder.ForType<global::api.IRestClient>(new RefitSettings(new NewtonsoftJsonContentSerializer()));
            return (global::api.IRestClient)Activator.CreateInstance(type, new HttpClient { BaseAddress = new Uri(baseAddress) }, builder);
        }

        /// <summary>
        /// API_TEST=1 selects the Test endpoints of areas, ads and points of interest.
        /// </summary>
        static bool IsTest(bool? test)
        {
            return test ?? Environment.GetEnvironmentVariable("API_TEST") == "1";
        }

        /// <param name="test">null: as API_TEST says</param>
        public static async Task<Area[]> FetchAreasAsync(bool? test)
        {
            return (await (IsTest(test) ? Client.GetAreasTest() : Client.GetAreasProd())).data;
        }

        public static async Task<Ads[]> FetchAdsAsync()
        {
            return (await (IsTest(null) ? Client.GetAdsTest() : Client.GetAdsProd())).data;
        }

        public static async Task<File> FetchFile(int id)
        {
            return (await Client.GetFile(id)).data;
        }

        public static async Task<Page[]> FetchPagesAsync()
        {
            return (await Client.GetPages()).data;
        }

        public static async Task<News[]> FetchNewsAsync()
        {
            return (await Client.GetNews()).data;
        }

        public static async Task<RouteLine[]> FetchRouteLinesAsync(int idArea)
        {
            return (await Client.GetRouteLines(idArea)).data;
        }

        public static async Task<Stop[]> FetchStopsAsync(int idRoute)
        {
            return (await Client.GetStops(idRoute)).data;
        }

        public static async Task<PointOfInterest[]> FetchPointsOfInterestAsync(int idRoute)
        {
            return (await (IsTest(null) ? Client.GetPointsOfInterestTest(idRoute) : Client.GetPointsOfInterestProd(idRoute))).data;
        }

        public static async Task<Vehicle[]> FetchVehiclesAsync(int idArea)
        {
            return (await Client.GetVehicles(idArea)).data;
        }
    }
}
