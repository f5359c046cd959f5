/*
 * Shows a list of map-sheet names passed in by the launching intent, with a banner ad above it,
 * and opens CartaActivity for the tapped row. OnCreate builds the ad, reads the "lista_fogli"
 * string list, copies it into mItems and binds the same list to a plain ArrayAdapter, then
 * subscribes the click handler. The handler picks three fixed URLs by row position alone (0 to
 * 12), writes them onto every Immagine and into the intent extras "carta", "legenda" and "link",
 * and starts the activity. OnResume and OnPause forward to the ad view.
 */
using System.Collections.Generic;

using Android.App;

using Android.OS;

using Android.Widget;

using Android.Net;



using Android.Content;
using Android.Gms.Ads;


namespace ListViewTutorial
{
	/// <summary>
	/// Label and icon set the title and launcher image Android shows for this screen.
	/// </summary>
	[Activity (Label = "Fogli Liguria", Icon = "@drawable/IconaFogli")]
	public class LiguriaListViewActivity : Activity
	{
		private ListView mListView;
		/// <summary>
		/// Holds the adapter bound in OnCreate; it displays the raw intent strings, not mItems.
		/// </summary>
		private ArrayAdapter adapter;
		/// <summary>
		/// Scratch value reused by the loop in OnCreate; it ends holding the last list entry.
		/// </summary>
		private string nome ;
		/// <summary>
		/// One Immagine per list entry, in list order; the click handler overwrites their URL
		/// fields on every tap.
		/// </summary>
		private List<Immagine> mItems;
		/// <summary>
		/// Created in OnCreate and used again by the lifecycle overrides, which is why they check
		/// it for null.
		/// </summary>
		AdView _bannerad;

