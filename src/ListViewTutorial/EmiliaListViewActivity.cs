/*
 * Presents the sheet labels handed over in the "lista_fogli" extra as a tappable list below a
 * smart banner ad, and opens CartaActivity for the tapped row with carta, legenda and link string
 * extras. OnCreate must finish before any tap, because it builds mItems from the same label list
 * that feeds the ArrayAdapter; a row's position therefore indexes both. MListView_ItemClick maps
 * positions 0 to 25 to fixed sheet values, stamps them onto every Immagine in mItems and copies
 * them into a fresh intent. OnResume and OnPause forward the activity's lifecycle to the banner.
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
    /// Lists the Emilia-Romagna sheets and opens CartaActivity for the tapped one. The branches follow
    /// the order in which MainActivity adds this region's sheets, positions 0 to 25.
    /// </summary>
    [Activity (Label = "Fogli Emilia-Romagna", Icon = "@drawable/IconaFogli")]
    public class EmiliaListViewActivity : Activity
    {
        /// <summary>
        /// Found in the Main layout during OnCreate; row taps are delivered from it to
        /// MListView_ItemClick.
        /// </summary>
        ListView mListView;
        /// <summary>
        /// Assigned the ArrayAdapter over the incoming labels and installed as mListView's adapter.
        /// </summary>
        ArrayAdapter adapter;
        /// <summary>
        /// Temporary for OnCreate's copy loop; it ends holding the final label, or null if no
        /// labels arrived.
        /// </summary>
        string nome;
        /// <summary>
        /// Parallel to the displayed rows: entry n has nome equal to row n's label. Each tap then
        /// writes the chosen sheet's carta, legenda and link into all entries, so after a tap they
        /// differ only by nome.
        /// </summary>
        List<Immagine> mItems;
        /// <summary>
        /// Stays null until OnCreate runs, so the lifecycle overrides below guard every call on it.
        /// </summary>
        AdView _bannerad;

        /// <summary>
        /// Sets up the banner first and the list second; neither step uses the other's result, but
        /// both need the layout set just below.
        /// </summary>
        protected override void OnCreate (Bundle bundle)
        {
            base.OnCreate (bundle);

            // Inflates Main; the linearLayout1 and mListView lookups that follow depend on ids
            // from this layout.
            SetContentView (Resource.Layout.Main);

            // Create the banner ad programmatically
            _bannerad = AdWrapper.ConstructStandardBanner(this, AdSize.SmartBanner, "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");

            AdWrapper.CustomBuild(_bannerad);

            // A null result here, from a layout without linearLayout1, would make the AddView call
            // throw.
            var layout = FindViewById<LinearLayout>(Resource.Id.linearLayout1);

            // Add the AdMobView to the view hierarchy. The view will have no size
            // until the ad is loaded.
            layout.AddView(_bannerad);


            // Looked up in the same Main layout that now also holds the banner.
            mListView = FindViewById<ListView> (Resource.Id.mListView);

            // If the intent has no extras at all, reading Intent.Extras throws. A missing
            // "lista_fogli" only yields an empty list.
            IList<string> items = Intent.Extras.GetStringArrayList ("lista_fogli") ?? new string[0];

            // Created fresh on each OnCreate; nothing from an earlier instance carries over.
            mItems = new List<Immagine> ();

            // Copies each label into its own Immagine; with labels "X", "Y" and "Z", mItems ends
            // as three entries whose nome is "X", "Y" and "Z", their other fields unset.
            foreach (string s in items) {
                nome = s;

                mItems.Add (new Immagine(){ nome = nome});


            }

            // Displays the raw strings with the platform's one-line item layout; because it wraps
            // the same items the loop read, row order matches mItems order.
            adapter = new ArrayAdapter<string> (this, Android.Resource.Layout.SimpleListItem1, items);

            mListView.Adapter = adapter;

            // The handler reads mItems without a null check, which holds because this subscription
            // happens only after mItems is built.
            mListView.ItemClick += MListView_ItemClick;

        }




        /// <summary>
        /// A tap past position 25 matches no branch and does nothing.
        /// </summary>
        void MListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Each branch compares the tapped index with one constant, in order; for example the
            // fifth row arrives as Position 4 and reaches the Pesaro branch. An index above 25
            // falls through every test and nothing is started.
            if (e.Position == 0)
            {
                // 100 Forlì
                var intent = new Intent(this, typeof(CartaActivity));

                // Each pass rewrites the item and puts the same three keys again; a repeated key
                // replaces the old extra, so the intent carries one set of values. With an empty
                // mItems the loop body never runs and CartaActivity is started without any extras.
                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/forli_100.jpg";
                    item.legenda = "https://files.example/fogli/forli_100_leg.jpg";
                    // An empty link is put as an empty string, not left out, so the extra exists
                    // but carries no text.
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                // The intent is launched once per tap, after the loop has finished filling it.
                StartActivity(intent);
            }

            else if (e.Position == 1)
            {
                // 101 Rimini
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/rimini_101.jpg";
                    item.legenda = "https://files.example/fogli/rimini_101_leg.jpg";
                    // Same shape as position 0: only carta and legenda name files, and link stays
                    // empty.
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 2)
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

            else if (e.Position == 3)
            {
                // 108 Mercato Saraceno
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/mercato_108.jpg";
                    item.legenda = "https://files.example/fogli/mercato_108_leg.jpg";
                    // First branch in this list with a non-empty link; positions 3, 4, 8, 15, 16
                    // and 22 are the ones that pass one.
                    item.link = "http://203.0.113.10/carta_geologica_italia/sezioni/108_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 4)
            {
                // 109 Pesaro
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Position 4 also passes a link, so CartaActivity receives all three extras
                    // with text for this sheet.
                    item.carta = "https://files.example/fogli/pesaro_109.jpg";
                    item.legenda = "https://files.example/fogli/pesaro_109_leg.jpg";
                    item.link = "http://203.0.113.10/carta_geologica_italia/sezioni/109_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 5)
            {
                // 59 Pavia
                var intent = new Intent(this, typeof(CartaActivity));

                // Sheet numbers do not rise with position: after 109 the list continues at 59, so
                // inserting a label into the middle of the incoming list shifts every later row
                // onto the next branch's sheet.
                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/pavia_59.jpg";
                    item.legenda = "https://files.example/fogli/pavia_59_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 6)
            {
                // 60 Piacenza
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Positions 5, 6 and 7 all leave link empty.
                    item.carta = "https://files.example/fogli/piacenza_60.jpg";
                    item.legenda = "https://files.example/fogli/piacenza_60_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 7)
            {
                // 61 Cremona
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/cremona_61.jpg";
                    item.legenda = "https://files.example/fogli/cremona_61_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 8)
            {
                // 71 Voghera
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Voghera is one of the six positions that also supply a link; carta and
                    // legenda are set the same way as elsewhere.
                    item.carta = "https://maps.example/fogli/voghera_71.jpg";
                    item.legenda = "https://maps.example/fogli/voghera_71_leg.jpg";
                    item.link = "http://193.206.192.231/carta_geologica_italia/sezioni/71_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 9)
            {
                // 72 Fiorenzuola D'Arda
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // From here through position 14, link is empty in every branch.
                    item.carta = "https://files.example/fogli/fiorenzuola_72.jpg";
                    item.legenda = "https://files.example/fogli/fiorenzuola_72_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 10)
            {
                // 73 Parma
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/parma_73.jpg";
                    item.legenda = "https://files.example/fogli/parma_73_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 11)
            {
                // 74 Reggio Nell'Emilia
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // As in the neighbouring branches, link is an empty string for this sheet.
                    item.carta = "https://files.example/fogli/reggio_74.jpg";
                    item.legenda = "https://files.example/fogli/reggio_74_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 12)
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

            else if (e.Position == 13)
            {
                // 76 Ferrara
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Position 13 passes carta and legenda with an empty link, like positions 9 to
                    // 14 around it.
                    item.carta = "https://files.example/fogli/ferrara_76.jpg";
                    item.legenda = "https://files.example/fogli/ferrara_76_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 14)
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

                StartActivity(intent);
            }

            else if (e.Position == 15)
            {
                // 83 Rapallo
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Positions 15 and 16 both pass a link, then positions 17 to 21 go back to an
                    // empty one.
                    item.carta = "https://maps.example/fogli/rapallo_83.jpg";
                    item.legenda = "https://maps.example/fogli/rapallo_83_leg.jpg";
                    item.link = "http://193.206.192.231/carta_geologica_italia/sezioni/83_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 16)
            {
                // 84 Pontremoli
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // The second of the two consecutive positions that carry a non-empty link.
                    item.carta = "https://maps.example/fogli/pontremoli_84.jpg";
                    item.legenda = "https://maps.example/fogli/pontremoli_84_leg.jpg";
                    item.link = "http://193.206.192.231/carta_geologica_italia/sezioni/84_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 17)
            {
                // 85 Castelnovo Ne' Monti
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Castelnovo Ne' Monti passes an empty link, as do positions 18 to 21 after
                    // it.
                    item.carta = "https://files.example/fogli/castelnovo_85.jpg";
                    item.legenda = "https://files.example/fogli/castelnovo_85_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 18)
            {
                // 86 Modena
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Position and sheet number are unrelated: here position 18 serves sheet 86,
                    // so the number in a label cannot be used to find its branch.
                    item.carta = "https://files.example/fogli/modena_86.jpg";
                    item.legenda = "https://files.example/fogli/modena_86_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 19)
            {
                // 87 Bologna
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/bologna_87.jpg";
                    item.legenda = "https://files.example/fogli/bologna_87_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 20)
            {
                // 88 Imola
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Position 20 passes an empty link, the same as its neighbours 19 and 21.
                    item.carta = "https://files.example/fogli/imola_88.jpg";
                    item.legenda = "https://files.example/fogli/imola_88_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 21)
            {
                // 89 Ravenna
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/ravenna_89.jpg";
                    item.legenda = "https://files.example/fogli/ravenna_89_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 22)
            {
                // 96 Massa
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // The last branch that supplies a link; positions 23 to 25 leave it empty.
                    item.carta = "https://maps.example/fogli/massa_96.jpg";
                    item.legenda = "https://maps.example/fogli/massa_96_leg.jpg";
                    item.link = "http://193.206.192.231/carta_geologica_italia/sezioni/96_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 23)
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

            else if (e.Position == 24)
            {
                // 98 Vergato
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Vergato, like its neighbours at positions 23 and 25, passes an empty link.
                    item.carta = "https://files.example/fogli/vergato_98.jpg";
                    item.legenda = "https://files.example/fogli/vergato_98_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 25)
            {
                // 99 Faenza
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Position 25 is the 26th row. Since matching goes by index, a label list with
                    // rows in a different order would open other sheets than the ones the rows
                    // show.
                    item.carta = "https://files.example/fogli/faenza_99.jpg";
                    item.legenda = "https://files.example/fogli/faenza_99_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }
        }



        /// <summary>
        /// Restarts the banner before base.OnResume; OnPause below pauses it, so the two calls
        /// bracket the time the activity is in the foreground.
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
        /// The banner is paused before base.OnPause, the reverse of the order used in OnResume.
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
