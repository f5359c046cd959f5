/*
 * Shows a list of names received through the launching intent and opens CartaActivity with fixed
 * image addresses chosen by the tapped row. OnCreate builds the layout, adds a banner ad, copies
 * 'lista_fogli' into Immagine objects and binds the strings to the ListView. The click handler
 * covers positions 0 to 11 and reads nothing from the row text. The caller's list order therefore
 * decides which name opens which images. OnResume and OnPause keep the banner in step with the
 * activity.
 */
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Widget;
using Android.Views;
using Android.Content;
using Android.Net.Wifi;
using Android.Gms.Ads;

namespace ListViewTutorial
{
	/// <summary>
	/// Registered under this label and icon; started with an intent whose extras must include
	/// 'lista_fogli'.
	/// </summary>
	[Activity (Label = "Fogli Umbria", Icon = "@drawable/IconaFogli")]
    public class UmbriaListViewActivity : Activity
    {
        /// <summary>
        /// Filled from adapter and wired to MListView_ItemClick in OnCreate.
        /// </summary>
        ListView mListView;
        ArrayAdapter adapter;
        /// <summary>
        /// Overwritten on each pass of the OnCreate loop, so it ends with the last received name,
        /// or null for an empty list.
        /// </summary>
        string nome;
        /// <summary>
        /// Kept in the same order as the rows. Every tap rewrites all of its entries with the
        /// tapped row's values.
        /// </summary>
        List<Immagine> mItems;
        /// <summary>
        /// Assigned once in OnCreate, then paused and resumed by the lifecycle overrides.
        /// </summary>
        AdView _bannerad;

        protected override void OnCreate (Bundle bundle)
        {
            // Android needs the base call before any other setup.
            base.OnCreate (bundle);

            // Must run before the FindViewById calls below, which otherwise find no view.
            SetContentView (Resource.Layout.Main);

            // Create the banner ad programmatically
            _bannerad = AdWrapper.ConstructStandardBanner(this, AdSize.SmartBanner, "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");

            AdWrapper.CustomBuild(_bannerad);

            // AddView puts the banner after the existing children of linearLayout1.
            var layout = FindViewById<LinearLayout>(Resource.Id.linearLayout1);

            // Add the AdMobView to the view hierarchy. The view will have no size
            // until the ad is loaded.
            layout.AddView(_bannerad);


            mListView = FindViewById<ListView> (Resource.Id.mListView);

            // A missing key gives null, which the ?? replaces with an empty list, leaving zero
            // rows. A start intent with no extras bundle at all throws here instead, because
            // Extras is dereferenced directly.
            IList<string> items = Intent.Extras.GetStringArrayList ("lista_fogli") ?? new string[0];

            mItems = new List<Immagine> ();

            // Example: receiving five names gives five Immagine objects, and row 4 pairs with
            // mItems[4].
            foreach (string s in items) {
                nome = s;

                mItems.Add (new Immagine(){ nome = nome});


            }

            // Rows show the received strings themselves, so the index of a row matches its place
            // in items and in mItems.
            adapter = new ArrayAdapter<string> (this, Android.Resource.Layout.SimpleListItem1, items);

            mListView.Adapter = adapter;

            // Subscribed once per OnCreate; no other code detaches it.
            mListView.ItemClick += MListView_ItemClick;

        }




        /// <summary>
        /// Picks a fixed trio of addresses by e.Position and sends them to CartaActivity as
        /// 'carta', 'legenda' and 'link'. Positions 0 to 11 have branches. Any higher position
        /// falls through every test and the tap is ignored.
        /// </summary>
        void MListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (e.Position == 0)
            {
                // Each branch builds its own intent, so nothing from a previous tap rides along.
                var intent = new Intent(this, typeof(CartaActivity));

                // Every pass stores the same three values in the current Immagine and re-puts them
                // under the same keys, so the extras hold one copy of each. With an empty mItems
                // the body never runs and the intent starts with no extras.
                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/castello_115.jpg";
                    item.legenda = "https://files.example/fogli/castello_115_leg.jpg";
                    item.link="http://193.206.192.231/carta_geologica_italia/sezioni/115_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);


                }


