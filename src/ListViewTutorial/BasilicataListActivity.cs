/*
 * Shows a list of sheet names passed in by the launching activity, with a banner ad in the same
 * layout, and opens CartaActivity for the row the user taps. OnCreate reads the "lista_fogli"
 * string list from the intent. It builds one Immagine per name and binds the same names to a plain
 * ArrayAdapter. MListView_ItemClick maps the tapped row position to a fixed set of three
 * addresses, writes them into every Immagine, and sends them as the "carta", "legenda" and "link"
 * extras. OnResume and OnPause pass the activity's resume and pause on to the banner.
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
    /// Label and Icon set the title and icon Android shows for this activity; the list contents
    /// come only from the starting intent.
    /// </summary>
    [Activity (Label = "Fogli Basilicata", Icon = "@drawable/IconaFogli")]
    public class BasilicataListActivity : Activity
    {
        /// <summary>
        /// Found in listview_custom, then given its adapter and click handler in OnCreate.
        /// </summary>
        private ListView mListView;
        /// <summary>
        /// Wraps the raw name list from the intent, not mItems, so each row shows the name exactly
        /// as it was sent.
        /// </summary>
        private ArrayAdapter adapter;
        /// <summary>
        /// Scratch copy of the name being handled in the OnCreate loop. After the loop it holds the
        /// last name, or stays null when the list is empty.
        /// </summary>
        private string nome;
        /// <summary>
        /// One Immagine per received name, in row order. Every tap overwrites the address fields of
        /// all of them.
        /// </summary>
        private List<Immagine> mItems;

        /// <summary>
        /// Created in OnCreate; the lifecycle overrides test it for null in case OnCreate never got
        /// that far.
        /// </summary>
        private AdView _bannerad;

        /// <summary>
        /// The order matters: the layout must be set before any FindViewById, and the banner is
        /// created before the list is filled.
        /// </summary>
        protected override void OnCreate (Bundle bundle)
        {
            base.OnCreate (bundle);

            // Create your application here

            SetContentView (Resource.Layout.listview_custom);

            // The returned AdView is built and then added to the layout below; the unit id string
            // is passed through as is.
            _bannerad = AdWrapper.ConstructStandardBanner(this, AdSize.SmartBanner, "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");
            AdWrapper.CustomBuild(_bannerad);
            // myAdLayout must be a LinearLayout in listview_custom, or the cast or the AddView
            // call fails.
            var layout = FindViewById<LinearLayout>(Resource.Id.myAdLayout);
            layout.AddView(_bannerad);

            mListView = FindViewById<ListView> (Resource.Id.listView);

            // A missing "lista_fogli" extra becomes an empty array, which gives an empty list with
            // no rows to tap.
            IList<string> fogli = Intent.Extras.GetStringArrayList ("lista_fogli") ?? new string[0];

            // Example: the names ["a", "b", "c"] give three Immagine objects whose nome fields are
            // "a", "b" and "c", with carta, legenda and link still unset.
            mItems = new List<Immagine> ();
            foreach (String foglio in fogli) {
                nome = foglio;
                mItems.Add(new Immagine { nome = nome });
            }

            // SimpleListItem1 shows each string as one text row. A row's index in fogli is the
            // Position the click handler receives.
            adapter = new ArrayAdapter<string> (this, Android.Resource.Layout.SimpleListItem1, fogli); 

            mListView.Adapter = adapter;

            // Attached once per OnCreate; a recreated activity builds new views and attaches the
            // handler again.
            mListView.ItemClick += MListView_ItemClick;
        }

        /// <summary>
        /// The if chain below ties row positions to fixed addresses, so the order of names in
        /// "lista_fogli" must match it. Positions 0 to 14 each open one sheet, and any other
        /// position does nothing. The branches are separate ifs, but Position has one value, so at
        /// most one runs.
        /// </summary>
        private void MListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Position 0 sends the 175 image, its legend and its link.
            if (e.Position == 0)
            { var mIntent = new Intent(this, typeof(CartaActivity));
                // Each pass writes the same three values into the current Immagine and puts the
                // same three keys again. After the loop the intent holds just those values. With
                // an empty mItems, no extras are put and CartaActivity starts without them.
                foreach(var i in mItems)
                {
                    i.carta = "https://files.example/fogli/cerignola_175.jpg";
                    i.legenda = "https://files.example/fogli/cerignola_175_leg.jpg";
                    i.link = "http://203.0.113.10/carta_geologica_italia/sezioni/175_SEZ.jpg";
                    // PutExtra with a key that is already present replaces its value, so repeated
                    // passes leave one value per key.
                    mIntent.PutExtra("carta", i.carta);
                    mIntent.PutExtra("legenda", i.legenda);
                    mIntent.PutExtra("link", i.link);
                }
                // Called once per tap, after the loop, so the intent carries the final values.
                StartActivity(mIntent);
            }
            // Position 1 follows the same steps with the 176 pair and its link.
            if (e.Position == 1)
            { var mIntent = new Intent(this, typeof(CartaActivity));
                foreach (var i in mItems)
                {
                    i.carta = "https://files.example/fogli/barletta_176.jpg";
                    i.legenda = "https://files.example/fogli/barletta_176_leg.jpg";
                    i.link = "http://203.0.113.10/carta_geologica_italia/sezioni/176_SEZ.jpg";
                    mIntent.PutExtra("carta", i.carta);
                    mIntent.PutExtra("legenda", i.legenda);
                    mIntent.PutExtra("link", i.link);
                }
                StartActivity(mIntent);
            }
            // Position 2, the 186 pair. Only the three strings change from branch to branch.
            if (e.Position == 2)
            {
                var mIntent = new Intent(this, typeof(CartaActivity));
                foreach (var i in mItems)
                {
                    i.carta = "https://files.example/fogli/lombardi_186.jpg";

                    i.legenda = "https://files.example/fogli/lombardi_186_leg.jpg";

                    i.link = "http://203.0.113.10/carta_geologica_italia/sezioni/186_SEZ.jpg";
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
                    i.carta = "https://files.example/fogli/melfi_187.jpg";
                    i.legenda = "https://files.example/fogli/melfi_187_leg.jpg";
                    i.link = "http://203.0.113.10/carta_geologica_italia/sezioni/187_SEZ.jpg";
                    mIntent.PutExtra("carta", i.carta);
                    mIntent.PutExtra("legenda", i.legenda);
                    mIntent.PutExtra("link", i.link);
                }
                StartActivity(mIntent);
            }
            if (e.Position == 4)
            {
                var mIntent = new Intent(this, typeof(CartaActivity));
                foreach (var i in mItems)
                {
                    i.carta = "https://files.example/fogli/gravina_188.jpg";
                    i.legenda = "https://files.example/fogli/gravina_188_leg.jpg";
                    i.link = "http://203.0.113.10/carta_geologica_italia/sezioni/188_SEZ.jpg";
                    mIntent.PutExtra("carta", i.carta);
                    mIntent.PutExtra("legenda", i.legenda);
                    mIntent.PutExtra("link", i.link);
                }
                StartActivity(mIntent);
            }
            // Position 5, the 189 pair. To add a sheet, add a branch for its row position with its
            // own three addresses.
            if (e.Position == 5)
            {
                var mIntent = new Intent(this, typeof(CartaActivity));
                foreach (var i in mItems)
                {
                    i.carta = "https://files.example/fogli/altamura_189.jpg"; 
                    i.legenda = "https://files.example/fogli/altamura_189_leg.jpg";
                    i.link = "http://203.0.113.10/carta_geologica_italia/sezioni/189_SEZ.jpg";
                    mIntent.PutExtra("carta", i.carta);
                    mIntent.PutExtra("legenda", i.legenda);
                    mIntent.PutExtra("link", i.link);
                }
                StartActivity(mIntent);
            }
            if (e.Position == 6)
            {
                var mIntent = new Intent(this, typeof(CartaActivity));
                foreach (var i in mItems)
                {
                    i.carta = "https://files.example/fogli/eboli_198.jpg";
                    i.legenda = "https://files.example/fogli/eboli_198_leg.jpg";
                    i.link = "http://203.0.113.10/carta_geologica_italia/sezioni/198_SEZ.jpg";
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
                    i.carta = "https://files.example/fogli/potenza_199.jpg";
                    i.legenda = "https://files.example/fogli/potenza_199_leg.jpg";
                    i.link = "http://203.0.113.10/carta_geologica_italia/sezioni/199_SEZ.jpg";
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
                    i.carta = "https://files.example/fogli/tricarico_200.jpg";

                    i.legenda = "https://files.example/fogli/tricarico_200_leg.jpg";

                    i.link = "http://203.0.113.10/carta_geologica_italia/sezioni/200_SEZ.jpg";
                    mIntent.PutExtra("carta", i.carta);
                    mIntent.PutExtra("legenda", i.legenda);
                    mIntent.PutExtra("link", i.link);
                }
                StartActivity(mIntent);
            }
            // Position 9, the 201 pair.
            if (e.Position == 9)
            {
                var mIntent = new Intent(this, typeof(CartaActivity));
                foreach (var i in mItems)
                {
                    i.carta = "https://files.example/fogli/matera_201.jpg";
                    i.legenda = "https://files.example/fogli/matera_201_leg.jpg";
                    i.link = "http://203.0.113.10/carta_geologica_italia/sezioni/201_SEZ.jpg";
                    mIntent.PutExtra("carta", i.carta);
                    mIntent.PutExtra("legenda", i.legenda);
                    mIntent.PutExtra("link", i.link);
                }
                StartActivity(mIntent);
            }
            if (e.Position == 10)
            {
                var mIntent = new Intent(this, typeof(CartaActivity));
                foreach (var i in mItems)
                {
                    i.carta = "https://files.example/fogli/lauria_210.jpg";
                    i.legenda = "https://files.example/fogli/lauria_210_leg.jpg";
                    i.link = "http://203.0.113.10/carta_geologica_italia/sezioni/210_SEZ.jpg";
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
                    i.carta = "https://files.example/fogli/arcangelo_211.jpg";
                    i.legenda = "https://files.example/fogli/arcangelo_211_leg.jpg";
                    i.link = "http://203.0.113.10/carta_geologica_italia/sezioni/211_SEZ.jpg";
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
                    i.carta = "https://files.example/fogli/montalbano_212.jpg";
                    i.legenda = "https://files.example/fogli/montalbano_212_leg.jpg";
                    i.link = "http://203.0.113.10/carta_geologica_italia/sezioni/212_SEZ.jpg";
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
                    i.carta = "https://files.example/fogli/verbicaro_220.jpg";
                    i.legenda = "https://files.example/fogli/verbicaro_220_leg.jpg";
                    i.link = "http://203.0.113.10/carta_geologica_italia/sezioni/220_SEZ.jpg";
                    mIntent.PutExtra("carta", i.carta);
                    mIntent.PutExtra("legenda", i.legenda);
                    mIntent.PutExtra("link", i.link);
                }
                StartActivity(mIntent);
            }
            // Position 14 is the last one handled. In a list of more than 15 names, the extra rows
            // open nothing.
            if (e.Position == 14)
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
        }

        /// <summary>
        /// Resumes the banner before the base call. The null check covers an activity whose
        /// OnCreate did not set it.
        /// </summary>
        protected override void OnResume()
        {
            if (_bannerad != null)
                _bannerad.Resume();

            base.OnResume();
        }

        /// <summary>
        /// Pauses the banner before passing the pause to the base class, in the same order as
        /// OnResume.
        /// </summary>
        protected override void OnPause()
        {
            if (_bannerad != null)
                _bannerad.Pause();   

            base.OnPause();
        }
    }
}
