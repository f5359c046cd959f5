/*
 * Lists sheet names passed by the starting intent and opens CartaActivity with a fixed "carta",
 * "legenda" and "link" triple chosen by the tapped row's position. OnCreate lays out the screen,
 * appends an AdWrapper-built banner to ImmagineLayout, turns each "lista_fogli" name into an
 * Immagine in mItems, and binds the names to the ListView. MListView_ItemClick covers positions 0
 * to 7 and writes the chosen values onto every Immagine before copying them into the intent. The
 * banner follows the activity through OnResume and OnPause.
 */
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Views;

using Android.Gms.Ads;

namespace ListViewTutorial
{
    /// <summary>
    /// Registers the activity with its label and icon so an explicit intent naming this type can
    /// start it.
    /// </summary>
    [Activity (Label = "Fogli Molise", Icon = "@drawable/IconaFogli")]			
    public class MoliseListViewActivity : Activity
    {
        /// <summary>
        /// Looked up after SetContentView in OnCreate, which also hooks up the click handler.
        /// </summary>
        ListView mListView;
        /// <summary>
        /// Built over the same list the rows display, so a row's position equals its index in that
        /// list.
        /// </summary>
        ArrayAdapter adapter;
        /// <summary>
        /// Holds each name briefly while the OnCreate loop wraps it; afterwards it keeps the last
        /// name, or null for an empty list.
        /// </summary>
        string nome;
        /// <summary>
        /// Same order as the displayed rows; every entry is overwritten by the click handler.
        /// </summary>
        List<Immagine> mItems;
        /// <summary>
        /// Null until OnCreate, hence the checks in OnResume and OnPause.
        /// </summary>
        AdView _bannerad;

        /// <summary>
        /// Setup belongs in OnCreate because Android constructs the activity itself.
        /// </summary>
        public MoliseListViewActivity ()
        {
        }

        /// <summary>
        /// SetContentView has to come first; FindViewById before it returns null and the following
        /// calls would fail.
        /// </summary>
        protected override void OnCreate (Bundle bundle)
        {
            base.OnCreate (bundle);

            // Create your application here
            SetContentView (Resource.Layout.PlaceListViewLayout);

            // Builds a smart-size banner with the given ad unit id before it is placed in the view
            // tree.
            _bannerad = AdWrapper.ConstructStandardBanner (this, AdSize.SmartBanner, "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");
            AdWrapper.CustomBuild(_bannerad);

            // AddView with one argument places the banner after whatever the container already
            // holds.
            var layout = this.FindViewById<LinearLayout>(Resource.Id.ImmagineLayout);
            layout.AddView (_bannerad);

            mListView = FindViewById<ListView>(Resource.Id.immagineLV);

            // Uses Intent.Extras without a check, so the starting intent has to carry extras; a
            // missing "lista_fogli" key yields null.
            IList<string> lista_file_da_caricare = Intent.Extras.GetStringArrayList ("lista_fogli");      /// prende la lista delle immagini relative a quella specifica foglio_mappa
            // A null list is swapped for an empty array, so the screen opens with no rows and no
            // Immagine.
            if (lista_file_da_caricare == null)
                lista_file_da_caricare = new string[0];

            // Two names such as ["x", "y"] give two entries with nome "x" and "y".
            mItems = new List<Immagine>();
            foreach (var rowItem in lista_file_da_caricare)
            {
                nome = rowItem;

                mItems.Add(new Immagine{ nome= nome });

            }

            // setting up the adapter for binding the items with the view
            adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1, lista_file_da_caricare);
            // Each string becomes one SimpleListItem1 row, and its index is what arrives as
            // e.Position.
            mListView.Adapter = adapter;
            mListView.ItemClick += MListView_ItemClick;


        }


