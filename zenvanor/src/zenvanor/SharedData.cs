using greeengo.api.Model;

namespace zenvanor
{
    /// <summary>
    /// What one screen hands on to the others.
    /// </summary>
    public static class SharedData
    {
        /// <summary>The ads, set by MainActivity.LoadAds once the first ad's image loads.</summary>
        public static Ads[] Ads;
        public static File ImageInfo;

        /// <summary>The area tapped on the home list.</summary>
        public static Area selectedArea;
    }
}
