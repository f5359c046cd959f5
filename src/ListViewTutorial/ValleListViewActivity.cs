/*
 * Lists names sent by the launching intent and opens CartaActivity with fixed image addresses for
 * the tapped row. OnCreate adds a banner ad, mirrors 'lista_fogli' into Immagine objects and binds
 * the strings to the ListView. The click handler covers rows 0 to 4, chosen by index alone, and
 * all of them send an empty link.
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
    /// Registered under this label and icon; needs a 'lista_fogli' extra on its start intent.
    /// </summary>
    [Activity (Label = "Fogli Valle D'Aosta", Icon = "@drawable/IconaFogli")]
    public class ValleListViewActivity : Activity
    {
        ListView mListView;
        ArrayAdapter adapter;
        string nome;
        /// <summary>
        /// Same order as the rows; each tap overwrites every entry with the tapped row's values.
        /// </summary>
        List<Immagine> mItems;
        AdView _bannerad;

        protected override void OnCreate (Bundle bundle)
        {
            base.OnCreate (bundle);

            // Has to precede the FindViewById calls, which otherwise return null and crash the
            // next line.
            SetContentView (Resource.Layout.Main);

            // Create the banner ad programmatically
            _bannerad = AdWrapper.ConstructStandardBanner(this, AdSize.SmartBanner, "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");

            AdWrapper.CustomBuild(_bannerad);

            var layout = FindViewById<LinearLayout>(Resource.Id.linearLayout1);

            // Add the AdMobView to the view hierarchy. The view will have no size
            // until the ad is loaded.
            layout.AddView(_bannerad);


            mListView = FindViewById<ListView> (Resource.Id.mListView);

            // An absent key becomes an empty list through the ??, but an intent with no extras
            // bundle makes this line throw.
            IList<string> items = Intent.Extras.GetStringArrayList ("lista_fogli") ?? new string[0];

            mItems = new List<Immagine> ();

            // Example: two names give two Immagine objects, and nome is left holding the second.
            foreach (string s in items) {
                nome = s;

                mItems.Add (new Immagine(){ nome = nome});


            }

            // The adapter shows items, so row index, list index and mItems index stay equal.
            adapter = new ArrayAdapter<string> (this, Android.Resource.Layout.SimpleListItem1, items);

            mListView.Adapter = adapter;

            mListView.ItemClick += MListView_ItemClick;

        }




        /// <summary>
        /// Chooses addresses by e.Position for rows 0 to 4 only; any later row matches no branch
        /// and the tap does nothing. Every branch puts 'link' as an empty string, so CartaActivity
        /// always gets that key with no text.
        /// </summary>
        void MListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (e.Position == 0)
            {
                var intent = new Intent(this, typeof(CartaActivity));

                // Repeats the same three puts once per Immagine, so the extras end the same as
                // after one pass. An empty mItems leaves the intent with no extras.
                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/bianco_27.jpg";
                    item.legenda = "https://files.example/fogli/bianco_27_leg.jpg";
                    item.link=string.Empty;

                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);


                }


                StartActivity(intent);
            }

            else if (e.Position == 1)
            {
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/aosta_28.jpg";
                    item.legenda = "https://files.example/fogli/aosta_28_leg.jpg";
                    item.link=string.Empty;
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
                    item.carta = "https://files.example/fogli/rosa_29.jpg";
                    item.legenda = "https://files.example/fogli/rosa_29_leg.jpg";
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
                    item.carta = "https://files.example/fogli/paradiso_41.jpg";
                    item.legenda = "https://files.example/fogli/paradiso_41_leg.jpg";
                    item.link=string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);


                }


                StartActivity(intent);
            }

            else if (e.Position == 4)
            {
                // Last handled row; a sixth or later name in the list is shown but does nothing
                // when tapped.
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/ivrea_42.jpg";
                    item.legenda = "https://files.example/fogli/ivrea_42_leg.jpg";
                    item.link=string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);


                }


                StartActivity(intent);
            }


           
        }



        /// <summary>
        /// Resumes the banner before the base call when the field is set.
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
        /// Pauses the banner whenever this screen leaves the foreground, including when
        /// CartaActivity opens.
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
