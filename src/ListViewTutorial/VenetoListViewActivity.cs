/*
 * Shows a list of sheet names that the launching intent passes under "lista_fogli", puts a banner
 * ad in linearLayout1, and starts CartaActivity with the image addresses of the tapped sheet.
 * OnCreate inflates the layout and attaches the banner. It then builds both the adapter and mItems
 * from the same name list, so row i, items[i] and mItems[i] always stand for the same name.
 * MListView_ItemClick chooses a fixed set of three extras by row position alone. It writes them
 * into every element of mItems before putting them on a fresh intent. OnResume and OnPause forward
 * the lifecycle to the banner.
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
    /// Lists the Veneto sheets and opens CartaActivity for the tapped one. The branches follow
    /// the order in which MainActivity adds this region's sheets, positions 0 to 24.
    /// </summary>
    [Activity (Label = "Fogli Veneto", Icon = "@drawable/IconaFogli")]
    public class VenetoListViewActivity : Activity
    {
        /// <summary>
        /// Shows one row per incoming name; its taps go to MListView_ItemClick, which is subscribed
        /// in OnCreate.
        /// </summary>
        ListView mListView;
        /// <summary>
        /// Backs mListView with the raw name list rather than with mItems, so each row shows a
        /// plain string.
        /// </summary>
        ArrayAdapter adapter;
        /// <summary>
        /// Holds only the last name copied in the OnCreate loop: after OnCreate it equals the final
        /// entry of the list, or stays null when the list is empty.
        /// </summary>
        string nome;
        /// <summary>
        /// One Immagine per name, in list order; the click handler overwrites carta, legenda and
        /// link on all of them each time a row is tapped.
        /// </summary>
        List<Immagine> mItems;
        /// <summary>
        /// Created in OnCreate and never reassigned afterwards; OnResume and OnPause forward to it.
        /// </summary>
        AdView _bannerad;

        protected override void OnCreate (Bundle bundle)
        {
            // Android requires the base call, and throws once OnCreate returns if it is skipped.
            base.OnCreate (bundle);

            // Must run before every FindViewById below: until the content view is set the lookups
            // return null, and layout.AddView would then throw a NullReferenceException.
            SetContentView (Resource.Layout.Main);

            // Create the banner ad programmatically
            _bannerad = AdWrapper.ConstructStandardBanner(this, AdSize.SmartBanner, "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");

            AdWrapper.CustomBuild(_bannerad);

            // linearLayout1 comes from Resource.Layout.Main; AddView appends the banner as that
            // layout's last child, after whatever the layout already holds.
            var layout = FindViewById<LinearLayout>(Resource.Id.linearLayout1);

            // Add the AdMobView to the view hierarchy. The view will have no size
            // until the ad is loaded.
            layout.AddView(_bannerad);


            mListView = FindViewById<ListView> (Resource.Id.mListView);

            // If the intent has no extras at all, reading Intent.Extras throws. A missing
            // "lista_fogli" only yields an empty list.
            IList<string> items = Intent.Extras.GetStringArrayList ("lista_fogli") ?? new string[0];

            // Rebuilt from scratch on every OnCreate, so a recreated activity starts with fresh
            // Immagine objects rather than ones filled by earlier taps.
            mItems = new List<Immagine> ();

            // Walks the same items that the adapter receives, which keeps positions aligned: with
            // three names, rows 0 to 2 correspond to mItems[0] to mItems[2].
            foreach (string s in items) {
                nome = s;

                // Only nome is set here; carta, legenda and link stay unset until the first tap
                // fills them.
                mItems.Add (new Immagine(){ nome = nome});


            }

            // SimpleListItem1 draws each string as a single text row, in the order of items.
            adapter = new ArrayAdapter<string> (this, Android.Resource.Layout.SimpleListItem1, items);

            mListView.Adapter = adapter;

            // Each activity instance subscribes once here. The handler reads only e.Position,
            // never the tapped text or mItems, to choose the sheet.
            mListView.ItemClick += MListView_ItemClick;

        }




        /// <summary>
        /// A tap past position 24 matches no branch and does nothing.
        /// </summary>
        void MListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The branches are tested in order and at most one runs. Position is the row index, so
            // the incoming list decides which branches can be reached: with 10 names, only
            // branches 0 to 9 can ever run.
            if (e.Position == 0)
            {
                // 11 M.Marmolada
                var intent = new Intent(this, typeof(CartaActivity));

                // The loop runs once per element of mItems and writes the same three keys each
                // time. PutExtra replaces a key's value, so the intent ends up with exactly these
                // three strings whether mItems has 1 element or 25.
                foreach (var item in mItems)
                {
                    // These assignments change every Immagine in mItems, not only the tapped one,
                    // and the values stay there until another row is tapped.
                    item.carta = "https://files.example/fogli/marmolada_11.jpg";
                    item.legenda = "https://files.example/fogli/marmolada_11_leg.jpg";
                    item.link = "http://193.206.192.231/carta_geologica_italia/sezioni/11_SEZ.jpg";
                    // The receiving activity has to read the values by these exact key names:
                    // carta, legenda and link.
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                // If mItems is empty, the loop never runs and CartaActivity starts with an intent
                // that carries no extras, so its Extras is null there.
                StartActivity(intent);
            }

            else if (e.Position == 1)
            {
                // 12 Pieve di Cadore
                var intent = new Intent(this, typeof(CartaActivity));

                // A new intent is built for each tap, so nothing put on an earlier intent carries
                // over to this one.
                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/cadore_12.jpg";
                    item.legenda = "https://files.example/fogli/cadore_12_leg.jpg";
                    // An empty link is still put, so the link key is present with an empty value
                    // rather than missing. Only branches 0, 2, 3 and 7 put a non-empty link; every
                    // other branch puts an empty one.
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 2)
            {
                // 4C-13 Ampezzo
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/ampezzo_13.jpg";
                    item.legenda = "https://files.example/fogli/ampezzo_13_leg.jpg";
                    // Example: tapping the third row gives position 2, so this branch puts
                    // Ampezzo's carta and legenda with a non-empty link, then starts
                    // CartaActivity.
                    item.link = "http://193.206.192.231/carta_geologica_italia/sezioni/4C-13_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 3)
            {
                // 22 Feltre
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

            else if (e.Position == 4)
            {
                // 23 Belluno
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

            else if (e.Position == 5)
            {
                // 24 Maniago
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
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
                // 35 Riva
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

            else if (e.Position == 7)
            {
                // 36 Schio
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/schio_36.jpg";
                    item.legenda = "https://files.example/fogli/schio_36_leg.jpg";
                    // This is the last branch whose link is non-empty; from position 8 onward
                    // every branch differs only in carta and legenda.
                    item.link = "http://193.206.192.231/carta_geologica_italia/sezioni/36_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 8)
            {
                // 37 Bassano del Grappa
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

            else if (e.Position == 9)
            {
                // 38 Conegliano
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/conegliano_38.jpg";
                    item.legenda = "https://files.example/fogli/conegliano_38_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 10)
            {
                // 39 Pordenone
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/pordenone_39.jpg";
                    item.legenda = "https://files.example/fogli/pordenone_39_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 11)
            {
                // 4B Monguelfo
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Like every branch, this one uses only its position to pick the strings, so
                    // the order of names in the incoming list must match the order of these
                    // branches.
                    item.carta = "https://files.example/fogli/monguelfo_48.jpg";
                    item.legenda = "https://files.example/fogli/monguelfo_48_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 12)
            {
                // 40 Palmanova
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/palmanova_40.jpg";
                    item.legenda = "https://files.example/fogli/palmanova_40_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 13)
            {
                // 48 Peschiera del Garda
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/peschiera_48.jpg";
                    item.legenda = "https://files.example/fogli/peschiera_48_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 14)
            {
                // 49 Verona
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/verona_49.jpg";
                    item.legenda = "https://files.example/fogli/verona_49_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 15)
            {
                // 50 Padova
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/padova_50.jpg";
                    item.legenda = "https://files.example/fogli/padova_50_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 16)
            {
                // 51 Venezia
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/venezia_51.jpg";
                    item.legenda = "https://files.example/fogli/venezia_51_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 17)
            {
                // 52-53 San Donà di Piave-Foce del Tagli
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Adding a sheet means adding a branch with the position at which its name
                    // appears in the incoming list, with the same three keys.
                    item.carta = "https://files.example/fogli/piave_52.jpg";
                    item.legenda = "https://files.example/fogli/piave_52_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 18)
            {
                // 62 Mantova
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/mantova_62.jpg";
                    item.legenda = "https://files.example/fogli/mantova_62_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 19)
            {
                // 63 Legnano
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/legnano_63.jpg";
                    item.legenda = "https://files.example/fogli/legnano_63_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 20)
            {
                // 64 Rovigo
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/rovigo_64.jpg";
                    item.legenda = "https://files.example/fogli/rovigo_64_leg.jpg";
                    // Rows keep these positions only while the incoming list keeps its order;
                    // inserting a name earlier in the list would shift every later row onto the
                    // next branch's sheet.
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 21)
            {
                // 65 Adria
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/adria_65.jpg";
                    item.legenda = "https://files.example/fogli/adria_65_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 22)
            {
                // 75 Mirandola
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/mirandola_75.jpg";
                    item.legenda = "https://files.example/fogli/mirandola_75_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 23)
            {
                // 76 Ferrara
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // All three PutExtra calls run once per element of mItems, so a longer list
                    // repeats the same writes without changing the result.
                    item.carta = "https://files.example/fogli/ferrara_76.jpg";
                    item.legenda = "https://files.example/fogli/ferrara_76_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 24)
            {
                // 77 Comacchio
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/comacchio_77.jpg";
                    item.legenda = "https://files.example/fogli/comacchio_77_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                // StartActivity returns at once, and this activity stays on the back stack beneath
                // CartaActivity, so pressing Back returns to the list.
                StartActivity(intent);
            }
        }



        /// <summary>
        /// Android pairs each OnResume with a later OnPause, so the banner sees Resume and Pause
        /// calls in alternation.
        /// </summary>
        protected override void OnResume()
        {
            // Resume the AdMobView, perhaps enabling automatic refresh.
            if (_bannerad != null)
            {
                // In the normal lifecycle OnCreate has already assigned _bannerad before the first
                // OnResume; the null check only skips the call when it is still unset.
                _bannerad.Resume();
            }
            base.OnResume();
        }

        protected override void OnPause()
        {
            // Pause any extant AdMobView-enabled views.
            if (_bannerad != null)
            {
                // The banner is paused before base.OnPause, mirroring OnResume, where Resume runs
                // before base.OnResume.
                _bannerad.Pause();
            }
            base.OnPause();
        }




    }
}
