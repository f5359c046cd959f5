/*
 * Lists the Lombardia sheet names given in the "lista_fogli" extra and opens CartaActivity for a
 * tapped row, with "carta", "legenda" and "link" extras picked by that row's position. OnCreate
 * inflates Main, adds a banner to linearLayout1, then fills the ListView and mItems from one
 * shared list, so a row's index also indexes mItems. A tap writes the chosen strings onto every
 * Immagine and into a new intent before starting the activity. The branch order follows the list
 * order, not the sheet numbers. The banner is resumed and paused along with the activity.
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
    /// Lists the Lombardia sheets and opens CartaActivity for the tapped one. The branches follow
    /// the order in which MainActivity adds this region's sheets, positions 0 to 28.
    /// </summary>
    [Activity (Label = "Fogli Lombardia", Icon = "@drawable/IconaFogli")]
    public class LombardiaListViewActivity : Activity
    {
        /// <summary>
        /// Assigned from the Main layout in OnCreate, where it also gets its adapter and click
        /// handler.
        /// </summary>
        ListView mListView;
        ArrayAdapter adapter;
        /// <summary>
        /// Holds each name while it is copied in OnCreate. It ends as the last name, or null if the
        /// list is empty.
        /// </summary>
        string nome;
        /// <summary>
        /// Entry n matches adapter row n; every tap overwrites carta, legenda and link on all
        /// entries.
        /// </summary>
        List<Immagine> mItems;
        /// <summary>
        /// Shared by OnCreate, OnResume and OnPause; the lifecycle overrides check it for null.
        /// </summary>
        AdView _bannerad;

        /// <summary>
        /// Runs once per instance and before OnResume, so the banner field is set when the
        /// overrides read it.
        /// </summary>
        protected override void OnCreate (Bundle bundle)
        {
            base.OnCreate (bundle);

            // Comes first because both FindViewById lookups need the inflated Main layout.
            SetContentView (Resource.Layout.Main);

            // Create the banner ad programmatically
            _bannerad = AdWrapper.ConstructStandardBanner(this, AdSize.SmartBanner, "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");

            // AdWrapper.CustomBuild is applied to the banner before the layout receives it.
            AdWrapper.CustomBuild(_bannerad);

            // The banner is added to this LinearLayout, which holds both the banner and the list.
            var layout = FindViewById<LinearLayout>(Resource.Id.linearLayout1);

            // Add the AdMobView to the view hierarchy. The view will have no size
            // until the ad is loaded.
            layout.AddView(_bannerad);


            // Resolved only after SetContentView; before that it would not be found.
            mListView = FindViewById<ListView> (Resource.Id.mListView);

            // If the intent has no extras at all, reading Intent.Extras throws. A missing
            // "lista_fogli" only yields an empty list.
            IList<string> items = Intent.Extras.GetStringArrayList ("lista_fogli") ?? new string[0];

            // Rebuilt on each OnCreate, so a recreated activity does not keep entries from a
            // previous instance.
            mItems = new List<Immagine> ();

            foreach (string s in items) {
                nome = s;

                // Only the name is set now; the click handler fills in the other three fields.
                mItems.Add (new Immagine(){ nome = nome});


            }

            // Shares the source list with mItems. With 29 names the rows run from 0 to 28, the
            // range the click branches cover.
            adapter = new ArrayAdapter<string> (this, Android.Resource.Layout.SimpleListItem1, items);

            mListView.Adapter = adapter;

            // Attached once, after the adapter is set.
            mListView.ItemClick += MListView_ItemClick;

        }




        /// <summary>
        /// A tap past position 28 matches no branch and does nothing.
        /// </summary>
        void MListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // e.Position is the zero-based adapter index, so the first name in "lista_fogli"
            // reaches this branch.
            if (e.Position == 0)
            {
                // 16 Cannobio
                var intent = new Intent(this, typeof(CartaActivity));

                // Every row has an mItems entry and a tap needs a row, so this loop always runs
                // and the intent always gets all three extras.
                foreach (var item in mItems)
                {
                    // Applied to every entry, so after this tap all 29 entries hold the Cannobio
                    // strings, not only mItems[0].
                    item.carta = "https://files.example/fogli/cannobio_16.jpg";
                    item.legenda = "https://files.example/fogli/cannobio_16_leg.jpg";
                    // An empty string is still put into the intent, so CartaActivity finds the
                    // "link" key.
                    item.link = string.Empty;
                    // Repeating PutExtra with the same key replaces the value. With 29 items that
                    // is 87 writes, yet the intent holds only three extras.
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                // Starts CartaActivity on top of this list without finishing this activity.
                StartActivity(intent);
            }

            else if (e.Position == 1)
            {
                // 17 Chiavenna
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 1; each branch builds a new intent, so nothing from an earlier tap is
                    // carried over.
                    item.carta = "https://files.example/fogli/chiavenna_17.jpg";
                    item.legenda = "https://files.example/fogli/chiavenna_17_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 2)
            {
                // 7-18 Pizzo Bernina-Sondrio
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 2 carries the combined sheet 7-18; it sits between 17 and 19 because the
                    // branches follow the list order, not sheet numbers.
                    item.carta = "https://files.example/fogli/sondrio_7.jpg";
                    item.legenda = "https://files.example/fogli/sondrio_7_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 3)
            {
                // 19 Tirano
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 3; the values written onto mItems are the same ones sent in the intent.
                    item.carta = "https://files.example/fogli/tirano_19.jpg";
                    item.legenda = "https://files.example/fogli/tirano_19_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 4)
            {
                // 20 M. Adamello
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 4; the position alone decides the sheet, and the row's text is never
                    // checked.
                    item.carta = "https://files.example/fogli/adamello_20.jpg";
                    item.legenda = "https://files.example/fogli/adamello_20_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 5)
            {
                // 31 Varese
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 5; rows 0 to 7 all send an empty link.
                    item.carta = "https://files.example/fogli/varese_31.jpg";
                    item.legenda = "https://files.example/fogli/varese_31_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 6)
            {
                // 32 Como
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 6; after this tap every Immagine holds the Como strings until another
                    // row is tapped.
                    item.carta = "https://files.example/fogli/como_32.jpg";
                    item.legenda = "https://files.example/fogli/como_32_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 7)
            {
                // 33 Bergamo
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 7. With fewer than eight names this row does not exist and the branch
                    // cannot be reached.
                    item.carta = "https://files.example/fogli/bergamo_33.jpg";
                    item.legenda = "https://files.example/fogli/bergamo_33_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 8)
            {
                // 34 Breno
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/breno_34.jpg";
                    item.legenda = "https://files.example/fogli/breno_34_leg.jpg";
                    // Breno is the first Lombardia branch with a non-empty link.
                    item.link = "http://193.206.192.231/carta_geologica_italia/sezioni/34_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 9)
            {
                // 35 Riva
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 9 goes back to an empty link, as do rows 10 to 21.
                    item.carta = "https://files.example/fogli/riva_35.jpg";
                    item.legenda = "https://files.example/fogli/riva_35_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 10)
            {
                // 44 Novara
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 10; a reordered list in MainActivity would open this sheet for whatever
                    // name appears at this row.
                    item.carta = "https://files.example/fogli/novara_44.jpg";
                    item.legenda = "https://files.example/fogli/novara_44_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 11)
            {
                // 45 Milano
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 11; only the strings differ from the branches before it.
                    item.carta = "https://files.example/fogli/milano_45.jpg";
                    item.legenda = "https://files.example/fogli/milano_45_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 12)
            {
                // 46 Treviglio
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 12; the same three keys appear in every branch, so CartaActivity reads
                    // the same extras for any row.
                    item.carta = "https://files.example/fogli/treviglio_46.jpg";
                    item.legenda = "https://files.example/fogli/treviglio_46_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 13)
            {
                // 47 Brescia
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 13; the loop's final pass leaves the same values as its first.
                    item.carta = "https://files.example/fogli/brescia_47.jpg";
                    item.legenda = "https://files.example/fogli/brescia_47_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 14)
            {
                // 48 Peschiera del Garda
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 14; each pass sets all three fields before the PutExtra calls, so the
                    // intent gets the values just assigned.
                    item.carta = "https://files.example/fogli/peschiera_48.jpg";
                    item.legenda = "https://files.example/fogli/peschiera_48_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 15)
            {
                // 58 Mortara
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 15; the branch is reached only if the list holds at least sixteen names.
                    item.carta = "https://files.example/fogli/mortara_58.jpg";
                    item.legenda = "https://files.example/fogli/mortara_58_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 16)
            {
                // 59 Pavia
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 16, the last branch before the out-of-sequence sheet 6.
                    item.carta = "https://files.example/fogli/pavia_59.jpg";
                    item.legenda = "https://files.example/fogli/pavia_59_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 17)
            {
                // 6 Passo della Spluga
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Sheet 6 sits at row 17, between 59 and 60. The handler relies on
                    // MainActivity listing it in exactly this place.
                    item.carta = "https://files.example/fogli/spluga_6.jpg";
                    item.legenda = "https://files.example/fogli/spluga_6_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 18)
            {
                // 60 Piacenza
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 18 picks up the sequence again from 60.
                    item.carta = "https://files.example/fogli/piacenza_60.jpg";
                    item.legenda = "https://files.example/fogli/piacenza_60_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 19)
            {
                // 61 Cremona
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 19; it overwrites every mItems entry, as all branches do.
                    item.carta = "https://files.example/fogli/cremona_61.jpg";
                    item.legenda = "https://files.example/fogli/cremona_61_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 20)
            {
                // 62 Mantova
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 20; the link is empty here.
                    item.carta = "https://files.example/fogli/mantova_62.jpg";
                    item.legenda = "https://files.example/fogli/mantova_62_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 21)
            {
                // 63 Legnano
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 21, the last in the run of empty-link branches that began at row 9.
                    item.carta = "https://files.example/fogli/legnano_63.jpg";
                    item.legenda = "https://files.example/fogli/legnano_63_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 22)
            {
                // 70 Alessandria
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://maps.example/fogli/alessandria_70.jpg";
                    item.legenda = "https://maps.example/fogli/alessandria_70_leg.jpg";
                    // Alessandria and Voghera, rows 22 and 23, both pass a non-empty link.
                    item.link = "http://193.206.192.231/carta_geologica_italia/sezioni/70_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 23)
            {
                // 71 Voghera
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://maps.example/fogli/voghera_71.jpg";
                    item.legenda = "https://maps.example/fogli/voghera_71_leg.jpg";
                    // Row 23; the link is assigned first and then copied into the intent inside
                    // the same pass.
                    item.link = "http://193.206.192.231/carta_geologica_italia/sezioni/71_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 24)
            {
                // 73 Parma
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Rows 24 to 26 send an empty link again.
                    item.carta = "https://files.example/fogli/parma_73.jpg";
                    item.legenda = "https://files.example/fogli/parma_73_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 25)
            {
                // 74 Reggio Nell'Emilia
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 25; this branch follows the same pattern as the rest, with its own
                    // strings.
                    item.carta = "https://files.example/fogli/reggio_74.jpg";
                    item.legenda = "https://files.example/fogli/reggio_74_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 26)
            {
                // 75 Mirandola
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 26, the last numerically ordered branch before sheets 8 and 9.
                    item.carta = "https://files.example/fogli/mirandola_75.jpg";
                    item.legenda = "https://files.example/fogli/mirandola_75_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 27)
            {
                // 8 Bormio
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Sheet 8 sits at row 27, after 75. As with sheet 6, the position must match
                    // MainActivity's list order, and this branch also passes a non-empty link.
                    item.carta = "https://files.example/fogli/bormio_8.jpg";
                    item.legenda = "https://files.example/fogli/bormio_8_leg.jpg";
                    item.link = "http://193.206.192.231/carta_geologica_italia/sezioni/8_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 28)
            {
                // 9 Monte Cevedale
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Row 28 is the last handled position; a list of more than 29 names gets rows
                    // that start nothing.
                    item.carta = "https://files.example/fogli/cevedale_9.jpg";
                    item.legenda = "https://files.example/fogli/cevedale_9_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                // Reached only for row 28; other positions have been handled above or start
                // nothing.
                StartActivity(intent);
            }
        }



        /// <summary>
        /// Resumes the banner before calling the base, the reverse of the order in OnPause.
        /// </summary>
        protected override void OnResume()
        {
            // Resume the AdMobView, perhaps enabling automatic refresh.
            if (_bannerad != null)
            {
                _bannerad.Resume();
            }
            // The base call follows the banner work, as lifecycle overrides require.
            base.OnResume();
        }

        /// <summary>
        /// OnCreate assigns the banner before any pause, so the null check matters only if that
        /// assignment yielded null.
        /// </summary>
        protected override void OnPause()
        {
            // Pause any extant AdMobView-enabled views.
            if (_bannerad != null)
            {
                _bannerad.Pause();
            }
            // Calls the base last, after the banner has been paused.
            base.OnPause();
        }




    }
}
