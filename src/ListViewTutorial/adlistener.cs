using System;
using Android.Gms.Ads;

namespace admobDemo
{
    /// <summary>
    /// Turns the ad's OnAdLoaded callback into the AdLoaded event that WmsActivity listens to.
    /// </summary>
    public class adlistener : AdListener
    {
        public event EventHandler AdLoaded;

        public override void OnAdLoaded()
        {
            base.OnAdLoaded();
            AdLoaded?.Invoke(this, EventArgs.Empty);
        }
    }
}
