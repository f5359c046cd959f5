// Stand-in for Android.Net and Android.Net.Wifi of Mono.Android: Uri, the connectivity service and
// the Wi-Fi service, reading and switching the stand-in device's one network.
using Android.StandIn;

namespace Android.Net
{
    public class Uri
    {
        readonly string text;

        Uri(string text)
        {
            this.text = text;
        }

        public static Uri Parse(string uriString) => new Uri(uriString);

        public override string ToString() => text;
    }

    public enum ConnectivityType
    {
        Mobile = 0,
        Wifi = 1
    }

    public class NetworkInfo
    {
        readonly State state;

        internal NetworkInfo(State state)
        {
            this.state = state;
        }

        public State GetState() => state;

        public enum State
        {
            Connecting,
            Connected,
            Suspended,
            Disconnecting,
            Disconnected,
            Unknown
        }
    }

    public class ConnectivityManager
    {
        internal ConnectivityManager()
        {
        }

        /// <summary>The device's network is Wi-Fi; it has no mobile data.</summary>
        public NetworkInfo GetNetworkInfo(ConnectivityType networkType)
        {
            bool up = networkType == ConnectivityType.Wifi && Device.Current.Connected;
            return new NetworkInfo(up ? NetworkInfo.State.Connected : NetworkInfo.State.Disconnected);
        }
    }
}

namespace Android.Net.Wifi
{
    public class WifiManager
    {
        internal WifiManager()
        {
        }

        public bool SetWifiEnabled(bool enabled)
        {
            Device.Current.SetNetwork(enabled);
            return true;
        }
    }
}
