using System;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Widget;
using greeengo.api.Model;

namespace zenvanor
{
    /// <summary>
    /// One row per news item, its title and text. When the news can't be fetched the list stays
    /// empty.
    /// </summary>
    [Activity(Label = "News")]
    public class NewsActivity : Activity
    {
        protected async override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_main);

            try
            {
                News[] news = await greeengo.api.Async.Data.FetchNewsAsync();

                var list = FindViewById<ListView>(Resource.Id.MyListView);
                list.Adapter = new ArrayAdapter<String>(this, Resource.Layout.row, news.Select(n => n.title + ": " + n.text).ToList());
            }
            catch (Exception)
            {
            }
        }
    }
}
