// Stand-in for Android.Locations of Mono.Android: the GPS provider. A `gps LAT LON` command of
// the stand-in device is handed to every listener that has asked for updates.
using System.Collections.Generic;
using Android.OS;

namespace Android.Locations
{
    public enum Availability
    {
        OutOfService,
        TemporarilyUnavailable,
        Available
    }

    public class Location
    {
        public Location(string provider)
        {
        }

        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    public interface ILocationListener
    {
        void OnLocationChanged(Location location);
        void OnProviderDisabled(string provider);
        void OnProviderEnabled(string provider);
        void OnStatusChanged(string provider, Availability status, Bundle extras);
    }

    public class LocationManager
    {
        public const string GpsProvider = "gps";

        readonly List<ILocationListener> listeners = new List<ILocationListener>();

        internal LocationManager()
        {
        }

        /// <summary>The device's GPS is always on.</summary>
        public bool IsProviderEnabled(string provider) => provider == GpsProvider;

        public void RequestLocationUpdates(string provider, long minTime, float minDistance, ILocationListener listener)
        {
            if (!listeners.Contains(listener))
                listeners.Add(listener);
        }

        public void RemoveUpdates(ILocationListener listener) => listeners.Remove(listener);

        internal void Deliver(Location location)
        {
            foreach (var listener in listeners.ToArray())
                listener.OnLocationChanged(location);
        }
    }
}