		protected override void OnCreate (Bundle bundle)
		{
			// The base call must run before SetContentView and FindViewById, which rely on the
			// initialised activity.
			base.OnCreate (bundle);
			//creo l'activity che contiene la listview
			SetContentView (Resource.Layout.Liguria);

			// !!!BANNER AD!!!
			_bannerad = AdWrapper.ConstructStandardBanner(this,AdSize.SmartBanner,"ca-app-pub-0000000000000000/0000000000");
			// The banner is built and configured before it is attached, so it is complete by the
			// time it enters the layout.
			AdWrapper.CustomBuild (_bannerad);
			// Needs a LinearLayout with id bannerLayout in the Liguria layout, or FindViewById
			// returns null and AddView throws.
			LinearLayout bannerlayout = FindViewById<LinearLayout> (Resource.Id.bannerLayout);
			bannerlayout.AddView (_bannerad);
			// !!!BANNER AD!!!

			mListView = FindViewById<ListView> (Resource.Id.listview);
			//prendo la lista dei fogli dell'activity selezionata dal menu
			var intentlista = Intent.Extras.GetStringArrayList("lista_fogli")?? new string[0];
			// If the intent carried no "lista_fogli" entry, intentlista is an empty array, so
			// mItems stays empty and the list shows no rows.
			mItems = new List<Immagine> ();
			// Example: a list of three names gives three Immagine objects whose nome values match
			// the rows in the same order.
			foreach (string lista in intentlista) {//creo una lista implementando la classe immagine,con i valori nel foreach.
				nome=lista;
				mItems.Add(new Immagine {nome=nome});
			}
			//crea un adattatore, context is Activity
			adapter = new ArrayAdapter<string>(this,Android.Resource.Layout.SimpleListItem1, intentlista);
			// Row positions follow the order of intentlista, so the sender must order the names to
			// match the position branches in MListView_ItemClick.
			mListView.Adapter = adapter;//imposta l'adattatore
			// Subscribed once per OnCreate, so each tap triggers the handler once.
			mListView.ItemClick += MListView_ItemClick;
		}
		//metodo per l'item click nella listiview
		void MListView_ItemClick (object sender, AdapterView.ItemClickEventArgs e)//creo una nuova intent con i valori che mi servono
		{
			// The choice is made by index, not by the row's text: position 0 always opens the
			// first hard-coded sheet, whatever name the list shows there.
			if (e.Position == 0) {
				var intentCartaActivity = new Intent (this, typeof(CartaActivity));
				// Every Immagine gets the same three values, and each pass rewrites the same three
				// extra keys, so the intent ends with this branch's URLs; the extras are only
				// written inside this loop, so they depend on mItems having at least one entry.
				foreach (Immagine o in mItems) {
					o.carta = "https://maps.example/fogli/sanremo_102.jpg";
					o.legenda = "https://maps.example/fogli/sanremo_102_leg.jpg";
					// An empty string for "link" marks a sheet with no section image; the other
					// branches with no section link do the same.
					o.link = string.Empty;
					intentCartaActivity.PutExtra ("carta", o.carta);
					intentCartaActivity.PutExtra ("legenda", o.legenda);
					intentCartaActivity.PutExtra ("link", o.link);
				}
				// Starts the map screen; this activity stays on the back stack, so Back returns to
				// the list.
				this.StartActivity (intentCartaActivity);

			} else if (e.Position == 1) {
				var intentCartaActivity = new Intent (this, typeof(CartaActivity));
				foreach (Immagine o in mItems) {
					o.carta = "https://maps.example/fogli/imperia_103.jpg";
					o.legenda = "https://maps.example/fogli/imperia_103_leg.jpg";
					o.link = string.Empty;
					intentCartaActivity.PutExtra ("carta", o.carta);
					intentCartaActivity.PutExtra("legenda",o.legenda);
					intentCartaActivity.PutExtra("link",o.link);
				}
				this.StartActivity (intentCartaActivity);

			} else if (e.Position == 2) {
				var intentCartaActivity = new Intent (this, typeof(CartaActivity));
				foreach (Immagine o in mItems) {
					o.carta = "https://maps.example/fogli/alessandria_70.jpg";
					o.legenda = "https://maps.example/fogli/alessandria_70_leg.jpg";
					// From this branch on, "link" carries a section-image address alongside the
					// map and legend.
					o.link = "http://193.206.192.231/carta_geologica_italia/sezioni/70_SEZ.jpg";
					intentCartaActivity.PutExtra ("carta",o.carta);
					intentCartaActivity.PutExtra("legenda",o.legenda);
					intentCartaActivity.PutExtra("link",o.link);
				}
				this.StartActivity (intentCartaActivity);

			} else if (e.Position == 3) {
				var intentCartaActivity = new Intent (this, typeof(CartaActivity));
				foreach (Immagine o in mItems) {
					o.carta = "https://maps.example/fogli/voghera_71.jpg";
					o.legenda = "https://maps.example/fogli/voghera_71_leg.jpg";
					o.link = "http://193.206.192.231/carta_geologica_italia/sezioni/71_SEZ.jpg";
					intentCartaActivity.PutExtra ("carta",o.carta);
					intentCartaActivity.PutExtra("legenda",o.legenda);
					intentCartaActivity.PutExtra("link",o.link);
				}

				this.StartActivity (intentCartaActivity);

			} else if (e.Position == 4) {
				var intentCartaActivity = new Intent (this, typeof(CartaActivity));
				foreach (Immagine o in mItems) {
					o.carta = "https://maps.example/fogli/ceva_81.jpg";
					o.legenda = "https://maps.example/fogli/ceva_81_leg.jpg";
					o.link = "http://193.206.192.231/carta_geologica_italia/sezioni/81_SEZ.jpg";
					intentCartaActivity.PutExtra ("carta",o.carta);
					intentCartaActivity.PutExtra("legenda",o.legenda);
					intentCartaActivity.PutExtra("link",o.link);
				}
				this.StartActivity (intentCartaActivity);

			} else if (e.Position == 5) {
				var intentCartaActivity = new Intent (this, typeof(CartaActivity));
				foreach (Immagine o in mItems) {
					o.carta = "https://maps.example/fogli/genova_82.jpg";
					o.legenda = "https://maps.example/fogli/genova_82_leg.jpg";
					o.link = "http://193.206.192.231/carta_geologica_italia/sezioni/82_SEZ.jpg";
					intentCartaActivity.PutExtra ("carta",o.carta);
					intentCartaActivity.PutExtra("legenda",o.legenda);
					intentCartaActivity.PutExtra("link",o.link);
				}
				this.StartActivity (intentCartaActivity);

			} else if (e.Position == 6) {
				var intentCartaActivity = new Intent (this, typeof(CartaActivity));
				foreach (Immagine o in mItems) {
					o.carta = "https://maps.example/fogli/rapallo_83.jpg";
					o.legenda = "https://maps.example/fogli/rapallo_83_leg.jpg";
					o.link = "http://193.206.192.231/carta_geologica_italia/sezioni/83_SEZ.jpg";
					intentCartaActivity.PutExtra ("carta",o.carta);
					intentCartaActivity.PutExtra("legenda",o.legenda);
					intentCartaActivity.PutExtra("link",o.link);
				}
				this.StartActivity (intentCartaActivity);

			} else if (e.Position == 7) {
				var intentCartaActivity = new Intent (this, typeof(CartaActivity));
				foreach (Immagine o in mItems) {
					o.carta = "https://maps.example/fogli/pontremoli_84.jpg";
					o.legenda = "https://maps.example/fogli/pontremoli_84_leg.jpg";
					o.link = "http://193.206.192.231/carta_geologica_italia/sezioni/84_SEZ.jpg";
					intentCartaActivity.PutExtra ("carta",o.carta);
					intentCartaActivity.PutExtra("legenda",o.legenda);
					intentCartaActivity.PutExtra("link",o.link);
				}
				this.StartActivity (intentCartaActivity);

			} else if (e.Position == 8) {
				var intentCartaActivity = new Intent (this, typeof(CartaActivity));
				foreach (Immagine o in mItems) {
					o.carta = "https://maps.example/fogli/boves_91.jpg";
					o.legenda = "https://maps.example/fogli/boves_91_leg.jpg";
					o.link = string.Empty;
					intentCartaActivity.PutExtra ("carta",o.carta);
					intentCartaActivity.PutExtra("legenda",o.legenda);
					intentCartaActivity.PutExtra("link",o.link);
				}
				this.StartActivity (intentCartaActivity);

			} else if (e.Position == 9) {
				var intentCartaActivity = new Intent (this, typeof(CartaActivity));
				foreach (Immagine o in mItems) {
					o.carta = "https://maps.example/fogli/savona_92.jpg";
					o.legenda = "https://maps.example/fogli/savona_92_leg.jpg";
					// This branch differs from the others only in its three URL values; the shape
					// of each branch is the same.
					o.link = "http://193.206.192.231/carta_geologica_italia/sezioni/92-93_SEZ.jpg";
					intentCartaActivity.PutExtra ("carta",o.carta);
					intentCartaActivity.PutExtra("legenda",o.legenda);
					intentCartaActivity.PutExtra("link",o.link);
				}
				this.StartActivity (intentCartaActivity);

			} else if (e.Position == 10) {
				var intentCartaActivity = new Intent (this, typeof(CartaActivity));
				foreach (Immagine o in mItems) {
					o.carta = "https://maps.example/fogli/chiavari_94.jpg";
					o.legenda = "https://maps.example/fogli/chiavari_94_leg.jpg";
					o.link = "http://193.206.192.231/carta_geologica_italia/sezioni/94_SEZ.jpg";
					intentCartaActivity.PutExtra ("carta",o.carta);
					intentCartaActivity.PutExtra("legenda",o.legenda);
					intentCartaActivity.PutExtra("link",o.link);
				}
				this.StartActivity (intentCartaActivity);

			} else if (e.Position == 11) {
				var intentCartaActivity = new Intent (this, typeof(CartaActivity));
				foreach (Immagine o in mItems) {
					o.carta = "https://maps.example/fogli/spezia_95.jpg";
					o.legenda = "https://maps.example/fogli/spezia_95_leg.jpg";
					o.link = string.Empty;
					intentCartaActivity.PutExtra ("carta",o.carta);
					intentCartaActivity.PutExtra("legenda",o.legenda);
					intentCartaActivity.PutExtra("link",o.link);
				}
				this.StartActivity (intentCartaActivity);

			} else if (e.Position == 12) {
				var intentCartaActivity = new Intent (this, typeof(CartaActivity));
				foreach (Immagine o in mItems) {
					o.carta = "https://maps.example/fogli/massa_96.jpg";
					o.legenda = "https://maps.example/fogli/massa_96_leg.jpg";
					o.link = "http://193.206.192.231/carta_geologica_italia/sezioni/96_SEZ.jpg";
					intentCartaActivity.PutExtra ("carta",o.carta);
					intentCartaActivity.PutExtra("legenda",o.legenda);
					intentCartaActivity.PutExtra("link",o.link);
				}
				// Positions past 12 match no branch, so tapping such a row does nothing.
				this.StartActivity(intentCartaActivity);

				}

			}

		// override lifecycle methods for the AdView
		protected override void OnResume ()
		{
			// Resumes the ad before the base call, matching the order of the pause below.
			if (_bannerad != null)
			{
				_bannerad.Resume();
			}
			base.OnResume ();
		}
		protected override void OnPause ()
		{
			// Pauses the ad while the activity is not in the foreground; the null check covers a
			// banner that was never assigned.
			if (_bannerad != null) { 
				_bannerad.Pause ();
			}
			base.OnPause ();
		} 
		}
}
