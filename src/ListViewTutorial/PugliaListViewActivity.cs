/*
 * Shows a list of sheet names passed in by the launching activity and, when a row is tapped,
 * starts CartaActivity with three string extras, "carta", "legenda" and "link", chosen by the
 * tapped position. OnCreate builds a banner ad through AdWrapper and adds it to the layout. It
 * then fills the ListView from the "lista_fogli" string list and mirrors each name into an
 * Immagine in mItems. The click handler picks one fixed set of three addresses per position,
 * writes them onto every Immagine in mItems and copies them into the intent. OnResume and OnPause
 * pass the activity's lifecycle on to the banner.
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
    /// Lists the Puglia sheets and opens CartaActivity for the tapped one. The branches follow
    /// the order in which MainActivity adds this region's sheets, positions 0 to 23.
    /// </summary>
    [Activity (Label = "Fogli Puglia", Icon = "@drawable/IconaFogli")]
    public class PugliaListViewActivity : Activity
    {
        /// <summary>
        /// Set once in OnCreate from the Main layout; its ItemClick event is the only way into
        /// MListView_ItemClick.
        /// </summary>
        ListView mListView;
        /// <summary>
        /// Wraps the same items list that mItems is built from, so row positions and mItems indices
        /// line up.
        /// </summary>
        ArrayAdapter adapter;
        /// <summary>
        /// Scratch value used only while mItems is built; afterwards it holds the last name, or
        /// stays null if the list was empty.
        /// </summary>
        string nome;
        /// <summary>
        /// One Immagine per list row, in row order. Every tap overwrites carta, legenda and link on
        /// all entries, so after a tap they all hold the tapped sheet's values.
        /// </summary>
        List<Immagine> mItems;
        /// <summary>
        /// Null until OnCreate assigns it; OnResume and OnPause check for null before calling it.
        /// </summary>
        AdView _bannerad;

        /// <summary>
        /// SetContentView must run before both FindViewById calls, because the banner's container
        /// and the list are both looked up in the Main layout.
        /// </summary>
        protected override void OnCreate (Bundle bundle)
        {
            // Android requires the base call; an activity whose OnCreate skips it fails to start.
            base.OnCreate (bundle);

            // Main must declare linearLayout1 and mListView. If either id is absent, FindViewById
            // returns null and the AddView call or the Adapter assignment below throws.
            SetContentView (Resource.Layout.Main);

            // Create the banner ad programmatically
            _bannerad = AdWrapper.ConstructStandardBanner(this, AdSize.SmartBanner, "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");

            // The banner is configured through AdWrapper before it is attached, so the layout only
            // ever holds the prepared view.
            AdWrapper.CustomBuild(_bannerad);

            // AddView appends to the end of a LinearLayout, so the banner comes after every child
            // that the layout already declares.
            var layout = FindViewById<LinearLayout>(Resource.Id.linearLayout1);

            // Add the AdMobView to the view hierarchy. The view will have no size
            // until the ad is loaded.
            layout.AddView(_bannerad);


            // Looked up after the banner is attached, but it does not depend on it; the two views
            // are only siblings in the same layout.
            mListView = FindViewById<ListView> (Resource.Id.mListView);

            // If the intent has no extras at all, reading Intent.Extras throws. A missing
            // "lista_fogli" only yields an empty list.
            IList<string> items = Intent.Extras.GetStringArrayList ("lista_fogli") ?? new string[0];

            // Built again on every OnCreate. A recreated activity starts with fresh entries whose
            // carta, legenda and link have not been set.
            mItems = new List<Immagine> ();

            // Runs once per name in list order, so mItems[i] matches row i. For example, three
            // names give entries at indices 0, 1 and 2, and an empty list gives no entries.
            foreach (string s in items) {
                // Goes through the nome field rather than a local variable, so the field keeps the
                // last name once the loop ends.
                nome = s;

                // Only nome is set here; carta, legenda and link keep their defaults until a tap
                // fills them.
                mItems.Add (new Immagine(){ nome = nome});


            }

            // SimpleListItem1 shows each string in a single text row. With an empty list the
            // ListView has no rows, so the click handler can never run.
            adapter = new ArrayAdapter<string> (this, Android.Resource.Layout.SimpleListItem1, items);

            // Assigning the adapter makes the list draw its rows from items.
            mListView.Adapter = adapter;

            // Subscribed once per OnCreate, and each tap raises the handler once.
            mListView.ItemClick += MListView_ItemClick;

        }




        /// <summary>
        /// A tap past position 23 matches no branch and does nothing.
        /// </summary>
        void MListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Position is the zero-based index of the tapped row, so the first name maps to 0.
            // Every branch repeats the same steps with its own three addresses, and its comment
            // gives the sheet number and place.
            if (e.Position == 0)
            {
                // 155 San Severo
                var intent = new Intent(this, typeof(CartaActivity));

                // Writes the same three values to every entry and adds them to the intent on each
                // pass. PutExtra with an existing key replaces the earlier value, so the intent
                // ends up with one value per key. With mItems empty the body never runs and
                // CartaActivity starts with no extras.
                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/severo_155.jpg";
                    item.legenda = "https://files.example/fogli/severo_155_leg.jpg";
                    // Some sheets send an address in link and others send string.Empty. Either way
                    // the "link" key is present in the intent.
                    item.link = "http://203.0.113.10/carta_geologica_italia/sezioni/155_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                // CartaActivity opens on top, and this activity stays on the back stack. Its
                // OnPause runs, which pauses the banner.
                StartActivity(intent);
            }

            else if (e.Position == 1)
            {
                // 156 S. Marco in Lamis
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/lamis_156.jpg";
                    item.legenda = "https://files.example/fogli/lamis_156_leg.jpg";
                    // An empty string rather than null keeps the "link" extra present and non-null
                    // for the receiving activity.
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 2)
            {
                // 157 Monte S. Angelo
                var intent = new Intent(this, typeof(CartaActivity));

                // Same steps as position 1, also with an empty link.
                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/angelo_157.jpg";
                    item.legenda = "https://files.example/fogli/angelo_157_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 3)
            {
                // 162 Campobasso
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://fogli.example/campobasso_162.jpg";
                    item.legenda = "https://fogli.example/campobasso_162_leg.jpg";
                    // This branch and positions 4 and 7 fill link with a section address, as
                    // positions 0, 8, 9, 12, 13 and 16 also do.
                    item.link = "http://193.206.192.231/carta_geologica_italia/sezioni/162_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 4)
            {
                // 163 Lucera
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://fogli.example/lucera_163.jpg";
                    item.legenda = "https://fogli.example/lucera_163_leg.jpg";
                    item.link = "http://193.206.192.231/carta_geologica_italia/sezioni/163_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 5)
            {
                // 164 Foggia
                var intent = new Intent(this, typeof(CartaActivity));

                // Position 5 sends an empty link, like positions 1 and 2.
                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/foggia_164.jpg";
                    item.legenda = "https://files.example/fogli/foggia_164_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 6)
            {
                // 165 Trinitapoli
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/trinitapoli_165.jpg";
                    item.legenda = "https://files.example/fogli/trinitapoli_165_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 7)
            {
                // 174 Ariano Irpino
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://fogli.example/ariano_174.jpg";
                    item.legenda = "https://fogli.example/ariano_174_leg.jpg";
                    item.link = "http://193.206.192.231/carta_geologica_italia/sezioni/174_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 8)
            {
                // 175 Cerignola
                var intent = new Intent(this, typeof(CartaActivity));

                // Position 8 fills all three extras.
                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/cerignola_175.jpg";
                    item.legenda = "https://files.example/fogli/cerignola_175_leg.jpg";
                    item.link = "http://203.0.113.10/carta_geologica_italia/sezioni/175_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 9)
            {
                // 176 Barletta
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/barletta_176.jpg";
                    item.legenda = "https://files.example/fogli/barletta_176_leg.jpg";
                    item.link = "http://203.0.113.10/carta_geologica_italia/sezioni/176_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 10)
            {
                // 177 Bari
                var intent = new Intent(this, typeof(CartaActivity));

                // From position 10 on, the sheets with an empty link are 10, 11, 14, 15 and 17 to
                // 23.
                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/bari_177.jpg";
                    item.legenda = "https://files.example/fogli/bari_177_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 11)
            {
                // 178 Mola di Bari
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/mola_178.jpg";
                    item.legenda = "https://files.example/fogli/mola_178_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 12)
            {
                // 188 Gravina di Puglia
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/gravina_188.jpg";
                    item.legenda = "https://files.example/fogli/gravina_188_leg.jpg";
                    item.link = "http://203.0.113.10/carta_geologica_italia/sezioni/188_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 13)
            {
                // 189 Altamura
                var intent = new Intent(this, typeof(CartaActivity));

                // Position 13 fills all three extras, like the position before it.
                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/altamura_189.jpg";
                    item.legenda = "https://files.example/fogli/altamura_189_leg.jpg";
                    item.link = "http://203.0.113.10/carta_geologica_italia/sezioni/189_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 14)
            {
                // 190 Monopoli
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/monopoli_190.jpg";
                    item.legenda = "https://files.example/fogli/monopoli_190_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 15)
            {
                // 191 Ostuni
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/ostuni_191.jpg";
                    item.legenda = "https://files.example/fogli/ostuni_191_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 16)
            {
                // 201 Matera
                var intent = new Intent(this, typeof(CartaActivity));

                // Position 16 is the last branch whose link is not empty.
                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/matera_201.jpg";
                    item.legenda = "https://files.example/fogli/matera_201_leg.jpg";
                    item.link = "http://203.0.113.10/carta_geologica_italia/sezioni/201_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 17)
            {
                // 202 Taranto
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/taranto_202.jpg";
                    item.legenda = "https://files.example/fogli/taranto_202_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 18)
            {
                // 203 Brindisi
                var intent = new Intent(this, typeof(CartaActivity));

                // Positions 18 to 23 all follow the same pattern, with an empty link.
                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/brindisi_203.jpg";
                    item.legenda = "https://files.example/fogli/brindisi_203_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 19)
            {
                // 204 Lecce
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/lecce_204.jpg";
                    item.legenda = "https://files.example/fogli/lecce_204_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 20)
            {
                // 213 Maruggio
                var intent = new Intent(this, typeof(CartaActivity));

                // Position 20 sends an empty link.
                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/maruggio_213.jpg";
                    item.legenda = "https://files.example/fogli/maruggio_213_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 21)
            {
                // 214 Gallipoli
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/gallipoli_214.jpg";
                    item.legenda = "https://files.example/fogli/gallipoli_214_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 22)
            {
                // 215 Otranto
                var intent = new Intent(this, typeof(CartaActivity));

                // Position 22 sends an empty link.
                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/otranto_215.jpg";
                    item.legenda = "https://files.example/fogli/otranto_215_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 23)
            {
                // 223 Capo S. Maria di Leuca
                var intent = new Intent(this, typeof(CartaActivity));

                // Position 23 is the last row that has a branch, and a row past it never reaches
                // StartActivity.
                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/leuca_223.jpg";
                    item.legenda = "https://files.example/fogli/leuca_223_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                // Called once per handled tap; each call starts a new CartaActivity with the
                // extras set above.
                StartActivity(intent);
            }
        }



        /// <summary>
        /// Paired with OnPause: the banner resumes here whenever the activity comes back to the
        /// front, including after returning from CartaActivity.
        /// </summary>
        protected override void OnResume()
        {
            // Resume the AdMobView, perhaps enabling automatic refresh.
            if (_bannerad != null)
            {
                // Called before base.OnResume, so the banner is active again by the time the
                // resume step completes.
                _bannerad.Resume();
            }
            // Android requires the base call in OnResume, just as in OnCreate.
            base.OnResume();
        }

        /// <summary>
        /// Mirrors OnResume: the banner is paused whenever the activity leaves the front, such as
        /// when CartaActivity opens.
        /// </summary>
        protected override void OnPause()
        {
            // Pause any extant AdMobView-enabled views.
            if (_bannerad != null)
            {
                // Called before base.OnPause, so the banner stops before the activity finishes
                // pausing.
                _bannerad.Pause();
            }
            // Android requires the base call in OnPause as well; leaving it out makes the activity
            // fail.
            base.OnPause();
        }




    }
}