        /// <summary>
        /// Only e.Position decides the target, not the row text, so the list order sent by the
        /// caller must line up with the branches. Positions 8 and above match nothing and nothing
        /// starts.
        /// </summary>
        void MListView_ItemClick (object sender, AdapterView.ItemClickEventArgs e)
        {
            if (e.Position == 0) {
                var ActivityCarta = new Intent (this, typeof(CartaActivity));
                // Every pass sets identical values and re-puts them under the same keys, so the
                // intent holds one set; with an empty mItems no extras are put at all.
                foreach (var rowItem in mItems) {
                    rowItem.carta = "https://files.example/fogli/vasto_148.jpg";
                    rowItem.legenda = "https://files.example/fogli/vasto_148_leg.jpg";
                    rowItem.link = "http://203.0.113.10/carta_geologica_italia/sezioni/148_SEZ.jpg";

                    ActivityCarta.PutExtra ("carta", rowItem.carta);
                    ActivityCarta.PutExtra ("legenda", rowItem.legenda);
                    ActivityCarta.PutExtra ("link", rowItem.link);

                }
                // Called after the loop so the extras are already in the intent.
                this.StartActivity (ActivityCarta); 	
            } else if (e.Position == 1) {
                var ActivityCarta = new Intent (this, typeof(CartaActivity));
                foreach (var rowItem in mItems) {
                    rowItem.carta = "https://files.example/fogli/sora_152.jpg";
                    rowItem.legenda = "https://files.example/fogli/sora_152_leg.jpg";
                    rowItem.link = "http://203.0.113.10/carta_geologica_italia/sezioni/152_SEZ.jpg";
                    ActivityCarta.PutExtra ("carta", rowItem.carta);
                    ActivityCarta.PutExtra ("legenda", rowItem.legenda);
                    ActivityCarta.PutExtra ("link", rowItem.link);

                }

                this.StartActivity (ActivityCarta); 	

            }else if(e.Position == 2){
                var ActivityCarta = new Intent (this, typeof(CartaActivity));
                foreach (var rowItem in mItems) {
                    rowItem.carta = "https://files.example/fogli/agnone_153.jpg";
                    rowItem.legenda = "https://files.example/fogli/agnone_153_leg.jpg";
                    rowItem.link = "http://203.0.113.10/carta_geologica_italia/sezioni/153_SEZ.jpg";
                    ActivityCarta.PutExtra ("carta", rowItem.carta);
                    ActivityCarta.PutExtra ("legenda", rowItem.legenda);
                    ActivityCarta.PutExtra ("link", rowItem.link);

                }

                this.StartActivity (ActivityCarta); 	

            }else if(e.Position == 3){
                var ActivityCarta = new Intent (this, typeof(CartaActivity));
                foreach (var rowItem in mItems) {
                    rowItem.carta = "https://files.example/fogli/larino_154.jpg";
                    // Here "legenda" gets a file name that differs from the pattern of the other
                    // branches; it is still passed like any other value.
                    rowItem.legenda = "https://files.example/fogli/noLegend.png";
                    rowItem.link = "http://203.0.113.10/carta_geologica_italia/sezioni/154_SEZ.jpg";
                    ActivityCarta.PutExtra ("carta", rowItem.carta);
                    ActivityCarta.PutExtra ("legenda", rowItem.legenda);
                    ActivityCarta.PutExtra ("link", rowItem.link);

                }

                this.StartActivity (ActivityCarta); 	
            

            }else if(e.Position == 4){
                var ActivityCarta = new Intent (this, typeof(CartaActivity));
                foreach (var rowItem in mItems) {
                    rowItem.carta = "https://files.example/fogli/severo_155.jpg";
                    rowItem.legenda = "https://files.example/fogli/severo_155_leg.jpg";
                    rowItem.link = "http://203.0.113.10/carta_geologica_italia/sezioni/155_SEZ.jpg";
                    ActivityCarta.PutExtra ("carta", rowItem.carta);
                    ActivityCarta.PutExtra ("legenda", rowItem.legenda);
                    ActivityCarta.PutExtra ("link", rowItem.link);

                }

                this.StartActivity (ActivityCarta); 	

            }else if(e.Position == 5){
                var ActivityCarta = new Intent (this, typeof(CartaActivity));
                foreach (var rowItem in mItems) {
                    rowItem.carta = "https://files.example/fogli/isernia_161.jpg";
                    rowItem.legenda = "https://files.example/fogli/isernia_161_leg.jpg";
                    rowItem.link = "http://203.0.113.10/carta_geologica_italia/sezioni/161_SEZ.jpg";
                    ActivityCarta.PutExtra ("carta", rowItem.carta);
                    ActivityCarta.PutExtra ("legenda", rowItem.legenda);
                    ActivityCarta.PutExtra ("link", rowItem.link);

                }

                this.StartActivity (ActivityCarta); 	


            }else if(e.Position == 6){
                var ActivityCarta = new Intent (this, typeof(CartaActivity));
                foreach (var rowItem in mItems) {
                    rowItem.carta = "https://files.example/fogli/campobasso_162.jpg";
                    rowItem.legenda = "https://files.example/fogli/campobasso_162_leg.jpg";
                    rowItem.link = "http://203.0.113.10/carta_geologica_italia/sezioni/162_SEZ.jpg";
                    ActivityCarta.PutExtra ("carta", rowItem.carta);
                    ActivityCarta.PutExtra ("legenda", rowItem.legenda);
                    ActivityCarta.PutExtra ("link", rowItem.link);

                }

                this.StartActivity (ActivityCarta); 	

            
            }else if(e.Position == 7){
                var ActivityCarta = new Intent (this, typeof(CartaActivity));
                foreach (var rowItem in mItems) {
                    rowItem.carta = "https://files.example/fogli/lucera_163.jpg";
                    rowItem.legenda = "https://files.example/fogli/lucera_163_leg.jpg";
                    rowItem.link = "http://203.0.113.10/carta_geologica_italia/sezioni/163_SEZ.jpg";
                    ActivityCarta.PutExtra ("carta", rowItem.carta);
                    ActivityCarta.PutExtra ("legenda", rowItem.legenda);
                    ActivityCarta.PutExtra ("link", rowItem.link);

                }

                this.StartActivity (ActivityCarta); 	

            }
            
        }
        
        #region AD

        /// <summary>
        /// The banner is resumed before the base call; the null check guards the case where
        /// OnCreate did not reach the assignment.
        /// </summary>
        protected override void OnResume()
        {
            if (_bannerad != null)
            {
                _bannerad.Resume();
            }

            base.OnResume ();
        }

        /// <summary>
        /// Pauses the banner before the base call, with the same null guard as OnResume.
        /// </summary>
        protected override void OnPause()
        {
            if (_bannerad != null)
            {
                _bannerad.Pause();
            }
            base.OnPause ();
        }

        #endregion
    
    }
}
