/*
 * Shows a list of sheet names taken from the starting intent. When a row is tapped, it opens
 * CartaActivity with three string extras, "carta", "legenda" and "link", chosen by the row's
 * position. OnCreate works in a fixed order: it sets the content view, adds the banner ad to
 * linearLayout1, then fills the ListView from the "lista_fogli" extra. That one list feeds both
 * the adapter and mItems, so a row's index, its list index and its mItems index are the same
 * number. OnResume and OnPause pass the activity lifecycle on to the banner.
 */
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Widget;
using Android.Content;
using Android.Gms.Ads;

namespace ListViewTutorial
{
    /// <summary>
    /// Lists the Friuli-Venezia Giulia sheets and opens CartaActivity for the tapped one. The branches follow
    /// the order in which MainActivity adds this region's sheets, positions 0 to 13.
    /// </summary>
    [Activity (Label = "Fogli Friuli-Venezia Giulia", Icon = "@drawable/IconaFogli")]
    public class FriuliListViewActivity : Activity
    {
        /// <summary>
        /// The ListView from the Main layout; OnCreate looks it up and gives it its adapter and
        /// click handler.
        /// </summary>
        ListView mListView;
        ArrayAdapter adapter;
        /// <summary>
        /// Holds the sheet name being copied in the OnCreate loop. Afterwards it keeps the last
        /// name, or stays null when the list is empty.
        /// </summary>
        string nome;
        /// <summary>
        /// One Immagine per sheet name, in adapter row order; every tap overwrites carta, legenda
        /// and link on all of its entries.
        /// </summary>
        List<Immagine> mItems;
        /// <summary>
        /// Set in OnCreate and read again by OnResume and OnPause, which both check it for null
        /// first.
        /// </summary>
        AdView _bannerad;

        /// <summary>
        /// Runs once per activity instance and before OnResume, so the banner field is already set
        /// when the lifecycle overrides read it.
        /// </summary>
        protected override void OnCreate (Bundle bundle)
        {
            base.OnCreate (bundle);

            // Must come before the FindViewById calls below; without the layout, the lookups for
            // linearLayout1 and mListView find no views.
            SetContentView (Resource.Layout.Main);

            // Create the banner ad programmatically
            _bannerad = AdWrapper.ConstructStandardBanner(this, AdSize.SmartBanner, "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");

            // AdWrapper.CustomBuild is called on the banner before the banner is placed in the
            // layout.
            AdWrapper.CustomBuild(_bannerad);

            var layout = FindViewById<LinearLayout>(Resource.Id.linearLayout1);

            // Add the AdMobView to the view hierarchy. The view will have no size
            // until the ad is loaded.
            layout.AddView(_bannerad);


            // Looked up only after SetContentView, because the id belongs to the Main layout.
            mListView = FindViewById<ListView> (Resource.Id.mListView);

            // If the intent has no extras at all, reading Intent.Extras throws. A missing
            // "lista_fogli" only yields an empty list.
            IList<string> items = Intent.Extras.GetStringArrayList ("lista_fogli") ?? new string[0];

            // Created fresh in every OnCreate, so a recreated activity starts with an empty list
            // instead of adding to an old one.
            mItems = new List<Immagine> ();

            foreach (string s in items) {
                nome = s;

                // Only nome is set here; carta, legenda and link stay unset until a row is tapped.
                mItems.Add (new Immagine(){ nome = nome});


            }

            // Shows the same IList that mItems was built from, one string per platform one-line
            // text row. With 14 names, the rows are positions 0 to 13, matching the branches
            // below.
            adapter = new ArrayAdapter<string> (this, Android.Resource.Layout.SimpleListItem1, items);

            mListView.Adapter = adapter;

            // Attached after the adapter is set; OnCreate runs once per instance, so the handler
            // is attached once.
            mListView.ItemClick += MListView_ItemClick;

        }




