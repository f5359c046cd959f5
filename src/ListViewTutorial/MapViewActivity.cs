/*
 * Tracks the GPS fix while the screen is in the foreground and lists waypoint names read from a
 * local SQLite table. OnResume subscribes this activity to GPS updates and OnPause removes the
 * subscription; each update is stored in lastLocation and shown as text. The add button depends on
 * that fix: it inserts a placeholder row at the fix and opens DetailsWayActivity. Tapping a listed
 * name opens the same activity with that name in the "way_name" extra.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Locations;

using SQLite;

namespace ListViewTutorial
{
    /// <summary>
    /// Shows the GPS position and the saved waypoints. A new waypoint is stored as "Vuoto" at the
    /// last fix and named in DetailsWayActivity; btnWms opens the WMS map.
    /// </summary>
    [Activity(Label = "Mappa")]
    public class MapViewActivity : Activity, ILocationListener
    {
        LocationManager locationManager;
        /// <summary>
        /// Stays null until the first GPS update arrives and is never cleared afterwards, so after
        /// the provider is disabled the add button still uses the last known fix.
        /// </summary>
        Location lastLocation;
        TextView locationText;
        SQLiteConnection conn;
        /// <summary>
        /// Read once in OnCreate and also backs the list adapter, so a row inserted by the add
        /// button does not appear here until OnCreate runs again.
        /// </summary>
        List<string> nomiWaypoint;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.map_layout);

            locationText = FindViewById<TextView>(Resource.Id.location_text);

            string dpPath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), "waypoint.db3");
            // The second argument of this SQLite-net constructor makes DateTime values be stored
            // as ticks.
            conn = new SQLiteConnection(dpPath, true);       //OPEN (or CREATE) a DATABASE
            // Creates the table only when it is missing; when it already exists its rows are kept.
            conn.CreateTable<Waypoint>();

            // Names of the saved waypoints, in the order they were added
            nomiWaypoint = conn.Table<Waypoint>().ToList().Select(w => w.Name).ToList();

            ListView wayListView = FindViewById<ListView>(Resource.Id.myWayListView);
            wayListView.Adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1, nomiWaypoint);
            wayListView.ItemClick += WayListView_ItemClick;

            Button addButton = FindViewById<Button>(Resource.Id.btnAdd);
            addButton.Click += AddButton_Click;

            Button wmsButton = FindViewById<Button>(Resource.Id.btnWms);
            wmsButton.Click += (sender, e) =>
            {
                StartActivity(typeof(WmsActivity));
            };
        }

        void WayListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            var intent = new Intent(this, typeof(DetailsWayActivity));
            // e.Position indexes the same list the adapter displays, so the extra is the name of
            // the tapped row.
            intent.PutExtra("way_name", nomiWaypoint[e.Position]);
            StartActivity(intent);
        }

        void AddButton_Click(object sender, EventArgs e)
        {
            // No GPS update has arrived since the activity was created, for example because the
            // provider was off, so nothing is stored.
            if (lastLocation == null)
            {
                Toast.MakeText(this, "Posizione GPS non disponibile", ToastLength.Short).Show();
                return;
            }

            // DetailsWayActivity loads this row by the name "Vuoto" and saves the user's name over it
            conn.Insert(new Waypoint { Name = "Vuoto", Latitude = lastLocation.Latitude, Longitude = lastLocation.Longitude });
            // Every tap inserts another row named Vuoto, and this intent carries no extra, unlike
            // the one sent by a list tap.
            StartActivity(typeof(DetailsWayActivity));
        }

        protected override void OnResume()
        {
            base.OnResume();

            locationManager = GetSystemService(Context.LocationService) as LocationManager;
            string locationProvider = LocationManager.GpsProvider;

            // When GPS is off, no updates are requested and lastLocation keeps whatever value it
            // already had.
            if (locationManager.IsProviderEnabled(locationProvider))
            {
                // Asks for at most one update every 2000 ms, and only after the device has moved
                // at least 1 metre.
                locationManager.RequestLocationUpdates(locationProvider, 2000, 1, this);
            }
        }

        protected override void OnPause()
        {
            base.OnPause();
            // locationManager was assigned in OnResume, which always runs before OnPause.
            locationManager.RemoveUpdates(this);
        }

        public void OnLocationChanged(Location location)
        {
            lastLocation = location;

            // The en-GB culture fixes the decimal separator to a dot whatever the device locale,
            // so a latitude prints as 45.07 and not 45,07.
            string lats = location.Latitude.ToString(CultureInfo.CreateSpecificCulture("en-GB"));
            string lons = location.Longitude.ToString(CultureInfo.CreateSpecificCulture("en-GB"));
            locationText.Text = String.Format("Latitudine: {0} Longitudine: {1}", lats, lons);
        }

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
