/*
 * Implements the api.IRestClient interface by turning each call into an HTTP request through
 * Refit. Each method packs its parameters into an object array and asks the shared request builder
 * for a delegate chosen by the method's name and parameter types. It then runs that delegate
 * against the stored HttpClient and casts the returned object to the method's Task type. The
 * HttpClient and request builder are set once in the constructor and used by every method, and the
 * class holds no other state. Each interface method has two bodies, one public and one as an
 * explicit interface implementation, and both build the same request.
 */
#pragma warning disable
namespace Refit.Implementation
{
    using System;
    using System.Net.Http;
    
    /// <inheritdoc />
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::greeengo.apiRefitInternalGenerated.Preserve]
    [global::System.Reflection.Obfuscation(Exclude=true)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal static class Generated
    {
        
        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::greeengo.apiRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private class apiIRestClient
            : global::api.IRestClient
        {
            
            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <summary>
            /// Supplies, for a given method name and parameter type list, the delegate that builds
            /// and sends the request; every method in the class goes through it.
            /// </summary>
            readonly global::Refit.IRequestBuilder requestBuilder;
            
            /// <inheritdoc />
            public apiIRestClient(HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                // Stored as given with no null check; every request method hands this client to
                // the builder's delegate, so whatever base address and default headers it carries
                // apply to all calls.
                Client = client;
                // Read-only after construction, so all calls on one instance resolve their
                // delegates through this same builder.
                this.requestBuilder = requestBuilder;
            }
            
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<greeengo.api.Model.AreaResponse> GetAreasTest()
            {
                // The method has no parameters, so the argument array is empty and matches the
                // empty type list passed on the next line.
                var arguments = new object[] {  };
                // The delegate is looked up by the name string plus the type array, so renaming
                // the interface method without changing this string breaks the lookup. The null
                // third argument supplies no generic type arguments, since the method has none.
                // The explicit cast of the returned object to Task<AreaResponse> throws
                // InvalidCastException if the builder produced a different result type, rather
                // than yielding null.
                return (global::System.Threading.Tasks.Task<greeengo.api.Model.AreaResponse>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetAreasTest", new global::System.Type[] {  }, null))(Client, arguments);
            }
            
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<greeengo.api.Model.AreaResponse> GetAreasProd()
            {
                var arguments = new object[] {  };
                // Same path as GetAreasTest; only the name string differs, so the builder reads
                // the attributes declared on GetAreasProd, not those on the test variant.
                return (global::System.Threading.Tasks.Task<greeengo.api.Model.AreaResponse>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetAreasProd", new global::System.Type[] {  }, null))(Client, arguments);
            }
            
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<greeengo.api.Model.AdsResponse> GetAdsProd()
            {
                var arguments = new object[] {  };
                // The lookup key is the name GetAdsProd with an empty type list, so this call and
                // GetAdsTest resolve to separate delegates even though both return AdsResponse.
                return (global::System.Threading.Tasks.Task<greeengo.api.Model.AdsResponse>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetAdsProd", new global::System.Type[] {  }, null))(Client, arguments);
            }
            
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<greeengo.api.Model.AdsResponse> GetAdsTest()
            {
                var arguments = new object[] {  };
                // Mirrors GetAdsProd with a different name string; the two bodies must keep their
                // own strings for the right request to be built.
                return (global::System.Threading.Tasks.Task<greeengo.api.Model.AdsResponse>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetAdsTest", new global::System.Type[] {  }, null))(Client, arguments);
            }
            
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<greeengo.api.Model.AdsLogInsertResponse> LogAdsAction(greeengo.api.Model.AdsLog logaction)
            {
                // The logaction object goes into the array unchanged, at the position that lines
                // up with typeof(AdsLog) in the type list below; adding a parameter means
                // extending both arrays in the same order.
                var arguments = new object[] { logaction };
                // A null logaction is passed through as an array element; nothing here checks it
                // before the builder's delegate runs.
                return (global::System.Threading.Tasks.Task<greeengo.api.Model.AdsLogInsertResponse>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("LogAdsAction", new global::System.Type[] { typeof(greeengo.api.Model.AdsLog) }, null))(Client, arguments);
            }
            
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<greeengo.api.Model.PageResponse> GetPages()
            {
                var arguments = new object[] {  };
                // No parameters, so both the argument array and the type list are empty.
                return (global::System.Threading.Tasks.Task<greeengo.api.Model.PageResponse>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetPages", new global::System.Type[] {  }, null))(Client, arguments);
            }
            
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<greeengo.api.Model.NewsResponse> GetNews()
            {
                var arguments = new object[] {  };
                // The result is cast to Task<NewsResponse>; the task itself completes when the
                // delegate's request does, and it is returned without awaiting.
                return (global::System.Threading.Tasks.Task<greeengo.api.Model.NewsResponse>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetNews", new global::System.Type[] {  }, null))(Client, arguments);
            }
            
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<greeengo.api.Model.RouteLinesResponse> GetRouteLines(int idArea)
            {
                // idArea is boxed into the object array; for example GetRouteLines(3) passes { 3 }
                // alongside the type list { typeof(int) }.
                var arguments = new object[] { idArea };
                return (global::System.Threading.Tasks.Task<greeengo.api.Model.RouteLinesResponse>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetRouteLines", new global::System.Type[] { typeof(int) }, null))(Client, arguments);
            }
            
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<greeengo.api.Model.StopResponse> GetStops(int idRoute)
            {
                var arguments = new object[] { idRoute };
                // The single int parameter is boxed the same way; the type list { typeof(int) }
                // must match the interface signature for the lookup to find GetStops.
                return (global::System.Threading.Tasks.Task<greeengo.api.Model.StopResponse>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetStops", new global::System.Type[] { typeof(int) }, null))(Client, arguments);
            }
            
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<greeengo.api.Model.PointOfInterestResponse> GetPointsOfInterestProd(int idRoute)
            {
                var arguments = new object[] { idRoute };
                // Takes idRoute like GetStops, but the different name string selects
                // GetPointsOfInterestProd's own request definition.
                return (global::System.Threading.Tasks.Task<greeengo.api.Model.PointOfInterestResponse>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetPointsOfInterestProd", new global::System.Type[] { typeof(int) }, null))(Client, arguments);
            }
            
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<greeengo.api.Model.PointOfInterestResponse> GetPointsOfInterestTest(int idRoute)
            {
                var arguments = new object[] { idRoute };
                // Differs from the Prod variant only in the name string; the argument and type
                // arrays are identical.
                return (global::System.Threading.Tasks.Task<greeengo.api.Model.PointOfInterestResponse>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetPointsOfInterestTest", new global::System.Type[] { typeof(int) }, null))(Client, arguments);
            }
            
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<greeengo.api.Model.VehicleResponse> GetVehicles(int idArea)
            {
                var arguments = new object[] { idArea };
                // idArea is boxed into the array; for example GetVehicles(7) passes { 7 } with
                // type list { typeof(int) }.
                return (global::System.Threading.Tasks.Task<greeengo.api.Model.VehicleResponse>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetVehicles", new global::System.Type[] { typeof(int) }, null))(Client, arguments);
            }
            
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<greeengo.api.Model.FileResponseSingle> GetFile(int idFile)
            {
                var arguments = new object[] { idFile };
                // The returned task is cast to Task<FileResponseSingle>; idFile travels as a boxed
                // int, as in the other single-int methods.
                return (global::System.Threading.Tasks.Task<greeengo.api.Model.FileResponseSingle>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetFile", new global::System.Type[] { typeof(int) }, null))(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<greeengo.api.Model.AreaResponse> global::api.IRestClient.GetAreasTest()
            {
                // Calls made through an IRestClient reference land on these explicit
                // implementations rather than the public methods above, because an explicit
                // implementation takes precedence in the interface mapping. The body repeats the
                // same lookup, so any change to a request has to be made in both places.
                var arguments = new object[] {  };
                return (global::System.Threading.Tasks.Task<greeengo.api.Model.AreaResponse>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetAreasTest", new global::System.Type[] {  }, null))(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<greeengo.api.Model.AreaResponse> global::api.IRestClient.GetAreasProd()
            {
                var arguments = new object[] {  };
                // Must carry the same name string as the public GetAreasProd body, or calls
                // through the interface and through the class would build different requests.
                return (global::System.Threading.Tasks.Task<greeengo.api.Model.AreaResponse>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetAreasProd", new global::System.Type[] {  }, null))(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<greeengo.api.Model.AdsResponse> global::api.IRestClient.GetAdsProd()
            {
                var arguments = new object[] {  };
                // Interface-dispatched copy of GetAdsProd; the empty arrays and the name string
                // match the public body exactly.
                return (global::System.Threading.Tasks.Task<greeengo.api.Model.AdsResponse>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetAdsProd", new global::System.Type[] {  }, null))(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<greeengo.api.Model.AdsResponse> global::api.IRestClient.GetAdsTest()
            {
                var arguments = new object[] {  };
                return (global::System.Threading.Tasks.Task<greeengo.api.Model.AdsResponse>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetAdsTest", new global::System.Type[] {  }, null))(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<greeengo.api.Model.AdsLogInsertResponse> global::api.IRestClient.LogAdsAction(greeengo.api.Model.AdsLog logaction)
            {
                var arguments = new object[] { logaction };
                // As in the public LogAdsAction, the order of logaction in the argument array has
                // to stay in step with typeof(AdsLog) in the type list.
                return (global::System.Threading.Tasks.Task<greeengo.api.Model.AdsLogInsertResponse>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("LogAdsAction", new global::System.Type[] { typeof(greeengo.api.Model.AdsLog) }, null))(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<greeengo.api.Model.PageResponse> global::api.IRestClient.GetPages()
            {
                var arguments = new object[] {  };
                // Interface-dispatched copy of GetPages with empty argument and type arrays.
                return (global::System.Threading.Tasks.Task<greeengo.api.Model.PageResponse>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetPages", new global::System.Type[] {  }, null))(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<greeengo.api.Model.NewsResponse> global::api.IRestClient.GetNews()
            {
                var arguments = new object[] {  };
                // Interface-dispatched copy of GetNews; the cast to Task<NewsResponse> behaves the
                // same as in the public body.
                return (global::System.Threading.Tasks.Task<greeengo.api.Model.NewsResponse>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetNews", new global::System.Type[] {  }, null))(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<greeengo.api.Model.RouteLinesResponse> global::api.IRestClient.GetRouteLines(int idArea)
            {
                var arguments = new object[] { idArea };
                // idArea is boxed into the array exactly as in the public GetRouteLines body.
                return (global::System.Threading.Tasks.Task<greeengo.api.Model.RouteLinesResponse>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetRouteLines", new global::System.Type[] { typeof(int) }, null))(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<greeengo.api.Model.StopResponse> global::api.IRestClient.GetStops(int idRoute)
            {
                var arguments = new object[] { idRoute };
                // The type list { typeof(int) } keys the lookup to the one-int GetStops signature.
                return (global::System.Threading.Tasks.Task<greeengo.api.Model.StopResponse>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetStops", new global::System.Type[] { typeof(int) }, null))(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<greeengo.api.Model.PointOfInterestResponse> global::api.IRestClient.GetPointsOfInterestProd(int idRoute)
            {
                var arguments = new object[] { idRoute };
                // Keyed by the name GetPointsOfInterestProd, so it resolves separately from the
                // Test variant despite identical arguments.
                return (global::System.Threading.Tasks.Task<greeengo.api.Model.PointOfInterestResponse>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetPointsOfInterestProd", new global::System.Type[] { typeof(int) }, null))(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<greeengo.api.Model.PointOfInterestResponse> global::api.IRestClient.GetPointsOfInterestTest(int idRoute)
            {
                var arguments = new object[] { idRoute };
                // Interface-dispatched copy of GetPointsOfInterestTest; only the name string
                // separates it from the Prod call.
                return (global::System.Threading.Tasks.Task<greeengo.api.Model.PointOfInterestResponse>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetPointsOfInterestTest", new global::System.Type[] { typeof(int) }, null))(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<greeengo.api.Model.VehicleResponse> global::api.IRestClient.GetVehicles(int idArea)
            {
                var arguments = new object[] { idArea };
                // Interface-dispatched copy of GetVehicles; idArea is boxed into the
                // single-element argument array.
                return (global::System.Threading.Tasks.Task<greeengo.api.Model.VehicleResponse>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetVehicles", new global::System.Type[] { typeof(int) }, null))(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<greeengo.api.Model.FileResponseSingle> global::api.IRestClient.GetFile(int idFile)
            {
                var arguments = new object[] { idFile };
                // Interface-dispatched copy of GetFile; if the builder's delegate returns
                // something other than Task<FileResponseSingle>, this cast throws.
                return (global::System.Threading.Tasks.Task<greeengo.api.Model.FileResponseSingle>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetFile", new global::System.Type[] { typeof(int) }, null))(Client, arguments);
            }
        }
    }
}
#pragma warning restore
