using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Widget;
using greeengo.api.Async;
using greeengo.api.Model;

namespace zenvanor
{
    /// <summary>
    /// The area of the "AreaId" extra: each of its route lines, with the route's stops and points
    /// of interest under it, then the area's vehicles, each with its position. When any of them
    /// can't be fetched the list stays empty.
    /// </summary>
    [Activity]
    public class MapsActivity : Activity
    {
        protected async override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_main);
            Title = SharedData.selectedArea.name;

            try
            {
                int idArea = Intent.GetIntExtra("AreaId", 0);
                List<String> data = new List<String>();
                foreach (RouteLine route in await Data.FetchRouteLinesAsync(idArea))
                {
                    data.Add(route.name);
                    foreach (Stop stop in await Data.FetchStopsAsync(route.id))
                    {
                        data.Add(Place("  stop", stop.name, stop.latitude, stop.longitude));
                    }
                    foreach (PointOfInterest point in await Data.FetchPointsOfInterestAsync(route.id))
                    {
                        data.Add(Place("  point of interest", point.name, point.latitude, point.longitude));
                    }
                }
                foreach (Vehicle vehicle in await Data.FetchVehiclesAsync(idArea))
                {
                    data.Add(Place("vehicle", vehicle.name, vehicle.latitude, vehicle.longitude));
                }

                var list = FindViewById<ListView>(Resource.Id.MyListView);
                list.Adapter = new ArrayAdapter<String>(this, Resource.Layout.row, data);
            }
            catch (Exception)
            {
            }
        }

        static String Place(String kind, String name, double latitude, double longitude)
        {
            return kind + ": " + name + " (" + latitude + ", " + longitude + ")";
        }
    }
}
