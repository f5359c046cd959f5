// Stand-in for Google Mobile Ads (Android.Gms.Ads). Nothing is fetched: a banner shows on the
// screen as [banner ad]; loading an interstitial makes it loaded and tells its listener, and
// showing it prints [interstitial ad].
using System.Collections.Generic;
using Android.Content;
using Android.StandIn;
using Android.Views;

namespace Android.Gms.Ads
{
    public class AdSize
    {
        AdSize()
        {
        }

        public static AdSize SmartBanner { get; } = new AdSize();
    }

    public class AdRequest
    {
        AdRequest()
        {
        }

        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class AdListener
    {
        public virtual void OnAdLoaded()
        {
        }
    }

    public class AdView : View
    {
        public AdView(Context context) : base(context)
        {
        }

        public AdSize AdSize { get; set; }
        public string AdUnitId { get; set; }

        public void LoadAd(AdRequest request)
        {
        }

        public void Resume()
        {
        }

        public void Pause()
        {
        }

        internal override void Render(List<string> lines) => lines.Add("[banner ad]");
    }

    public class InterstitialAd
    {
        public InterstitialAd(Context context)
        {
        }

        public string AdUnitId { get; set; }
        public AdListener AdListener { get; set; }
        public bool IsLoaded { get; private set; }

        public void LoadAd(AdRequest request)
        {
            IsLoaded = true;
            AdListener?.OnAdLoaded();
        }

        public void Show() => Device.Current.Notice("[interstitial ad]");
    }
}
