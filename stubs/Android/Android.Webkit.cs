// Stand-in for Android.Webkit.WebView of Mono.Android: it records the url it is given and
// fetches nothing. A file:///android_asset/ url must name a file in the app's Assets.
using System.Collections.Generic;
using Android.Content;
using Android.StandIn;
using Android.Views;

namespace Android.Webkit
{
    public class WebSettings
    {
        public bool JavaScriptEnabled { get; set; }
    }

    public class WebView : View
    {
        public WebView(Context context) : base(context)
        {
        }

        public WebSettings Settings { get; } = new WebSettings();

        public string Url { get; private set; }

        public void LoadUrl(string url) => Url = url;

        internal override void Render(List<string> lines)
        {
            if (Url == null)
                lines.Add($"{IdName}: (blank)");
            else if (!Device.Current.AssetExists(Url))
                lines.Add($"{IdName}: {Url} (page not found)");
            else
                lines.Add($"{IdName}: {Url}");
        }
    }
}
