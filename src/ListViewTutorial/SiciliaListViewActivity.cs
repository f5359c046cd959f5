/*
 * Presents the Sicilia sheet names received in the starting intent as a tappable list and opens
 * CartaActivity with the map and legend image addresses tied to the tapped row's position.
 * OnCreate sets the Main layout, adds a banner ad to linearLayout1 and reads the "lista_fogli"
 * strings. It shows them through an ArrayAdapter and mirrors them as Immagine objects in mItems.
 * On a tap, the handler chooses fixed addresses from the position, stores them in every Immagine
 * and puts them on a fresh intent as the "carta", "legenda" and "link" extras. OnResume and
 * OnPause keep the banner in step with the activity.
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
    /// Lists the Sicilia sheets and opens CartaActivity for the tapped one. The branches follow
    /// the order in which MainActivity adds this region's sheets, positions 0 to 27.
    /// </summary>
    [Activity (Label = "Fogli Sicilia", Icon = "@drawable/IconaFogli")]
    public class SiciliaListViewActivity : Activity
    {
        /// <summary>
        /// Row view from the Main layout; it displays the strings in items through the adapter.
        /// </summary>
        ListView mListView;
        /// <summary>
        /// Wraps the strings themselves, so a row's text is the name exactly as passed in
        /// "lista_fogli".
        /// </summary>
        ArrayAdapter adapter;
        /// <summary>
        /// Takes each name in turn while mItems is filled; afterwards it holds the final name, or
        /// stays null when the list is empty.
        /// </summary>
        string nome;
        /// <summary>
        /// Runs parallel to the rows, so entry i belongs to row i; every tap rewrites the image
        /// fields of all entries, not just one.
        /// </summary>
        List<Immagine> mItems;
        /// <summary>
        /// AdView placed in linearLayout1; the lifecycle overrides below pause and resume it.
        /// </summary>
        AdView _bannerad;

        /// <summary>
        /// Builds the screen in one pass: layout, banner, list data, adapter and finally the click
        /// wiring, without which rows would not react.
        /// </summary>
        protected override void OnCreate (Bundle bundle)
        {
            // The Activity base setup has to come first, before any content view or view lookup.
            base.OnCreate (bundle);

            // Both FindViewById calls below depend on this layout providing linearLayout1 and
            // mListView.
            SetContentView (Resource.Layout.Main);

            // Create the banner ad programmatically
            _bannerad = AdWrapper.ConstructStandardBanner(this, AdSize.SmartBanner, "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");

            // Kept after ConstructStandardBanner because it works on the view that call returns,
            // and before AddView so the banner is prepared before it is shown.
            AdWrapper.CustomBuild(_bannerad);

            // A layout without linearLayout1 makes this lookup null, and the AddView call that
            // follows would then throw.
            var layout = FindViewById<LinearLayout>(Resource.Id.linearLayout1);

            // Add the AdMobView to the view hierarchy. The view will have no size
            // until the ad is loaded.
            layout.AddView(_bannerad);


            // Found only after SetContentView has created the views; any earlier lookup would
            // return null.
            mListView = FindViewById<ListView> (Resource.Id.mListView);

            // If the intent has no extras at all, reading Intent.Extras throws. A missing
            // "lista_fogli" only yields an empty list.
            IList<string> items = Intent.Extras.GetStringArrayList ("lista_fogli") ?? new string[0];

            // A new list on each OnCreate, so recreating the activity drops the Immagine objects
            // from any earlier instance.
            mItems = new List<Immagine> ();

            // Runs zero times for the empty fallback array; otherwise it adds names in the same
            // order the adapter shows them, so Position indexes both.
            foreach (string s in items) {
                // Overwritten on each pass; only the assignment into the new Immagine below uses
                // it.
                nome = s;

                // Each Immagine starts with only nome set; the tap handler supplies carta, legenda
                // and link later.
                mItems.Add (new Immagine(){ nome = nome});


            }

            // Rows are built from items, while mItems is only written to on taps; an empty items
            // leaves the list blank and no branch below can run.
            adapter = new ArrayAdapter<string> (this, Android.Resource.Layout.SimpleListItem1, items);

            // From here the ListView shows one SimpleListItem1 row per string.
            mListView.Adapter = adapter;

            // Hooked once per OnCreate; e.Position in the handler counts rows from 0.
            mListView.ItemClick += MListView_ItemClick;

        }




        /// <summary>
        /// A tap past position 27 matches no branch and does nothing.
        /// </summary>
        void MListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Only e.Position picks the branch. Tapping the third row gives Position 2 and reaches
            // the Palermo branch whatever that row's text says, so the caller's order of Sicilia
            // sheets must match these branches exactly.
            if (e.Position == 0)
            {
                // 244 Isole Eolie
                var intent = new Intent(this, typeof(CartaActivity));

                // A tappable row at Position p means mItems has at least p + 1 entries, so this
                // loop always runs at least once and the extras below are always set.
                foreach (var item in mItems)
                {
                    // Written into every entry of mItems; after this tap each Immagine carries the
                    // Isole Eolie addresses until another tap replaces them.
                    item.carta = "https://files.example/fogli/eolie_244.jpg";
                    item.legenda = "https://files.example/fogli/eolie_244_leg.jpg";
                    item.link = string.Empty;
                    // Later PutExtra calls on the same key overwrite earlier ones, so the repeated
                    // calls across the loop leave a single value per key.
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                // The intent is handed over at this call, so every extra has to be added before
                // it.
                StartActivity(intent);
            }

            else if (e.Position == 1)
            {
                // 248 Trapani
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Position 1 is sheet 248 while position 0 is 244; the numbering has gaps, so
                    // the only link between a position and its sheet is this chain of branches.
                    item.carta = "https://files.example/fogli/trapani_248.jpg";
                    item.legenda = "https://files.example/fogli/trapani_248_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 2)
            {
                // 249 Palermo
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/palermo_249.jpg";
                    item.legenda = "https://files.example/fogli/palermo_249_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 3)
            {
                // 250 Bagheria
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // The map and legend addresses differ only by the _leg suffix; a change to one
                    // sheet's files should update both lines together.
                    item.carta = "https://files.example/fogli/bagheria_250.jpg";
                    item.legenda = "https://files.example/fogli/bagheria_250_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 4)
            {
                // 251 Cefalù
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // The file names here use plain ASCII, even for names written with accents
                    // such as Cefalù.
                    item.carta = "https://files.example/fogli/cefalu_251.jpg";
                    item.legenda = "https://files.example/fogli/cefalu_251_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 5)
            {
                // 252 Naso
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/naso_252.jpg";
                    item.legenda = "https://files.example/fogli/naso_252_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 6)
            {
                // 253 Castroreale
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/castroreale_253.jpg";
                    item.legenda = "https://files.example/fogli/castroreale_253_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 7)
            {
                // 254 Messina
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // With 28 names in the list this loop runs 28 times, stores the Messina
                    // addresses in all 28 entries and makes 84 PutExtra calls, yet the intent ends
                    // with only three extras.
                    item.carta = "https://files.example/fogli/messina_254.jpg";
                    item.legenda = "https://files.example/fogli/messina_254_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 8)
            {
                // 256 Isole Egadi
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Each tap creates a new Intent, so extras from a previous tap, such as
                    // Messina's, are never carried into this one.
                    item.carta = "https://files.example/fogli/egadi_256.jpg";
                    item.legenda = "https://files.example/fogli/egadi_256_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 9)
            {
                // 257 Castelvetrano
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/castelvetrano_257.jpg";
                    item.legenda = "https://files.example/fogli/castelvetrano_257_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 10)
            {
                // 258 Corleone
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Position 10 opens sheet 258; moving a name in the caller's list without
                    // moving its branch would open a neighbouring sheet instead.
                    item.carta = "https://files.example/fogli/corleone_258.jpg";
                    item.legenda = "https://files.example/fogli/corleone_258_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 11)
            {
                // 259 Termini Imerese
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/termini_259.jpg";
                    item.legenda = "https://files.example/fogli/termini_259_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 12)
            {
                // 260 Nicosia
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/nicosia_260.jpg";
                    item.legenda = "https://files.example/fogli/nicosia_260_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 13)
            {
                // 261 Bronte
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/bronte_261.jpg";
                    item.legenda = "https://files.example/fogli/bronte_261_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 14)
            {
                // 262 Monte Etna
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Position 14 ends a run of consecutive sheet numbers; the next position jumps
                    // to 265.
                    item.carta = "https://files.example/fogli/etna_262.jpg";
                    item.legenda = "https://files.example/fogli/etna_262_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 15)
            {
                // 265 Mazara del Vallo
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Position 15 maps to sheet 265, three numbers after the previous branch's
                    // 262, which again shows why positions are listed one by one.
                    item.carta = "https://files.example/fogli/mazara_265.jpg";
                    item.legenda = "https://files.example/fogli/mazara_265_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 16)
            {
                // 266 Sciacca
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/sciacca_266.jpg";
                    item.legenda = "https://files.example/fogli/sciacca_266_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 17)
            {
                // 267 Canicatti
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/canicatti_267.jpg";
                    item.legenda = "https://files.example/fogli/canicatti_267_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 18)
            {
                // 268 Caltanissetta
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Every entry of mItems is overwritten here too, so no Immagine keeps the
                    // address of the sheet that was tapped before.
                    item.carta = "https://files.example/fogli/caltanissetta_268.jpg";
                    item.legenda = "https://files.example/fogli/caltanissetta_268_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 19)
            {
                // 269 Paternò
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/paterno_269.jpg";
                    item.legenda = "https://files.example/fogli/paterno_269_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 20)
            {
                // 270 Catania
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // link receives the same value in every branch, so CartaActivity always gets a
                    // "link" extra alongside the two image addresses.
                    item.carta = "https://files.example/fogli/catania_270.jpg";
                    item.legenda = "https://files.example/fogli/catania_270_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 21)
            {
                // 271 Agrigento
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/agrigento_271.jpg";
                    item.legenda = "https://files.example/fogli/agrigento_271_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 22)
            {
                // 272 Gela
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Branch for position 22, the 23rd row.
                    item.carta = "https://files.example/fogli/gela_272.jpg";
                    item.legenda = "https://files.example/fogli/gela_272_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 23)
            {
                // 273 Caltagirone
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/caltagirone_273.jpg";
                    item.legenda = "https://files.example/fogli/caltagirone_273_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 24)
            {
                // 274 Siracusa
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Only the tapped position decides these values; the number of names in mItems
                    // changes how many times they are written, not what is written.
                    item.carta = "https://files.example/fogli/siracusa_274.jpg";
                    item.legenda = "https://files.example/fogli/siracusa_274_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 25)
            {
                // 275 Scoglitti
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/scoglitti_275.jpg";
                    item.legenda = "https://files.example/fogli/scoglitti_275_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 26)
            {
                // 276 Modica
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Same pattern as every branch: the three fields are set, then copied to the
                    // intent under the same three keys.
                    item.carta = "https://files.example/fogli/modica_276.jpg";
                    item.legenda = "https://files.example/fogli/modica_276_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 27)
            {
                // 277 Noto
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Last mapped position; a 29th sheet in the caller's list would need a new
                    // branch for position 28, or its row would open nothing.
                    item.carta = "https://files.example/fogli/noto_277.jpg";
                    item.legenda = "https://files.example/fogli/noto_277_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                // Each branch ends with one StartActivity call, so a tap opens exactly one
                // CartaActivity.
                StartActivity(intent);
            }
        }



        /// <summary>
        /// Called after OnCreate and again on every return to the foreground, for example when
        /// CartaActivity is closed, so the banner is resumed each time.
        /// </summary>
        protected override void OnResume()
        {
            // Resume the AdMobView, perhaps enabling automatic refresh.
            if (_bannerad != null)
            {
                _bannerad.Resume();
            }
            // Reached on every path, whether or not a banner exists.
            base.OnResume();
        }

        /// <summary>
        /// Called whenever the activity leaves the foreground, including when a tap opens
        /// CartaActivity, so the banner stays paused while that screen is on top.
        /// </summary>
        protected override void OnPause()
        {
            // Pause any extant AdMobView-enabled views.
            if (_bannerad != null)
            {
                _bannerad.Pause();
            }
            // Runs after the banner is paused, on every path.
            base.OnPause();
        }




    }
}
