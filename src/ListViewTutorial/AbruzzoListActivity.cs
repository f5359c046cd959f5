/*
 * Shows the sheet labels passed in the launching intent as a plain list under a banner ad and,
 * when a row is tapped, starts CartaActivity with three string extras: carta, legenda and link.
 * OnCreate reads the "lista_fogli" string list, builds one Immagine per label and binds the same
 * list to an ArrayAdapter, so a row's position indexes both. The click handler picks the sheet by
 * position alone, writes that sheet's values into every Immagine in mItems and copies them into
 * the intent. The banner is created and attached in OnCreate, then resumed and paused along with
 * the activity.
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
    /// Lists the Abruzzo sheets and opens CartaActivity for the tapped one. The branches follow
    /// the order in which MainActivity adds this region's sheets, positions 0 to 12.
    /// </summary>
    [Activity (Label = "Fogli Abruzzo", Icon = "@drawable/IconaFogli")]
    public class AbruzzoListActivity : Activity
    {
        /// <summary>
        /// Bound in OnCreate to the list in the Main layout; the click handler is attached to it
        /// there.
        /// </summary>
        ListView mListView;
        /// <summary>
        /// Set in OnCreate to the ArrayAdapter over the sheet labels and installed as the list's
        /// adapter.
        /// </summary>
        ArrayAdapter adapter;
        /// <summary>
        /// Scratch holder for the label being copied in OnCreate's loop; after the loop it keeps
        /// the last label, or stays null when the list is empty.
        /// </summary>
        string nome;
        /// <summary>
        /// One Immagine per label, in list order. Only nome is set in OnCreate, and every tap
        /// overwrites carta, legenda and link on all entries with the tapped sheet's values.
        /// </summary>
        List<Immagine> mItems;
        /// <summary>
        /// Null until OnCreate assigns it, which is why OnResume and OnPause check it before use.
        /// </summary>
        AdView _bannerad;

        /// <summary>
        /// Must finish before any tap can arrive, because it builds mItems, which the click handler
        /// iterates.
        /// </summary>
        protected override void OnCreate (Bundle bundle)
        {
            base.OnCreate (bundle);

            // The layout must be set first: the FindViewById calls below search this inflated view
            // tree and would find nothing before it.
            SetContentView (Resource.Layout.Main);

            // Create the banner ad programmatically
            _bannerad = AdWrapper.ConstructStandardBanner(this, AdSize.SmartBanner, "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");

            AdWrapper.CustomBuild(_bannerad);

            // If Main has no linearLayout1, FindViewById returns null and the AddView call below
            // throws.
            var layout = FindViewById<LinearLayout>(Resource.Id.linearLayout1);

            // Add the AdMobView to the view hierarchy. The view will have no size
            // until the ad is loaded.
            layout.AddView(_bannerad);


            mListView = FindViewById<ListView> (Resource.Id.mListView);

            // If the intent has no extras at all, reading Intent.Extras throws. A missing
            // "lista_fogli" only yields an empty list.
            IList<string> items = Intent.Extras.GetStringArrayList ("lista_fogli") ?? new string[0];

            // Rebuilt on every OnCreate, so after the activity is recreated the entries again
            // carry only nome until the next tap.
            mItems = new List<Immagine> ();

            // For example, labels "A" and "B" give two Immagine entries with nome "A" and "B"; an
            // empty list gives an empty mItems.
            foreach (string s in items) {
                nome = s;

                mItems.Add (new Immagine(){ nome = nome});


            }

            // The adapter shows the same items list the loop walked, so row n on screen, items[n]
            // and mItems[n] all refer to the same label.
            adapter = new ArrayAdapter<string> (this, Android.Resource.Layout.SimpleListItem1, items);

            mListView.Adapter = adapter;

            // Subscribed once per OnCreate; by this point mItems is fully built, so the handler
            // can read it.
            mListView.ItemClick += MListView_ItemClick;

        }




        /// <summary>
        /// A tap past position 12 matches no branch and does nothing.
        /// </summary>
        void MListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Only the row index decides the sheet, not its label: a tap on the third row gives
            // Position 2 and the L'Aquila branch, whatever text that row shows.
            if (e.Position == 0)
            {
                // 132 Norcia
                var intent = new Intent(this, typeof(CartaActivity));

                // Every Immagine gets the same three values and the extras are put again on each
                // pass; since a repeated key replaces the earlier value, the intent ends up
                // holding just this sheet's values. If mItems is empty the loop never runs and
                // CartaActivity is started with no extras at all.
                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/norcia_132.jpg";
                    item.legenda = "https://files.example/fogli/norcia_132_leg.jpg";
                    // An empty link is still put as an extra, so CartaActivity receives an empty
                    // string rather than a missing key.
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                // Started once, after the loop, so one tap opens one CartaActivity.
                StartActivity(intent);
            }

            else if (e.Position == 1)
            {
                // 133-134 Ascoli Piceno - Giulianova
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/giulianova_133.jpg";
                    item.legenda = "https://files.example/fogli/giulianova_133_leg.jpg";
                    // Unlike position 0, this sheet carries a non-empty link besides carta and
                    // legenda.
                    item.link = "http://203.0.113.10/carta_geologica_italia/sezioni/133-134_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 2)
            {
                // 139 L'Aquila
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/aquila_139.jpg";
                    item.legenda = "https://files.example/fogli/aquila_139_leg.jpg";
                    item.link = "http://193.206.192.231/carta_geologica_italia/sezioni/139_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 3)
            {
                // 140 Teramo
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/teramo_140.jpg";
                    item.legenda = "https://files.example/fogli/teramo_140_leg.jpg";
                    // Like positions 0, 4, 5, 6, 7 and 9, this sheet has no link, so only carta
                    // and legenda carry addresses.
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 4)
            {
                // 141 Pescara
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/pescara_141.jpg";
                    item.legenda = "https://files.example/fogli/pescara_141_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 5)
            {
                // 145 Avezzano
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/avezzano_145.jpg";
                    item.legenda = "https://files.example/fogli/avezzano_145_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 6)
            {
                // 146 Sulmona
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/sulmona_146.jpg";
                    item.legenda = "https://files.example/fogli/sulmona_146_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 7)
            {
                // 147 Lanciano
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/lanciano_147.jpg";
                    item.legenda = "https://files.example/fogli/lanciano_147_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 8)
            {
                // 148 Vasto
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/vasto_148.jpg";
                    item.legenda = "https://files.example/fogli/vasto_148_leg.jpg";
                    // Positions 1, 2, 8, 10, 11 and 12 are the ones that pass a non-empty link.
                    item.link = "http://203.0.113.10/carta_geologica_italia/sezioni/148_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 9)
            {
                // 151 Alatri
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/alatri_151.jpg";
                    item.legenda = "https://files.example/fogli/alatri_151_leg.jpg";
                    item.link = string.Empty;
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 10)
            {
                // 152 Sora
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/sora_152.jpg";
                    item.legenda = "https://files.example/fogli/sora_152_leg.jpg";
                    item.link = "http://203.0.113.10/carta_geologica_italia/sezioni/152_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 11)
            {
                // 153 Agnone
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/agnone_153.jpg";
                    item.legenda = "https://files.example/fogli/agnone_153_leg.jpg";
                    item.link = "http://203.0.113.10/carta_geologica_italia/sezioni/153_SEZ.jpg";
                    intent.PutExtra("carta", item.carta);
                    intent.PutExtra("legenda", item.legenda);
                    intent.PutExtra("link", item.link);
                }

                StartActivity(intent);
            }

            else if (e.Position == 12)
            {
                // 154 Larino
                var intent = new Intent(this, typeof(CartaActivity));

                foreach (var item in mItems)
                {
                    item.carta = "https://files.example/fogli/larino_154.jpg";
                    // The only branch here whose legenda is not named after its own sheet; it
                    // points at a generic no-legend image instead.
                    item.legenda = "https://files.example/fogli/noLegend.png";
                    item.link = "http://203.0.113.10/carta_geologica_italia/sezioni/154_SEZ.jpg";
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
                // Resumed before base.OnResume, while OnPause below pauses it before base.OnPause.
                _bannerad.Resume();
            }
            base.OnResume();
        }

        protected override void OnPause()
        {
            // Pause any extant AdMobView-enabled views.
            if (_bannerad != null)
            {
                // The banner stays paused while the activity is in the background and is resumed
                // again in OnResume when it returns.
                _bannerad.Pause();
            }
            base.OnPause();
        }




    }
}
