using Android.App;
using Android.Content;
using Android.OS;
using Android.Webkit;
using Android.Widget;

namespace ListViewTutorial
{
    /// <summary>
    /// Shows one sheet from a region list: the map ("carta") and its legend ("legenda"). The
    /// button hands the geological cross-section ("link") to an outside app; the lists send an
    /// empty "link" for a sheet that has none.
    /// </summary>
    [Activity(Label = "Carta Geologica", Icon = "@drawable/IconaFogli")]
    public class CartaActivity : Activity
    {
        string link;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.images_map);

            WebView carta = FindViewById<WebView>(Resource.Id.imageCarta);
            carta.LoadUrl(Intent.GetStringExtra("carta"));

            WebView legenda = FindViewById<WebView>(Resource.Id.imageLegenda);
            legenda.LoadUrl(Intent.GetStringExtra("legenda"));

            link = Intent.GetStringExtra("link");

            Button sezione = FindViewById<Button>(Resource.Id.buttonSez);
            sezione.Click += delegate
            {
                if (string.IsNullOrEmpty(link))
                {
                    Toast.MakeText(this, "Questo foglio non ha una sezione geologica", ToastLength.Short).Show();
                }
                else
                {
                    var uri = Android.Net.Uri.Parse(link);
                    var intent = new Intent(Intent.ActionView, uri);
                    StartActivity(intent);
                }
            };
        }
    }
}
