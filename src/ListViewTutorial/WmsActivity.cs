/*
 * Shows a map page from the app's bundled web assets in a WebView and recentres it on the device's
 * position. On create it hides the title bar and starts a full-page ad that appears once loaded.
 * It then loads the page if online, or else shows a dialog offering to switch Wi-Fi on. Each
 * resume asks the geolocator for one position and registers for GPS updates, and pause unregisters
 * them. Every GPS update rebuilds the page URL with the coordinates in its fragment, keeps it in
 * lastLocationUrl and reloads the page when connected, and a regained connection reloads that URL.
 */
using System;
using System.Globalization;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Locations;
using Android.Webkit;
using Android.Net;              //needed to handle network events
using Android.Net.Wifi;         //needed to handle Wi-Fi events

using Connectivity.Plugin;
using Connectivity.Plugin.Abstractions;
using Geolocator.Plugin;
using Geolocator.Plugin.Abstractions;
using Android.Gms.Ads;
using System.IO;

namespace ListViewTutorial
{
    [Activity(Label = "WmsActivity")]			
	public class WmsActivity : Activity, ILocationListener
    {
        /// <summary>
        /// Set anew in each OnResume and used by OnPause to drop the GPS listener registration.
        /// </summary>
        LocationManager locationManager;
        WebView web_view;
        /// <summary>
        /// URL of the newest GPS fix; null until OnLocationChanged first runs, and read by the
        /// reconnect handler.
        /// </summary>
        string lastLocationUrl;

        protected override void OnCreate(Bundle bundle)
        {
            // Window features have to be requested before SetContentView adds content, so this
            // comes first.
            RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(bundle);

            CrossConnectivity.Current.ConnectivityChanged += OnCurrentConnectivityChanged;

            SetContentView(Resource.Layout.WmsActivity);

            InterstitialAd paginaIntera = AdWrapper.ConstructFullPageAdd(this, "ca-app-pub-0000000000000000/0000000000");
            admobDemo.adlistener listener = new admobDemo.adlistener();
            // The ad is shown from its load callback, and only if it reports itself loaded.
            listener.AdLoaded += delegate
            {
                if (paginaIntera.IsLoaded)
                {
                    paginaIntera.Show();
                }
            };
            paginaIntera.AdListener = listener;
            AdWrapper.CustomBuild(paginaIntera);

            web_view = FindViewById<WebView>(Resource.Id.web_viewo);
            web_view.Settings.JavaScriptEnabled = true;

            // When offline no page is loaded here; the map appears only after the connectivity
            // handler sees a connection.
            if (CrossConnectivity.Current.IsConnected == true)
            {
                web_view.LoadUrl("file:///android_asset/www/index.html");
            }
            else
            {
                AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(this);
                AlertDialog mesg = builder.Create();
                mesg.SetTitle("Attenzione!");
                mesg.SetIcon(Android.Resource.Drawable.IcDialogAlert);
                mesg.SetMessage("Connessione assente. Per poter consultare il servizio WMS usa il Wi-Fi/3G.");
                // OK has an empty handler, so it only closes the dialog.
                mesg.SetButton("OK", (s, ev) => {});
                // Wi-Fi is switched on only when it is not already connected; the page is not
                // reloaded here but by the ConnectivityChanged handler once a connection comes up.
                mesg.SetButton2("Wi-Fi", (s, ev) =>
                {
                    ConnectivityManager connManager = (ConnectivityManager)GetSystemService(ConnectivityService);
                    NetworkInfo.State wifi = connManager.GetNetworkInfo(ConnectivityType.Wifi).GetState();
                    if (wifi != Android.Net.NetworkInfo.State.Connected)
                    {
                        var wifiManager = (WifiManager)GetSystemService(Context.WifiService);
                        wifiManager.SetWifiEnabled(true);
                    }
                });
                mesg.Show();
            }
        }

