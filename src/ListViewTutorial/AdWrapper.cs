using Android.Content;
using Android.Gms.Ads;

namespace ListViewTutorial
{
    /// <summary>
    /// Builds the banner of the list screens and the full-page ad of the WMS screen, and loads
    /// their ad requests.
    /// </summary>
    public static class AdWrapper
    {
        public static AdView ConstructStandardBanner(Context con, AdSize adsize, string UnitID)
        {
            var ad = new AdView(con);
            ad.AdSize = adsize;
            ad.AdUnitId = UnitID;
            return ad;
        }

        public static InterstitialAd ConstructFullPageAdd(Context con, string UnitID)
        {
            var ad = new InterstitialAd(con);
            ad.AdUnitId = UnitID;
            return ad;
        }

        public static void CustomBuild(AdView ad)
        {
            var requestbuilder = new AdRequest.Builder();
            ad.LoadAd(requestbuilder.Build());
        }

        // The ad's listener hears OnAdLoaded once the request has loaded.
        public static void CustomBuild(InterstitialAd ad)
        {
            var requestbuilder = new AdRequest.Builder();
            ad.LoadAd(requestbuilder.Build());
        }
    }
}
