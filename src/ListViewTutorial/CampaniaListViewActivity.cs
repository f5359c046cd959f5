/*
 * Shows a list of sheet names passed in by the starting intent, with an ad banner above it.
 * Tapping a row opens CartaActivity with three image addresses chosen by the row's position.
 * OnCreate builds the banner, reads the names from the extra "lista_fogli", mirrors them into
 * mItems and binds them to the list through an ArrayAdapter. MListView_ItemClick picks a fixed set
 * of addresses by row index, writes them into every Immagine in mItems and copies them into the
 * intent as the extras "carta", "legenda" and "link". OnResume and OnPause pass the activity
 * lifecycle on to the banner.
 */
using System.Collections.Generic;


using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Gms.Ads;
using Android.OS;

namespace ListViewTutorial
{
    /// <summary>
    /// Registers the activity with its label and icon; it expects its starting intent to carry the
    /// sheet names.
    /// </summary>
    [Activity(Label = "Fogli Campania", Icon = "@drawable/IconaFogli")]
    public class CampaniaListViewActivity : Activity
    {

        /// <summary>
        /// Sheet list whose row positions are the indexes the click handler switches on.
        /// </summary>
        ListView mListView;
        /// <summary>
        /// Adapter over the raw name list, so row order is exactly the order of the received names.
        /// </summary>
        ArrayAdapter adapter;
        /// <summary>
        /// Holds the name most recently copied in OnCreate's loop: afterwards the final entry, or
        /// null if the list was empty.
        /// </summary>
        string nome;
        /// <summary>
        /// One Immagine per received name, in the same order; every click overwrites the address
        /// fields of all of them.
        /// </summary>
        List<Immagine> mItems;
        /// <summary>
        /// Banner created in OnCreate; the lifecycle overrides check it for null before using it.
        /// </summary>
        AdView _bannerad;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // The layout must be set before the FindViewById calls below, which search the views
            // it inflates; without it both lookups return null and AddView or the adapter
            // assignment throws.
            SetContentView(Resource.Layout.ListView_layout);

		// Builds a smart-size banner through AdWrapper, then runs CustomBuild on it before it is
		// placed in the layout.
		_bannerad = AdWrapper.ConstructStandardBanner(this, AdSize.SmartBanner, "YOUR_AD_UNIT_ID");
			AdWrapper.CustomBuild(_bannerad);

			// The banner becomes a child of the LinearLayout with id bannerLayoutMainId, so
			// ListView_layout must define that view.
			var parentLayoutBanner = FindViewById<LinearLayout>(Resource.Id.bannerLayoutMainId);
			parentLayoutBanner.AddView(_bannerad);

            mListView = FindViewById<ListView>(Resource.Id.mListView);

			// Intent.Extras must be non-null, because the call is made on it directly. A missing
			// "lista_fogli" key gives null, which is replaced by an empty array so the loop and
			// the adapter see zero items instead of null.
			IList<string> listaFogli = Intent.Extras.GetStringArrayList ("lista_fogli") ?? new string[0];

			mItems = new List<Immagine>();

			// Keeps mItems the same length and order as listaFogli, so any row position is also a
			// valid index into mItems; duplicate names give duplicate items.
			foreach (string foglio in listaFogli) {
				nome = foglio;
				mItems.Add(new Immagine { nome = nome });
			}


