// Stand-in for the Connectivity plugin (Connectivity.Plugin), of which no version is served here.
// It reads the stand-in device's network and raises ConnectivityChanged when that changes.
using System;
using Android.StandIn;
using Connectivity.Plugin.Abstractions;

namespace Connectivity.Plugin.Abstractions
{
    public class ConnectivityChangedEventArgs : EventArgs
    {
        public bool IsConnected { get; set; }
    }
}

namespace Connectivity.Plugin
{
    public static class CrossConnectivity
    {
        public static DeviceConnectivity Current => Device.Current.Connectivity;
    }

    public class DeviceConnectivity
    {
        internal DeviceConnectivity()
        {
        }

        public bool IsConnected => Device.Current.Connected;

        public event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged;

        internal void OnChanged(bool connected)
        {
            ConnectivityChanged?.Invoke(this, new ConnectivityChangedEventArgs { IsConnected = connected });
        }
    }
}
