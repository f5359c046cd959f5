/*
 * Shows a list of sheet names passed in by the starting intent and, when a row is tapped, starts
 * CartaActivity with a map image address, a legend image address and a link for that row. OnCreate
 * builds the layout, adds a banner ad, reads the "lista_fogli" string list and binds it to the
 * ListView through an ArrayAdapter. It also wraps each name in an Immagine kept in mItems. The
 * click handler picks fixed addresses by row position alone, writes them into every Immagine in
 * mItems and copies them into the intent's extras. OnResume and OnPause pass the activity's
 * lifecycle on to the banner.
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
    /// Lists the Sardegna sheets and opens CartaActivity for the tapped one. The branches follow
    /// the order in which MainActivity adds this region's sheets, positions 0 to 23.
    /// </summary>
    [Activity (Label = "Fogli Sardegna", Icon = "@drawable/IconaFogli")]
    public class SardegnaListViewActivity : Activity
    {
        /// <summary>
        /// List view taken from the Main layout; its rows come from the adapter set in OnCreate.
        /// </summary>
        ListView mListView;
        /// <summary>
        /// Adapter over the raw string list, so each row shows one sheet name exactly as received
        /// in "lista_fogli".
        /// </summary>
        ArrayAdapter adapter;
        /// <summary>
        /// Scratch holder for the current name while OnCreate fills mItems; after the loop it keeps
        /// only the last name, or stays null when the list is empty.
        /// </summary>
        string nome;
        /// <summary>
        /// One Immagine per row, in row order; the click handler overwrites carta, legenda and link
        /// on every entry at each tap.
        /// </summary>
        List<Immagine> mItems;
        /// <summary>
        /// Banner view created in OnCreate; OnResume and OnPause call into it only when this field
        /// is not null.
        /// </summary>
        AdView _bannerad;

        /// <summary>
        /// Runs once per activity instance and does all the setup; the click handler relies on
        /// mItems, which is built only here.
        /// </summary>
        protected override void OnCreate (Bundle bundle)
        {
            // base.OnCreate must run before SetContentView and FindViewById so the Activity is
            // initialised first.
            base.OnCreate (bundle);

            // Inflates the Main layout, which must contain linearLayout1 and mListView; both
            // FindViewById calls below look up ids from this layout.
            SetContentView (Resource.Layout.Main);

            // Create the banner ad programmatically
            _bannerad = AdWrapper.ConstructStandardBanner(this, AdSize.SmartBanner, "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");

            // CustomBuild is applied to the banner before it joins the view hierarchy; keep it
            // after ConstructStandardBanner, which supplies the view it acts on.
            AdWrapper.CustomBuild(_bannerad);

            // The banner is appended to this LinearLayout; if the layout has no linearLayout1,
            // FindViewById returns null and the AddView call below throws.
            var layout = FindViewById<LinearLayout>(Resource.Id.linearLayout1);

            // Add the AdMobView to the view hierarchy. The view will have no size
            // until the ad is loaded.
            layout.AddView(_bannerad);


            // This lookup must come after SetContentView; before it there is no view tree and the
            // result would be null.
            mListView = FindViewById<ListView> (Resource.Id.mListView);

            // If the intent has no extras at all, reading Intent.Extras throws. A missing
            // "lista_fogli" only yields an empty list.
            IList<string> items = Intent.Extras.GetStringArrayList ("lista_fogli") ?? new string[0];

            // mItems is rebuilt on every OnCreate, so a recreated activity starts with fresh
            // Immagine objects.
            mItems = new List<Immagine> ();

            // One Immagine is added per name in the same order as the adapter's rows, so mItems[i]
            // and row i describe the same sheet and mItems has as many entries as there are rows.
            foreach (string s in items) {
                // The name passes through the nome field rather than a local, and each iteration
                // overwrites it.
                nome = s;

                // Only nome is assigned here; carta, legenda and link are filled in by the click
                // handler when a row is tapped.
                mItems.Add (new Immagine(){ nome = nome});


            }

            // The adapter is built from items, not mItems, so the rows show plain strings; with
            // the empty fallback array the list has no rows and the click handler is never
            // reached.
            adapter = new ArrayAdapter<string> (this, Android.Resource.Layout.SimpleListItem1, items);

            // Assigning the adapter makes the ListView create one SimpleListItem1 row per string.
            mListView.Adapter = adapter;

            // Subscribed once per OnCreate; the handler's e.Position is the zero-based row index
            // within items.
            mListView.ItemClick += MListView_ItemClick;

        }




        /// <summary>
        /// A tap past position 23 matches no branch and does nothing.
        /// </summary>
        void MListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The branch is chosen by the row's position alone, and the tapped row's text is never
            // read. If the caller put Sassari first, tapping that row at position 0 would still
            // open the Isola Asinara files.
            if (e.Position == 0)
            {
                // 166 Isola Asinara
                var intent = new Intent(this, typeof(CartaActivity));

                // Every row that can be tapped has a matching Immagine, so mItems holds at least
                // Position + 1 entries and this loop runs at least once; here, at position 0, that
                // means one or more times.
                foreach (var item in mItems)
                {
                    // Every entry in mItems gets the same values, not only the tapped one; after
                    // this tap all of them point at the sheet 166 files until the next tap
                    // overwrites them.
                    item.carta = "https://files.example/fogli/asinara_166.jpg";
                    item.legenda = "https://files.example/fogli/asinara_166_leg.jpg";
                    item.link = string.Empty;
                    // PutExtra with a key already present replaces the earlier value, so after any
                    // number of iterations the intent still carries exactly one carta, one legenda
                    // and one link, equal to the values just set.
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                // The extras must already be in place, because StartActivity hands the intent to
                // the system at this call.
                StartActivity(intent);
            }

            else if (e.Position == 1)
            {
                // 167-168 Isola Rossa - La Maddalena
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // For this two-number sheet the map and legend file names carry only the first
                    // number, 167.
                    item.carta = "https://files.example/fogli/maddalena_167.jpg";
                    item.legenda = "https://files.example/fogli/maddalena_167_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 2)
            {
                // 169 Isola Caprera
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/caprera_169.jpg";
                    item.legenda = "https://files.example/fogli/caprera_169_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 3)
            {
                // 179 Porto Torres
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Position 3 maps to sheet 179 while position 2 maps to 169; the sheet numbers
                    // skip, so a position cannot be computed from a sheet number and the mapping
                    // exists only as these branches.
                    item.carta = "https://files.example/fogli/torres_179.jpg";
                    item.legenda = "https://files.example/fogli/torres_179_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 4)
            {
                // 180 Sassari
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Each branch pairs a map file with a legend file of the same name plus _leg;
                    // when changing a sheet, update both addresses together.
                    item.carta = "https://files.example/fogli/sassari_180.jpg";
                    item.legenda = "https://files.example/fogli/sassari_180_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 5)
            {
                // 182 Olbia
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/olbia_182.jpg";
                    item.legenda = "https://files.example/fogli/olbia_182_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 6)
            {
                // 192 Alghero
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // With 24 names in the list this loop runs 24 times, writing the Alghero
                    // addresses into all 24 entries and calling PutExtra 72 times, which still
                    // leaves three extras on the intent.
                    item.carta = "https://files.example/fogli/alghero_192.jpg";
                    item.legenda = "https://files.example/fogli/alghero_192_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 7)
            {
                // 193 Bonorva
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/bonorva_193.jpg";
                    item.legenda = "https://files.example/fogli/bonorva_193_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 8)
            {
                // 194 Ozieri
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/ozieri_194.jpg";
                    item.legenda = "https://files.example/fogli/ozieri_194_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 9)
            {
                // 195 Orosei
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/orosei_195.jpg";
                    item.legenda = "https://files.example/fogli/orosei_195_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 10)
            {
                // 205-206 Capo Mannu-Macomer
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // The Capo Mannu-Macomer sheet covers 205 and 206, yet only the 205 files are
                    // sent; no branch exists for 206 on its own.
                    item.carta = "https://files.example/fogli/macomer_205.jpg";
                    item.legenda = "https://files.example/fogli/macomer_205_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 11)
            {
                // 207 Nuoro
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/nuoro_207.jpg";
                    item.legenda = "https://files.example/fogli/nuoro_207_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 12)
            {
                // 208 Dorgali
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/dorgali_208.jpg";
                    item.legenda = "https://files.example/fogli/dorgali_208_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 13)
            {
                // 216-217 Capo S. Marco-Oristano
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/oristano_216.jpg";
                    item.legenda = "https://files.example/fogli/oristano_216_leg.jpg";
                    // link is set the same way in every branch, so CartaActivity always receives a
                    // "link" extra alongside the two image addresses.
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 14)
            {
                // 218 Isili
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/isili_218.jpg";
                    item.legenda = "https://files.example/fogli/isili_218_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 15)
            {
                // 219 Lanusei
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/lanusei_219.jpg";
                    item.legenda = "https://files.example/fogli/lanusei_219_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 16)
            {
                // 224-225 Capo Pecora-Guspini
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/guspini_224.jpg";
                    item.legenda = "https://files.example/fogli/guspini_224_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 17)
            {
                // 226 Mandas
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/mandas_226.jpg";
                    item.legenda = "https://files.example/fogli/mandas_226_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 18)
            {
                // 227 Muravera
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/muravera_227.jpg";
                    item.legenda = "https://files.example/fogli/muravera_227_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 19)
            {
                // 232-232b I. di S. Pietro - Capo Sperone
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Sheet 232-232b is served by the 232 files only.
                    item.carta = "https://files.example/fogli/pietro_232.jpg";
                    item.legenda = "https://files.example/fogli/pietro_232_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 20)
            {
                // 233 Iglesias
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/iglesias_233.jpg";
                    item.legenda = "https://files.example/fogli/iglesias_233_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 21)
            {
                // 234 Cagliari
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/cagliari_234.jpg";
                    item.legenda = "https://files.example/fogli/cagliari_234_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 22)
            {
                // 235 Villasimius
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/villasimius_235.jpg";
                    item.legenda = "https://files.example/fogli/villasimius_235_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 23)
            {
                // 239-240 Teulada
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Last mapped position; adding a 25th sheet to the caller's list needs a new
                    // branch for position 24 here, or its row opens nothing.
                    item.carta = "https://files.example/fogli/teulada_239.jpg";
                    item.legenda = "https://files.example/fogli/teulada_239_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                // Each branch ends with one StartActivity, so one tap starts exactly one
                // CartaActivity.
                StartActivity(intent);
            }
        }



        /// <summary>
        /// Runs after OnCreate and again each time the activity returns to the foreground, so the
        /// banner is resumed whenever the list becomes visible again.
        /// </summary>
        protected override void OnResume()
        {
            // Resume the AdMobView, perhaps enabling automatic refresh.
            if (_bannerad != null)
            {
                _bannerad.Resume();
            }
            // base.OnResume is called on every path, with or without a banner.
            base.OnResume();
        }

        /// <summary>
        /// Runs whenever the activity leaves the foreground, including when a tap starts
        /// CartaActivity, so the banner is paused while that screen is shown.
        /// </summary>
        protected override void OnPause()
        {
            // Pause any extant AdMobView-enabled views.
            if (_bannerad != null)
            {
                _bannerad.Pause();
            }
            // base.OnPause runs after the banner is paused, on every path.
            base.OnPause();
        }




    }
}
