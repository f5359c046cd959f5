/*
 * Shows a list of names handed over by the launching intent and opens CartaActivity with three
 * hard-coded image addresses for the tapped row. OnCreate sets up the layout and attaches a banner
 * ad. It then reads the 'lista_fogli' string list, mirrors it into Immagine objects and binds the
 * raw strings to the ListView. The click handler picks its values only by row position 0 to 18, so
 * the caller's list must follow the order the branches assume. OnResume and OnPause pass lifecycle
 * changes on to the banner.
 */
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Widget;
using Android.Views;
using Android.Content;
using Android.Net.Wifi;
using Android.Gms.Ads;

namespace ListViewTutorial
{
    /// <summary>
    /// Registers the screen with Android under this label and icon. It expects to be started with
    /// an intent whose extras hold a 'lista_fogli' string list.
    /// </summary>
    [Activity (Label = "Fogli Trentino - Alto Adige", Icon = "@drawable/IconaFogli")]
    public class TrentinoListViewActivity : Activity
    {
        /// <summary>
        /// Bound in OnCreate to the mListView view of the Main layout. Its rows come from adapter
        /// and its taps go to MListView_ItemClick.
        /// </summary>
        ListView mListView;
        /// <summary>
        /// Holds the received strings unchanged, so row i shows the i-th string exactly as sent.
        /// </summary>
        ArrayAdapter adapter;
        /// <summary>
        /// Scratch slot written on each pass of the OnCreate loop. After the loop it keeps only the
        /// last name, or stays null when the list is empty.
        /// </summary>
        string nome;
        /// <summary>
        /// One Immagine per received name, in row order. The click handler overwrites carta,
        /// legenda and link on every entry, not only the tapped one, so after a tap all entries
        /// hold the same values.
        /// </summary>
        List<Immagine> mItems;
        /// <summary>
        /// Created in OnCreate and then paused and resumed with the activity. The lifecycle methods
        /// skip it when it is null.
        /// </summary>
        AdView _bannerad;

        /// <summary>
        /// Runs setup in a fixed order: base call, layout, banner, list data, adapter, click hook.
        /// Every FindViewById must come after SetContentView, or the lookup finds no view.
        /// </summary>
        protected override void OnCreate (Bundle bundle)
        {
            // Android requires this base call; without it the framework raises an error for the
            // activity.
            base.OnCreate (bundle);

            // Main must contain both linearLayout1 and mListView, because both lookups below
            // dereference their results without a null check.
            SetContentView (Resource.Layout.Main);

            // Create the banner ad programmatically
            _bannerad = AdWrapper.ConstructStandardBanner(this, AdSize.SmartBanner, "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");

            AdWrapper.CustomBuild(_bannerad);

            // AddView appends the banner after any children linearLayout1 already holds.
            var layout = FindViewById<LinearLayout>(Resource.Id.linearLayout1);

            // Add the AdMobView to the view hierarchy. The view will have no size
            // until the ad is loaded.
            layout.AddView(_bannerad);


            mListView = FindViewById<ListView> (Resource.Id.mListView);

            // GetStringArrayList gives null when the key is absent, and the ?? turns that into an
            // empty list, so the loop and adapter see zero rows. The ?? does not cover
            // Intent.Extras itself: an intent started with no extras at all makes this line throw.
            IList<string> items = Intent.Extras.GetStringArrayList ("lista_fogli") ?? new string[0];

            // Rebuilt on every OnCreate, so a recreated activity starts with fresh Immagine
            // objects.
            mItems = new List<Immagine> ();

            // Example: with three names received, the loop runs three times and mItems ends with
            // three entries whose nome values match rows 0, 1 and 2.
            foreach (string s in items) {
                nome = s;

                mItems.Add (new Immagine(){ nome = nome});


            }

            // The adapter gets items, not mItems. The row text is therefore the received string,
            // and a row index is both the list index and the Immagine index.
            adapter = new ArrayAdapter<string> (this, Android.Resource.Layout.SimpleListItem1, items);

            mListView.Adapter = adapter;

            // Hooked once per OnCreate; without it rows still display but taps do nothing.
            mListView.ItemClick += MListView_ItemClick;

        }




        /// <summary>
        /// Maps the tapped row index to a fixed trio of image addresses and starts CartaActivity
        /// with them as the 'carta', 'legenda' and 'link' extras. Only positions 0 through 18 have
        /// a branch; a tap on any higher row matches none, and the method returns without starting
        /// anything. The text in the row plays no part in the choice, so reordering 'lista_fogli'
        /// changes which images each name opens.
        /// </summary>
        void MListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (e.Position == 0)
            {
                // A fresh intent per tap means no extras carry over from an earlier selection.
                var intent = new Intent(this, typeof(CartaActivity));

                // Each pass writes the same three values into the current Immagine and then into
                // the intent under the same keys. The last write wins, so the intent ends with one
                // value per key. Example: with 19 names the body runs 19 times, yet the extras
                // equal those of a single pass. With zero names the body never runs and
                // CartaActivity gets no extras.
                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/brennero_1.jpg";
                    item.legenda = "https://files.example/fogli/brennero_1_leg.jpg";
                    item.link="http://193.206.192.231/carta_geologica_italia/sezioni/1-4A_SEZ.jpg";

                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);


                }


