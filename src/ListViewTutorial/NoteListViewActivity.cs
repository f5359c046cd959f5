/*
 * Shows a fixed list of 130 labelled entries with an ad banner, and opens a web link for the entry
 * the user taps. OnCreate inflates the layout and builds the banner through AdWrapper, then
 * appends the banner to a LinearLayout. It also wires two buttons that start other activities,
 * fills nome_nota with the row labels, and binds them through an ArrayAdapter to the ListView,
 * whose ItemClick event is routed to MListView_ItemClick. The click handler turns the tapped row's
 * zero-based position into a link and hands it to the system with an ACTION_VIEW intent. Because
 * of this, the order of entries in nome_nota and the chain of position branches in the handler
 * must stay aligned one to one. OnResume and OnPause forward the activity lifecycle to the banner
 * kept in _bannerad.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using System.Collections.Generic;
using Android.Views;
using Android.Content;
using System;
using Android.Gms.Ads;
using Android.Net;

namespace ListViewTutorial
{


    /// <summary>
    /// The Activity attribute makes Xamarin.Android generate a manifest entry for this class. Label
    /// is the title shown for the screen and Icon is the drawable used as its icon. No
    /// ConfigurationChanges are declared here, so a configuration change such as rotation recreates
    /// the activity and runs OnCreate again.
    /// </summary>
    [Activity(Label = "Note Illustrative", Icon = "@drawable/icon")]
    public class NoteListViewActivity : Activity
    {

        /// <summary>
        /// Banner view created and attached in OnCreate and reused for the lifetime of the activity
        /// instance. It stays null until OnCreate assigns it, which is why OnResume and OnPause
        /// test for null before calling into it.
        /// </summary>
        private AdView _bannerad;

        /// <summary>
        /// ListView looked up from the inflated layout in OnCreate. FindViewById returns null when
        /// the id is not present in the content view, so the layout must contain an element with id
        /// mListView for the adapter assignment and the ItemClick subscription to work.
        /// </summary>
        ListView mListView;
        /// <summary>
        /// Held through the non-generic ArrayAdapter type, although OnCreate stores an
        /// ArrayAdapter&lt;string&gt; built from nome_nota. It uses the platform SimpleListItem1
        /// row layout, which shows each string in a single text view, one row per list element.
        /// </summary>
        ArrayAdapter adapter;
        /// <summary>
        /// Row labels in display order; the element at index i is the row the ListView reports as
        /// position i. The numbers inside a label are not the numbers used to build the link. For
        /// example, index 2 holds "Note Illustrative 4", yet tapping it opens the link built for
        /// position 2.
        /// </summary>
        List<string> nome_nota;

       

        /// <summary>
        /// Empty constructor; Android instantiates activities itself. All view and adapter setup is
        /// left to OnCreate, because the layout and views do not exist before SetContentView runs
        /// there.
        /// </summary>
        public NoteListViewActivity()
        {
        }

        /// <summary>
        /// Builds the whole screen in one pass. The steps are: inflate the layout, create and
        /// attach the banner, look up the list and buttons, fill the labels, bind the adapter, and
        /// subscribe the click handler. Every view lookup depends on SetContentView having run
        /// first.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            // Android requires the base OnCreate call. Making it first restores the saved state in
            // bundle before this activity touches its own views.
            base.OnCreate(bundle);
            // Inflates the Activity2 layout as this activity's content. The FindViewById calls
            // that follow search only this view tree, so they must come after this line.
            SetContentView(Resource.Layout.Activity2);


            // Creates the banner through AdWrapper with the SmartBanner size and the ad-unit id
            // string shown. SmartBanner lets the ad SDK choose a full-width banner whose height
            // depends on the device screen.
            _bannerad = AdWrapper.ConstructStandardBanner(this,
                            AdSize.SmartBanner, // banner size to use
                            "YOUR_AD_UNIT_ID"); // ad-unit id
            // Hands the freshly constructed banner to AdWrapper.CustomBuild before the banner is
            // placed in the layout, so that call sees the view before it is attached.
            AdWrapper.CustomBuild(_bannerad);

            // Container that receives the banner. It must exist in Activity2 under
            // layout_note_list, or the AddView call below fails on a null reference.
            var layout = FindViewById<LinearLayout>(Resource.Id.layout_note_list);
            // AddView without an index appends the banner as the last child of the LinearLayout,
            // after the views the layout already declares.
            layout.AddView(_bannerad);

            // instantiate the list view
            mListView = FindViewById<ListView>(Resource.Id.mListView);

            // set the go back button
            Button mButton = FindViewById<Button>(Resource.Id.btn_go_back);
            // The anonymous delegate ignores the sender and event arguments. Every tap builds a
            // fresh explicit intent, so repeated taps each request a new start of MainActivity.
            mButton.Click += delegate
            {
                // Explicit intent naming MainActivity by type, so Android resolves it to that
                // activity class in this app rather than asking other apps.
                var ActivityMainIntent = new Intent(this, typeof(MainActivity));
                // Starts MainActivity from this activity's context. This activity is not finished
                // here.
                StartActivity(ActivityMainIntent);
            };

            // Second button, resolved from the same inflated layout. The btn_mapview id must exist
            // in Activity2 for the Click subscription to succeed.
            Button mButtonMapview = FindViewById<Button>(Resource.Id.btn_mapview);
            // Same pattern as the back button: each tap builds a new explicit intent and starts
            // the target activity without finishing this one.
            mButtonMapview.Click += delegate
            {
                // Explicit intent targeting MapViewActivity by type, so only that class is
                // started.
                var ActivityMapviewIntent = new Intent(this, typeof(MapViewActivity));
                // Launches MapViewActivity on top of this screen.
                StartActivity(ActivityMapviewIntent);
            };

            // A fresh list on every OnCreate. When the activity is recreated, the labels are
            // rebuilt from scratch instead of being appended to an old list, so the row count
            // stays at 130.
            nome_nota = new List<string>();

            // Index 0, the first row. Tapping it runs the first branch of MListView_ItemClick,
            // which opens the link whose path number is 0, although the label reads 1-4a.
            nome_nota.Add("Note Illustrative 1-4a");
            nome_nota.Add("Note Illustrative 2-3");
            nome_nota.Add("Note Illustrative 4");
            nome_nota.Add("Note Illustrative 7-18");
            nome_nota.Add("Note Illustrative 8");

            // Indices 5 to 9; entries are grouped in fives only for readability, and the grouping
            // has no effect on positions.
            nome_nota.Add("Note Illustrative 11");
            nome_nota.Add("Note Illustrative 14");
            nome_nota.Add("Note Illustrative 14a");
            nome_nota.Add("Note Illustrative 19");
            nome_nota.Add("Note Illustrative 21");

            // Indices 10 to 14. Position 10 opens the link numbered 10, not one related to the 22
            // in this label.
            nome_nota.Add("Note Illustrative 22");
            nome_nota.Add("Note Illustrative 24");
            nome_nota.Add("Note Illustrative 25");
            nome_nota.Add("Note Illustrative 31");
            nome_nota.Add("Note Illustrative 34");

            // Indices 15 to 19.
            nome_nota.Add("Note Illustrative 36");
            nome_nota.Add("Note Illustrative 39");
            nome_nota.Add("Note Illustrative 40");
            nome_nota.Add("Note Illustrative 43");
            nome_nota.Add("Note Illustrative 44-58");

            // Indices 20 to 24.
            nome_nota.Add("Note Illustrative 45-46");
            nome_nota.Add("Note Illustrative 47");
            // Index 22; this label and the next one (index 23) both mention 48. They are still
            // separate rows with separate links, because the handler matches on position and never
            // reads the label text.
            nome_nota.Add("Note Illustrative 48-62");
            nome_nota.Add("Note Illustrative 48");
            nome_nota.Add("Note Illustrative 49");

            // Indices 25 to 29.
            nome_nota.Add("Note Illustrative 51-65");
            nome_nota.Add("Note Illustrative 52-53");
            nome_nota.Add("Note Illustrative 53a");
            nome_nota.Add("Note Illustrative 56-57");
            nome_nota.Add("Note Illustrative 59");

            // Indices 30 to 34.
            nome_nota.Add("Note Illustrative 60");
            nome_nota.Add("Note Illustrative 61");
            nome_nota.Add("Note Illustrative 68");
            nome_nota.Add("Note Illustrative 69-70");
            nome_nota.Add("Note Illustrative 71");

            // Indices 35 to 39.
            nome_nota.Add("Note Illustrative 72");
            nome_nota.Add("Note Illustrative 73");
            nome_nota.Add("Note Illustrative 74");
            nome_nota.Add("Note Illustrative 76");
            nome_nota.Add("Note Illustrative 77");

            // Index 40; a label listing several numbers is still one row and one link.
            nome_nota.Add("Note Illustrative 78-79-90");
            nome_nota.Add("Note Illustrative 80");
            nome_nota.Add("Note Illustrative 81");
            nome_nota.Add("Note Illustrative 82");
            nome_nota.Add("Note Illustrative 83-94");

            // Indices 45 to 49.
            nome_nota.Add("Note Illustrative 84-85");
            nome_nota.Add("Note Illustrative 86");
            nome_nota.Add("Note Illustrative 87");
            nome_nota.Add("Note Illustrative 92-93");
            nome_nota.Add("Note Illustrative 96");

            // Indices 50 to 54.
            nome_nota.Add("Note Illustrative 97");
            nome_nota.Add("Note Illustrative 98");
            nome_nota.Add("Note Illustrative 99");
            nome_nota.Add("Note Illustrative 100-101");
            nome_nota.Add("Note Illustrative 104");

            // Indices 55 to 59.
            nome_nota.Add("Note Illustrative 105");
            nome_nota.Add("Note Illustrative 106");
            nome_nota.Add("Note Illustrative 107");
            nome_nota.Add("Note Illustrative 108");
            // Index 59, the last entry of this group of five.
            nome_nota.Add("Note Illustrative 109-110-117");

            // Indices 60 to 64.
            nome_nota.Add("Note Illustrative 111");
            nome_nota.Add("Note Illustrative 112");
            nome_nota.Add("Note Illustrative 113");
            nome_nota.Add("Note Illustrative 114");
            // Index 64.
            nome_nota.Add("Note Illustrative 115-122-130");

            // Indices 65 to 69.
            nome_nota.Add("Note Illustrative 118");
            nome_nota.Add("Note Illustrative 119");
            nome_nota.Add("Note Illustrative 120");
            nome_nota.Add("Note Illustrative 121");
            nome_nota.Add("Note Illustrative 123");

            // Indices 70 to 74.
            nome_nota.Add("Note Illustrative 124");
            nome_nota.Add("Note Illustrative 126");
            nome_nota.Add("Note Illustrative 127");
            nome_nota.Add("Note Illustrative 128");
            nome_nota.Add("Note Illustrative 129");

            // Indices 75 to 79.
            nome_nota.Add("Note Illustrative 131");
            nome_nota.Add("Note Illustrative 133-134");
            nome_nota.Add("Note Illustrative 135");
            nome_nota.Add("Note Illustrative 136-142");
            nome_nota.Add("Note Illustrative 137");

            // Indices 80 to 84.
            nome_nota.Add("Note Illustrative 138-144");
            nome_nota.Add("Note Illustrative 141");
            nome_nota.Add("Note Illustrative 143");
            nome_nota.Add("Note Illustrative 146");
            nome_nota.Add("Note Illustrative 147");

            // Indices 85 to 89.
            nome_nota.Add("Note Illustrative 148");
            nome_nota.Add("Note Illustrative 149");
            nome_nota.Add("Note Illustrative 151");
            nome_nota.Add("Note Illustrative 152");
            nome_nota.Add("Note Illustrative 154");

            // Indices 90 to 94.
            nome_nota.Add("Note Illustrative 155");
            nome_nota.Add("Note Illustrative 156");
            nome_nota.Add("Note Illustrative 157");
            nome_nota.Add("Note Illustrative 159-160");
            nome_nota.Add("Note Illustrative 161");

            // Indices 95 to 99.
            nome_nota.Add("Note Illustrative 162");
            nome_nota.Add("Note Illustrative 163");
            nome_nota.Add("Note Illustrative 164");
            nome_nota.Add("Note Illustrative 165-176");
            nome_nota.Add("Note Illustrative 171");

            // Indices 100 to 104.
            nome_nota.Add("Note Illustrative 172");
            nome_nota.Add("Note Illustrative 173");
            nome_nota.Add("Note Illustrative 174");
            nome_nota.Add("Note Illustrative 175");
            nome_nota.Add("Note Illustrative 177-178");

            // Indices 105 to 109.
            nome_nota.Add("Note Illustrative 185-197");
            nome_nota.Add("Note Illustrative 186-187");
            nome_nota.Add("Note Illustrative 188");
            nome_nota.Add("Note Illustrative 189");
            nome_nota.Add("Note Illustrative 190");

            // Indices 110 to 114.
            nome_nota.Add("Note Illustrative 191");
            nome_nota.Add("Note Illustrative 194");
            nome_nota.Add("Note Illustrative 195");
            nome_nota.Add("Note Illustrative 198");
            nome_nota.Add("Note Illustrative 199-210");

            // Indices 115 to 119.
            nome_nota.Add("Note Illustrative 200");
            nome_nota.Add("Note Illustrative 201");
            nome_nota.Add("Note Illustrative 202");
            // Index 118.
            nome_nota.Add("Note Illustrative 203-204-213");
            nome_nota.Add("Note Illustrative 209");

            // Indices 120 to 124.
            nome_nota.Add("Note Illustrative 211");
            nome_nota.Add("Note Illustrative 212");
            nome_nota.Add("Note Illustrative 214");
            nome_nota.Add("Note Illustrative 215");
            nome_nota.Add("Note Illustrative 220");

            // Indices 125 to 129, the final group.
            nome_nota.Add("Note Illustrative 223");
            nome_nota.Add("Note Illustrative 227");
            // Index 127.
            nome_nota.Add("Note Illustrative 232-232bis");
            nome_nota.Add("Note Illustrative 234-235");
            // Index 129, the last of the 130 entries. The handler's final branch tests exactly
            // this position. Inserting or removing any earlier label shifts every later row onto a
            // different link unless the branches are adjusted to match.
            nome_nota.Add("Note Illustrative Sicilia");

            // bind the list to the adatper
            adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1, nome_nota);

            // connect the adapter to mListView
            mListView.Adapter = adapter;

            // handle the list input listener
            mListView.ItemClick += MListView_ItemClick;
        }

        /// <summary>
        /// Receives the ItemClick event from mListView. e.Position is the zero-based index of the
        /// tapped row, which equals the nome_nota index because no header rows are added to the
        /// list. The if/else chain tests positions 0 through 129 in order, and the first match
        /// builds a link whose path carries that same number and opens it. Any position outside
        /// that range matches no branch, so the tap does nothing. Sender and the other event fields
        /// are not read.
        /// </summary>
        void MListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Position 0, the row labelled 1-4a.
            if (e.Position == 0)
            {
                // Parses the fixed link string into an Android Uri for position 0.
                var uri = Android.Net.Uri.Parse("https://notes.example/file/0/view");
                // Implicit intent with ACTION_VIEW and an https Uri. Android resolves it to an
                // installed app that handles web links, which may show a chooser if several apps
                // can handle it.
                var intent = new Intent(Intent.ActionView, uri);
                // Started from the activity context, so no new-task flag is needed. The opened app
                // appears on top of this screen.
                StartActivity(intent);
            }
            else if (e.Position == 1)
            {
                // Position 1, the row labelled 2-3. Apart from the number in its path, the link
                // matches the one for position 0.
                var uri = Android.Net.Uri.Parse("https://notes.example/file/1/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 2)
            {
                // Position 2 shows the label with 4 but still opens the link numbered 2. The label
                // text never feeds into the link.
                var uri = Android.Net.Uri.Parse("https://notes.example/file/2/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 3)
            {
                // Position 3, the row labelled 7-18.
                var uri = Android.Net.Uri.Parse("https://notes.example/file/3/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 4)
            {
                // Position 4, last of the first five rows.
                var uri = Android.Net.Uri.Parse("https://notes.example/file/4/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 5)
            {
                // Position 5, the row labelled 11.
                var uri = Android.Net.Uri.Parse("https://notes.example/file/5/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 6)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/6/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 7)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/7/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 8)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/8/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 9)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/9/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 10)
            {
                // Position 10, the first row of the third group of five labels.
                var uri = Android.Net.Uri.Parse("https://notes.example/file/10/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 11)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/11/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 12)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/12/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 13)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/13/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 14)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/14/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 15)
            {
                // Position 15, the row labelled 36.
                var uri = Android.Net.Uri.Parse("https://notes.example/file/15/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 16)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/16/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 17)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/17/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 18)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/18/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 19)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/19/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 20)
            {
                // Position 20, the row labelled 45-46.
                var uri = Android.Net.Uri.Parse("https://notes.example/file/20/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 21)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/21/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 22)
            {
                // Position 22, the row labelled 48-62.
                var uri = Android.Net.Uri.Parse("https://notes.example/file/22/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 23)
            {
                // Position 23, the row labelled 48. It gets its own link, distinct from position
                // 22, even though both labels mention 48.
                var uri = Android.Net.Uri.Parse("https://notes.example/file/23/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 24)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/24/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 25)
            {
                // Position 25, the row labelled 51-65.
                var uri = Android.Net.Uri.Parse("https://notes.example/file/25/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 26)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/26/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 27)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/27/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 28)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/28/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 29)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/29/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 30)
            {
                // Position 30, the row labelled 60.
                var uri = Android.Net.Uri.Parse("https://notes.example/file/30/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 31)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/31/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 32)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/32/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 33)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/33/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 34)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/34/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 35)
            {
                // Position 35, the row labelled 72.
                var uri = Android.Net.Uri.Parse("https://notes.example/file/35/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 36)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/36/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 37)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/37/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 38)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/38/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 39)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/39/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 40)
            {
                // Position 40, the row labelled 78-79-90; one row, one link.
                var uri = Android.Net.Uri.Parse("https://notes.example/file/40/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 41)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/41/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 42)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/42/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 43)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/43/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 44)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/44/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 45)
            {
                // Position 45, the row labelled 84-85.
                var uri = Android.Net.Uri.Parse("https://notes.example/file/45/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 46)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/46/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 47)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/47/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 48)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/48/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 49)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/49/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 50)
            {
                // Position 50, the row labelled 97.
                var uri = Android.Net.Uri.Parse("https://notes.example/file/50/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 51)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/51/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 52)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/52/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 53)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/53/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 54)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/54/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 55)
            {
                // Position 55, the row labelled 105.
                var uri = Android.Net.Uri.Parse("https://notes.example/file/55/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 56)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/56/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 57)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/57/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 58)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/58/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 59)
            {
                // Position 59, the row labelled 109-110-117.
                var uri = Android.Net.Uri.Parse("https://notes.example/file/59/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 60)
            {
                // Position 60, the row labelled 111.
                var uri = Android.Net.Uri.Parse("https://notes.example/file/60/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 61)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/61/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 62)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/62/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 63)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/63/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 64)
            {
                // Position 64, the row labelled 115-122-130.
                var uri = Android.Net.Uri.Parse("https://notes.example/file/64/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 65)
            {
                // Position 65, the row labelled 118.
                var uri = Android.Net.Uri.Parse("https://notes.example/file/65/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 66)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/66/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 67)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/67/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 68)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/68/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 69)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/69/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 70)
            {
                // Position 70, the row labelled 124.
                var uri = Android.Net.Uri.Parse("https://notes.example/file/70/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 71)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/71/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 72)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/72/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 73)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/73/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 74)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/74/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 75)
            {
                // Position 75, the row labelled 131.
                var uri = Android.Net.Uri.Parse("https://notes.example/file/75/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 76)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/76/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 77)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/77/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 78)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/78/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 79)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/79/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 80)
            {
                // Position 80, the row labelled 138-144.
                var uri = Android.Net.Uri.Parse("https://notes.example/file/80/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 81)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/81/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 82)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/82/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 83)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/83/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 84)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/84/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 85)
            {
                // Position 85, the row labelled 148.
                var uri = Android.Net.Uri.Parse("https://notes.example/file/85/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 86)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/86/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 87)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/87/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 88)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/88/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 89)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/89/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 90)
            {
                // Position 90, the row labelled 155.
                var uri = Android.Net.Uri.Parse("https://notes.example/file/90/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 91)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/91/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 92)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/92/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 93)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/93/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 94)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/94/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 95)
            {
                // Position 95, the row labelled 162.
                var uri = Android.Net.Uri.Parse("https://notes.example/file/95/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 96)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/96/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 97)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/97/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 98)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/98/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 99)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/99/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 100)
            {
                // Position 100, the row labelled 172.
                var uri = Android.Net.Uri.Parse("https://notes.example/file/100/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 101)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/101/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 102)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/102/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 103)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/103/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 104)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/104/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 105)
            {
                // Position 105, the row labelled 185-197.
                var uri = Android.Net.Uri.Parse("https://notes.example/file/105/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 106)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/106/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 107)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/107/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 108)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/108/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 109)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/109/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 110)
            {
                // Position 110, the row labelled 191.
                var uri = Android.Net.Uri.Parse("https://notes.example/file/110/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 111)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/111/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 112)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/112/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 113)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/113/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 114)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/114/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 115)
            {
                // Position 115, the row labelled 200.
                var uri = Android.Net.Uri.Parse("https://notes.example/file/115/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 116)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/116/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 117)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/117/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 118)
            {
                // Position 118, the row labelled 203-204-213.
                var uri = Android.Net.Uri.Parse("https://notes.example/file/118/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 119)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/119/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 120)
            {
                // Position 120, the row labelled 211.
                var uri = Android.Net.Uri.Parse("https://notes.example/file/120/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 121)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/121/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 122)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/122/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 123)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/123/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 124)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/124/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 125)
            {
                // Position 125, the row labelled 223.
                var uri = Android.Net.Uri.Parse("https://notes.example/file/125/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 126)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/126/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 127)
            {
                // Position 127, the row labelled 232-232bis.
                var uri = Android.Net.Uri.Parse("https://notes.example/file/127/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 128)
            {
                var uri = Android.Net.Uri.Parse("https://notes.example/file/128/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
            else if (e.Position == 129)
            {
                // Position 129, the last row, labelled Sicilia. This is the highest position the
                // chain handles, and it matches the 130 entries added in OnCreate.
                var uri = Android.Net.Uri.Parse("https://notes.example/file/129/view");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
        }

    


    // Resume AdMob when user resumes ad

    protected override void OnResume()
    {
        // The null check covers the case where OnCreate did not reach the banner assignment.
        // Otherwise this resumes the banner paused in OnPause, so ad activity restarts when the
        // screen returns to the foreground.
        if (_bannerad != null)
        {
            // AdView.Resume undoes the earlier Pause call on the same view.
            _bannerad.Resume();
        }
        // Android requires the base OnResume call. Here it runs after the banner has been resumed.
        base.OnResume();
    }

        //pause admob when user pauses ad

        protected override void OnPause()
    {
        // Pauses the banner before the base pause runs, so ad activity stops while the screen is
        // not in the foreground. The null guard matches the one in OnResume.
        if (_bannerad != null)
        {
            // AdView.Pause is paired with the Resume call in OnResume on the same banner instance.
            _bannerad.Pause();
        }
        // Android requires the base OnPause call. Placing it last lets the banner pause while the
        // activity is still in its pre-pause state.
        base.OnPause();
    }


    }
}
