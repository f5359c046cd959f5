// Stand-in for Android.Content of Mono.Android: Context, Intent and the dialog click arguments.
using System;
using System.Collections.Generic;
using Android.OS;
using Android.StandIn;

namespace Android.Content
{
    public abstract class Context
    {
        public const string ConnectivityService = "connectivity";
        public const string LocationService = "location";
        public const string WifiService = "wifi";

        public void StartActivity(Type type) => StartActivity(new Intent(this, type));

        public void StartActivity(Intent intent) => Device.Current.StartActivity(intent);

        public object GetSystemService(string name) => Device.Current.GetSystemService(name);
    }

    public class Intent
    {
        public const string ActionView = "android.intent.action.VIEW";

        readonly Bundle extras = new Bundle();

        /// <summary>
        /// packageContext is ignored here; Android builds the component from that context's package
        /// and the given class.
        /// </summary>
        public Intent(Context packageContext, Type type)
        {
            Component = type;
        }

        public Intent(string action, Android.Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        internal Type Component { get; }
        public string Action { get; }
        public Android.Net.Uri Data { get; }

        /// <summary>Null while nothing has been put, as on Android.</summary>
        public Bundle Extras => extras.IsEmpty ? null : extras;

        public Intent PutExtra(string name, string value)
        {
            extras.Put(name, value);
            return this;
        }

        public Intent PutStringArrayListExtra(string name, IList<string> value)
        {
            extras.Put(name, value == null ? null : new List<string>(value));
            return this;
        }

        public string GetStringExtra(string name) => extras.Get(name) as string;
    }

    public class DialogClickEventArgs : EventArgs
    {
    }
}
