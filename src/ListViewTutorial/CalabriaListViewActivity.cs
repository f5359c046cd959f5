/*
 * Shows the sheet names passed in under "lista_fogli", with a banner ad in the same layout, and
 * opens CartaActivity for the tapped row. OnCreate builds one Immagine per name and binds the
 * names to a plain ArrayAdapter. MListView_ItemClick chooses fixed addresses by row position,
 * writes them into every Immagine, and sends them as the "carta", "legenda" and "link" extras.
 * Positions 1 to 4 send a non-empty link. Position 0 and positions 5 to 22 send an empty string
 * for it. OnResume and OnPause pass the activity lifecycle on to the banner.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Gms.Ads;
using Android.Content;

namespace ListViewTutorial
{
    /// <summary>
    /// Label and Icon give the title and icon shown for this activity; the rows come only from the
    /// starting intent.
    /// </summary>
    [Activity (Label = "Fogli Calabria", Icon = "@drawable/IconaFogli")]
    public class CalabriaListViewActivity : Activity
    {
        /// <summary>
        /// List view from listview_custom; it gets the adapter and the click handler in OnCreate.
        /// </summary>
        private ListView mListView;
        /// <summary>
        /// Holds the names as received, so row text and row order match the intent's list exactly.
        /// </summary>
        private ArrayAdapter adapter;
        /// <summary>
        /// Temporary holder for the name being copied in the OnCreate loop. After the loop it is
        /// the last name, or null when there were none.
        /// </summary>
        private string nome;
        /// <summary>
        /// Parallel to the rows: element k was built from name k. The click handler overwrites
        /// carta, legenda and link in all of them on every tap.
        /// </summary>
        private List<Immagine> mItems;

        /// <summary>
        /// Set in OnCreate. OnResume and OnPause check it for null before use.
        /// </summary>
        private AdView _bannerad;
       

        /// <summary>
        /// SetContentView has to come first, because the banner container and the list view are
        /// looked up in that layout.
        /// </summary>
        protected override void OnCreate (Bundle bundle)
        {
            base.OnCreate (bundle);

            // Create your application here

            SetContentView (Resource.Layout.listview_custom);

            // The AdView comes back from the wrapper, goes through its build step, and is then
            // placed in the layout.
            _bannerad = AdWrapper.ConstructStandardBanner(this, AdSize.SmartBanner, "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");
            AdWrapper.CustomBuild(_bannerad);
            // Requires a LinearLayout with id myAdLayout in listview_custom; the banner is
            // appended as its child.
            var layout = FindViewById<LinearLayout>(Resource.Id.myAdLayout);
            layout.AddView(_bannerad);

            // listView must exist in the same layout, or the Adapter assignment below fails.
            mListView = FindViewById<ListView> (Resource.Id.listView);

            // With no "lista_fogli" extra the list falls back to an empty array. The screen then
            // shows no rows, and the click handler never runs.
            IList<string> fogli = Intent.Extras.GetStringArrayList ("lista_fogli") ?? new string[0];

            // Example: two names give two Immagine objects carrying those names. Their address
            // fields stay unset until the first tap.
            mItems = new List<Immagine> ();
            foreach (String foglio in fogli) {
                nome = foglio;
                mItems.Add(new Immagine { nome = nome });
            }

            // Each string becomes one SimpleListItem1 row. Row index k is the Position delivered
            // to the click handler for fogli[k].
            adapter = new ArrayAdapter<string> (this, Android.Resource.Layout.SimpleListItem1, fogli); 

            mListView.Adapter = adapter;

            // Attached on every OnCreate, once per new list view.
            mListView.ItemClick += MListView_ItemClick;
        }

        /// <summary>
        /// Row positions are matched to hard-coded addresses, so the 23 branches (positions 0 to
        /// 22) assume the names arrive in the same order. A Position above 22 matches no branch and
        /// nothing opens. Only one branch can run per tap, since each compares the same Position to
        /// a different constant.
        /// </summary>
        private void MListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Position 0 sends the 210 image and legend with an empty link.
            if (e.Position == 0)
            {
                var mIntent = new Intent(this, typeof(CartaActivity));
                // Every Immagine gets the same three values, and the same three keys are put again
                // on each pass. The intent ends with one value per key. If mItems is empty, the
                // intent carries no extras.
                foreach (var i in mItems)
                {
                    i.carta = "https://files.example/fogli/lauria_210.jpg";
                    i.legenda = "https://files.example/fogli/lauria_210_leg.jpg";
                    // An empty string, not null, is stored and sent. CartaActivity receives a
                    // "link" extra that is present but empty.
                    i.link = string.Empty;
                    // Putting a key that already exists replaces its value, so the loop's repeats
                    // do not pile up.
                    mIntent.PutExtra("carta", i.carta);
                    mIntent.PutExtra("legenda", i.legenda);
                    mIntent.PutExtra("link", i.link);
                }
                // Called after the loop, so CartaActivity gets the values from the last pass.
                StartActivity(mIntent);
            }
            // Position 1, the 211 pair, is the first branch with a non-empty link.
            if (e.Position == 1)
            {
                var mIntent = new Intent(this, typeof(CartaActivity));
                foreach (var i in mItems)
                {
                    i.carta = "https://files.example/fogli/arcangelo_211.jpg";
                    i.legenda = "https://files.example/fogli/arcangelo_211_leg.jpg";
                    i.link = "http://203.0.113.10/carta_geologica_italia/sezioni/211_SEZ.jpg";
                    mIntent.PutExtra("carta", i.carta);
                    mIntent.PutExtra("legenda", i.legenda);
                    mIntent.PutExtra("link", i.link);
                }
                StartActivity(mIntent);
            }
            // Position 2, the 212 pair, with its link.
            if (e.Position == 2)
            {
                var mIntent = new Intent(this, typeof(CartaActivity));
                foreach (var i in mItems)
                {
                    i.carta = "https://files.example/fogli/montalbano_212.jpg";
                    i.legenda = "https://files.example/fogli/montalbano_212_leg.jpg";
                    i.link = "http://203.0.113.10/carta_geologica_italia/sezioni/212_SEZ.jpg";
                    mIntent.PutExtra("carta", i.carta);
                    mIntent.PutExtra("legenda", i.legenda);
                    mIntent.PutExtra("link", i.link);
                }
                StartActivity(mIntent);
            }
            if (e.Position == 3)
            {
                var mIntent = new Intent(this, typeof(CartaActivity));
                foreach (var i in mItems)
                {
                    i.carta = "https://files.example/fogli/verbicaro_220.jpg";
                    i.legenda = "https://files.example/fogli/verbicaro_220_leg.jpg";
                    i.link = "http://203.0.113.10/carta_geologica_italia/sezioni/220_SEZ.jpg";
                    mIntent.PutExtra("carta", i.carta);
                    mIntent.PutExtra("legenda", i.legenda);
                    mIntent.PutExtra("link", i.link);
                }
                StartActivity(mIntent);
            }
            // Position 4, the 221 pair, is the last branch that sends a non-empty link.
            if (e.Position == 4)
            {
                var mIntent = new Intent(this, typeof(CartaActivity));
                foreach (var i in mItems)
                {
                    i.carta = "https://files.example/fogli/castrovillari_221.jpg";
                    i.legenda = "https://files.example/fogli/castrovillari_221_leg.jpg";
                    i.link = "http://203.0.113.10/carta_geologica_italia/sezioni/221_SEZ.jpg";
                    mIntent.PutExtra("carta", i.carta);
                    mIntent.PutExtra("legenda", i.legenda);
                    mIntent.PutExtra("link", i.link);
                }
                StartActivity(mIntent);
            }
            // Position 5, the 222 pair. From here to position 22, every branch sends an empty
            // link.
            if (e.Position == 5)
            {
                var mIntent = new Intent(this, typeof(CartaActivity));
                foreach (var i in mItems)
                {
                     i.carta = "https://files.example/fogli/amendolara_222.jpg"; 
                    i.legenda = "https://files.example/fogli/amendolara_222_leg.jpg";
                    // Same empty link as in position 0. Setting a real address here is all it
                    // takes to send one for this sheet.
                    i.link = string.Empty;
                    mIntent.PutExtra("carta", i.carta);
                    mIntent.PutExtra("legenda", i.legenda);
                    mIntent.PutExtra("link", i.link);
                }
                StartActivity(mIntent);
            }
            // Position 6, the 228 pair.
            if (e.Position == 6)
            {
                var mIntent = new Intent(this, typeof(CartaActivity));
                foreach (var i in mItems)
                {
                    i.carta = "https://files.example/fogli/cetraro_228.jpg";
                    i.legenda = "https://files.example/fogli/cetraro_228_leg.jpg";
                    i.link = string.Empty;
                    mIntent.PutExtra("carta", i.carta);
                    mIntent.PutExtra("legenda", i.legenda);
                    mIntent.PutExtra("link", i.link);
                }
                StartActivity(mIntent);
            }
            if (e.Position == 7)
            {
                var mIntent = new Intent(this, typeof(CartaActivity));
                foreach (var i in mItems)
                {
                    i.carta = "https://files.example/fogli/paola_229.jpg";
                    i.legenda = "https://files.example/fogli/paola_229_leg.jpg";
                    i.link = string.Empty;
                    mIntent.PutExtra("carta", i.carta);
                    mIntent.PutExtra("legenda", i.legenda);
                    mIntent.PutExtra("link", i.link);
                }
                StartActivity(mIntent);
            }
            if (e.Position == 8)
            {
                var mIntent = new Intent(this, typeof(CartaActivity));
                foreach (var i in mItems)
                {
                    i.carta = "https://files.example/fogli/rossano_230.jpg";
                    i.legenda = "https://files.example/fogli/rossano_230_leg.jpg";
                    i.link = string.Empty;
                    mIntent.PutExtra("carta", i.carta);
                    mIntent.PutExtra("legenda", i.legenda);
                    mIntent.PutExtra("link", i.link);
                }
                StartActivity(mIntent);
            }
            if (e.Position == 9)
            {
                var mIntent = new Intent(this, typeof(CartaActivity));
                foreach (var i in mItems)
                {
                    i.carta = "https://files.example/fogli/ciro_231.jpg";
                    i.legenda = "https://files.example/fogli/ciro_231_leg.jpg";
                    i.link = string.Empty;
                    mIntent.PutExtra("carta", i.carta);
                    mIntent.PutExtra("legenda", i.legenda);
                    mIntent.PutExtra("link", i.link);
                }
                StartActivity(mIntent);
            }
            // Position 10, the 236 pair. Only the two image addresses change from branch to
            // branch.
            if (e.Position == 10)
            {
                var mIntent = new Intent(this, typeof(CartaActivity));
                foreach (var i in mItems)
                {
                    i.carta = "https://files.example/fogli/cosenza_236.jpg";
                    i.legenda = "https://files.example/fogli/cosenza_236_leg.jpg";
                    i.link = string.Empty;
                    mIntent.PutExtra("carta", i.carta);
                    mIntent.PutExtra("legenda", i.legenda);
                    mIntent.PutExtra("link", i.link);
                }
                StartActivity(mIntent);
            }
            if (e.Position == 11)
            {
                var mIntent = new Intent(this, typeof(CartaActivity));
                foreach (var i in mItems)
                {
                    i.carta = "https://files.example/fogli/fiore_237.jpg";
                    i.legenda = "https://files.example/fogli/fiore_237_leg.jpg";
                    i.link = string.Empty;
                    mIntent.PutExtra("carta", i.carta);
                    mIntent.PutExtra("legenda", i.legenda);
                    mIntent.PutExtra("link", i.link);
                }
                StartActivity(mIntent);
            }
            if (e.Position == 12)
            {
                var mIntent = new Intent(this, typeof(CartaActivity));
                foreach (var i in mItems)
                {
                    i.carta = "https://files.example/fogli/crotone_238.jpg";
                    i.legenda = "https://files.example/fogli/crotone_238_leg.jpg";
                    i.link = string.Empty;
                    mIntent.PutExtra("carta", i.carta);
                    mIntent.PutExtra("legenda", i.legenda);
                    mIntent.PutExtra("link", i.link);
                }
                StartActivity(mIntent);
            }
            if (e.Position == 13)
            {
                var mIntent = new Intent(this, typeof(CartaActivity));
                foreach (var i in mItems)
                {
                    i.carta = "https://files.example/fogli/nicastro_241.jpg";
                    i.legenda = "https://files.example/fogli/nicastro_241_leg.jpg";
                    i.link = string.Empty;
                    mIntent.PutExtra("carta", i.carta);
                    mIntent.PutExtra("legenda", i.legenda);
                    mIntent.PutExtra("link", i.link);
                }
                StartActivity(mIntent);
            }
            // Position 14, the 242 pair.
            if (e.Position == 14)
            {
                var mIntent = new Intent(this, typeof(CartaActivity));
                foreach (var i in mItems)
                {
                    i.carta = "https://files.example/fogli/catanzaro_242.jpg";
                    i.legenda = "https://files.example/fogli/catanzaro_242_leg.jpg";
                    i.link = string.Empty;
                    mIntent.PutExtra("carta", i.carta);
                    mIntent.PutExtra("legenda", i.legenda);
                    mIntent.PutExtra("link", i.link);
                }
                StartActivity(mIntent);
            }
            if (e.Position == 15)
            {
                var mIntent = new Intent(this, typeof(CartaActivity));
                foreach (var i in mItems)
                {
                    i.carta = "https://files.example/fogli/rizzuto_243.jpg";
                    i.legenda = "https://files.example/fogli/rizzuto_243_leg.jpg";
                    i.link = string.Empty;
                    mIntent.PutExtra("carta", i.carta);
                    mIntent.PutExtra("legenda", i.legenda);
                    mIntent.PutExtra("link", i.link);
                }
                StartActivity(mIntent);
            }
            if (e.Position == 16)
            {
                var mIntent = new Intent(this, typeof(CartaActivity));
                foreach (var i in mItems)
                {
                    i.carta = "https://files.example/fogli/palmi_245.jpg";
                    i.legenda = "https://files.example/fogli/palmi_245_leg.jpg";
                    i.link = string.Empty;
                    mIntent.PutExtra("carta", i.carta);
                    mIntent.PutExtra("legenda", i.legenda);
                    mIntent.PutExtra("link", i.link);
                }
                StartActivity(mIntent);
            }
            if (e.Position == 17)
            {
                var mIntent = new Intent(this, typeof(CartaActivity));
                foreach (var i in mItems)
                {
                    i.carta = "https://files.example/fogli/cittanova_246.jpg";
                    i.legenda = "https://files.example/fogli/cittanova_246_leg.jpg";
                    i.link = string.Empty;
                    mIntent.PutExtra("carta", i.carta);
                    mIntent.PutExtra("legenda", i.legenda);
                    mIntent.PutExtra("link", i.link);
                }
                StartActivity(mIntent);
            }
            if (e.Position == 18)
            {
                var mIntent = new Intent(this, typeof(CartaActivity));
                foreach (var i in mItems)
                {
                    i.carta = "https://files.example/fogli/badolato_247.jpg";
                    i.legenda = "https://files.example/fogli/badolato_247_leg.jpg";
                    i.link = string.Empty;
                    mIntent.PutExtra("carta", i.carta);
                    mIntent.PutExtra("legenda", i.legenda);
                    mIntent.PutExtra("link", i.link);
                }
                StartActivity(mIntent);
            }
            // Position 19, the 254 pair.
            if (e.Position == 19)
            {
                var mIntent = new Intent(this, typeof(CartaActivity));
                foreach (var i in mItems)
                {
                    i.carta = "https://files.example/fogli/messina_254.jpg";
                    i.legenda = "https://files.example/fogli/messina_254_leg.jpg";
                    i.link = string.Empty;
                    mIntent.PutExtra("carta", i.carta);
                    mIntent.PutExtra("legenda", i.legenda);
                    mIntent.PutExtra("link", i.link);
                }
                StartActivity(mIntent);
            }
            if (e.Position == 20)
            {
                var mIntent = new Intent(this, typeof(CartaActivity));
                foreach (var i in mItems)
                {
                    i.carta = "https://files.example/fogli/gerace_255.jpg";
                    i.legenda = "https://files.example/fogli/gerace_255_leg.jpg";
                    i.link = string.Empty;
                    mIntent.PutExtra("carta", i.carta);
                    mIntent.PutExtra("legenda", i.legenda);
                    mIntent.PutExtra("link", i.link);
                }
                StartActivity(mIntent);
            }
            if (e.Position == 21)
            {
                var mIntent = new Intent(this, typeof(CartaActivity));
                foreach (var i in mItems)
                {
                    i.carta = "https://files.example/fogli/bova_263.jpg";
                    i.legenda = "https://files.example/fogli/bova_263_leg.jpg";
                    i.link = string.Empty;
                    mIntent.PutExtra("carta", i.carta);
                    mIntent.PutExtra("legenda", i.legenda);
                    mIntent.PutExtra("link", i.link);
                }
                StartActivity(mIntent);
            }
            // Position 22, the 264 pair, is the highest handled position. A list with more than 23
            // names leaves the later rows inactive.
            if (e.Position == 22)
            {
                var mIntent = new Intent(this, typeof(CartaActivity));
                foreach (var i in mItems)
                {
                    i.carta = "https://files.example/fogli/staiti_264.jpg";
                    i.legenda = "https://files.example/fogli/staiti_264_leg.jpg";
                    i.link = string.Empty;
                    mIntent.PutExtra("carta", i.carta);
                    mIntent.PutExtra("legenda", i.legenda);
                    mIntent.PutExtra("link", i.link);
                }
                StartActivity(mIntent);
            }
        }

        /// <summary>
        /// Resumes the banner, if OnCreate created it, before the base class resumes.
        /// </summary>
        protected override void OnResume()
        {
            if (_bannerad != null)
                _bannerad.Resume();

            base.OnResume();
        }

        /// <summary>
        /// Pauses the banner first, then passes the pause on, in the same order as OnResume.
        /// </summary>
        protected override void OnPause()
        {
            if (_bannerad != null)
                _bannerad.Pause();   

            base.OnPause();
        }
    }
}
