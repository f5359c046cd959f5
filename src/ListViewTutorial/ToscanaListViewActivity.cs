/*
 * Shows a list of sheet names passed in through the "lista_fogli" intent extra, with a banner ad
 * above it, and turns a tap into a fixed set of three image addresses sent to CartaActivity.
 * OnCreate builds the banner first, then fills both the visible adapter and the parallel mItems
 * list from the same strings, and finally wires up the click handler. The handler chooses a branch
 * purely by list position. It writes that branch's carta, legenda and link values into every
 * Immagine in mItems and copies them into the intent extras before starting CartaActivity.
 * OnResume and OnPause pass the activity's lifecycle on to the banner's Resume and Pause.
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
    /// Lists the Toscana sheets and opens CartaActivity for the tapped one. The branches follow
    /// the order in which MainActivity adds this region's sheets, positions 0 to 27.
    /// </summary>
    [Activity (Label = "Fogli Toscana", Icon = "@drawable/IconaFogli")]
    public class ToscanaListViewActivity : Activity
    {
        /// <summary>
        /// The list control from the Main layout. Its row positions index straight into the strings
        /// handed to the adapter, and those positions are what the click handler branches on.
        /// </summary>
        ListView mListView;
        /// <summary>
        /// Adapter over the raw sheet-name strings, not over mItems, so the rows on screen come
        /// only from the intent extra.
        /// </summary>
        ArrayAdapter adapter;
        /// <summary>
        /// Scratch holder for the OnCreate loop. After the loop it keeps the last sheet name, or
        /// stays null when the list is empty.
        /// </summary>
        string nome;
        /// <summary>
        /// Holds one Immagine per sheet name, in the same order as the adapter rows. Each tap
        /// overwrites every entry's carta, legenda and link, so after any tap all entries hold the
        /// values of the last sheet chosen.
        /// </summary>
        List<Immagine> mItems;
        /// <summary>
        /// Created in OnCreate and kept in a field so that OnResume and OnPause can reach the same
        /// banner instance.
        /// </summary>
        AdView _bannerad;

        /// <summary>
        /// The order of steps matters here. The content view must be set before any FindViewById
        /// call, and the banner is built and passed through AdWrapper.CustomBuild before it is
        /// attached to linearLayout1.
        /// </summary>
        protected override void OnCreate (Bundle bundle)
        {
            base.OnCreate (bundle);

            // Main must contain both linearLayout1 and mListView. If either id is missing,
            // FindViewById returns null and the later AddView call or Adapter assignment throws.
            SetContentView (Resource.Layout.Main);

            // Create the banner ad programmatically
            _bannerad = AdWrapper.ConstructStandardBanner(this, AdSize.SmartBanner, "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");

            // The banner goes through AdWrapper.CustomBuild right after it is constructed, so
            // whatever that call sets up is already in place when the view enters the hierarchy.
            AdWrapper.CustomBuild(_bannerad);

            var layout = FindViewById<LinearLayout>(Resource.Id.linearLayout1);

            // Add the AdMobView to the view hierarchy. The view will have no size
            // until the ad is loaded.
            layout.AddView(_bannerad);


            // This lookup only works because SetContentView already ran. Nothing about the banner
            // depends on it, so moving the banner code after this line would not change the list.
            mListView = FindViewById<ListView> (Resource.Id.mListView);

            // If the intent has no extras at all, reading Intent.Extras throws. A missing
            // "lista_fogli" only yields an empty list.
            IList<string> items = Intent.Extras.GetStringArrayList ("lista_fogli") ?? new string[0];

            // Rebuilt on every OnCreate, so a recreated activity starts with fresh Immagine
            // objects that have only nome set.
            mItems = new List<Immagine> ();

            // Example: an extra of ["A", "B"] produces two Immagine objects with nome "A" and "B".
            // Their carta, legenda and link stay unset until the first tap.
            foreach (string s in items) {
                nome = s;

                // The item is built from the field rather than from s, but both hold the same
                // string at this point.
                mItems.Add (new Immagine(){ nome = nome});


            }

            // SimpleListItem1 shows each string as a single text row. The adapter reads items
            // directly, so changes to mItems never affect what is displayed.
            adapter = new ArrayAdapter<string> (this, Android.Resource.Layout.SimpleListItem1, items);

            // Setting the adapter fills the list, and from then on the row at index i shows
            // items[i].
            mListView.Adapter = adapter;

            // Subscribed once per OnCreate. The handler runs on the UI thread for each tap, and
            // e.Position is the zero-based row index.
            mListView.ItemClick += MListView_ItemClick;

        }




        /// <summary>
        /// A tap past position 27 matches no branch and does nothing.
        /// </summary>
        void MListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Dispatch is a chain of equality tests on e.Position alone, and the row's text is
            // never read. The order of the list and the order of these branches must therefore
            // stay in step. Example: tapping the third row gives e.Position 2, which matches the
            // branch with the Firenze images.
            if (e.Position == 0)
            {
                // 104 Pisa
                var intent = new Intent(this, typeof(CartaActivity));

                // The loop assigns the same three values to every item. Each PutExtra replaces the
                // earlier value under the same key, so the intent ends up with exactly this
                // branch's carta, legenda and link. With an empty mItems the loop body never runs,
                // and CartaActivity starts with none of the three extras.
                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/pisa_104.jpg";
                    item.legenda = "https://files.example/fogli/pisa_104_leg.jpg";
                    // An empty link is still written into the intent, so CartaActivity receives
                    // the "link" key holding an empty string rather than no key at all.
                    item.link = string.Empty;
                    // The keys "carta", "legenda" and "link" are repeated in every branch.
                    // Renaming one means changing all branches and the matching reads in
                    // CartaActivity together.
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                // The activity is started after the loop has finished. Starting it inside the loop
                // would launch CartaActivity once for each list entry.
                StartActivity(intent);
            }

            else if (e.Position == 1)
            {
                // 105 Lucca
                var intent = new Intent(this, typeof(CartaActivity));

                // Same steps as position 0. Only the three string values differ, and each new
                // sheet needs its own branch in this chain.
                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/lucca_105.jpg";
                    item.legenda = "https://files.example/fogli/lucca_105_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 2)
            {
                // 106 Firenze
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/firenze_106.jpg";
                    item.legenda = "https://files.example/fogli/firenze_106_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 3)
            {
                // 107 Monte Falterona
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/falterona_107.jpg";
                    item.legenda = "https://files.example/fogli/falterona_107_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 4)
            {
                // 108 Mercato Saraceno
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/mercato_108.jpg";
                    item.legenda = "https://files.example/fogli/mercato_108_leg.jpg";
                    // One of the few branches with a non-empty link. Positions 4, 9, 13, 17, 18,
                    // 21 and 24 carry a link, and every other branch sends an empty string.
                    item.link = "http://203.0.113.10/carta_geologica_italia/sezioni/108_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 5)
            {
                // 111 Livorno
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/livorno_111.jpg";
                    item.legenda = "https://files.example/fogli/livorno_111_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 6)
            {
                // 112 Volterra
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/volterra_112.jpg";
                    item.legenda = "https://files.example/fogli/volterra_112_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 7)
            {
                // 113 Castelfiorentino
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/castelfiorentino_113.jpg";
                    item.legenda = "https://files.example/fogli/castelfiorentino_113_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 8)
            {
                // 114 Arezzo
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/arezzo_114.jpg";
                    item.legenda = "https://files.example/fogli/arezzo_114_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 9)
            {
                // 115 Città di Castello
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/castello_115.jpg";
                    item.legenda = "https://files.example/fogli/castello_115_leg.jpg";
                    // Position 9 also carries a non-empty link, built on the same pattern as
                    // position 4 but with its own sheet number.
                    item.link = "http://203.0.113.10/carta_geologica_italia/sezioni/115_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 10)
            {
                // 119 Massa Marittima
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/massa_119.jpg";
                    item.legenda = "https://files.example/fogli/massa_119_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 11)
            {
                // 120 Siena
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/siena_120.jpg";
                    item.legenda = "https://files.example/fogli/siena_120_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 12)
            {
                // 121 Montepulciano
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/montepulciano_121.jpg";
                    item.legenda = "https://files.example/fogli/montepulciano_121_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 13)
            {
                // 122 Perugia
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/perugia_122.jpg";
                    item.legenda = "https://files.example/fogli/perugia_122_leg.jpg";
                    // Position 13 sends a non-empty link, so CartaActivity gets three non-empty
                    // extras for this sheet.
                    item.link = "http://193.206.192.231/carta_geologica_italia/sezioni/122_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 14)
            {
                // 126 Isola D'Elba
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/elba_126.jpg";
                    item.legenda = "https://files.example/fogli/elba_126_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 15)
            {
                // 127 Piombino
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/piombino_127.jpg";
                    item.legenda = "https://files.example/fogli/piombino_127_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 16)
            {
                // 128 Grosseto
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/grosseto_128.jpg";
                    item.legenda = "https://files.example/fogli/grosseto_128_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 17)
            {
                // 129 Santa Fiora
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/fiora_129.jpg";
                    item.legenda = "https://files.example/fogli/fiora_129_leg.jpg";
                    // Position 17 carries a link, like position 13.
                    item.link = "http://193.206.192.231/carta_geologica_italia/sezioni/129_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 18)
            {
                // 130 Orvieto
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/orvieto_130.jpg";
                    item.legenda = "https://files.example/fogli/orvieto_130_leg.jpg";
                    // Position 18 follows the same pattern as position 17, with its own sheet
                    // number in each of the three values.
                    item.link = "http://193.206.192.231/carta_geologica_italia/sezioni/130_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 19)
            {
                // 135 Orbetello
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/orbetello_135.jpg";
                    item.legenda = "https://files.example/fogli/orbetello_135_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 20)
            {
                // 136 Tuscania
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/tuscania_136.jpg";
                    item.legenda = "https://files.example/fogli/tuscania_136_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 21)
            {
                // 84 Pontremoli
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // From position 21 onward the branches follow the sheets numbered below 100
                    // that are listed after the 100s, so list order, not sheet number, decides the
                    // position.
                    item.carta = "https://maps.example/fogli/pontremoli_84.jpg";
                    item.legenda = "https://maps.example/fogli/pontremoli_84_leg.jpg";
                    // Position 21 is another branch with a non-empty link.
                    item.link = "http://193.206.192.231/carta_geologica_italia/sezioni/84_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 22)
            {
                // 85 Castelnovo Ne' Monti
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/castelnovo_85.jpg";
                    item.legenda = "https://files.example/fogli/castelnovo_85_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 23)
            {
                // 95 Spezia
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://maps.example/fogli/spezia_95.jpg";
                    item.legenda = "https://maps.example/fogli/spezia_95_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 24)
            {
                // 96 Massa
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://maps.example/fogli/massa_96.jpg";
                    item.legenda = "https://maps.example/fogli/massa_96_leg.jpg";
                    // Position 24 is the last branch that carries a non-empty link.
                    item.link = "http://193.206.192.231/carta_geologica_italia/sezioni/96_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 25)
            {
                // 97 S. Marcello Pistoiese
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/marcello_97.jpg";
                    item.legenda = "https://files.example/fogli/marcello_97_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 26)
            {
                // 98 Vergato
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/vergato_98.jpg";
                    item.legenda = "https://files.example/fogli/vergato_98_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 27)
            {
                // 99 Faenza
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Position 27 is the final branch. Any row at a higher position gets no
                    // handling, and no activity starts.
                    item.carta = "https://files.example/fogli/faenza_99.jpg";
                    item.legenda = "https://files.example/fogli/faenza_99_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                // As in every other branch, the intent carries whatever the last loop pass wrote,
                // which is this branch's three values.
                StartActivity(intent);
            }
        }



        /// <summary>
        /// Runs after OnCreate on first display, and again each time the activity returns to the
        /// foreground.
        /// </summary>
        protected override void OnResume()
        {
            // Resume the AdMobView, perhaps enabling automatic refresh.
            if (_bannerad != null)
            {
                // Resumes the banner that OnPause paused, so the two calls always come in pairs.
                _bannerad.Resume();
            }
            // The banner is resumed before the base class resumes the activity.
            base.OnResume();
        }

        /// <summary>
        /// Runs whenever the activity leaves the foreground, which always happens before it can be
        /// stopped or destroyed.
        /// </summary>
        protected override void OnPause()
        {
            // Pause any extant AdMobView-enabled views.
            if (_bannerad != null)
            {
                // Skipped when the banner field is null, the same guard that OnResume uses.
                _bannerad.Pause();
            }
            // The banner is paused before the base class pauses the activity, mirroring the order
            // used in OnResume.
            base.OnPause();
        }




    }
}