			// The adapter wraps listaFogli, not mItems, and shows each name with the platform's
			// one-line item layout.
			adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1, listaFogli);
            mListView.Adapter = adapter;
            // Taps go to MListView_ItemClick, which looks only at the tapped position, not at the
            // name shown.
            mListView.ItemClick += MListView_ItemClick;
        }
        
        /// <summary>
        /// Maps a row index to a fixed sheet by position alone, so the names must arrive in the
        /// order these branches expect. Positions 0 through 18 each have a branch, and a higher
        /// position starts nothing. For example, tapping the third row gives e.Position 2 and sends
        /// that branch's three addresses.
        /// </summary>
        void MListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
			// Each branch repeats one pattern: create an intent for CartaActivity, then for every
			// item assign the same three strings and put them as extras. Because the values are
			// identical on each pass, later PutExtra calls overwrite earlier ones with equal data,
			// so the intent ends up with one carta, legenda and link. A row can only be tapped
			// when mItems is non-empty, since both come from listaFogli, so the extras are set
			// before StartActivity runs.
			if (e.Position == 0) {
				var intent = new Intent (this, typeof(CartaActivity));
				foreach(var image in mItems) {
					image.carta = "https://fogli.example/cassino_160.jpg";
					image.legenda = "https://fogli.example/cassino_160_leg.jpg";
					image.link = "http://193.206.192.231/carta_geologica_italia/sezioni/160_SEZ.jpg";
					intent.PutExtra ("carta", image.carta);
					intent.PutExtra ("legenda", image.legenda);
					intent.PutExtra ("link", image.link);
				}
				// Called after the loop so the intent already holds all three extras under the
				// keys carta, legenda and link.
				this.StartActivity (intent);
			} else if (e.Position == 1) {
				var intent = new Intent (this, typeof(CartaActivity));
				foreach(var image in mItems) {
					image.carta = "https://fogli.example/isernia_161.jpg";
					image.legenda = "https://fogli.example/isernia_161_leg.jpg";
					image.link = "http://193.206.192.231/carta_geologica_italia/sezioni/161_SEZ.jpg";
					intent.PutExtra ("carta", image.carta);
					intent.PutExtra ("legenda", image.legenda);
					intent.PutExtra ("link", image.link);
				}
				this.StartActivity (intent);
			} else if (e.Position == 2) {
				var intent = new Intent (this, typeof(CartaActivity));
				foreach(var image in mItems) {
					image.carta = "https://fogli.example/campobasso_162.jpg";
					image.legenda = "https://fogli.example/campobasso_162_leg.jpg";
					image.link = "http://193.206.192.231/carta_geologica_italia/sezioni/162_SEZ.jpg";
					intent.PutExtra ("carta", image.carta);
					intent.PutExtra ("legenda", image.legenda);
					intent.PutExtra ("link", image.link);
				}
				this.StartActivity (intent);
			} else if (e.Position == 3) {
				var intent = new Intent (this, typeof(CartaActivity));
				foreach(var image in mItems) {
					image.carta = "https://fogli.example/lucera_163.jpg";
					image.legenda = "https://fogli.example/lucera_163_leg.jpg";
					image.link = "http://193.206.192.231/carta_geologica_italia/sezioni/163_SEZ.jpg";
					intent.PutExtra ("carta", image.carta);
					intent.PutExtra ("legenda", image.legenda);
					intent.PutExtra ("link", image.link);
				}
				this.StartActivity (intent);
			} else if (e.Position == 4) {
				var intent = new Intent (this, typeof(CartaActivity));
				foreach(var image in mItems) {
					image.carta = "https://fogli.example/gaeta_171.jpg";
					image.legenda = "https://fogli.example/gaeta_171_leg.jpg";
					image.link = "http://193.206.192.231/carta_geologica_italia/sezioni/171_SEZ.jpg";
					intent.PutExtra ("carta", image.carta);
					intent.PutExtra ("legenda", image.legenda);
					intent.PutExtra ("link", image.link);
				}
				this.StartActivity (intent);
			} else if (e.Position == 5) {
				var intent = new Intent (this, typeof(CartaActivity));
				foreach(var image in mItems) {
					image.carta = "https://fogli.example/caserta_172.jpg";
					image.legenda = "https://fogli.example/caserta_172_leg.jpg";
					image.link = "http://193.206.192.231/carta_geologica_italia/sezioni/172_SEZ.jpg";
					intent.PutExtra ("carta", image.carta);
					intent.PutExtra ("legenda", image.legenda);
					intent.PutExtra ("link", image.link);
				}
				this.StartActivity (intent);
			} else if (e.Position == 6) {
				var intent = new Intent (this, typeof(CartaActivity));
				foreach(var image in mItems) {
					image.carta = "https://fogli.example/benevento_173.jpg";
					image.legenda = "https://fogli.example/benevento_173_leg.jpg";
					image.link = "http://193.206.192.231/carta_geologica_italia/sezioni/173_SEZ.jpg";
					intent.PutExtra ("carta", image.carta);
					intent.PutExtra ("legenda", image.legenda);
					intent.PutExtra ("link", image.link);
				}
				this.StartActivity (intent);
			} else if (e.Position == 7) {
				var intent = new Intent (this, typeof(CartaActivity));
				foreach(var image in mItems) {
					image.carta = "https://fogli.example/ariano_174.jpg";
					image.legenda = "https://fogli.example/ariano_174_leg.jpg";
					image.link = "http://193.206.192.231/carta_geologica_italia/sezioni/174_SEZ.jpg";
					intent.PutExtra ("carta", image.carta);
					intent.PutExtra ("legenda", image.legenda);
					intent.PutExtra ("link", image.link);
				}
				this.StartActivity (intent);
			} else if (e.Position == 8) {
				var intent = new Intent (this, typeof(CartaActivity));
				foreach(var image in mItems) {
					image.carta = "https://fogli.example/cerignola_175.jpg";
					image.legenda = "https://fogli.example/cerignola_175_leg.jpg";
					image.link = "http://193.206.192.231/carta_geologica_italia/sezioni/175_SEZ.jpg";
					intent.PutExtra ("carta", image.carta);
					intent.PutExtra ("legenda", image.legenda);
					intent.PutExtra ("link", image.link);
				}
				this.StartActivity (intent);
			} else if (e.Position == 9) {
				var intent = new Intent (this, typeof(CartaActivity));
				foreach(var image in mItems) {
					image.carta = "https://fogli.example/napoli_183.jpg";
					image.legenda = "https://fogli.example/napoli_183_leg.jpg";
					image.link = "http://193.206.192.231/carta_geologica_italia/sezioni/183-184_SEZ.jpg";
					intent.PutExtra ("carta", image.carta);
					intent.PutExtra ("legenda", image.legenda);
					intent.PutExtra ("link", image.link);
				}
				this.StartActivity (intent);
			} else if (e.Position == 10) {
				var intent = new Intent (this, typeof(CartaActivity));
				foreach(var image in mItems) {
					image.carta = "https://fogli.example/salerno_185.jpg";
					image.legenda = "https://fogli.example/salerno_185_leg.jpg";
					image.link = "http://193.206.192.231/carta_geologica_italia/sezioni/185_SEZ.jpg";
					intent.PutExtra ("carta", image.carta);
					intent.PutExtra ("legenda", image.legenda);
					intent.PutExtra ("link", image.link);
				}
				this.StartActivity (intent);
			} else if (e.Position == 11) {
				var intent = new Intent (this, typeof(CartaActivity));
				foreach(var image in mItems) {
					image.carta = "https://fogli.example/lombardi_186.jpg";
					image.legenda = "https://fogli.example/lombardi_186_leg.jpg";
					image.link = "http://193.206.192.231/carta_geologica_italia/sezioni/186_SEZ.jpg";
					intent.PutExtra ("carta", image.carta);
					intent.PutExtra ("legenda", image.legenda);
					intent.PutExtra ("link", image.link);
				}
				this.StartActivity (intent);
			} else if (e.Position == 12) {
				var intent = new Intent (this, typeof(CartaActivity));
				foreach(var image in mItems) {
					image.carta = "https://fogli.example/melfi_187.jpg";
					image.legenda = "https://fogli.example/melfi_187_leg.jpg";
					image.link = "http://193.206.192.231/carta_geologica_italia/sezioni/187_SEZ.jpg";
					intent.PutExtra ("carta", image.carta);
					intent.PutExtra ("legenda", image.legenda);
					intent.PutExtra ("link", image.link);
				}
				this.StartActivity (intent);
			} else if (e.Position == 13) {
				var intent = new Intent (this, typeof(CartaActivity));
				foreach(var image in mItems) {
					image.carta = "https://fogli.example/sorrento_196.jpg";
					image.legenda = "https://fogli.example/sorrento_196_leg.jpg";
					image.link = "http://193.206.192.231/carta_geologica_italia/sezioni/196_SEZ.jpg";
					intent.PutExtra ("carta", image.carta);
					intent.PutExtra ("legenda", image.legenda);
					intent.PutExtra ("link", image.link);
				}
				this.StartActivity (intent);
			} else if (e.Position == 14) {
				var intent = new Intent (this, typeof(CartaActivity));
				foreach(var image in mItems) {
					image.carta = "https://fogli.example/amalfi_197.jpg";
					image.legenda = "https://fogli.example/amalfi_197_leg.jpg";
					image.link = "http://193.206.192.231/carta_geologica_italia/sezioni/197_SEZ.jpg";
					intent.PutExtra ("carta", image.carta);
					intent.PutExtra ("legenda", image.legenda);
					intent.PutExtra ("link", image.link);
				}
				this.StartActivity (intent);
			} else if (e.Position == 15) {
				var intent = new Intent (this, typeof(CartaActivity));
				foreach(var image in mItems) {
					image.carta = "https://fogli.example/eboli_198.jpg";
					image.legenda = "https://fogli.example/eboli_198_leg.jpg";
					image.link = "http://193.206.192.231/carta_geologica_italia/sezioni/198_SEZ.jpg";
					intent.PutExtra ("carta", image.carta);
					intent.PutExtra ("legenda", image.legenda);
					intent.PutExtra ("link", image.link);
				}
				this.StartActivity (intent);
			} else if (e.Position == 16) {
				var intent = new Intent (this, typeof(CartaActivity));
				foreach(var image in mItems) {
					image.carta = "https://fogli.example/potenza_199.jpg";
					image.legenda = "https://fogli.example/potenza_199_leg.jpg";
					image.link = "http://193.206.192.231/carta_geologica_italia/sezioni/199_SEZ.jpg";
					intent.PutExtra ("carta", image.carta);
					intent.PutExtra ("legenda", image.legenda);
					intent.PutExtra ("link", image.link);
				}
				this.StartActivity (intent);
			} else if (e.Position == 17) {
				var intent = new Intent (this, typeof(CartaActivity));
				foreach(var image in mItems) {
					image.carta = "https://fogli.example/vallo_209.jpg";
					image.legenda = "https://fogli.example/vallo_209_leg.jpg";
					image.link = "http://193.206.192.231/carta_geologica_italia/sezioni/209_SEZ.jpg";
					intent.PutExtra ("carta", image.carta);
					intent.PutExtra ("legenda", image.legenda);
					intent.PutExtra ("link", image.link);
				}
				this.StartActivity (intent);
			} else if (e.Position == 18) {
				// Last position handled; the list may hold more names, but taps on them fall
				// through every branch and open nothing.
				var intent = new Intent (this, typeof(CartaActivity));
				foreach(var image in mItems) {
					image.carta = "https://fogli.example/lauria_210.jpg";
					image.legenda = "https://fogli.example/lauria_210_leg.jpg";
					image.link = "http://193.206.192.231/carta_geologica_italia/sezioni/210_SEZ.jpg";
					intent.PutExtra ("carta", image.carta);
					intent.PutExtra ("legenda", image.legenda);
					intent.PutExtra ("link", image.link);
				}
				this.StartActivity (intent);
			}
        }


        /// <summary>
        /// Resumes the banner before the base call, in the reverse order of OnPause. The null check
        /// covers a banner that was never assigned.
        /// </summary>
        protected override void OnResume()
        {
            if (_bannerad != null)
            {
                _bannerad.Resume();
            }

            base.OnResume();
        }

        protected override void OnPause()
        {
            // Pauses the banner before the base pause, so it is paused together with the activity.
            if (_bannerad != null) _bannerad.Pause();                
            base.OnPause();
        }

    }
}
