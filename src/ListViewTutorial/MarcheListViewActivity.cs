/*
 * Shows a list of sheet names handed over by the starting intent and, when a row is tapped, opens
 * CartaActivity with three image addresses picked by that row's position. OnCreate sets the
 * layout, builds an ad banner through AdWrapper, and appends it to the ImmagineLayout container.
 * It then reads the "lista_fogli" string list, wraps each name in an Immagine, and binds the raw
 * names to the ListView. MListView_ItemClick maps positions 0 to 12 to fixed "carta", "legenda"
 * and "link" values, stores them on every Immagine in mItems, and copies them into the intent.
 * OnResume and OnPause pass the activity lifecycle on to the banner.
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
    /// Registers the activity with the label and launcher icon given here, so it can be started by
    /// an explicit intent naming this type.
    /// </summary>
    [Activity (Label = "Fogli Marche", Icon = "@drawable/IconaFogli")]			
    public class MarcheListViewActivity : Activity
    {
        /// <summary>
        /// Assigned in OnCreate after SetContentView; the click handler is attached to it there.
        /// </summary>
        ListView mListView;
        /// <summary>
        /// Holds the adapter built over the same string list the rows show, so row index and list
        /// index match.
        /// </summary>
        ArrayAdapter adapter;
        /// <summary>
        /// Scratch copy of the name being wrapped in the OnCreate loop; after the loop it holds the
        /// last name, or null if the list was empty.
        /// </summary>
        string nome;
        /// <summary>
        /// One Immagine per name, in list order; the click handler overwrites the carta, legenda
        /// and link values of all of them.
        /// </summary>
        List<Immagine> mItems;
        /// <summary>
        /// Stays null until OnCreate assigns it, which is why the lifecycle overrides check it
        /// before use.
        /// </summary>
        AdView _bannerad;

        /// <summary>
        /// Android creates the instance itself, so all setup is in OnCreate rather than here.
        /// </summary>
        public MarcheListViewActivity ()
        {
        }

        /// <summary>
        /// The order matters: SetContentView must come before any FindViewById, or the lookups
        /// return null and the AddView and Adapter calls fail.
        /// </summary>
        protected override void OnCreate (Bundle bundle)
        {
            base.OnCreate (bundle);

            // Create your application here
            SetContentView (Resource.Layout.PlaceListViewLayout);

            // Creates a smart-size banner for the given ad unit id string; the banner is built
            // before it is placed in the layout.
            _bannerad = AdWrapper.ConstructStandardBanner (this, AdSize.SmartBanner, "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");
            AdWrapper.CustomBuild(_bannerad);

            // The container comes from PlaceListViewLayout; AddView with a single view appends the
            // banner after the container's existing children.
            var layout = this.FindViewById<LinearLayout>(Resource.Id.ImmagineLayout);
            layout.AddView (_bannerad);

            mListView = FindViewById<ListView>(Resource.Id.immagineLV);

            // Reads Intent.Extras directly, so the starting intent must carry extras;
            // GetStringArrayList gives null when the "lista_fogli" key is absent.
            IList<string> lista_file_da_caricare = Intent.Extras.GetStringArrayList ("lista_fogli");      /// prende la lista delle immagini relative a quella specifica foglio_mappa
            // A missing list becomes an empty array, so the loop and the adapter run with zero
            // rows instead of a null list.
            if (lista_file_da_caricare == null)
                lista_file_da_caricare = new string[0];

            // Rebuilt on each OnCreate; for a list ["a", "b"] it ends up with two Immagine whose
            // nome values are "a" and "b".
            mItems = new List<Immagine>();
            foreach (var rowItem in lista_file_da_caricare)
            {
                nome = rowItem;

                mItems.Add(new Immagine{ nome= nome });

            }

            // setting up the adapter for binding the items with the view
            adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1, lista_file_da_caricare);
            // SimpleListItem1 shows each string as the text of one row; tapped rows report their
            // index in that list as e.Position.
            mListView.Adapter = adapter;
            mListView.ItemClick += MListView_ItemClick;


        }


        /// <summary>
        /// Chooses the addresses purely by e.Position and never reads the row text, so the caller's
        /// "lista_fogli" order must match the branch order below. Positions above 12 match no
        /// branch and the tap does nothing.
        /// </summary>
        void MListView_ItemClick (object sender, AdapterView.ItemClickEventArgs e)
        {
            // Every branch follows the same steps: create the intent, fill in the three values,
            // then start CartaActivity.
            if (e.Position == 0) {
                var ActivityCarta = new Intent (this, typeof(CartaActivity));
                                // Each pass writes the same three values and puts them under the
                                // same keys; PutExtra on an existing key replaces the value, so
                                // the intent ends with one set. If mItems is empty the body never
                                // runs and CartaActivity starts with no extras.
                                foreach (var rowItem in mItems) {
                                        
                    rowItem.carta = "https://files.example/fogli/mercato_108.jpg";
                    rowItem.legenda = "https://files.example/fogli/mercato_108_leg.jpg";
                    rowItem.link = "http://203.0.113.10/carta_geologica_italia/sezioni/108_SEZ.jpg";

                    ActivityCarta.PutExtra ("carta", rowItem.carta);
                    ActivityCarta.PutExtra ("legenda", rowItem.legenda);
                    ActivityCarta.PutExtra ("link", rowItem.link);

                                }
                // Started only after the loop, so the intent already holds whatever extras the
                // loop put.
                this.StartActivity (ActivityCarta); 	
            } else if (e.Position == 1) {
                var ActivityCarta = new Intent (this, typeof(CartaActivity));
                foreach (var rowItem in mItems) {

                    rowItem.carta = "https://files.example/fogli/pesaro_109.jpg";
                    rowItem.legenda = "https://files.example/fogli/pesaro_109_leg.jpg";
                    rowItem.link = "http://203.0.113.10/carta_geologica_italia/sezioni/109_SEZ.jpg";

                    ActivityCarta.PutExtra ("carta", rowItem.carta);
                    ActivityCarta.PutExtra ("legenda", rowItem.legenda);
                    ActivityCarta.PutExtra ("link", rowItem.link);

                }

                this.StartActivity (ActivityCarta); 	

            }else if(e.Position == 2){
            var ActivityCarta = new Intent (this, typeof(CartaActivity));
                foreach (var rowItem in mItems) {

                    rowItem.carta = "https://files.example/fogli/senigallia_110.jpg";
                    rowItem.legenda = "https://files.example/fogli/senigallia_110_leg.jpg";
                    rowItem.link = "http://203.0.113.10/carta_geologica_italia/sezioni/110_SEZ.jpg";
                    ActivityCarta.PutExtra ("carta", rowItem.carta);
                    ActivityCarta.PutExtra ("legenda", rowItem.legenda);
                    ActivityCarta.PutExtra ("link", rowItem.link);

                }

                this.StartActivity (ActivityCarta); 	
            
            }else if(e.Position == 3){
                var ActivityCarta = new Intent (this, typeof(CartaActivity));
                foreach (var rowItem in mItems) {
                    rowItem.carta = "https://files.example/fogli/castello_115.jpg";
                    rowItem.legenda = "https://files.example/fogli/castello_115_leg.jpg";
                    rowItem.link = "http://203.0.113.10/carta_geologica_italia/sezioni/115_SEZ.jpg";
                    ActivityCarta.PutExtra ("carta", rowItem.carta);
                    ActivityCarta.PutExtra ("legenda", rowItem.legenda);
                    ActivityCarta.PutExtra ("link", rowItem.link);

                }

                this.StartActivity (ActivityCarta); 	


            }else if(e.Position == 4){
                var ActivityCarta = new Intent (this, typeof(CartaActivity));
                foreach (var rowItem in mItems) {
                    rowItem.carta = "https://files.example/fogli/gubbio_116.jpg";
                    rowItem.legenda = "https://files.example/fogli/gubbio_116_leg.jpg";
                    rowItem.link = "http://203.0.113.10/carta_geologica_italia/sezioni/116_SEZ.jpg";
                    ActivityCarta.PutExtra ("carta", rowItem.carta);
                    ActivityCarta.PutExtra ("legenda", rowItem.legenda);
                    ActivityCarta.PutExtra ("link", rowItem.link);

                }

                this.StartActivity (ActivityCarta); 	

            }else if(e.Position == 5){
                var ActivityCarta = new Intent (this, typeof(CartaActivity));
                foreach (var rowItem in mItems) {
                    rowItem.carta = "https://files.example/fogli/jesi_117.jpg";
                    rowItem.legenda = "https://files.example/fogli/jesi_117_leg.jpg";
                    rowItem.link = "http://203.0.113.10/carta_geologica_italia/sezioni/117_SEZ.jpg";
                    ActivityCarta.PutExtra ("carta", rowItem.carta);
                    ActivityCarta.PutExtra ("legenda", rowItem.legenda);
                    ActivityCarta.PutExtra ("link", rowItem.link);

                }

                this.StartActivity (ActivityCarta); 	


            }else if(e.Position == 6){
                var ActivityCarta = new Intent (this, typeof(CartaActivity));
                foreach (var rowItem in mItems) {
                    rowItem.carta = "https://files.example/fogli/ancona_118.jpg";
                    rowItem.legenda = "https://files.example/fogli/ancona_118_leg.jpg";
                    rowItem.link = "http://203.0.113.10/carta_geologica_italia/sezioni/118_SEZ.jpg";
                    ActivityCarta.PutExtra ("carta", rowItem.carta);
                    ActivityCarta.PutExtra ("legenda", rowItem.legenda);
                    ActivityCarta.PutExtra ("link", rowItem.link);

                }

                this.StartActivity (ActivityCarta); 	
            
            
            }else if(e.Position == 7){
                var ActivityCarta = new Intent (this, typeof(CartaActivity));
                foreach (var rowItem in mItems) {
                    rowItem.carta = "https://files.example/fogli/assisi_123.jpg";
                    rowItem.legenda = "https://files.example/fogli/assisi_123_leg.jpg";
                    rowItem.link = "http://203.0.113.10/carta_geologica_italia/sezioni/123_SEZ.jpg";
                    ActivityCarta.PutExtra ("carta", rowItem.carta);
                    ActivityCarta.PutExtra ("legenda", rowItem.legenda);
                    ActivityCarta.PutExtra ("link", rowItem.link);

                }

                this.StartActivity (ActivityCarta); 	

            }else if(e.Position == 8){
                var ActivityCarta = new Intent (this, typeof(CartaActivity));
                foreach (var rowItem in mItems) {
                    rowItem.carta = "https://files.example/fogli/macerata_124.jpg";
                    rowItem.legenda = "https://files.example/fogli/macerata_124_leg.jpg";
                    rowItem.link = "http://203.0.113.10/carta_geologica_italia/sezioni/124_SEZ.jpg";
                    ActivityCarta.PutExtra ("carta", rowItem.carta);
                    ActivityCarta.PutExtra ("legenda", rowItem.legenda);
                    ActivityCarta.PutExtra ("link", rowItem.link);

                }

                this.StartActivity (ActivityCarta); 	

            }else if(e.Position == 9){
                var ActivityCarta = new Intent (this, typeof(CartaActivity));
                foreach (var rowItem in mItems) {
                    rowItem.carta = "https://files.example/fogli/fermo_125.jpg";
                    rowItem.legenda = "https://files.example/fogli/fermo_125_leg.jpg";
                    rowItem.link = "http://203.0.113.10/carta_geologica_italia/sezioni/125_SEZ.jpg";
                    ActivityCarta.PutExtra ("carta", rowItem.carta);
                    ActivityCarta.PutExtra ("legenda", rowItem.legenda);
                    ActivityCarta.PutExtra ("link", rowItem.link);

                }

                this.StartActivity (ActivityCarta); 	

            }else if(e.Position == 10){
                var ActivityCarta = new Intent (this, typeof(CartaActivity));
                foreach (var rowItem in mItems) {
                    rowItem.carta = "https://files.example/fogli/foligno_131.jpg";
                    rowItem.legenda = "https://files.example/fogli/foligno_131_leg.jpg";
                    rowItem.link = "http://203.0.113.10/carta_geologica_italia/sezioni/131_SEZ.jpg";
                    ActivityCarta.PutExtra ("carta", rowItem.carta);
                    ActivityCarta.PutExtra ("legenda", rowItem.legenda);
                    ActivityCarta.PutExtra ("link", rowItem.link);

                }

                this.StartActivity (ActivityCarta); 	


            }else if(e.Position == 11){
                var ActivityCarta = new Intent (this, typeof(CartaActivity));
                foreach (var rowItem in mItems) {
                    rowItem.carta = "https://files.example/fogli/norcia_132.jpg";
                    rowItem.legenda = "https://files.example/fogli/norcia_132_leg.jpg";
                    // At position 11 "link" is put as an empty string, while "carta" and "legenda"
                    // are still set as in the other branches.
                    rowItem.link = string.Empty;
                    ActivityCarta.PutExtra ("carta", rowItem.carta);
                    ActivityCarta.PutExtra ("legenda", rowItem.legenda);
                    ActivityCarta.PutExtra ("link", rowItem.link);

                }

                this.StartActivity (ActivityCarta); 	

            }else if(e.Position == 12){
                var ActivityCarta = new Intent (this, typeof(CartaActivity));
                foreach (var rowItem in mItems) {
                    rowItem.carta = "https://files.example/fogli/giulianova_133.jpg";
                    rowItem.legenda = "https://files.example/fogli/giulianova_133_leg.jpg";
                    rowItem.link = "http://203.0.113.10/carta_geologica_italia/sezioni/133-134_SEZ.jpg";
                    ActivityCarta.PutExtra ("carta", rowItem.carta);
                    ActivityCarta.PutExtra ("legenda", rowItem.legenda);
                    ActivityCarta.PutExtra ("link", rowItem.link);

                }

                this.StartActivity (ActivityCarta); 	
            }

        }



        #region AD

        /// <summary>
        /// Resumes the banner before the base call; the null check covers the case where OnCreate
        /// did not get as far as assigning it.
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
        /// Pauses the banner before the base call, mirroring OnResume; the same null check applies.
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