                // Started without flags, so CartaActivity opens on top of this list and this
                // activity is paused.
                StartActivity(intent);



            }

            else if (e.Position == 1)
            {
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/bolzano_10.jpg";
                    item.legenda = "https://files.example/fogli/bolzano_10_leg.jpg";
                    // Rows 1, 3, 4, 5, 6, 9, 11, 13, 14 and 18 send an empty string here. The
                    // 'link' key is still present in the extras, only with no text.
                    item.link = string.Empty;

                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);


                }


                StartActivity(intent);
            }

            else if (e.Position == 2)
            {
                // Branches are tested in order, so a tap at position 2 fails two comparisons
                // before this one matches. A tap at 18 fails eighteen.
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/marmolada_11.jpg";
                    item.legenda = "https://files.example/fogli/marmolada_11_leg.jpg";
                    item.link = "http://193.206.192.231/carta_geologica_italia/sezioni/11_SEZ.jpg";

                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);


                }


                // Reached only when mItems is the list built in OnCreate; the handler depends on
                // OnCreate having run first.
                StartActivity(intent);
            }

            else if (e.Position == 3)
            {
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/cadore_12.jpg";
                    item.legenda = "https://files.example/fogli/cadore_12_leg.jpg";
                    item.link = string.Empty;

                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);


                }


                StartActivity(intent);
            }

            else if (e.Position == 4)
            {
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/vetta_1_.jpg";
                    item.legenda = "https://files.example/fogli/vetta_1_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);


                }


                StartActivity(intent);
            }

            else if (e.Position == 5)
            {
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/resia_2.jpg";
                    item.legenda = "https://files.example/fogli/resia_2_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);


                }


                StartActivity(intent);
            }

            else if (e.Position == 6)
            {
                // Positions 4, 5 and 6 are consecutive rows that all send an empty link.
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/adamello_20.jpg";
                    item.legenda = "https://files.example/fogli/adamello_20_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);


                }


                StartActivity(intent);
            }

            else if (e.Position == 7)
            {
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/trento_21.jpg";
                    item.legenda = "https://files.example/fogli/trento_21_leg.jpg";
                    item.link = "http://193.206.192.231/carta_geologica_italia/sezioni/21_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);


                }


                StartActivity(intent);
            }
                
            else if (e.Position == 8)
            {
                // Positions 7 and 8 both carry a link, so CartaActivity receives three non-empty
                // values for either row.
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/feltre_22.jpg";
                    item.legenda = "https://files.example/fogli/feltre_22_leg.jpg";
                    item.link = "http://193.206.192.231/carta_geologica_italia/sezioni/22_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);


                }


                StartActivity(intent);
            }

            else if (e.Position == 9)
            {
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/belluno_23.jpg";
                    item.legenda = "https://files.example/fogli/belluno_23_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);


                }


                StartActivity(intent);
            }

            else if (e.Position == 10)
            {
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/breno_34.jpg";
                    item.legenda = "https://files.example/fogli/breno_34_leg.jpg";
                    item.link = "http://193.206.192.231/carta_geologica_italia/sezioni/34_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);


                }


                StartActivity(intent);
            }

            else if (e.Position == 11)
            {
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/riva_35.jpg";
                    item.legenda = "https://files.example/fogli/riva_35_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);


                }


                StartActivity(intent);
            }

            else if (e.Position == 12)
            {
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/schio_36.jpg";
                    item.legenda = "https://files.example/fogli/schio_36_leg.jpg";
                    item.link = "http://193.206.192.231/carta_geologica_italia/sezioni/36_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);


                }


                StartActivity(intent);
            }

            else if (e.Position == 13)
            {
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/bassano_37.jpg";
                    item.legenda = "https://files.example/fogli/bassano_37_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);


                }


                StartActivity(intent);
            }

            else if (e.Position == 14)
            {
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/monguelfo_48.jpg";
                    item.legenda = "https://files.example/fogli/monguelfo_48_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);


                }


                StartActivity(intent);
            }

            else if (e.Position == 15)
            {
                // Positions 15, 16 and 17 all carry a link. Position 18 after them does not.
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/merano_4.jpg";
                    item.legenda = "https://files.example/fogli/merano_4_leg.jpg";
                    item.link = "http://193.206.192.231/carta_geologica_italia/sezioni/4_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);


                }


                StartActivity(intent);
            }

            else if (e.Position == 16)
            {
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/ampezzo_13.jpg";
                    item.legenda = "https://files.example/fogli/ampezzo_13_leg.jpg";
                    item.link = "http://193.206.192.231/carta_geologica_italia/sezioni/4C-13_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);


                }


                StartActivity(intent);
            }

            else if (e.Position == 17)
            {
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/bormio_8.jpg";
                    item.legenda = "https://files.example/fogli/bormio_8_leg.jpg";
                    item.link = "http://193.206.192.231/carta_geologica_italia/sezioni/8_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);


                }


                StartActivity(intent);
            }

            else if (e.Position == 18)
            {
                // Last handled row. A list longer than 19 names shows extra rows that do nothing
                // when tapped.
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/cevedale_9.jpg";
                    item.legenda = "https://files.example/fogli/cevedale_9_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);


                }


                StartActivity(intent);
            }
            }
             
            
           


        /// <summary>
        /// Resumes the banner before the base call, mirroring OnPause. The null check skips the
        /// banner call while the field is unset.
        /// </summary>
        protected override void OnResume()
        {
            // Resume the AdMobView, perhaps enabling automatic refresh.
            if (_bannerad != null)
            {
                _bannerad.Resume();
            }
            base.OnResume();
        }

        /// <summary>
        /// Runs whenever the activity leaves the foreground, including when a tap starts
        /// CartaActivity, so the banner is paused while that screen is in front.
        /// </summary>
        protected override void OnPause()
        {
            // Pause any extant AdMobView-enabled views.
            if (_bannerad != null)
            {
                _bannerad.Pause();
            }
            base.OnPause();
        }




    }
}
