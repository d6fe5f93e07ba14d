/*
 * Builds the launcher screen: a list of Home, then one row per area fetched from the API, then
 * News and About. Tapping a row opens its own activity. OnCreate sets the global Json.NET defaults
 * and starts a connectivity check and the ad load without awaiting them. It then inflates the
 * layout and awaits the area fetch before filling the list. The index fields record where the
 * fixed rows landed, so the click handler can tell them from area rows. Ads and the chosen area
 * are passed to other activities through SharedData.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using greeengo.api;
using greeengo.api.Model;
using Plugin.Connectivity;
using Application = Android.App.Application;
using App = Android.App.Application;
using System.Diagnostics;
using Plugin.Connectivity.Abstractions;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;

namespace zenvanor
{
    [Activity(Label = "City Shuttle Bus", MainLauncher = true, Icon = "@mipmap/icon")]
    public class MainActivity : Activity
    {
        /// <summary>
        /// Positions of the fixed rows, set when the list is built. With three areas A, B and C,
        /// the rows are Home, A, B, C, News, About, so indexHome is 0, indexNews 4 and indexAbout
        /// 5.
        /// </summary>
        int indexHome = 0, indexNews = 0, indexAbout = 0;
        /// <summary>
        /// Stays null if the area fetch in OnCreate throws; getArea reads it and assumes it holds
        /// at least one area.
        /// </summary>
        Area[] areas;

        /// <summary>
        /// The OK handler is empty, so tapping it only closes the dialog; nothing here retries or
        /// stops the activity.
        /// </summary>
        void alertInternetError()
        {
            AlertDialog.Builder alert = new AlertDialog.Builder(this);
            alert.SetTitle("Errore di connessione");
            alert.SetMessage("L' app richiede la connessione ad Internet attiva, verificare la connessione per cortesia e riavviare l'applicazione");
            alert.SetPositiveButton("OK", (senderAlert, args) =>
            {
            });

            Dialog dialog = alert.Create();
            dialog.Show();
        }


        /// <summary>
        /// async void, so OnCreate carries on without waiting and the alert can appear after the
        /// list is shown. Only the first probe's result decides the alert. Each probe may wait up
        /// to 5000 ms, so the alert can come up to about 15 seconds later.
        /// </summary>
        async void checkInternet()
        {
            bool reachable = await CrossConnectivity.Current.IsRemoteReachable("www.busoperator.example", port: 80, msTimeout: 5000);
            await CrossConnectivity.Current.IsRemoteReachable("www.google.com", port: 80, msTimeout: 5000);
            await CrossConnectivity.Current.IsRemoteReachable("www.appdeveloper.example", port: 80, msTimeout: 5000);
            if (!reachable)
            {
                alertInternetError();
            }
            CrossConnectivity.Current.ConnectivityChanged += async (sender, e) =>
            {
                if (! e.IsConnected)
                {
                    
                }
            };
            
        }
        protected async override void OnCreate(Bundle savedInstanceState)
        {
            // Set before any API call in this activity, so Json.NET calls that use the default
            // settings write camelCase property names and enums as strings.
            JsonConvert.DefaultSettings = () => new JsonSerializerSettings
            {
                ContractResolver = new CamelCasePropertyNamesContractResolver(),
                Converters = {
                    new StringEnumConverter()
                }
            };

            base.OnCreate(savedInstanceState);


            Title = Resources.GetString(Resource.String.app_name);

            // Neither this call nor LoadAds is awaited; both run alongside the layout and the area
            // fetch, in no fixed order.
            checkInternet();

            LoadAds();

            Console.WriteLine("pre setcontentview");
            SetContentView(Resource.Layout.activity_main);
            Console.WriteLine("post setcontentview");
            

            try
            {
                // On any exception areas stays null, the list then shows only Home, News and
                // About, and the connection alert tells the user.
                areas = await greeengo.api.Async.Data.FetchAreasAsync(null);
            }
            catch (Exception)
            {
                alertInternetError();
            } 

            List<String> data = new List<String>();

            data.Add("Home");

            // A null or empty array adds no rows, leaving Home, News and About at positions 0, 1
            // and 2.
            if (areas != null && areas.Length > 0)
            {                
                foreach (Area a in areas)
                {
                    data.Add(a.name);
                }
                
            }
            indexHome = 0;

            // Read before the Add, so the count equals the position the new row will take; the
            // same holds for indexAbout below.
            indexNews = data.Count;
            data.Add("News");

            indexAbout = data.Count;
            data.Add("About");

            var list = FindViewById<ListView>(Resource.Id.MyListView);
            list.Adapter = new ArrayAdapter<String>(this, Resource.Layout.row, data);
            list.TextFilterEnabled = true;
            // Btn_Click relies on the rows keeping this exact order.
            list.ItemClick += Btn_Click;
        }

        

        /// <summary>
        /// async void, so the caller can't observe a failure: it is caught here and leaves the shared
        /// data unset. The shared data is set only when both the ad list and the image file load.
        /// </summary>
        public async void LoadAds()
        {
            try
            {
                Console.WriteLine("LoadAds pre req");
                Ads[] ads = await greeengo.api.Async.Data.FetchAdsAsync();
                
                Console.WriteLine("loadedads:"+ads?.ToString()+"END");

                // A null ad list is treated as an empty one.
                if (ads != null && ads.Length > 0)
                {
                    Console.WriteLine("ads > 0");
                    // Only the first ad's image is fetched.
                    File imageinfo = await greeengo.api.Async.Data.FetchFile(ads[0].image);
                    if (imageinfo != null)
                    {
                        // Both are assigned only here, so they stay unset unless the ad list is
                        // non-empty and the image fetch returns non-null.
                        SharedData.Ads = ads;
                        SharedData.ImageInfo = imageinfo;
                    }
                    
                }
            }
            catch (Exception)
            {
                
            }
        }
       
        void Btn_Click(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The fixed rows are checked first; any other position is an area row, and those exist
            // only when areas is non-empty.
            if (e.Position==indexHome)
            {
                    var intent = new Intent(this, typeof(DetailActivity));
                    intent.PutExtra("Title", getTitle(e.Position));
                    StartActivity(intent);
            }
            else if (e.Position == indexAbout)
            {
                var intent = new Intent(this, typeof(DetailActivity));
                intent.PutExtra("Title", getTitle(e.Position));
                StartActivity(intent);
            }
            else if (e.Position == indexNews)
            {

                var intent = new Intent(this, typeof(NewsActivity));
                intent.PutExtra("Title", getTitle(e.Position));
                StartActivity(intent);

                
            }
            else
            {          
                var intent = new Intent(this, typeof(MapsActivity));
                // The area is found by the row's displayed text, since the adapter holds only
                // names. The cast relies on each row of the row layout being a TextView.
                SharedData.selectedArea = getArea(((TextView)e.View).Text);
                intent.PutExtra("AreaId", SharedData.selectedArea.id);
                StartActivity(intent);
            }
        }

        /// <summary>
        /// Returns the first area whose name matches exactly, so duplicate names resolve to the
        /// earliest one. If nothing matches, it falls back to the first area.
        /// </summary>
        Area getArea(String area_name)
        {
            foreach (Area a in this.areas)
            {
                if (a.name == area_name)
                {
                    return a;
                }
            }
    
            return this.areas[0];
        }
        
        /// <summary>
        /// Maps a fixed row's position to the key sent as the Title extra. Btn_Click calls it only
        /// for Home, News and About, so an area position never reaches the fallback text.
        /// </summary>
        String getTitle(int position)
        {
            if (position == indexHome)
            {
                return "home";

            }
            

            if (position == indexNews)
            {
                return "news";

            }


            if (position == indexAbout)
            {
                return "about";

            }


            return "position not found";         

        }


      
    }
}
