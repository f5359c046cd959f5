/*
 * Lists the Lazio sheet names passed in through the "lista_fogli" extra and, on a tap, opens
 * CartaActivity with "carta", "legenda" and "link" extras for that row. The list goes both into an
 * ArrayAdapter and into mItems in the same order, so a row's position works as an index into both.
 * The click handler picks the strings by position alone, writes them onto every Immagine, and
 * copies them into a new intent. A banner ad is built and added above the list during OnCreate,
 * and it is resumed and paused along with the activity.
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
    /// Lists the Lazio sheets and opens CartaActivity for the tapped one. The branches follow
    /// the order in which MainActivity adds this region's sheets, positions 0 to 22.
    /// </summary>
    [Activity (Label = "Fogli Lazio", Icon = "@drawable/IconaFogli")]
    public class LazioListViewActivity : Activity
    {
        /// <summary>
        /// Found in the Main layout during OnCreate, which also sets its adapter and click handler.
        /// </summary>
        ListView mListView;
        ArrayAdapter adapter;
        /// <summary>
        /// Holds each name only while the OnCreate loop copies it. It ends as the last name, or
        /// null if "lista_fogli" was missing or empty.
        /// </summary>
        string nome;
        /// <summary>
        /// Parallel to the adapter rows: entry n is built from the name shown in row n.
        /// </summary>
        List<Immagine> mItems;
        /// <summary>
        /// Kept in a field because OnResume and OnPause, which run after OnCreate, need to reach
        /// the same banner.
        /// </summary>
        AdView _bannerad;

        /// <summary>
        /// Runs before OnResume, so the banner exists by the time OnResume checks it.
        /// </summary>
        protected override void OnCreate (Bundle bundle)
        {
            base.OnCreate (bundle);

            // Has to run first; the FindViewById lookups for linearLayout1 and mListView depend on
            // this layout being inflated.
            SetContentView (Resource.Layout.Main);

            // Create the banner ad programmatically
            _bannerad = AdWrapper.ConstructStandardBanner(this, AdSize.SmartBanner, "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");

            // The banner goes through AdWrapper.CustomBuild before it is added to the view
            // hierarchy.
            AdWrapper.CustomBuild(_bannerad);

            var layout = FindViewById<LinearLayout>(Resource.Id.linearLayout1);

            // Add the AdMobView to the view hierarchy. The view will have no size
            // until the ad is loaded.
            layout.AddView(_bannerad);


            // Valid only after SetContentView has inflated Main.
            mListView = FindViewById<ListView> (Resource.Id.mListView);

            // If the intent has no extras at all, reading Intent.Extras throws. A missing
            // "lista_fogli" only yields an empty list.
            IList<string> items = Intent.Extras.GetStringArrayList ("lista_fogli") ?? new string[0];

            // A new list per OnCreate, so a recreated activity does not carry entries over from a
            // previous instance.
            mItems = new List<Immagine> ();

            foreach (string s in items) {
                nome = s;

                // Each Immagine starts with only its name; the three URL fields are filled in when
                // a row is tapped.
                mItems.Add (new Immagine(){ nome = nome});


            }

            // The adapter and mItems share the same source list. With 23 names the rows run from 0
            // to 22, exactly the range the click branches cover.
            adapter = new ArrayAdapter<string> (this, Android.Resource.Layout.SimpleListItem1, items);

            mListView.Adapter = adapter;

            // Attached once per instance, after the adapter is in place.
            mListView.ItemClick += MListView_ItemClick;

        }




        /// <summary>
        /// A tap past position 22 matches no branch and does nothing.
        /// </summary>
        void MListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // e.Position is zero-based, so the first row of "lista_fogli" reaches this branch.
            if (e.Position == 0)
            {
                // 129 Santa Fiora
                var intent = new Intent(this, typeof(CartaActivity));

                // mItems has one entry per row and a tap needs a row, so the loop body runs at
                // least once. The intent therefore always carries all three extras.
                foreach (var item in mItems)
                {
                    // Assigned to every entry, not just the tapped one. With 23 entries, all 23
                    // end up holding the Santa Fiora strings.
                    item.carta = "https://files.example/fogli/fiora_129.jpg";
                    item.legenda = "https://files.example/fogli/fiora_129_leg.jpg";
                    // This branch passes a real link; the branches that leave it empty still put
                    // the key into the intent.
                    item.link = "http://193.206.192.231/carta_geologica_italia/sezioni/129_SEZ.jpg";
                    // Writing an existing key again replaces its value. With 23 items the intent
                    // receives 69 writes but ends with exactly three extras.
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                // Starts CartaActivity without finishing this one, so this list stays on the back
                // stack.
                StartActivity(intent);
            }

            else if (e.Position == 1)
            {
                // 130 Orvieto
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/orvieto_130.jpg";
                    item.legenda = "https://files.example/fogli/orvieto_130_leg.jpg";
                    // Like position 0, Orvieto also passes a non-empty link.
                    item.link = "http://193.206.192.231/carta_geologica_italia/sezioni/130_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 2)
            {
                // 132 Norcia
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/norcia_132.jpg";
                    item.legenda = "https://files.example/fogli/norcia_132_leg.jpg";
                    // The first Lazio branch with an empty link; CartaActivity still receives the
                    // key, with an empty value.
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 3)
            {
                // 135 Orbetello
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 3; every mItems entry is overwritten here too, so after this tap
                    // mItems[0] also holds the Orbetello strings.
                    item.carta = "https://files.example/fogli/orbetello_135.jpg";
                    item.legenda = "https://files.example/fogli/orbetello_135_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 4)
            {
                // 136 Tuscania
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 4; each branch builds a new intent, so no extras carry over from an
                    // earlier tap.
                    item.carta = "https://files.example/fogli/tuscania_136.jpg";
                    item.legenda = "https://files.example/fogli/tuscania_136_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 5)
            {
                // 137 Viterbo
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/viterbo_137.jpg";
                    item.legenda = "https://files.example/fogli/viterbo_137_leg.jpg";
                    // Viterbo, Terni and L'Aquila, positions 5 to 7, all pass a non-empty link.
                    item.link = "http://193.206.192.231/carta_geologica_italia/sezioni/137_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 6)
            {
                // 138 Terni
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 6; the values stored on mItems are the same ones put into the intent.
                    item.carta = "https://files.example/fogli/terni_138.jpg";
                    item.legenda = "https://files.example/fogli/terni_138_leg.jpg";
                    item.link = "http://193.206.192.231/carta_geologica_italia/sezioni/138_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 7)
            {
                // 139 L'Aquila
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 7, the last of the three consecutive branches that have a link.
                    item.carta = "https://files.example/fogli/aquila_139.jpg";
                    item.legenda = "https://files.example/fogli/aquila_139_leg.jpg";
                    item.link = "http://193.206.192.231/carta_geologica_italia/sezioni/139_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 8)
            {
                // 142 Civitavecchia
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // From row 8 through row 14 every branch sends an empty link.
                    item.carta = "https://files.example/fogli/civitavecchia_142.jpg";
                    item.legenda = "https://files.example/fogli/civitavecchia_142_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 9)
            {
                // 143 Bracciano
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 9; only the position decides which sheet opens, and the row's text is
                    // never compared.
                    item.carta = "https://files.example/fogli/bracciano_143.jpg";
                    item.legenda = "https://files.example/fogli/bracciano_143_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 10)
            {
                // 144 Palombara Sabina
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 10. If MainActivity listed these names in another order, this row would
                    // open the Palombara Sabina sheet whatever name it showed.
                    item.carta = "https://files.example/fogli/palombara_144.jpg";
                    item.legenda = "https://files.example/fogli/palombara_144_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 11)
            {
                // 145 Avezzano
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 11; with fewer than twelve names in the list this row does not exist, so
                    // the branch is never reached.
                    item.carta = "https://files.example/fogli/avezzano_145.jpg";
                    item.legenda = "https://files.example/fogli/avezzano_145_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 12)
            {
                // 149 Cerveteri
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 12; the same three keys appear in every branch, so CartaActivity always
                    // reads the same extras.
                    item.carta = "https://files.example/fogli/cerveteri_149.jpg";
                    item.legenda = "https://files.example/fogli/cerveteri_149_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 13)
            {
                // 150 Roma
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 13; as in the other branches, tapping here changes every Immagine until
                    // the next tap.
                    item.carta = "https://files.example/fogli/roma_150.jpg";
                    item.legenda = "https://files.example/fogli/roma_150_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 14)
            {
                // 151 Alatri
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 14, the last of the run of empty-link branches that started at row 8.
                    item.carta = "https://files.example/fogli/alatri_151.jpg";
                    item.legenda = "https://files.example/fogli/alatri_151_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 15)
            {
                // 152 Sora
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/sora_152.jpg";
                    item.legenda = "https://files.example/fogli/sora_152_leg.jpg";
                    // Sora and Agnone, rows 15 and 16, both send a non-empty link.
                    item.link = "http://203.0.113.10/carta_geologica_italia/sezioni/152_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 16)
            {
                // 153 Agnone
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 16; the link is set before the PutExtra calls, so the intent gets the
                    // value just assigned.
                    item.carta = "https://files.example/fogli/agnone_153.jpg";
                    item.legenda = "https://files.example/fogli/agnone_153_leg.jpg";
                    item.link = "http://203.0.113.10/carta_geologica_italia/sezioni/153_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 17)
            {
                // 158 Latina
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Rows 17 and 18 go back to an empty link.
                    item.carta = "https://files.example/fogli/latina_158.jpg";
                    item.legenda = "https://files.example/fogli/latina_158_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 18)
            {
                // 159 Frosinone
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 18; the loop runs once per entry, and the last pass leaves the same
                    // three values as the first.
                    item.carta = "https://files.example/fogli/frosinone_159.jpg";
                    item.legenda = "https://files.example/fogli/frosinone_159_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 19)
            {
                // 160 Cassino
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://fogli.example/cassino_160.jpg";
                    item.legenda = "https://fogli.example/cassino_160_leg.jpg";
                    // Rows 19 and 20 each pass a non-empty link.
                    item.link = "http://193.206.192.231/carta_geologica_italia/sezioni/160_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 20)
            {
                // 161 Isernia
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 20; the pattern is the same as the other branches, differing only in its
                    // strings.
                    item.carta = "https://fogli.example/isernia_161.jpg";
                    item.legenda = "https://fogli.example/isernia_161_leg.jpg";
                    item.link = "http://193.206.192.231/carta_geologica_italia/sezioni/161_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 21)
            {
                // 170 Terracina
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 21 is the only branch among the last four with an empty link.
                    item.carta = "https://files.example/fogli/terracina_170.jpg";
                    item.legenda = "https://files.example/fogli/terracina_170_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 22)
            {
                // 171 Gaeta
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 22 is the last handled position; a list longer than 23 gets rows that
                    // start nothing.
                    item.carta = "https://fogli.example/gaeta_171.jpg";
                    item.legenda = "https://fogli.example/gaeta_171_leg.jpg";
                    item.link = "http://193.206.192.231/carta_geologica_italia/sezioni/171_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                // Reached only for row 22; any other position has already been handled or falls
                // through with no activity started.
                StartActivity(intent);
            }
        }



        /// <summary>
        /// Resumes the banner before calling the base, the reverse of the pause order below.
        /// </summary>
        protected override void OnResume()
        {
            // Resume the AdMobView, perhaps enabling automatic refresh.
            if (_bannerad != null)
            {
                _bannerad.Resume();
            }
            // Called after the banner work, as required of lifecycle overrides.
            base.OnResume();
        }

        /// <summary>
        /// The null check only matters if the banner was never assigned; OnCreate sets it before
        /// any pause can happen.
        /// </summary>
        protected override void OnPause()
        {
            // Pause any extant AdMobView-enabled views.
            if (_bannerad != null)
            {
                _bannerad.Pause();
            }
            // The base call comes last, after the banner has been paused.
            base.OnPause();
        }




    }
}
