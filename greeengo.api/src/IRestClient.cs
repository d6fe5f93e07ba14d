/*
 * Declares the server's endpoints for Refit: each method sends a GET or POST to its path under the
 * HttpClient's base address and completes with the JSON body read into the matching response type,
 * whose data field the Fetch methods of Data unwrap.
 */
using System.Threading.Tasks;
using greeengo.api.Model;
using Refit;

namespace api
{
    /// <summary>
    /// The bus operator's REST server. Every response is {"data": ...}.
    /// </summary>
    public interface IRestClient
    {
        [Get("/areas")]
        Task<AreaResponse> GetAreasProd();

        [Get("/test/areas")]
        Task<AreaResponse> GetAreasTest();

        [Get("/ads")]
        Task<AdsResponse> GetAdsProd();

        [Get("/test/ads")]
        Task<AdsResponse> GetAdsTest();

        [Post("/adslog")]
        Task<AdsLogInsertResponse> LogAdsAction([Body] AdsLog logaction);

        [Get("/pages")]
        Task<PageResponse> GetPages();

        [Get("/news")]
        Task<NewsResponse> GetNews();

        /// <summary>
        /// idArea is not in the path, so Refit sends it as a query: GetRouteLines(3) asks for
        /// /routelines?idArea=3.
        /// </summary>
        [Get("/routelines")]
        Task<RouteLinesResponse> GetRouteLines(int idArea);

        [Get("/stops")]
        Task<StopResponse> GetStops(int idRoute);

        [Get("/pointsofinterest")]
        Task<PointOfInterestResponse> GetPointsOfInterestProd(int idRoute);

        [Get("/test/pointsofinterest")]
        Task<PointOfInterestResponse> GetPointsOfInterestTest(int idRoute);

        [Get("/vehicles")]
        Task<VehicleResponse> GetVehicles(int idArea);

        [Get("/files/{idFile}")]
        Task<FileResponseSingle> GetFile(int idFile);
    }
}
