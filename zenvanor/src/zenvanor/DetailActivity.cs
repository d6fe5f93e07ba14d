using System;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Widget;
using greeengo.api.Model;

namespace zenvanor
{
    /// <summary>
    /// Shows the page whose title matches the "Title" extra ("home" or "about"), ignoring case.
    /// When the page can't be fetched the screen stays empty.
    /// </summary>
    [Activity]
    public class DetailActivity : Activity
    {
        protected async override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_main);

            try
            {
                String title = Intent.GetStringExtra("Title");
                Page[] pages = await greeengo.api.Async.Data.FetchPagesAsync();
                Page page = pages.First(p => String.Equals(p.title, title, StringComparison.OrdinalIgnoreCase));

                Title = page.title;
                var list = FindViewById<ListView>(Resource.Id.MyListView);
                list.Adapter = new ArrayAdapter<String>(this, Resource.Layout.row, new[] { page.content });
            }
            catch (Exception)
            {
            }
        }
    }
}