        /// <summary>
        /// A tap past position 13 matches no branch and does nothing.
        /// </summary>
        void MListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // e.Position is the zero-based row index in the adapter, which is also the index in
            // the "lista_fogli" list, so the first row reaches this branch.
            if (e.Position == 0)
            {
                // 12 Pieve di Cadore
                var intent = new Intent(this, typeof(CartaActivity));

                // Runs once per Immagine. A tap needs a visible row and every row has an mItems
                // entry, so the loop runs at least once and all three extras are set before
                // StartActivity.
                foreach (var item in mItems)
                {
                    // Every entry of mItems gets these strings, not only the tapped one; with 14
                    // entries, all 14 end up holding the Pieve di Cadore values.
                    item.carta = "https://files.example/fogli/cadore_12.jpg";
                    item.legenda = "https://files.example/fogli/cadore_12_leg.jpg";
                    // Passed as an empty string rather than left out, so CartaActivity still finds
                    // a "link" extra.
                    item.link = string.Empty;
                    // PutExtra with a key already present replaces the earlier value. With 14
                    // items the intent is written 42 times but still holds exactly three extras.
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                // Starts CartaActivity on top of this list; this activity is not finished here, so
                // it stays on the back stack.
                StartActivity(intent);
            }

            else if (e.Position == 1)
            {
                // 4C-13 Ampezzo
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/ampezzo_13.jpg";
                    item.legenda = "https://files.example/fogli/ampezzo_13_leg.jpg";
                    // Of the fourteen branches, only this one puts a non-empty link into the
                    // intent.
                    item.link = "http://193.206.192.231/carta_geologica_italia/sezioni/4C-13_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 2)
            {
                // 14 Pontebba
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // The third row lands here; the values follow the same pattern as the first
                    // branch, with this sheet's strings.
                    item.carta = "https://files.example/fogli/pontebba_14.jpg";
                    item.legenda = "https://files.example/fogli/pontebba_14_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 3)
            {
                // 14A Tarvisio
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // For row 3 the loop still overwrites every entry, so after this tap mItems[0]
                    // also holds the Tarvisio strings.
                    item.carta = "https://files.example/fogli/tarvisio_14A.jpg";
                    item.legenda = "https://files.example/fogli/tarvisio_14A_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 4)
            {
                // 23 Belluno
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // After this tap, every Immagine holds the Belluno values until another row is
                    // tapped.
                    item.carta = "https://files.example/fogli/belluno_23.jpg";
                    item.legenda = "https://files.example/fogli/belluno_23_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 5)
            {
                // 24 Maniago
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 5; the link stays empty, as in every branch of this file except Ampezzo.
                    item.carta = "https://files.example/fogli/maniago_24.jpg";
                    item.legenda = "https://files.example/fogli/maniago_24_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 6)
            {
                // 25 Udine
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 6. If "lista_fogli" held fewer than seven names, this row would not
                    // exist and the branch could not be reached.
                    item.carta = "https://files.example/fogli/udine_25.jpg";
                    item.legenda = "https://files.example/fogli/udine_25_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 7)
            {
                // 26 Tolmino
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 7; each branch builds its own intent, so extras from an earlier tap are
                    // never carried over.
                    item.carta = "https://files.example/fogli/tolmino_26.jpg";
                    item.legenda = "https://files.example/fogli/tolmino_26_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 8)
            {
                // 38 Conegliano
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 8; the same three keys are used in every branch, so CartaActivity reads
                    // the same extras whichever row is tapped.
                    item.carta = "https://files.example/fogli/conegliano_38.jpg";
                    item.legenda = "https://files.example/fogli/conegliano_38_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 9)
            {
                // 39 Pordenone
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 9; as elsewhere, the values written onto mItems are the ones sent in the
                    // intent.
                    item.carta = "https://files.example/fogli/pordenone_39.jpg";
                    item.legenda = "https://files.example/fogli/pordenone_39_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 10)
            {
                // 40 Palmanova
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 10; this and the branches below differ from the first branch only in
                    // their strings.
                    item.carta = "https://files.example/fogli/palmanova_40.jpg";
                    item.legenda = "https://files.example/fogli/palmanova_40_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 11)
            {
                // 40A Gorizia
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 11. The position alone picks the sheet; the row's text is never
                    // compared.
                    item.carta = "https://files.example/fogli/gorizia_40A.jpg";
                    item.legenda = "https://files.example/fogli/gorizia_40A_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 12)
            {
                // 52-53 S. Donà di Piave-Foce dei Tagli
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 12; a list that puts its names in a different order would open the wrong
                    // sheet for that row.
                    item.carta = "https://files.example/fogli/piave_52.jpg";
                    item.legenda = "https://files.example/fogli/piave_52_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 13)
            {
                // 53A Trieste
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 13 is the last one handled; a list longer than 14 gets rows that start
                    // nothing.
                    item.carta = "https://files.example/fogli/trieste_53A.jpg";
                    item.legenda = "https://files.example/fogli/trieste_53A_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                // Only reached for row 13; other positions end in their own branch or fall through
                // with no activity started.
                StartActivity(intent);
            }
        }



        /// <summary>
        /// The banner is resumed before base.OnResume, the reverse of the order used in OnPause.
        /// </summary>
        protected override void OnResume()
        {
            // Resume the AdMobView, perhaps enabling automatic refresh.
            if (_bannerad != null)
            {
                _bannerad.Resume();
            }
            // Calls the base after the banner work, as the platform requires of lifecycle
            // overrides.
            base.OnResume();
        }

        /// <summary>
        /// Pauses the banner before base.OnPause, so it stops while this activity is still fully in
        /// its paused transition.
        /// </summary>
        protected override void OnPause()
        {
            // Pause any extant AdMobView-enabled views.
            if (_bannerad != null)
            {
                _bannerad.Pause();
            }
            // Calls the base last, as the platform requires.
            base.OnPause();
        }




    }
}
