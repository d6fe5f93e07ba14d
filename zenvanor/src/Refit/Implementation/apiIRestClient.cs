/*
 * Implements api.IRestClient by turning each call into an HTTP request through Refit's
 * IRequestBuilder. Every method boxes its parameters into an object array. It asks the request
 * builder for a delegate, using the interface method's name and its parameter types as the key. It
 * then runs that delegate with the shared HttpClient and casts the returned object to the typed
 * task. The client and builder are given once to the constructor and used by all calls. Each
 * interface member is written twice, as a public method and as an explicit implementation with the
 * same body. PreserveAttribute, declared at the end, is the marker attribute placed on both
 * classes here.
 */
#pragma warning disable
namespace Refit.Implementation
{
    using System;
    using System.Net.Http;

    /// <summary>
    /// Static holder for the client class, with no members of its own. The attributes keep it out
    /// of coverage reports, make the debugger step over it and hide it from editor completion
    /// lists.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::mileZa.PreserveAttribute]
    [global::System.Reflection.ObfuscationAttribute(Exclude=true)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    static class Generated {
        /// <summary>
        /// The only concrete api.IRestClient in this file. It keeps no per-call state, so one
        /// instance serves any number of calls, as far as the HttpClient and builder allow.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::mileZa.PreserveAttribute]
        [global::System.Reflection.ObfuscationAttribute(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        class apiIRestClient : api.IRestClient
        {
            /// <summary>
            /// Turns a method name plus parameter types into a callable delegate. It is set once in
            /// the constructor and read by every method, and a null value shows up only as a
            /// NullReferenceException on the first call.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// Passed as the first argument to every delegate, so this client's base address,
            /// default headers and handlers apply to all requests made here.
            /// </summary>
            public System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// Neither argument is checked; whatever is passed is stored as is and used on every
            /// later call.
            /// </summary>
            public apiIRestClient(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// No parameters, so both arrays are empty. The name string and the empty type list are
            /// all that identify the interface method to the builder, so the string must match the
            /// method name exactly.
            /// </summary>
            public System.Threading.Tasks.Task<greeengo.api.Model.AreaResponse> GetAreasTest()
            {
        
                var arguments = new object[] {  };
                // A fresh lookup on every call; this class keeps no cache of delegates, so any
                // reuse depends on the builder.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetAreasTest", new Type[] {  } );
                // The delegate returns object; the cast throws InvalidCastException if it is
                // anything other than a Task of AreaResponse.
                return (System.Threading.Tasks.Task<greeengo.api.Model.AreaResponse>)func(Client, arguments);
            }

            /// <summary>
            /// Same steps as GetAreasTest; only the name given to the builder differs, and that
            /// name alone picks which interface method's request definition is used.
            /// </summary>
            public System.Threading.Tasks.Task<greeengo.api.Model.AreaResponse> GetAreasProd()
            {
        
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetAreasProd", new Type[] {  } );
                return (System.Threading.Tasks.Task<greeengo.api.Model.AreaResponse>)func(Client, arguments);
            }

            /// <summary>
            /// Same steps as the other parameterless calls, with the result cast to a Task of
            /// AdsResponse.
            /// </summary>
            public System.Threading.Tasks.Task<greeengo.api.Model.AdsResponse> GetAdsProd()
            {
        
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetAdsProd", new Type[] {  } );
                return (System.Threading.Tasks.Task<greeengo.api.Model.AdsResponse>)func(Client, arguments);
            }

            /// <summary>
            /// Same steps as GetAdsProd; only the method name given to the builder differs.
            /// </summary>
            public System.Threading.Tasks.Task<greeengo.api.Model.AdsResponse> GetAdsTest()
            {
        
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetAdsTest", new Type[] {  } );
                return (System.Threading.Tasks.Task<greeengo.api.Model.AdsResponse>)func(Client, arguments);
            }

            /// <summary>
            /// The only method taking an object argument. logaction sits at index 0 of the value
            /// array, and its type at index 0 of the type array; the builder's delegate relies on
            /// that position pairing. A null logaction is put into the array unchecked.
            /// </summary>
            public System.Threading.Tasks.Task<greeengo.api.Model.AdsLogInsertResponse> LogAdsAction(greeengo.api.Model.AdsLog logaction)
            {
        
                var arguments = new object[] { logaction };
                // typeof(AdsLog) is the declared parameter type, not the runtime type of
                // logaction, so the lookup matches the interface signature even for a subclass
                // instance.
                var func = requestBuilder.BuildRestResultFuncForMethod("LogAdsAction", new Type[] { typeof(greeengo.api.Model.AdsLog) } );
                return (System.Threading.Tasks.Task<greeengo.api.Model.AdsLogInsertResponse>)func(Client, arguments);
            }

            /// <summary>
            /// Parameterless call resolved by the name GetPages; the result is cast to a Task of
            /// PageResponse.
            /// </summary>
            public System.Threading.Tasks.Task<greeengo.api.Model.PageResponse> GetPages()
            {
        
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetPages", new Type[] {  } );
                return (System.Threading.Tasks.Task<greeengo.api.Model.PageResponse>)func(Client, arguments);
            }

            /// <summary>
            /// Parameterless call resolved by the name GetNews; the result is cast to a Task of
            /// NewsResponse.
            /// </summary>
            public System.Threading.Tasks.Task<greeengo.api.Model.NewsResponse> GetNews()
            {
        
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetNews", new Type[] {  } );
                return (System.Threading.Tasks.Task<greeengo.api.Model.NewsResponse>)func(Client, arguments);
            }

            /// <summary>
            /// idArea is boxed into the object array while the type array lists typeof(int). For
            /// idArea 7 the delegate gets arguments { 7 } and the lookup key GetRouteLines with
            /// types { int }.
            /// </summary>
            public System.Threading.Tasks.Task<greeengo.api.Model.RouteLinesResponse> GetRouteLines(int idArea)
            {
        
                var arguments = new object[] { idArea };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetRouteLines", new Type[] { typeof(int) } );
                return (System.Threading.Tasks.Task<greeengo.api.Model.RouteLinesResponse>)func(Client, arguments);
            }

            /// <summary>
            /// One int parameter, handled like GetRouteLines: idRoute is boxed at index 0 and
            /// typeof(int) is listed at index 0.
            /// </summary>
            public System.Threading.Tasks.Task<greeengo.api.Model.StopResponse> GetStops(int idRoute)
            {
        
                var arguments = new object[] { idRoute };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetStops", new Type[] { typeof(int) } );
                return (System.Threading.Tasks.Task<greeengo.api.Model.StopResponse>)func(Client, arguments);
            }

            /// <summary>
            /// Same one-int layout as GetStops; the name alone separates this from
            /// GetPointsOfInterestTest, which has the same signature.
            /// </summary>
            public System.Threading.Tasks.Task<greeengo.api.Model.PointOfInterestResponse> GetPointsOfInterestProd(int idRoute)
            {
        
                var arguments = new object[] { idRoute };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetPointsOfInterestProd", new Type[] { typeof(int) } );
                return (System.Threading.Tasks.Task<greeengo.api.Model.PointOfInterestResponse>)func(Client, arguments);
            }

            /// <summary>
            /// Same one-int layout and result type as GetPointsOfInterestProd; only the name given
            /// to the builder differs.
            /// </summary>
            public System.Threading.Tasks.Task<greeengo.api.Model.PointOfInterestResponse> GetPointsOfInterestTest(int idRoute)
            {
        
                var arguments = new object[] { idRoute };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetPointsOfInterestTest", new Type[] { typeof(int) } );
                return (System.Threading.Tasks.Task<greeengo.api.Model.PointOfInterestResponse>)func(Client, arguments);
            }

            /// <summary>
            /// One int parameter, idArea, boxed at index 0; the result is cast to a Task of
            /// VehicleResponse.
            /// </summary>
            public System.Threading.Tasks.Task<greeengo.api.Model.VehicleResponse> GetVehicles(int idArea)
            {
        
                var arguments = new object[] { idArea };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetVehicles", new Type[] { typeof(int) } );
                return (System.Threading.Tasks.Task<greeengo.api.Model.VehicleResponse>)func(Client, arguments);
            }

            /// <summary>
            /// One int parameter, idFile, boxed at index 0; the result is cast to a Task of
            /// FileResponseSingle.
            /// </summary>
            public System.Threading.Tasks.Task<greeengo.api.Model.FileResponseSingle> GetFile(int idFile)
            {
        
                var arguments = new object[] { idFile };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetFile", new Type[] { typeof(int) } );
                return (System.Threading.Tasks.Task<greeengo.api.Model.FileResponseSingle>)func(Client, arguments);
            }

            /// <summary>
            /// Explicit implementation, reached when the instance is called through
            /// api.IRestClient. Calls on the concrete type reach the public GetAreasTest instead.
            /// The two bodies are identical, so any change must go into both or the two call paths
            /// will behave differently.
            /// </summary>
            System.Threading.Tasks.Task<greeengo.api.Model.AreaResponse> global::api.IRestClient.GetAreasTest()
            {
        
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetAreasTest", new Type[] {  } );
                return (System.Threading.Tasks.Task<greeengo.api.Model.AreaResponse>)func(Client, arguments);
            }

            /// <summary>
            /// Interface path for GetAreasProd; it mirrors the public method above line for line.
            /// </summary>
            System.Threading.Tasks.Task<greeengo.api.Model.AreaResponse> global::api.IRestClient.GetAreasProd()
            {
        
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetAreasProd", new Type[] {  } );
                return (System.Threading.Tasks.Task<greeengo.api.Model.AreaResponse>)func(Client, arguments);
            }

            /// <summary>
            /// Interface path for GetAdsProd; it mirrors the public method.
            /// </summary>
            System.Threading.Tasks.Task<greeengo.api.Model.AdsResponse> global::api.IRestClient.GetAdsProd()
            {
        
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetAdsProd", new Type[] {  } );
                return (System.Threading.Tasks.Task<greeengo.api.Model.AdsResponse>)func(Client, arguments);
            }

            /// <summary>
            /// Interface path for GetAdsTest; it mirrors the public method.
            /// </summary>
            System.Threading.Tasks.Task<greeengo.api.Model.AdsResponse> global::api.IRestClient.GetAdsTest()
            {
        
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetAdsTest", new Type[] {  } );
                return (System.Threading.Tasks.Task<greeengo.api.Model.AdsResponse>)func(Client, arguments);
            }

            /// <summary>
            /// Interface path for LogAdsAction; it keeps the same position pairing of logaction and
            /// typeof(AdsLog) at index 0.
            /// </summary>
            System.Threading.Tasks.Task<greeengo.api.Model.AdsLogInsertResponse> global::api.IRestClient.LogAdsAction(greeengo.api.Model.AdsLog logaction)
            {
        
                var arguments = new object[] { logaction };
                var func = requestBuilder.BuildRestResultFuncForMethod("LogAdsAction", new Type[] { typeof(greeengo.api.Model.AdsLog) } );
                return (System.Threading.Tasks.Task<greeengo.api.Model.AdsLogInsertResponse>)func(Client, arguments);
            }

            /// <summary>
            /// Interface path for GetPages; it mirrors the public method.
            /// </summary>
            System.Threading.Tasks.Task<greeengo.api.Model.PageResponse> global::api.IRestClient.GetPages()
            {
        
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetPages", new Type[] {  } );
                return (System.Threading.Tasks.Task<greeengo.api.Model.PageResponse>)func(Client, arguments);
            }

            /// <summary>
            /// Interface path for GetNews; it mirrors the public method.
            /// </summary>
            System.Threading.Tasks.Task<greeengo.api.Model.NewsResponse> global::api.IRestClient.GetNews()
            {
        
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetNews", new Type[] {  } );
                return (System.Threading.Tasks.Task<greeengo.api.Model.NewsResponse>)func(Client, arguments);
            }

            /// <summary>
            /// Interface path for GetRouteLines; idArea is boxed exactly as in the public method.
            /// </summary>
            System.Threading.Tasks.Task<greeengo.api.Model.RouteLinesResponse> global::api.IRestClient.GetRouteLines(int idArea)
            {
        
                var arguments = new object[] { idArea };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetRouteLines", new Type[] { typeof(int) } );
                return (System.Threading.Tasks.Task<greeengo.api.Model.RouteLinesResponse>)func(Client, arguments);
            }

            /// <summary>
            /// Interface path for GetStops; it mirrors the public method.
            /// </summary>
            System.Threading.Tasks.Task<greeengo.api.Model.StopResponse> global::api.IRestClient.GetStops(int idRoute)
            {
        
                var arguments = new object[] { idRoute };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetStops", new Type[] { typeof(int) } );
                return (System.Threading.Tasks.Task<greeengo.api.Model.StopResponse>)func(Client, arguments);
            }

            /// <summary>
            /// Interface path for GetPointsOfInterestProd; it mirrors the public method.
            /// </summary>
            System.Threading.Tasks.Task<greeengo.api.Model.PointOfInterestResponse> global::api.IRestClient.GetPointsOfInterestProd(int idRoute)
            {
        
                var arguments = new object[] { idRoute };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetPointsOfInterestProd", new Type[] { typeof(int) } );
                return (System.Threading.Tasks.Task<greeengo.api.Model.PointOfInterestResponse>)func(Client, arguments);
            }

            /// <summary>
            /// Interface path for GetPointsOfInterestTest; it mirrors the public method.
            /// </summary>
            System.Threading.Tasks.Task<greeengo.api.Model.PointOfInterestResponse> global::api.IRestClient.GetPointsOfInterestTest(int idRoute)
            {
        
                var arguments = new object[] { idRoute };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetPointsOfInterestTest", new Type[] { typeof(int) } );
                return (System.Threading.Tasks.Task<greeengo.api.Model.PointOfInterestResponse>)func(Client, arguments);
            }

            /// <summary>
            /// Interface path for GetVehicles; it mirrors the public method.
            /// </summary>
            System.Threading.Tasks.Task<greeengo.api.Model.VehicleResponse> global::api.IRestClient.GetVehicles(int idArea)
            {
        
                var arguments = new object[] { idArea };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetVehicles", new Type[] { typeof(int) } );
                return (System.Threading.Tasks.Task<greeengo.api.Model.VehicleResponse>)func(Client, arguments);
            }

            /// <summary>
            /// Interface path for GetFile; it mirrors the public method.
            /// </summary>
            System.Threading.Tasks.Task<greeengo.api.Model.FileResponseSingle> global::api.IRestClient.GetFile(int idFile)
            {
        
                var arguments = new object[] { idFile };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetFile", new Type[] { typeof(int) } );
                return (System.Threading.Tasks.Task<greeengo.api.Model.FileResponseSingle>)func(Client, arguments);
            }
        }
    }
}
#pragma warning restore
namespace mileZa
{
    using global::System;
    
    /// <summary>
    /// A utility class to determine a list of objects whose types need to be preserved when
    /// running under Xamarin Hotspot runtimes (iOS AOT and Android Marshal Methods / AOT).
    /// 
    /// There is no actual need to ever instantiate this class.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.AttributeUsageAttribute(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Constructor | global::System.AttributeTargets.Method | global::System.AttributeTargets.Property | global::System.AttributeTargets.Field | global::System.AttributeTargets.Event | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Delegate)]
    internal sealed class PreserveAttribute : global::System.Attribute
    {
        //
        // Summary:
        //     Flag to say that every member of the type need to be preserved.
        public bool AllMembers;
        //
        // Summary:
        //     Flag to say that if this type exists, then it needs to be preserved.
        public bool Conditional;
    }
}