        /// <summary>
        /// On reconnect this loads the page at the last GPS update, or without coordinates when
        /// there has been none yet.
        /// </summary>
        void OnCurrentConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
        {          
            if (CrossConnectivity.Current.IsConnected == true)
            {
                // The one-shot fix from Geolocator is not stored, so only a GPS update can supply
                // a positioned URL here.
                web_view.LoadUrl(lastLocationUrl ?? "file:///android_asset/www/index.html");
            }
            else
            {
                AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(this);
                AlertDialog mesg = builder.Create();
                mesg.SetTitle("Attenzione!");
                mesg.SetIcon(Android.Resource.Drawable.IcDialogAlert);
                mesg.SetMessage("Connessione assente. Per poter consultare il servizio WMS usa il Wi-Fi/3G.");
                mesg.SetButton("OK", (s, ev) => {});
                mesg.SetButton2("Wi-Fi", (s, ev) =>
                {
                    ConnectivityManager connManager = (ConnectivityManager)GetSystemService(ConnectivityService);
                    NetworkInfo.State wifi = connManager.GetNetworkInfo(ConnectivityType.Wifi).GetState();
                    if (wifi != Android.Net.NetworkInfo.State.Connected)
                    {
                        var wifiManager = (WifiManager)GetSystemService(Context.WifiService);
                        wifiManager.SetWifiEnabled(true);
                    }
                });
                mesg.Show();
            }
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Not awaited: the single position request runs while GPS updates are registered
            // below, and whichever loads the page last decides what is shown.
            Geolocator();

            locationManager = GetSystemService(Context.LocationService) as LocationManager;
            string locationProvider = LocationManager.GpsProvider;

            // With GPS off no updates are requested, so the page keeps its current position and
            // lastLocationUrl stays as it was.
            if (locationManager.IsProviderEnabled(locationProvider))
            {
                // At most one update every 2000 ms, and only after at least 1 metre of movement.
                locationManager.RequestLocationUpdates(locationProvider, 2000, 1, this);
            }
            else
            {

            }
        }

        protected override void OnPause()
        {
            base.OnPause();
            // Stops GPS updates while the activity is in the background; OnResume registers them
            // again.
            locationManager.RemoveUpdates(this);
        }

        //GEOLOCATION
        async void Geolocator()
        {
            var locator = CrossGeolocator.Current;
            // Asks for a fix accurate to within 50 metres, waiting at most 10000 ms below.
            locator.DesiredAccuracy = 50;

            Position position;
            try
            {
                position = await locator.GetPositionAsync(10000);
            }
            catch (Exception)
            {
                // No fix within the timeout, or location unavailable: the GPS updates centre the
                // map instead.
                return;
            }

            // en-GB formats with a dot as the decimal separator, so a comma-decimal device culture
            // cannot put something like "41,9" into the URL.
            string lats = position.Latitude.ToString(CultureInfo.CreateSpecificCulture("en-GB"));
            string lons = position.Longitude.ToString(CultureInfo.CreateSpecificCulture("en-GB"));

            string url = String.Format("file:///android_asset/www/index.html#12/{0}/{1}", lats, lons);

            // When offline this fix is simply dropped.
            if (CrossConnectivity.Current.IsConnected == true)
            {
                web_view.LoadUrl(url);
            }
        }

        //ReGeolocation
        public void OnLocationChanged(Location location)
        {
            string lats = location.Latitude.ToString(CultureInfo.CreateSpecificCulture("en-GB"));
            string lons = location.Longitude.ToString(CultureInfo.CreateSpecificCulture("en-GB"));

            // Stored even while offline, so a later reconnect can restore this position.
            lastLocationUrl = String.Format("file:///android_asset/www/index.html#12/{0}/{1}", lats, lons);

            if (CrossConnectivity.Current.IsConnected == true)
            {
                // Each update reloads the whole page, at the rate set in OnResume.
                web_view.LoadUrl(lastLocationUrl);
            }
        }

        /// <summary>
        /// Required by ILocationListener; provider and status changes are ignored.
        /// </summary>
        public void OnProviderDisabled(string provider)
        {
        }

        public void OnProviderEnabled(string provider)
        {
        }

        public void OnStatusChanged(string provider, Availability status, Bundle extras)
        {
        }
    }
}
