/*
 * Shows a list of geological sheet names received from the calling activity, with a banner ad
 * added above the list. Each tap on a row is mapped by its position to a fixed set of three
 * addresses: the sheet image, its legend and an optional section link. These are sent to
 * CartaActivity as the extras "carta", "legenda" and "link". The mapping depends only on the row
 * index, so it stays correct only while the caller sends the names in the expected order. The
 * banner is paused and resumed along with the activity.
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
    /// Lists the Piemonte sheets and opens CartaActivity for the tapped one. The branches follow
    /// the order in which MainActivity adds this region's sheets, positions 0 to 28.
    /// </summary>
    [Activity (Label = "Fogli Piemonte", Icon = "@drawable/IconaFogli")]
    public class PiemonteListViewActivity : Activity
    {
        ListView mListView;
        ArrayAdapter adapter;
        /// <summary>
        /// Only a temporary for the loop in OnCreate; after it runs, this field holds the last name
        /// in the list, or null when the list is empty.
        /// </summary>
        string nome;
        /// <summary>
        /// One Immagine per received name, in the same order as the displayed list; the click
        /// handler overwrites the fields of every entry on each tap.
        /// </summary>
        List<Immagine> mItems;
        /// <summary>
        /// Created once in OnCreate; OnResume and OnPause forward the activity lifecycle to it.
        /// </summary>
        AdView _bannerad;

        protected override void OnCreate (Bundle bundle)
        {
            base.OnCreate (bundle);

            SetContentView (Resource.Layout.Main);

            // Create the banner ad programmatically
            _bannerad = AdWrapper.ConstructStandardBanner(this, AdSize.SmartBanner, "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");

            // Called on the banner before it is attached to the layout, so the view is fully set
            // up when it enters the hierarchy.
            AdWrapper.CustomBuild(_bannerad);

            // AddView appends at the end, so the banner follows whatever children linearLayout1
            // already holds.
            var layout = FindViewById<LinearLayout>(Resource.Id.linearLayout1);

            // Add the AdMobView to the view hierarchy. The view will have no size
            // until the ad is loaded.
            layout.AddView(_bannerad);


            // The list must exist in Resource.Layout.Main; FindViewById returns null if it does
            // not, and the assignments below would then throw.
            mListView = FindViewById<ListView> (Resource.Id.mListView);

            // If the intent has no extras at all, reading Intent.Extras throws. A missing
            // "lista_fogli" only yields an empty list.
            IList<string> items = Intent.Extras.GetStringArrayList ("lista_fogli") ?? new string[0];

            // Built in the same order as items, so index n of mItems and row n of the list refer
            // to the same sheet.
            mItems = new List<Immagine> ();

            foreach (string s in items) {
                nome = s;

                // Only nome is filled here; carta, legenda and link stay unset until a row is
                // tapped.
                mItems.Add (new Immagine(){ nome = nome});


            }

            // The adapter shows the raw strings, not mItems, so a row's position is simply its
            // index in the received list.
            adapter = new ArrayAdapter<string> (this, Android.Resource.Layout.SimpleListItem1, items);

            mListView.Adapter = adapter;

            // Taps are handled by position only; the text of the tapped row is never read.
            mListView.ItemClick += MListView_ItemClick;

        }




        /// <summary>
        /// A tap past position 28 matches no branch and does nothing.
        /// </summary>
        void MListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Each branch builds a fresh intent for one sheet; the sheet named in a branch's
            // comment is fixed by position, not looked up by name.
            if (e.Position == 0)
            {
                // 15 Domodossola
                var intent = new Intent(this, typeof(CartaActivity));

                // The loop writes the same three values into every Immagine and puts the extras
                // again on each pass. PutExtra with an existing key replaces the value, so the
                // intent ends up with just this branch's three values. With an empty mItems the
                // loop body never runs and CartaActivity is started with no extras at all.
                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/domodossola_15.jpg";
                    item.legenda = "https://files.example/fogli/domodossola_15_leg.jpg";
                    // Sheets whose link is an empty string send no section address; CartaActivity
                    // still receives the key "link", just with an empty value.
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                // Started even when mItems was empty, since the call sits outside the loop.
                StartActivity(intent);
            }

            else if (e.Position == 1)
            {
                // 16 Cannobio
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Same pattern as position 0, only the two image addresses change; every
                    // branch up to position 18 sends an empty link.
                    item.carta = "https://files.example/fogli/cannobio_16.jpg";
                    item.legenda = "https://files.example/fogli/cannobio_16_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 2)
            {
                // 29 M.Rosa
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Position 2 jumps from sheet 16 to sheet 29, so the rows are not numbered
                    // consecutively and the index cannot be derived from the sheet number.
                    item.carta = "https://files.example/fogli/rosa_29.jpg";
                    item.legenda = "https://files.example/fogli/rosa_29_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 3)
            {
                // 30 Varallo
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // After a tap, every Immagine in mItems keeps these values until the next tap
                    // overwrites them.
                    item.carta = "https://files.example/fogli/varallo_30.jpg";
                    item.legenda = "https://files.example/fogli/varallo_30_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 4)
            {
                // 31 Varese
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/varese_31.jpg";
                    item.legenda = "https://files.example/fogli/varese_31_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 5)
            {
                // 41 Gran Paradiso
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Position 5 is sheet 41; as with every branch, tapping it leaves mItems
                    // holding the same carta, legenda and link in all entries.
                    item.carta = "https://files.example/fogli/paradiso_41.jpg";
                    item.legenda = "https://files.example/fogli/paradiso_41_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 6)
            {
                // 42 Ivrea
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/ivrea_42.jpg";
                    item.legenda = "https://files.example/fogli/ivrea_42_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 7)
            {
                // 43 Biella
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/biella_43.jpg";
                    item.legenda = "https://files.example/fogli/biella_43_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 8)
            {
                // 44 Novara
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Position 8 is sheet 44, the highest number so far.
                    item.carta = "https://files.example/fogli/novara_44.jpg";
                    item.legenda = "https://files.example/fogli/novara_44_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 9)
            {
                // 5(5A) Val Formazza
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Position 9 holds sheet 5, which comes after sheet 44 at position 8, so this
                    // branch order follows the order in which MainActivity builds the list, not
                    // the ascending sheet numbers.
                    item.carta = "https://files.example/fogli/formazza_5.jpg";
                    item.legenda = "https://files.example/fogli/formazza_5_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 10)
            {
                // 54 Oulx (Bardonecchia)
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // From position 10 onwards the numbers rise again, 54 through 70, up to
                    // position 19.
                    item.carta = "https://files.example/fogli/oulx_54.jpg";
                    item.legenda = "https://files.example/fogli/oulx_54_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 11)
            {
                // 55 Susa
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/susa_55.jpg";
                    item.legenda = "https://files.example/fogli/susa_55_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 12)
            {
                // 56 Torino
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Each branch repeats the same intent-building steps with only the addresses
                    // changed, so adding a sheet means adding a branch at the matching position.
                    item.carta = "https://files.example/fogli/torino_56.jpg";
                    item.legenda = "https://files.example/fogli/torino_56_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 13)
            {
                // 57 Vercelli
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/vercelli_57.jpg";
                    item.legenda = "https://files.example/fogli/vercelli_57_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 14)
            {
                // 58 Mortara
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/mortara_58.jpg";
                    item.legenda = "https://files.example/fogli/mortara_58_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 15)
            {
                // 66 Cesana Torinese
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Position 15, sheet 66, uses the same host as the earlier branches and an
                    // empty link.
                    item.carta = "https://files.example/fogli/cesana_66.jpg";
                    item.legenda = "https://files.example/fogli/cesana_66_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 16)
            {
                // 67 Pinerolo
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/pinerolo_67.jpg";
                    item.legenda = "https://files.example/fogli/pinerolo_67_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 17)
            {
                // 68 Carmagnola
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/carmagnola_68.jpg";
                    item.legenda = "https://files.example/fogli/carmagnola_68_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 18)
            {
                // 69 Asti
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Position 18 is the last branch in the run that takes its images from the
                    // first host and sends an empty link.
                    item.carta = "https://files.example/fogli/asti_69.jpg";
                    item.legenda = "https://files.example/fogli/asti_69_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 19)
            {
                // 70 Alessandria
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Position 19 is the first branch that sends a non-empty link; the other
                    // branches that do so are positions 20, 23, 24, 25 and 28.
                    item.carta = "https://maps.example/fogli/alessandria_70.jpg";
                    item.legenda = "https://maps.example/fogli/alessandria_70_leg.jpg";
                    // A non-empty link sends CartaActivity a third address besides the image and
                    // its legend.
                    item.link = "http://193.206.192.231/carta_geologica_italia/sezioni/70_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 20)
            {
                // 71 Voghera
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Same pattern as position 19: images come from the second host and a section
                    // link is sent.
                    item.carta = "https://maps.example/fogli/voghera_71.jpg";
                    item.legenda = "https://maps.example/fogli/voghera_71_leg.jpg";
                    item.link = "http://193.206.192.231/carta_geologica_italia/sezioni/71_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 21)
            {
                // 78-79 Argentera-Dronero
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // A single row covers two sheet numbers, 78 and 79, but the image addresses
                    // carry only 78.
                    item.carta = "https://files.example/fogli/dronero_78.jpg";
                    item.legenda = "https://files.example/fogli/dronero_78_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 22)
            {
                // 80 Cuneo
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Back to the first host with an empty link, like positions 0 to 18.
                    item.carta = "https://files.example/fogli/cuneo_80.jpg";
                    item.legenda = "https://files.example/fogli/cuneo_80_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 23)
            {
                // 81 Ceva
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Position 23 again sends a section link, as at positions 19 and 20.
                    item.carta = "https://maps.example/fogli/ceva_81.jpg";
                    item.legenda = "https://maps.example/fogli/ceva_81_leg.jpg";
                    item.link = "http://193.206.192.231/carta_geologica_italia/sezioni/81_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 24)
            {
                // 82 Genova
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Position 24, sheet 82: second host with a section link.
                    item.carta = "https://maps.example/fogli/genova_82.jpg";
                    item.legenda = "https://maps.example/fogli/genova_82_leg.jpg";
                    item.link = "http://193.206.192.231/carta_geologica_italia/sezioni/82_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 25)
            {
                // 83 Rapallo
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Position 25, sheet 83, follows the same pattern as position 24.
                    item.carta = "https://maps.example/fogli/rapallo_83.jpg";
                    item.legenda = "https://maps.example/fogli/rapallo_83_leg.jpg";
                    item.link = "http://193.206.192.231/carta_geologica_italia/sezioni/83_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 26)
            {
                // 90 Demonte
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Position 26 takes its images from the first host and sends an empty link.
                    item.carta = "https://files.example/fogli/demonte_90.jpg";
                    item.legenda = "https://files.example/fogli/demonte_90_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 27)
            {
                // 91 Boves
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Position 27 takes its images from the second host, like the branches that
                    // send a link, yet its link is empty.
                    item.carta = "https://maps.example/fogli/boves_91.jpg";
                    item.legenda = "https://maps.example/fogli/boves_91_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 28)
            {
                // 92-93 Albenga-Savona
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    // Last handled row; like position 21 it covers two sheet numbers, and here the
                    // section link names both of them.
                    item.carta = "https://maps.example/fogli/savona_92.jpg";
                    item.legenda = "https://maps.example/fogli/savona_92_leg.jpg";
                    item.link = "http://193.206.192.231/carta_geologica_italia/sezioni/92-93_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }
        }



        protected override void OnResume()
        {
            // Resume the AdMobView, perhaps enabling automatic refresh.
            if (_bannerad != null)
            {
                // The banner is resumed before base.OnResume, the reverse of the order in OnPause.
                _bannerad.Resume();
            }
            base.OnResume();
        }

        protected override void OnPause()
        {
            // Pause any extant AdMobView-enabled views.
            if (_bannerad != null)
            {
                // The banner is paused before base.OnPause runs, so it stops before the activity
                // finishes pausing.
                _bannerad.Pause();
            }
            base.OnPause();
        }




    }
}