                // Opens CartaActivity above this list; the ad banner is paused through OnPause
                // while it is shown.
                StartActivity(intent);
            }

            else if (e.Position == 1)
            {
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/gubbio_116.jpg";
                    item.legenda = "https://files.example/fogli/gubbio_116_leg.jpg";
                    item.link="http://193.206.192.231/carta_geologica_italia/sezioni/116_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);


                }


                StartActivity(intent);
            }

            else if (e.Position == 2)
            {
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/montepulciano_121.jpg";
                    item.legenda = "https://files.example/fogli/montepulciano_121_leg.jpg";
                    // Positions 2 and 8 are the only rows here that send an empty link. The key is
                    // still set, holding an empty string.
                    item.link=string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);


                }


                StartActivity(intent);
            }

            else if (e.Position == 3)
            {
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/perugia_122.jpg";
                    item.legenda = "https://files.example/fogli/perugia_122_leg.jpg";
                    item.link="http://193.206.192.231/carta_geologica_italia/sezioni/122_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);


                }


                StartActivity(intent);
            }

            else if (e.Position == 4)
            {
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/assisi_123.jpg";
                    item.legenda = "https://files.example/fogli/assisi_123_leg.jpg";
                    item.link="http://193.206.192.231/carta_geologica_italia/sezioni/123_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);


                }


                StartActivity(intent);
            }

            else if (e.Position == 5)
            {
                // Position 5 is reached after five failed comparisons, since the chain is checked
                // from 0 upward.
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/fiora_129.jpg";
                    item.legenda = "https://files.example/fogli/fiora_129_leg.jpg";
                    item.link="http://193.206.192.231/carta_geologica_italia/sezioni/129_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);


                }


                StartActivity(intent);
            }

            else if (e.Position == 6)
            {
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/orvieto_130.jpg";
                    item.legenda = "https://files.example/fogli/orvieto_130_leg.jpg";
                    item.link="http://193.206.192.231/carta_geologica_italia/sezioni/130_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);


                }


                StartActivity(intent);
            }

            else if (e.Position == 7)
            {
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/foligno_131.jpg";
                    item.legenda = "https://files.example/fogli/foligno_131_leg.jpg";
                    item.link="http://193.206.192.231/carta_geologica_italia/sezioni/131_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);


                }


                StartActivity(intent);
            }

            else if (e.Position == 8)
            {
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/norcia_132.jpg";
                    item.legenda = "https://files.example/fogli/norcia_132_leg.jpg";
                    // An empty link like position 2: CartaActivity still finds the 'link' key.
                    item.link=string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);


                }


                StartActivity(intent);
            }

           

            else if (e.Position == 9)
            {
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/viterbo_137.jpg";
                    item.legenda = "https://files.example/fogli/viterbo_137_leg.jpg";
                    item.link="http://193.206.192.231/carta_geologica_italia/sezioni/137_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);


                }


                StartActivity(intent);
            }

            else if (e.Position == 10)
            {
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/terni_138.jpg";
                    item.legenda = "https://files.example/fogli/terni_138_leg.jpg";
                    item.link="http://193.206.192.231/carta_geologica_italia/sezioni/138_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);


                }


                StartActivity(intent);
            }

            else if (e.Position == 11)
            {
                // Highest handled row. A twelfth or later name in the list shows but does nothing
                // when tapped.
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/aquila_139.jpg";
                    item.legenda = "https://files.example/fogli/aquila_139_leg.jpg";
                    item.link="http://193.206.192.231/carta_geologica_italia/sezioni/139_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);


                }


                StartActivity(intent);
            }
                      }



        /// <summary>
        /// Resumes the banner ahead of base.OnResume, skipping it while the field holds null.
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
        /// Pauses the banner whenever the activity loses the foreground, for example when a tap
        /// opens CartaActivity.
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
