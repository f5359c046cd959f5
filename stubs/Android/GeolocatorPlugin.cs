// Stand-in for the Geolocator plugin (Geolocator.Plugin), of which no version is served here.
// GetPositionAsync returns the stand-in device's current GPS fix, or waits for the next `gps`
// command. The device's clock does not run by itself, so the timeout never runs out.
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Locations;
using Android.StandIn;
using Geolocator.Plugin.Abstractions;

namespace Geolocator.Plugin.Abstractions
{
    public class Position
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }
}

namespace Geolocator.Plugin
{
    public static class CrossGeolocator
    {
        public static DeviceGeolocator Current => Device.Current.Geolocator;
    }

    public class DeviceGeolocator
    {
        readonly List<TaskCompletionSource<Position>> waiting = new List<TaskCompletionSource<Position>>();

        internal DeviceGeolocator()
        {
        }

        /// <summary>In metres.</summary>
        public double DesiredAccuracy { get; set; }

        public Task<Position> GetPositionAsync(int timeoutMilliseconds)
        {
            var fix = Device.Current.Fix;
            if (fix != null)
                return Task.FromResult(ToPosition(fix));
            var next = new TaskCompletionSource<Position>();
            waiting.Add(next);
            return next.Task;
        }

        internal void Deliver(Location fix)
        {
            var ready = waiting.ToArray();
            waiting.Clear();
            foreach (var next in ready)
                next.SetResult(ToPosition(fix));
        }

        static Position ToPosition(Location fix) => new Position { Latitude = fix.Latitude, Longitude = fix.Longitude };
    }
}
