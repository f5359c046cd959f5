/*
 * Shows and edits one waypoint stored in a local SQLite file. OnCreate wires the views and
 * category spinner, then GetRecord loads the details, category and id of the waypoint whose name
 * starts with the name passed in the intent. Save rejects the placeholder name and any name that
 * is a prefix of another row's name, then SaveRecord updates the row found by the cached id and
 * returns to the map. Cancel on the placeholder deletes matching rows first. Each database method
 * opens its own connection to the same file.
 */
using System;
using System.IO;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Android.Locations;

using SQLite;

namespace ListViewTutorial
{
	[Activity(Label = "Dettagli Punto")]
	public class DetailsWayActivity : Activity
	{
		TextView nameWaypoint;
		TextView detailsWaypoint;
		Spinner categorySpinner;
		Button saveButton, cancelButton;
		string categoriaSelected;
		/// <summary>
		/// Primary key of the row loaded by GetRecord; SaveRecord uses it to update that row, and
		/// the duplicate check uses it to skip it.
		/// </summary>
		int id;

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			SetContentView(Resource.Layout.DetailsWayActivity);

			// Find the TextView controls
			nameWaypoint = FindViewById<TextView>(Resource.Id.nomePunto);
			detailsWaypoint = FindViewById<TextView>(Resource.Id.dettagliPunto);
			categorySpinner = FindViewById<Spinner>(Resource.Id.spinnerCategoria);

			categorySpinner.ItemSelected += categorySpinner_ItemSelected;

			var adapter = ArrayAdapter.CreateFromResource(this, Resource.Array.category_array, Android.Resource.Layout.SimpleSpinnerItem);
			adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
			categorySpinner.Adapter = adapter;

			// "Vuoto" is the placeholder when no name arrives: Save refuses it and Cancel deletes
			// rows starting with it.
			string name = this.Intent.GetStringExtra("way_name") ?? "Vuoto";

			nameWaypoint.Text = name;

			// Must run after the adapter is assigned above, because GetRecord looks up the stored
			// category's position in that adapter.
			GetRecord(name);

			saveButton = FindViewById<Button>(Resource.Id.saveBT);
			saveButton.Click += SaveButton_Click;

			cancelButton = FindViewById<Button>(Resource.Id.cancelBT);
			cancelButton.Click += CancelButton_Click;
		}

		void categorySpinner_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
		{
			Spinner spinner = (Spinner)sender;

			// Updated on every reported selection, including the one caused by SetSelection in
			// GetRecord, so an unchanged spinner still saves the stored category.
			categoriaSelected = string.Format("{0}", spinner.GetItemAtPosition(e.Position));
		}

		void CancelButton_Click(object sender, EventArgs e)
		{
			// Only for the placeholder name: those rows are removed before leaving, while named
			// points are kept.
			if (nameWaypoint.Text == "Vuoto")
			{
				RemoveData(nameWaypoint.Text);
				StartActivity(typeof(MapViewActivity));
			}
			else     //inseriti nameWaypoint ormai tengo quelli ormai inseriti
			{
				StartActivity(typeof(MapViewActivity));
			}
		}

		void SaveButton_Click(object sender, EventArgs e)
		{
			if (nameWaypoint.Text == "Vuoto")
			{

				var builder = new AlertDialog.Builder(this);
				var alert = builder.Create();
				alert.SetTitle("Attenzione!");
				alert.SetIcon(Android.Resource.Drawable.IcDialogAlert);
				alert.SetMessage("Inserisci un nome diverso");
				alert.SetButton("OK", (s, ev) => { });
				alert.Show();
			}
			else
			{
				var nome = nameWaypoint.Text;
				var dettaglio = detailsWaypoint.Text;

				string dpPath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), "waypoint.db3");

				using SQLiteConnection conn = new SQLiteConnection(dpPath, true);       //OPEN (or CREATE) a DATABASE

				// Choose WAYPOINT whose knows "name of the waypoint" 
				var table = conn.Table<Waypoint>().Where(v => v.Name.StartsWith(nome) && v.Id != id);


				// StartsWith makes this a prefix check: saving "Casa" clashes with another row
				// named "Casa2", but not with the row being edited, whose id is excluded.
				if (table.Count() == 0)
				{


					// call method "SaveRecord" in "DetailsWayActivity.cs" (user's data)
					SaveRecord(nome, categoriaSelected, dettaglio);

					//TO previous activity
					StartActivity(typeof(MapViewActivity));

					Toast.MakeText(this, $"{nome} salvato!", ToastLength.Short).Show();

				}
				else
				{
					var builder = new AlertDialog.Builder(this);
					var alert = builder.Create();
					alert.SetTitle("Attenzione!");
					alert.SetIcon(Android.Resource.Drawable.IcDialogAlert);
					alert.SetMessage($"{nome} è già presente nel tuo database, inserisci un nome diverso.");
					alert.SetButton("OK", (s, ev) => { });
					alert.Show();
				}
			}
		}

		public void GetRecord(string name)
		{
			string dpPath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), "waypoint.db3");
			using var conn = new SQLiteConnection(dpPath, true);       //OPEN (or CREATE) a DATABASE

			// Choose WAYPOINT whose knows "name of the waypoint" 
			var table = conn.Table<Waypoint>().Where(v => v.Name.StartsWith(name));

			// Set user's data in TextView
			foreach (var item in table)
			{
				// When several rows match the prefix, each one overwrites these values, so the
				// last row enumerated supplies the details, category and id.
				detailsWaypoint.Text = string.Format("{0}", item.Details);
				// The stored category is selected again, so that saving the point keeps it
				int categoria = ((ArrayAdapter)categorySpinner.Adapter).GetPosition(item.Category);
				// GetPosition gives -1 when the stored category is not in the array, and the
				// spinner then keeps its current item.
				if (categoria >= 0)
					categorySpinner.SetSelection(categoria);
				id = item.Id;
			}
		}

		public void SaveRecord(string name, string category, string details)
		{
			string dpPath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), "waypoint.db3");

			using var conn = new SQLiteConnection(dpPath, true);       //OPEN (or CREATE) a DATABASE

			// Looks the row up by the primary key cached in GetRecord, so the existing record is
			// rewritten rather than a new one inserted.
			var waypoint = conn.Get<Waypoint>(id);
			waypoint.Name = name;
			waypoint.Category = category;
			waypoint.Details = details;
			conn.Update(waypoint);
		}

		public void RemoveData(string name)
		{
			string dpPath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), "waypoint.db3");
			using SQLiteConnection conn = new SQLiteConnection(dpPath, true);       //OPEN (or CREATE) a DATABASE

			// Choose WAYPOINT whose knows "name of the waypoint"
			var table = conn.Table<Waypoint>().Where(v => v.Name.StartsWith(name));

			// Deletes every row whose name starts with the given text, not just one.
			foreach (var item in table)
			{
				//remove Waypoint selected
				conn.Delete(item);
			}
		}
	}

}
