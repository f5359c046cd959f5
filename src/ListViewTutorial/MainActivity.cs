/*
 * Builds the launcher screen: a ListView of twenty regione labels, two buttons that open other
 * activities, and a banner ad. OnCreate does all the setup in a fixed order: layout, ad, buttons,
 * then one flat List<Fogli> of hard-coded regione/foglioName pairs, which a single loop splits
 * into twenty per-regione string lists held in fields. The labels in nRegione are bound to the
 * ListView, and MListView_ItemClick turns a tapped row position back into one of those fields and
 * the activity type paired with it. This means the index order of nRegione and the order of the
 * position branches must stay in step. OnResume and OnPause pass the activity's lifecycle on to
 * the banner.
 */
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Widget;
using Android.Views;
using Android.Content;
using System.Linq;
using Android.Gms.Ads;

namespace ListViewTutorial
{
    /// <summary>
    /// The Activity attribute registers this class with Android. MainLauncher = true makes it the
    /// entry point started from the launcher, with "Regioni" as its title and the icon drawable as
    /// its image.
    /// </summary>
    [Activity(Label = "Regioni", Icon = "@drawable/icon", MainLauncher = true)]
    public class MainActivity : Activity
    {
		/// <summary>
		/// The banner view is created in OnCreate and kept in a field so that OnResume and OnPause
		/// can reach it later. Both of those methods test it for null before use.
		/// </summary>
		AdView _bannerad;

        /// <summary>
        /// Flat list of every regione/foglioName pair written in OnCreate. In this class it is read
        /// only by the sorting loop, and after that loop the twenty per-regione lists hold the same
        /// foglioName strings grouped by regione.
        /// </summary>
        List<Fogli> mItems;

        /// <summary>
        /// One list per regione. The sorting loop fills each one with the foglioName of every item
        /// whose regione string matches exactly, in the order the items were added to mItems. They
        /// are fields rather than locals because MListView_ItemClick runs long after OnCreate
        /// returns and needs them to build its intent. Example: abruzzoFogli ends with 13 entries,
        /// from "132 Norcia" through "154 Larino".
        /// </summary>
        List<string> abruzzoFogli;
        List<string> basilicataFogli;
        List<string> calabriaFogli;
        List<string> campaniaFogli;
        List<string> emiliaFogli;
        List<string> friuliFogli;
        List<string> lazioFogli;
        List<string> liguriaFogli;
        List<string> lombardiaFogli;
        List<string> marcheFogli;
        List<string> moliseFogli;
        List<string> piemonteFogli;
        List<string> pugliaFogli;
        List<string> sardegnaFogli;
        List<string> siciliaFogli;
        List<string> toscanaFogli;
        List<string> trentinoFogli;
        List<string> umbriaFogli;
        List<string> valleFogli;
        List<string> venetoFogli;

        /// <summary>
        /// Row labels shown in the ListView. The position of a label in this list is what
        /// MListView_ItemClick branches on, so index 0 must stay "Abruzzo" and index 19 must stay
        /// "Veneto" unless both places are changed together.
        /// </summary>
        List<string> nRegione;

        /// <summary>
        /// Found early in OnCreate but given its adapter and click handler only at the end of the
        /// method, once every list has been filled.
        /// </summary>
        ListView mListView;
        /// <summary>
        /// Builds the whole screen in one pass. Android creates a new instance, and so runs this
        /// again, whenever the activity is recreated, and every list is rebuilt from scratch with
        /// new. Steps run in this order: base setup, layout, banner, buttons, data, sorting, then
        /// adapter and click handler. The handler is attached last, so a tap never sees half-filled
        /// lists.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            // The base call has to come first so that the Activity is initialised before
            // SetContentView and the FindViewById lookups below run.
            base.OnCreate(bundle);

            // Set our view from the "FrontPage" layout resource
            SetContentView(Resource.Layout.FrontPage);

			// Build and add an ad
			_bannerad = AdWrapper.ConstructStandardBanner(this, AdSize.SmartBanner, "ca-app-pub-0000000000000000/0000000000");
			// The banner built on the line above is passed to AdWrapper.CustomBuild before it is
			// attached to any view, so it is fully set up by the time it joins the layout.
			AdWrapper.CustomBuild(_bannerad);
			// FindViewById returns null if the inflated FrontPage layout has no view with this id.
			// AddView on the next line would then throw, so the id must exist in that layout.
			var _adLayout = FindViewById<LinearLayout>(Resource.Id.mainLayout);
			// AddView with no index appends the banner after the LinearLayout's existing children,
			// so it lands at the end of that layout's child order.
			_adLayout.AddView(_bannerad);  

            // If MainListView is missing from FrontPage this is null, and setting Adapter at the
            // end of OnCreate throws.
            mListView = FindViewById<ListView>(Resource.Id.MainListView);

            // find and hook up the button, open the notes list when clicked
            Button btn = FindViewById<Button>(Resource.Id.Button1);
            // Each tap starts NoteListViewActivity with a plain type-based intent and no extras.
            // The lambda ignores both sender and e.
            btn.Click += (sender, e) =>
            {
                StartActivity(typeof(NoteListViewActivity));
            };

            Button mapbtn = FindViewById<Button>(Resource.Id.mapButton);
            // Same pattern as Button1: each tap on mapButton starts MapViewActivity and passes no
            // data to it.
            mapbtn.Click += (sender, e) =>
            {
                StartActivity(typeof(MapViewActivity));
            };

            // new instance of the list
            mItems = new List<Fogli>();

            // All twenty per-regione lists must exist before the sorting loop, which calls Add on
            // them with no null checks. Without one of these lines, the first item for that
            // regione would throw a NullReferenceException.
            abruzzoFogli = new List<string>();
            basilicataFogli = new List<string>();
            calabriaFogli = new List<string>();
            campaniaFogli = new List<string>();
            emiliaFogli = new List<string>();
            friuliFogli = new List<string>();
            lazioFogli = new List<string>();
            liguriaFogli = new List<string>();
            lombardiaFogli = new List<string>();
            marcheFogli = new List<string>();
            moliseFogli = new List<string>();
            piemonteFogli = new List<string>();
            pugliaFogli = new List<string>();
            sardegnaFogli = new List<string>();
            siciliaFogli = new List<string>();
            toscanaFogli = new List<string>();
            trentinoFogli = new List<string>();
            umbriaFogli = new List<string>();
            valleFogli = new List<string>();
            venetoFogli = new List<string>();

            // The hard-coded data starts here. Each Fogli pairs a regione string with a foglioName
            // string, and the regione text must equal one of the loop's comparison strings
            // character for character, or the item is left out of every list. The same foglioName
            // may appear under several regioni as separate Fogli items, and each copy reaches its
            // own list. For example, "132 Norcia" is added here and again under Lazio, Marche and
            // Umbria.
            mItems.Add(new Fogli { regione = "Abruzzo", foglioName = "132 Norcia" });
            mItems.Add(new Fogli { regione = "Abruzzo", foglioName = "133-134 Ascoli Piceno - Giulianova" });
            mItems.Add(new Fogli { regione = "Abruzzo", foglioName = "139 L'Aquila" });
            mItems.Add(new Fogli { regione = "Abruzzo", foglioName = "140 Teramo" });
            mItems.Add(new Fogli { regione = "Abruzzo", foglioName = "141 Pescara" });
            mItems.Add(new Fogli { regione = "Abruzzo", foglioName = "145 Avezzano" });
            mItems.Add(new Fogli { regione = "Abruzzo", foglioName = "146 Sulmona" });
            mItems.Add(new Fogli { regione = "Abruzzo", foglioName = "147 Lanciano" });
            mItems.Add(new Fogli { regione = "Abruzzo", foglioName = "148 Vasto" });
            mItems.Add(new Fogli { regione = "Abruzzo", foglioName = "151 Alatri" });
            mItems.Add(new Fogli { regione = "Abruzzo", foglioName = "152 Sora" });
            mItems.Add(new Fogli { regione = "Abruzzo", foglioName = "153 Agnone" });
            mItems.Add(new Fogli { regione = "Abruzzo", foglioName = "154 Larino" });

            // Basilicata gets 15 entries. Several of them, such as "175 Cerignola" and "187
            // Melfi", are also added under Campania, so they end up in both lists.
            mItems.Add(new Fogli { regione = "Basilicata", foglioName = "175 Cerignola" });
            mItems.Add(new Fogli { regione = "Basilicata", foglioName = "176 Barletta" });
            mItems.Add(new Fogli { regione = "Basilicata", foglioName = "186 S.Angelo De Lombardi" });
            mItems.Add(new Fogli { regione = "Basilicata", foglioName = "187 Melfi" });
            mItems.Add(new Fogli { regione = "Basilicata", foglioName = "188 Gravina di Puglia" });
            mItems.Add(new Fogli { regione = "Basilicata", foglioName = "189 Altamura" });
            mItems.Add(new Fogli { regione = "Basilicata", foglioName = "198 Eboli" });
            mItems.Add(new Fogli { regione = "Basilicata", foglioName = "199 Potenza" });
            mItems.Add(new Fogli { regione = "Basilicata", foglioName = "200 Tricarico" });
            mItems.Add(new Fogli { regione = "Basilicata", foglioName = "201 Matera" });
            mItems.Add(new Fogli { regione = "Basilicata", foglioName = "210 Lauria" });
            mItems.Add(new Fogli { regione = "Basilicata", foglioName = "211 S.Arcangelo" });
            mItems.Add(new Fogli { regione = "Basilicata", foglioName = "212 Montalbano Ionico" });
            mItems.Add(new Fogli { regione = "Basilicata", foglioName = "220 Verbicaro" });
            mItems.Add(new Fogli { regione = "Basilicata", foglioName = "221 Castrovillari" });

            // Calabria gets 23 entries. The first five, "210 Lauria" to "221 Castrovillari", are
            // the same strings as the last five Basilicata entries, so they appear in both
            // basilicataFogli and calabriaFogli.
            mItems.Add(new Fogli { regione = "Calabria", foglioName = "210 Lauria" });
            mItems.Add(new Fogli { regione = "Calabria", foglioName = "211 S.Arcangelo" });
            mItems.Add(new Fogli { regione = "Calabria", foglioName = "212 Montalbano Ionico" });
            mItems.Add(new Fogli { regione = "Calabria", foglioName = "220 Verbicaro" });
            mItems.Add(new Fogli { regione = "Calabria", foglioName = "221 Castrovillari" });
            mItems.Add(new Fogli { regione = "Calabria", foglioName = "222 Amendolara" });
            mItems.Add(new Fogli { regione = "Calabria", foglioName = "228 Cetraro" });
            mItems.Add(new Fogli { regione = "Calabria", foglioName = "229 Paola" });
            mItems.Add(new Fogli { regione = "Calabria", foglioName = "230 Rossano" });
            mItems.Add(new Fogli { regione = "Calabria", foglioName = "231 Cirò" });
            mItems.Add(new Fogli { regione = "Calabria", foglioName = "236 Cosenza" });
            mItems.Add(new Fogli { regione = "Calabria", foglioName = "237 San Giovanni in Fiore" });
            mItems.Add(new Fogli { regione = "Calabria", foglioName = "238 Crotone" });
            mItems.Add(new Fogli { regione = "Calabria", foglioName = "241 Nicastro" });
            mItems.Add(new Fogli { regione = "Calabria", foglioName = "242 Catanzaro" });
            mItems.Add(new Fogli { regione = "Calabria", foglioName = "243 Isola Capo Rizzuto" });
            mItems.Add(new Fogli { regione = "Calabria", foglioName = "245 Palmi" });
            mItems.Add(new Fogli { regione = "Calabria", foglioName = "246 Cittanova" });
            mItems.Add(new Fogli { regione = "Calabria", foglioName = "247 Badolato" });
            mItems.Add(new Fogli { regione = "Calabria", foglioName = "254 Messina" });
            mItems.Add(new Fogli { regione = "Calabria", foglioName = "255 Gerace" });
            mItems.Add(new Fogli { regione = "Calabria", foglioName = "263 Bova" });
            mItems.Add(new Fogli { regione = "Calabria", foglioName = "264 Staiti" });

            // Campania gets 19 entries. They keep this order in campaniaFogli, because nothing in
            // this class sorts a list.
            mItems.Add(new Fogli { regione = "Campania", foglioName = "160 Cassino" });
            mItems.Add(new Fogli { regione = "Campania", foglioName = "161 Isernia" });
            mItems.Add(new Fogli { regione = "Campania", foglioName = "162 Campobasso" });
            mItems.Add(new Fogli { regione = "Campania", foglioName = "163 Lucera" });
            mItems.Add(new Fogli { regione = "Campania", foglioName = "171 Gaeta" });
            mItems.Add(new Fogli { regione = "Campania", foglioName = "172 Caserta" });
            mItems.Add(new Fogli { regione = "Campania", foglioName = "173 Benevento" });
            mItems.Add(new Fogli { regione = "Campania", foglioName = "174 Ariano Irpino" });
            mItems.Add(new Fogli { regione = "Campania", foglioName = "175 Cerignola" });
            mItems.Add(new Fogli { regione = "Campania", foglioName = "183-184 I.D'Ischia - Napoli" });
            mItems.Add(new Fogli { regione = "Campania", foglioName = "185 Salerno" });
            mItems.Add(new Fogli { regione = "Campania", foglioName = "186 S.Angelo De Lombardi" });
            mItems.Add(new Fogli { regione = "Campania", foglioName = "187 Melfi" });
            mItems.Add(new Fogli { regione = "Campania", foglioName = "196 Sorrento - I. Di Capri" });
            mItems.Add(new Fogli { regione = "Campania", foglioName = "197 Amalfi" });
            mItems.Add(new Fogli { regione = "Campania", foglioName = "198 Eboli" });
            mItems.Add(new Fogli { regione = "Campania", foglioName = "199 Potenza" });
            mItems.Add(new Fogli { regione = "Campania", foglioName = "209 Vallo della Lucania" });
            mItems.Add(new Fogli { regione = "Campania", foglioName = "210 Lauria" });

            // Emilia-Romagna gets 26 entries, and they are not in numeric order: "100 Forlì"
            // through "109 Pesaro" come before "59 Pavia". Because the loop keeps insertion order,
            // emiliaFogli starts with "100 Forlì" and its sixth element is "59 Pavia".
            mItems.Add(new Fogli { regione = "Emilia-Romagna", foglioName = "100 Forlì" });
            mItems.Add(new Fogli { regione = "Emilia-Romagna", foglioName = "101 Rimini" });
            mItems.Add(new Fogli { regione = "Emilia-Romagna", foglioName = "107 Monte Falterona" });
            mItems.Add(new Fogli { regione = "Emilia-Romagna", foglioName = "108 Mercato Saraceno" });
            mItems.Add(new Fogli { regione = "Emilia-Romagna", foglioName = "109 Pesaro" });
            mItems.Add(new Fogli { regione = "Emilia-Romagna", foglioName = "59 Pavia" });
            mItems.Add(new Fogli { regione = "Emilia-Romagna", foglioName = "60 Piacenza" });
            mItems.Add(new Fogli { regione = "Emilia-Romagna", foglioName = "61 Cremona" });
            mItems.Add(new Fogli { regione = "Emilia-Romagna", foglioName = "71 Voghera" });
            mItems.Add(new Fogli { regione = "Emilia-Romagna", foglioName = "72 Fiorenzuola D'Arda" });
            mItems.Add(new Fogli { regione = "Emilia-Romagna", foglioName = "73 Parma" });
            mItems.Add(new Fogli { regione = "Emilia-Romagna", foglioName = "74 Reggio Nell'Emilia" });
            mItems.Add(new Fogli { regione = "Emilia-Romagna", foglioName = "75 Mirandola" });
            mItems.Add(new Fogli { regione = "Emilia-Romagna", foglioName = "76 Ferrara" });
            mItems.Add(new Fogli { regione = "Emilia-Romagna", foglioName = "77 Comacchio" });
            mItems.Add(new Fogli { regione = "Emilia-Romagna", foglioName = "83 Rapallo" });
            mItems.Add(new Fogli { regione = "Emilia-Romagna", foglioName = "84 Pontremoli" });
            mItems.Add(new Fogli { regione = "Emilia-Romagna", foglioName = "85 Castelnovo Ne' Monti" });
            mItems.Add(new Fogli { regione = "Emilia-Romagna", foglioName = "86 Modena" });
            mItems.Add(new Fogli { regione = "Emilia-Romagna", foglioName = "87 Bologna" });
            mItems.Add(new Fogli { regione = "Emilia-Romagna", foglioName = "88 Imola" });
            mItems.Add(new Fogli { regione = "Emilia-Romagna", foglioName = "89 Ravenna" });
            mItems.Add(new Fogli { regione = "Emilia-Romagna", foglioName = "96 Massa" });
            mItems.Add(new Fogli { regione = "Emilia-Romagna", foglioName = "97 S. Marcello Pistoiese" });
            mItems.Add(new Fogli { regione = "Emilia-Romagna", foglioName = "98 Vergato" });
            mItems.Add(new Fogli { regione = "Emilia-Romagna", foglioName = "99 Faenza" });

            // The regione text is "Friuli-Venezia Giulia", with a hyphen, exactly as in the loop
            // and in nRegione. A foglioName is never parsed, so values with letters or ranges,
            // such as "14A Tarvisio" or "52-53 ...", pass through unchanged; this block yields 14
            // entries.
            mItems.Add(new Fogli { regione = "Friuli-Venezia Giulia", foglioName = "12 Pieve di Cadore" });
            mItems.Add(new Fogli { regione = "Friuli-Venezia Giulia", foglioName = "4C-13 Ampezzo" });
            mItems.Add(new Fogli { regione = "Friuli-Venezia Giulia", foglioName = "14 Pontebba" });
            mItems.Add(new Fogli { regione = "Friuli-Venezia Giulia", foglioName = "14A Tarvisio" });
            mItems.Add(new Fogli { regione = "Friuli-Venezia Giulia", foglioName = "23 Belluno" });
            mItems.Add(new Fogli { regione = "Friuli-Venezia Giulia", foglioName = "24 Maniago" });
            mItems.Add(new Fogli { regione = "Friuli-Venezia Giulia", foglioName = "25 Udine" });
            mItems.Add(new Fogli { regione = "Friuli-Venezia Giulia", foglioName = "26 Tolmino" });
            mItems.Add(new Fogli { regione = "Friuli-Venezia Giulia", foglioName = "38 Conegliano" });
            mItems.Add(new Fogli { regione = "Friuli-Venezia Giulia", foglioName = "39 Pordenone" });
            mItems.Add(new Fogli { regione = "Friuli-Venezia Giulia", foglioName = "40 Palmanova" });
            mItems.Add(new Fogli { regione = "Friuli-Venezia Giulia", foglioName = "40A Gorizia" });
            mItems.Add(new Fogli { regione = "Friuli-Venezia Giulia", foglioName = "52-53 S. Donà di Piave-Foce dei Tagli" });
            mItems.Add(new Fogli { regione = "Friuli-Venezia Giulia", foglioName = "53A Trieste" });

            // Lazio gets 23 entries, several shared with Abruzzo, Umbria and Campania, such as
            // "139 L'Aquila" and "171 Gaeta".
            mItems.Add(new Fogli { regione = "Lazio", foglioName = "129 Santa Fiora" });
            mItems.Add(new Fogli { regione = "Lazio", foglioName = "130 Orvieto" });
            mItems.Add(new Fogli { regione = "Lazio", foglioName = "132 Norcia" });
            mItems.Add(new Fogli { regione = "Lazio", foglioName = "135 Orbetello" });
            mItems.Add(new Fogli { regione = "Lazio", foglioName = "136 Tuscania" });
            mItems.Add(new Fogli { regione = "Lazio", foglioName = "137 Viterbo" });
            mItems.Add(new Fogli { regione = "Lazio", foglioName = "138 Terni" });
            mItems.Add(new Fogli { regione = "Lazio", foglioName = "139 L'Aquila" });
            mItems.Add(new Fogli { regione = "Lazio", foglioName = "142 Civitavecchia" });
            mItems.Add(new Fogli { regione = "Lazio", foglioName = "143 Bracciano" });
            mItems.Add(new Fogli { regione = "Lazio", foglioName = "144 Palombara Sabina" });
            mItems.Add(new Fogli { regione = "Lazio", foglioName = "145 Avezzano" });
            mItems.Add(new Fogli { regione = "Lazio", foglioName = "149 Cerveteri" });
            mItems.Add(new Fogli { regione = "Lazio", foglioName = "150 Roma" });
            mItems.Add(new Fogli { regione = "Lazio", foglioName = "151 Alatri" });
            mItems.Add(new Fogli { regione = "Lazio", foglioName = "152 Sora" });
            mItems.Add(new Fogli { regione = "Lazio", foglioName = "153 Agnone" });
            mItems.Add(new Fogli { regione = "Lazio", foglioName = "158 Latina" });
            mItems.Add(new Fogli { regione = "Lazio", foglioName = "159 Frosinone" });
            mItems.Add(new Fogli { regione = "Lazio", foglioName = "160 Cassino" });
            mItems.Add(new Fogli { regione = "Lazio", foglioName = "161 Isernia" });
            mItems.Add(new Fogli { regione = "Lazio", foglioName = "170 Terracina" });
            mItems.Add(new Fogli { regione = "Lazio", foglioName = "171 Gaeta" });

            // Liguria gets 13 entries. "102 San Remo" and "103 Imperia" come before "70
            // Alessandria" in liguriaFogli, since insertion order is kept.
            mItems.Add(new Fogli { regione = "Liguria", foglioName = "102 San Remo" });
            mItems.Add(new Fogli { regione = "Liguria", foglioName = "103 Imperia" });
            mItems.Add(new Fogli { regione = "Liguria", foglioName = "70 Alessandria" });
            mItems.Add(new Fogli { regione = "Liguria", foglioName = "71 Voghera" });
            mItems.Add(new Fogli { regione = "Liguria", foglioName = "81 Ceva" });
            mItems.Add(new Fogli { regione = "Liguria", foglioName = "82 Genova" });
            mItems.Add(new Fogli { regione = "Liguria", foglioName = "83 Rapallo" });
            mItems.Add(new Fogli { regione = "Liguria", foglioName = "84 Pontremoli" });
            mItems.Add(new Fogli { regione = "Liguria", foglioName = "91 Boves" });
            mItems.Add(new Fogli { regione = "Liguria", foglioName = "92-93 Albenga-Savona" });
            mItems.Add(new Fogli { regione = "Liguria", foglioName = "94 Chiavari" });
            mItems.Add(new Fogli { regione = "Liguria", foglioName = "95 Spezia" });
            mItems.Add(new Fogli { regione = "Liguria", foglioName = "96 Massa" });

            // Lombardia gets 29 entries. "6 Passo della Spluga" sits between "59 Pavia" and "60
            // Piacenza", and lombardiaFogli keeps it in that place.
            mItems.Add(new Fogli { regione = "Lombardia", foglioName = "16 Cannobio" });
            mItems.Add(new Fogli { regione = "Lombardia", foglioName = "17 Chiavenna" });
            mItems.Add(new Fogli { regione = "Lombardia", foglioName = "7-18 Pizzo Bernina-Sondrio" });
            mItems.Add(new Fogli { regione = "Lombardia", foglioName = "19 Tirano" });
            mItems.Add(new Fogli { regione = "Lombardia", foglioName = "20 M. Adamello" });
            mItems.Add(new Fogli { regione = "Lombardia", foglioName = "31 Varese" });
            mItems.Add(new Fogli { regione = "Lombardia", foglioName = "32 Como" });
            mItems.Add(new Fogli { regione = "Lombardia", foglioName = "33 Bergamo" });
            mItems.Add(new Fogli { regione = "Lombardia", foglioName = "34 Breno" });
            mItems.Add(new Fogli { regione = "Lombardia", foglioName = "35 Riva" });
            mItems.Add(new Fogli { regione = "Lombardia", foglioName = "44 Novara" });
            mItems.Add(new Fogli { regione = "Lombardia", foglioName = "45 Milano" });
            mItems.Add(new Fogli { regione = "Lombardia", foglioName = "46 Treviglio" });
            mItems.Add(new Fogli { regione = "Lombardia", foglioName = "47 Brescia" });
            mItems.Add(new Fogli { regione = "Lombardia", foglioName = "48 Peschiera del Garda" });
            mItems.Add(new Fogli { regione = "Lombardia", foglioName = "58 Mortara" });
            mItems.Add(new Fogli { regione = "Lombardia", foglioName = "59 Pavia" });
            mItems.Add(new Fogli { regione = "Lombardia", foglioName = "6 Passo della Spluga" });
            mItems.Add(new Fogli { regione = "Lombardia", foglioName = "60 Piacenza" });
            mItems.Add(new Fogli { regione = "Lombardia", foglioName = "61 Cremona" });
            mItems.Add(new Fogli { regione = "Lombardia", foglioName = "62 Mantova" });
            mItems.Add(new Fogli { regione = "Lombardia", foglioName = "63 Legnano" });
            mItems.Add(new Fogli { regione = "Lombardia", foglioName = "70 Alessandria" });
            mItems.Add(new Fogli { regione = "Lombardia", foglioName = "71 Voghera" });
            mItems.Add(new Fogli { regione = "Lombardia", foglioName = "73 Parma" });
            mItems.Add(new Fogli { regione = "Lombardia", foglioName = "74 Reggio Nell'Emilia" });
            mItems.Add(new Fogli { regione = "Lombardia", foglioName = "75 Mirandola" });
            mItems.Add(new Fogli { regione = "Lombardia", foglioName = "8 Bormio" });
            mItems.Add(new Fogli { regione = "Lombardia", foglioName = "9 Monte Cevedale" });

            // Marche gets 13 entries. The last two, "132 Norcia" and "133-134 Ascoli Piceno -
            // Giulianova", are the same strings as the first two Abruzzo entries.
            mItems.Add(new Fogli { regione = "Marche", foglioName = "108 Mercato Saraceno" });
            mItems.Add(new Fogli { regione = "Marche", foglioName = "109 Pesaro" });
            mItems.Add(new Fogli { regione = "Marche", foglioName = "110 Senigallia" });
            mItems.Add(new Fogli { regione = "Marche", foglioName = "115 Città di Castello" });
            mItems.Add(new Fogli { regione = "Marche", foglioName = "116 Gubbio" });
            mItems.Add(new Fogli { regione = "Marche", foglioName = "117 Jesi" });
            mItems.Add(new Fogli { regione = "Marche", foglioName = "118 Ancona" });
            mItems.Add(new Fogli { regione = "Marche", foglioName = "123 Assisi" });
            mItems.Add(new Fogli { regione = "Marche", foglioName = "124 Macerata" });
            mItems.Add(new Fogli { regione = "Marche", foglioName = "125 Fermo" });
            mItems.Add(new Fogli { regione = "Marche", foglioName = "131 Foligno" });
            mItems.Add(new Fogli { regione = "Marche", foglioName = "132 Norcia" });
            mItems.Add(new Fogli { regione = "Marche", foglioName = "133-134 Ascoli Piceno - Giulianova" });

            // Molise gets 8 entries, which is the full content of moliseFogli after the loop.
            mItems.Add(new Fogli { regione = "Molise", foglioName = "148 Vasto" });
            mItems.Add(new Fogli { regione = "Molise", foglioName = "152 Sora" });
            mItems.Add(new Fogli { regione = "Molise", foglioName = "153 Agnone" });
            mItems.Add(new Fogli { regione = "Molise", foglioName = "154 Larino" });
            mItems.Add(new Fogli { regione = "Molise", foglioName = "155 San Severo" });
            mItems.Add(new Fogli { regione = "Molise", foglioName = "161 Isernia" });
            mItems.Add(new Fogli { regione = "Molise", foglioName = "162 Campobasso" });
            mItems.Add(new Fogli { regione = "Molise", foglioName = "163 Lucera" });

            // Piemonte gets 29 entries. Strings with brackets, such as "5(5A) Val Formazza" and
            // "54 Oulx (Bardonecchia)", are stored as written.
            mItems.Add(new Fogli { regione = "Piemonte", foglioName = "15 Domodossola" });
            mItems.Add(new Fogli { regione = "Piemonte", foglioName = "16 Cannobio" });
            mItems.Add(new Fogli { regione = "Piemonte", foglioName = "29 M.Rosa" });
            mItems.Add(new Fogli { regione = "Piemonte", foglioName = "30 Varallo" });
            mItems.Add(new Fogli { regione = "Piemonte", foglioName = "31 Varese" });
            mItems.Add(new Fogli { regione = "Piemonte", foglioName = "41 Gran Paradiso" });
            mItems.Add(new Fogli { regione = "Piemonte", foglioName = "42 Ivrea" });
            mItems.Add(new Fogli { regione = "Piemonte", foglioName = "43 Biella" });
            mItems.Add(new Fogli { regione = "Piemonte", foglioName = "44 Novara" });
            mItems.Add(new Fogli { regione = "Piemonte", foglioName = "5(5A) Val Formazza" });
            mItems.Add(new Fogli { regione = "Piemonte", foglioName = "54 Oulx (Bardonecchia)" });
            mItems.Add(new Fogli { regione = "Piemonte", foglioName = "55 Susa" });
            mItems.Add(new Fogli { regione = "Piemonte", foglioName = "56 Torino" });
            mItems.Add(new Fogli { regione = "Piemonte", foglioName = "57 Vercelli" });
            mItems.Add(new Fogli { regione = "Piemonte", foglioName = "58 Mortara" });
            mItems.Add(new Fogli { regione = "Piemonte", foglioName = "66 Cesana Torinese" });
            mItems.Add(new Fogli { regione = "Piemonte", foglioName = "67 Pinerolo" });
            mItems.Add(new Fogli { regione = "Piemonte", foglioName = "68 Carmagnola" });
            mItems.Add(new Fogli { regione = "Piemonte", foglioName = "69 Asti" });
            mItems.Add(new Fogli { regione = "Piemonte", foglioName = "70 Alessandria" });
            mItems.Add(new Fogli { regione = "Piemonte", foglioName = "71 Voghera" });
            mItems.Add(new Fogli { regione = "Piemonte", foglioName = "78-79 Argentera-Dronero" });
            mItems.Add(new Fogli { regione = "Piemonte", foglioName = "80 Cuneo" });
            mItems.Add(new Fogli { regione = "Piemonte", foglioName = "81 Ceva" });
            mItems.Add(new Fogli { regione = "Piemonte", foglioName = "82 Genova" });
            mItems.Add(new Fogli { regione = "Piemonte", foglioName = "83 Rapallo" });
            mItems.Add(new Fogli { regione = "Piemonte", foglioName = "90 Demonte" });
            mItems.Add(new Fogli { regione = "Piemonte", foglioName = "91 Boves" });
            mItems.Add(new Fogli { regione = "Piemonte", foglioName = "92-93 Albenga-Savona" });

            // Puglia gets 24 entries, from "155 San Severo" to "223 Capo S. Maria di Leuca".
            mItems.Add(new Fogli { regione = "Puglia", foglioName = "155 San Severo" });
            mItems.Add(new Fogli { regione = "Puglia", foglioName = "156 S. Marco in Lamis" });
            mItems.Add(new Fogli { regione = "Puglia", foglioName = "157 Monte S. Angelo" });
            mItems.Add(new Fogli { regione = "Puglia", foglioName = "162 Campobasso" });
            mItems.Add(new Fogli { regione = "Puglia", foglioName = "163 Lucera" });
            mItems.Add(new Fogli { regione = "Puglia", foglioName = "164 Foggia" });
            mItems.Add(new Fogli { regione = "Puglia", foglioName = "165 Trinitapoli" });
            mItems.Add(new Fogli { regione = "Puglia", foglioName = "174 Ariano Irpino" });
            mItems.Add(new Fogli { regione = "Puglia", foglioName = "175 Cerignola" });
            mItems.Add(new Fogli { regione = "Puglia", foglioName = "176 Barletta" });
            mItems.Add(new Fogli { regione = "Puglia", foglioName = "177 Bari" });
            mItems.Add(new Fogli { regione = "Puglia", foglioName = "178 Mola di Bari" });
            mItems.Add(new Fogli { regione = "Puglia", foglioName = "188 Gravina di Puglia" });
            mItems.Add(new Fogli { regione = "Puglia", foglioName = "189 Altamura" });
            mItems.Add(new Fogli { regione = "Puglia", foglioName = "190 Monopoli" });
            mItems.Add(new Fogli { regione = "Puglia", foglioName = "191 Ostuni" });
            mItems.Add(new Fogli { regione = "Puglia", foglioName = "201 Matera" });
            mItems.Add(new Fogli { regione = "Puglia", foglioName = "202 Taranto" });
            mItems.Add(new Fogli { regione = "Puglia", foglioName = "203 Brindisi" });
            mItems.Add(new Fogli { regione = "Puglia", foglioName = "204 Lecce" });
            mItems.Add(new Fogli { regione = "Puglia", foglioName = "213 Maruggio" });
            mItems.Add(new Fogli { regione = "Puglia", foglioName = "214 Gallipoli" });
            mItems.Add(new Fogli { regione = "Puglia", foglioName = "215 Otranto" });
            mItems.Add(new Fogli { regione = "Puglia", foglioName = "223 Capo S. Maria di Leuca" });

            // Sardegna gets 24 entries, among them combined values such as "232-232b I. di S.
            // Pietro - Capo Sperone" that are kept whole as one string.
            mItems.Add(new Fogli { regione = "Sardegna", foglioName = "166 Isola Asinara" });
            mItems.Add(new Fogli { regione = "Sardegna", foglioName = "167-168 Isola Rossa - La Maddalena" });
            mItems.Add(new Fogli { regione = "Sardegna", foglioName = "169 Isola Caprera" });
            mItems.Add(new Fogli { regione = "Sardegna", foglioName = "179 Porto Torres" });
            mItems.Add(new Fogli { regione = "Sardegna", foglioName = "180 Sassari" });
            mItems.Add(new Fogli { regione = "Sardegna", foglioName = "182 Olbia" });
            mItems.Add(new Fogli { regione = "Sardegna", foglioName = "192 Alghero" });
            mItems.Add(new Fogli { regione = "Sardegna", foglioName = "193 Bonorva" });
            mItems.Add(new Fogli { regione = "Sardegna", foglioName = "194 Ozieri" });
            mItems.Add(new Fogli { regione = "Sardegna", foglioName = "195 Orosei" });
            mItems.Add(new Fogli { regione = "Sardegna", foglioName = "205-206 Capo Mannu-Macomer" });
            mItems.Add(new Fogli { regione = "Sardegna", foglioName = "207 Nuoro" });
            mItems.Add(new Fogli { regione = "Sardegna", foglioName = "208 Dorgali" });
            mItems.Add(new Fogli { regione = "Sardegna", foglioName = "216-217 Capo S. Marco-Oristano" });
            mItems.Add(new Fogli { regione = "Sardegna", foglioName = "218 Isili" });
            mItems.Add(new Fogli { regione = "Sardegna", foglioName = "219 Lanusei" });
            mItems.Add(new Fogli { regione = "Sardegna", foglioName = "224-225 Capo Pecora-Guspini" });
            mItems.Add(new Fogli { regione = "Sardegna", foglioName = "226 Mandas" });
            mItems.Add(new Fogli { regione = "Sardegna", foglioName = "227 Muravera" });
            mItems.Add(new Fogli { regione = "Sardegna", foglioName = "232-232b I. di S. Pietro - Capo Sperone" });
            mItems.Add(new Fogli { regione = "Sardegna", foglioName = "233 Iglesias" });
            mItems.Add(new Fogli { regione = "Sardegna", foglioName = "234 Cagliari" });
            mItems.Add(new Fogli { regione = "Sardegna", foglioName = "235 Villasimius" });
            mItems.Add(new Fogli { regione = "Sardegna", foglioName = "239-240 Teulada" });

            // Sicilia gets 28 entries. "254 Messina" is also added under Calabria, so it appears
            // in both lists.
            mItems.Add(new Fogli { regione = "Sicilia", foglioName = "244 Isole Eolie" });
            mItems.Add(new Fogli { regione = "Sicilia", foglioName = "248 Trapani" });
            mItems.Add(new Fogli { regione = "Sicilia", foglioName = "249 Palermo" });
            mItems.Add(new Fogli { regione = "Sicilia", foglioName = "250 Bagheria" });
            mItems.Add(new Fogli { regione = "Sicilia", foglioName = "251 Cefalù" });
            mItems.Add(new Fogli { regione = "Sicilia", foglioName = "252 Naso" });
            mItems.Add(new Fogli { regione = "Sicilia", foglioName = "253 Castroreale" });
            mItems.Add(new Fogli { regione = "Sicilia", foglioName = "254 Messina" });
            mItems.Add(new Fogli { regione = "Sicilia", foglioName = "256 Isole Egadi" });
            mItems.Add(new Fogli { regione = "Sicilia", foglioName = "257 Castelvetrano" });
            mItems.Add(new Fogli { regione = "Sicilia", foglioName = "258 Corleone" });
            mItems.Add(new Fogli { regione = "Sicilia", foglioName = "259 Termini Imerese" });
            mItems.Add(new Fogli { regione = "Sicilia", foglioName = "260 Nicosia" });
            mItems.Add(new Fogli { regione = "Sicilia", foglioName = "261 Bronte" });
            mItems.Add(new Fogli { regione = "Sicilia", foglioName = "262 Monte Etna" });
            mItems.Add(new Fogli { regione = "Sicilia", foglioName = "265 Mazara del Vallo" });
            mItems.Add(new Fogli { regione = "Sicilia", foglioName = "266 Sciacca" });
            mItems.Add(new Fogli { regione = "Sicilia", foglioName = "267 Canicatti" });
            mItems.Add(new Fogli { regione = "Sicilia", foglioName = "268 Caltanissetta" });
            mItems.Add(new Fogli { regione = "Sicilia", foglioName = "269 Paternò" });
            mItems.Add(new Fogli { regione = "Sicilia", foglioName = "270 Catania" });
            mItems.Add(new Fogli { regione = "Sicilia", foglioName = "271 Agrigento" });
            mItems.Add(new Fogli { regione = "Sicilia", foglioName = "272 Gela" });
            mItems.Add(new Fogli { regione = "Sicilia", foglioName = "273 Caltagirone" });
            mItems.Add(new Fogli { regione = "Sicilia", foglioName = "274 Siracusa" });
            mItems.Add(new Fogli { regione = "Sicilia", foglioName = "275 Scoglitti" });
            mItems.Add(new Fogli { regione = "Sicilia", foglioName = "276 Modica" });
            mItems.Add(new Fogli { regione = "Sicilia", foglioName = "277 Noto" });

            // Toscana gets 28 entries. The numbers below 100 ("84 Pontremoli" to "99 Faenza") come
            // last, and toscanaFogli keeps that order.
            mItems.Add(new Fogli { regione = "Toscana", foglioName = "104 Pisa" });
            mItems.Add(new Fogli { regione = "Toscana", foglioName = "105 Lucca" });
            mItems.Add(new Fogli { regione = "Toscana", foglioName = "106 Firenze" });
            mItems.Add(new Fogli { regione = "Toscana", foglioName = "107 Monte Falterona" });
            mItems.Add(new Fogli { regione = "Toscana", foglioName = "108 Mercato Saraceno" });
            mItems.Add(new Fogli { regione = "Toscana", foglioName = "111 Livorno" });
            mItems.Add(new Fogli { regione = "Toscana", foglioName = "112 Volterra" });
            mItems.Add(new Fogli { regione = "Toscana", foglioName = "113 Castelfiorentino" });
            mItems.Add(new Fogli { regione = "Toscana", foglioName = "114 Arezzo" });
            mItems.Add(new Fogli { regione = "Toscana", foglioName = "115 Città di Castello" });
            mItems.Add(new Fogli { regione = "Toscana", foglioName = "119 Massa Marittima" });
            mItems.Add(new Fogli { regione = "Toscana", foglioName = "120 Siena" });
            mItems.Add(new Fogli { regione = "Toscana", foglioName = "121 Montepulciano" });
            mItems.Add(new Fogli { regione = "Toscana", foglioName = "122 Perugia" });
            mItems.Add(new Fogli { regione = "Toscana", foglioName = "126 Isola D'Elba" });
            mItems.Add(new Fogli { regione = "Toscana", foglioName = "127 Piombino" });
            mItems.Add(new Fogli { regione = "Toscana", foglioName = "128 Grosseto" });
            mItems.Add(new Fogli { regione = "Toscana", foglioName = "129 Santa Fiora" });
            mItems.Add(new Fogli { regione = "Toscana", foglioName = "130 Orvieto" });
            mItems.Add(new Fogli { regione = "Toscana", foglioName = "135 Orbetello" });
            mItems.Add(new Fogli { regione = "Toscana", foglioName = "136 Tuscania" });
            mItems.Add(new Fogli { regione = "Toscana", foglioName = "84 Pontremoli" });
            mItems.Add(new Fogli { regione = "Toscana", foglioName = "85 Castelnovo Ne' Monti" });
            mItems.Add(new Fogli { regione = "Toscana", foglioName = "95 Spezia" });
            mItems.Add(new Fogli { regione = "Toscana", foglioName = "96 Massa" });
            mItems.Add(new Fogli { regione = "Toscana", foglioName = "97 S. Marcello Pistoiese" });
            mItems.Add(new Fogli { regione = "Toscana", foglioName = "98 Vergato" });
            mItems.Add(new Fogli { regione = "Toscana", foglioName = "99 Faenza" });

            // This block's regione is "Trentino - Alto Adige", with spaces around the hyphen. The
            // loop's comparison and the nRegione label use the same spacing, so all 19 entries
            // land in trentinoFogli.
            mItems.Add(new Fogli { regione = "Trentino - Alto Adige", foglioName = "1-4A Passo del Brennero - Bressanone" });
            mItems.Add(new Fogli { regione = "Trentino - Alto Adige", foglioName = "10 Bolzano" });
            mItems.Add(new Fogli { regione = "Trentino - Alto Adige", foglioName = "11 M. Marmolada" });
            mItems.Add(new Fogli { regione = "Trentino - Alto Adige", foglioName = "12 Pieve di Cadore" });
            mItems.Add(new Fogli { regione = "Trentino - Alto Adige", foglioName = "1A Vetta D'Italia" });
            mItems.Add(new Fogli { regione = "Trentino - Alto Adige", foglioName = "(2)-3 Passo di Resia" });
            mItems.Add(new Fogli { regione = "Trentino - Alto Adige", foglioName = "20 M. Adamello" });
            mItems.Add(new Fogli { regione = "Trentino - Alto Adige", foglioName = "21 Trento" });
            mItems.Add(new Fogli { regione = "Trentino - Alto Adige", foglioName = "22 Feltre" });
            mItems.Add(new Fogli { regione = "Trentino - Alto Adige", foglioName = "23 Belluno" });
            mItems.Add(new Fogli { regione = "Trentino - Alto Adige", foglioName = "34 Breno" });
            mItems.Add(new Fogli { regione = "Trentino - Alto Adige", foglioName = "35 Riva" });
            mItems.Add(new Fogli { regione = "Trentino - Alto Adige", foglioName = "36 Schio" });
            mItems.Add(new Fogli { regione = "Trentino - Alto Adige", foglioName = "37 Bassano del Grappa" });
            mItems.Add(new Fogli { regione = "Trentino - Alto Adige", foglioName = "4B Monguelfo (Dobbiaco)" });
            mItems.Add(new Fogli { regione = "Trentino - Alto Adige", foglioName = "4 Merano" });
            mItems.Add(new Fogli { regione = "Trentino - Alto Adige", foglioName = "4C-13 Ampezzo" });
            mItems.Add(new Fogli { regione = "Trentino - Alto Adige", foglioName = "8 Bormio" });
            mItems.Add(new Fogli { regione = "Trentino - Alto Adige", foglioName = "9 Monte Cevedale" });

            // Umbria gets 12 entries, every one of which is also added under at least one other
            // regione.
            mItems.Add(new Fogli { regione = "Umbria", foglioName = "115 Città di Castello" });
            mItems.Add(new Fogli { regione = "Umbria", foglioName = "116 Gubbio" });
            mItems.Add(new Fogli { regione = "Umbria", foglioName = "121 Montepulciano" });
            mItems.Add(new Fogli { regione = "Umbria", foglioName = "122 Perugia" });
            mItems.Add(new Fogli { regione = "Umbria", foglioName = "123 Assisi" });
            mItems.Add(new Fogli { regione = "Umbria", foglioName = "129 Santa Fiora" });
            mItems.Add(new Fogli { regione = "Umbria", foglioName = "130 Orvieto" });
            mItems.Add(new Fogli { regione = "Umbria", foglioName = "131 Foligno" });
            mItems.Add(new Fogli { regione = "Umbria", foglioName = "132 Norcia" });
            mItems.Add(new Fogli { regione = "Umbria", foglioName = "137 Viterbo" });
            mItems.Add(new Fogli { regione = "Umbria", foglioName = "138 Terni" });
            mItems.Add(new Fogli { regione = "Umbria", foglioName = "139 L'Aquila" });

            // Valle D'Aosta gets 5 entries, the smallest group. The apostrophe and the capital D
            // are part of the string that must match in the loop.
            mItems.Add(new Fogli { regione = "Valle D'Aosta", foglioName = "27 M.Bianco" });
            mItems.Add(new Fogli { regione = "Valle D'Aosta", foglioName = "28 Aosta" });
            mItems.Add(new Fogli { regione = "Valle D'Aosta", foglioName = "29 M.Rosa" });
            mItems.Add(new Fogli { regione = "Valle D'Aosta", foglioName = "41 Gran Paradiso" });
            mItems.Add(new Fogli { regione = "Valle D'Aosta", foglioName = "42 Ivrea" });

            // Veneto gets 25 entries, the last block added. This makes them the last items the
            // sorting loop visits.
            mItems.Add(new Fogli { regione = "Veneto", foglioName = "11 M.Marmolada" });
            mItems.Add(new Fogli { regione = "Veneto", foglioName = "12 Pieve di Cadore" });
            mItems.Add(new Fogli { regione = "Veneto", foglioName = "4C-13 Ampezzo" });
            mItems.Add(new Fogli { regione = "Veneto", foglioName = "22 Feltre" });
            mItems.Add(new Fogli { regione = "Veneto", foglioName = "23 Belluno" });
            mItems.Add(new Fogli { regione = "Veneto", foglioName = "24 Maniago" });
            mItems.Add(new Fogli { regione = "Veneto", foglioName = "35 Riva" });
            mItems.Add(new Fogli { regione = "Veneto", foglioName = "36 Schio" });
            mItems.Add(new Fogli { regione = "Veneto", foglioName = "37 Bassano del Grappa" });
            mItems.Add(new Fogli { regione = "Veneto", foglioName = "38 Conegliano" });
            mItems.Add(new Fogli { regione = "Veneto", foglioName = "39 Pordenone" });
            mItems.Add(new Fogli { regione = "Veneto", foglioName = "4B Monguelfo" });
            mItems.Add(new Fogli { regione = "Veneto", foglioName = "40 Palmanova" });
            mItems.Add(new Fogli { regione = "Veneto", foglioName = "48 Peschiera del Garda" });
            mItems.Add(new Fogli { regione = "Veneto", foglioName = "49 Verona" });
            mItems.Add(new Fogli { regione = "Veneto", foglioName = "50 Padova" });
            mItems.Add(new Fogli { regione = "Veneto", foglioName = "51 Venezia" });
            mItems.Add(new Fogli { regione = "Veneto", foglioName = "52-53 San Donà di Piave-Foce del Tagli" });
            mItems.Add(new Fogli { regione = "Veneto", foglioName = "62 Mantova" });
            mItems.Add(new Fogli { regione = "Veneto", foglioName = "63 Legnano" });
            mItems.Add(new Fogli { regione = "Veneto", foglioName = "64 Rovigo" });
            mItems.Add(new Fogli { regione = "Veneto", foglioName = "65 Adria" });
            mItems.Add(new Fogli { regione = "Veneto", foglioName = "75 Mirandola" });
            mItems.Add(new Fogli { regione = "Veneto", foglioName = "76 Ferrara" });
            mItems.Add(new Fogli { regione = "Veneto", foglioName = "77 Comacchio" });

            // Sort each foglio into its regione's list
            foreach (Fogli n in mItems)
            {
                // One pass over mItems in insertion order. Each item goes to at most one list: the
                // first branch whose string equals n.regione. C# string == compares ordinally and
                // is case-sensitive, so "abruzzo" or "Abruzzo " matches nothing, and a null
                // regione compares false. With no final else, such an item is dropped without
                // error. Example: the first item, ("Abruzzo", "132 Norcia"), takes this branch and
                // becomes abruzzoFogli[0].
                if (n.regione == "Abruzzo")
                {
                    abruzzoFogli.Add(n.foglioName);
                }
                else if (n.regione == "Basilicata")
                {
                    basilicataFogli.Add(n.foglioName);
                }
                else if (n.regione == "Calabria")
                {
                    // Receives the 23 Calabria items, including the five it shares with
                    // Basilicata.
                    calabriaFogli.Add(n.foglioName);
                }
                else if (n.regione == "Campania")
                {
                    campaniaFogli.Add(n.foglioName);
                }
                else if (n.regione == "Emilia-Romagna")
                {
                    // The match string is "Emilia-Romagna" with a hyphen, the same as the data and
                    // the nRegione label; 26 items arrive here.
                    emiliaFogli.Add(n.foglioName);
                }
                else if (n.regione == "Friuli-Venezia Giulia")
                {
                    // Only the full text "Friuli-Venezia Giulia" reaches this list; 14 items.
                    friuliFogli.Add(n.foglioName);
                }
                else if (n.regione == "Lazio")
                {
                    lazioFogli.Add(n.foglioName);
                }
                else if (n.regione == "Liguria")
                {
                    liguriaFogli.Add(n.foglioName);
                }
                else if (n.regione == "Lombardia")
                {
                    // Receives the 29 Lombardia items.
                    lombardiaFogli.Add(n.foglioName);
                }
                else if (n.regione == "Marche")
                {
                    marcheFogli.Add(n.foglioName);
                }
                else if (n.regione == "Molise")
                {
                    // Receives the 8 Molise items.
                    moliseFogli.Add(n.foglioName);
                }
                else if (n.regione == "Piemonte")
                {
                    // Receives the 29 Piemonte items.
                    piemonteFogli.Add(n.foglioName);
                }
                else if (n.regione == "Puglia")
                {
                    pugliaFogli.Add(n.foglioName);
                }
                else if (n.regione == "Sardegna")
                {
                    // Receives the 24 Sardegna items.
                    sardegnaFogli.Add(n.foglioName);

                }
                else if (n.regione == "Sicilia")
                {
                    // Receives the 28 Sicilia items.
                    siciliaFogli.Add(n.foglioName);
                }
                else if (n.regione == "Toscana")
                {
                    toscanaFogli.Add(n.foglioName);
                }
                else if (n.regione == "Trentino - Alto Adige")
                {
                    // This comparison string, the regione in the Trentino data block and the label
                    // in nRegione are three separate literals with no shared constant, so all
                    // three must be edited together.
                    trentinoFogli.Add(n.foglioName);
                }
                else if (n.regione == "Umbria")
                {
                    umbriaFogli.Add(n.foglioName);
                }
                else if (n.regione == "Valle D'Aosta")
                {
                    // The apostrophe in "Valle D'Aosta" must match the data exactly; 5 items
                    // arrive here.
                    valleFogli.Add(n.foglioName);
                }
                else if (n.regione == "Veneto")
                {
                    // Last branch. An item whose regione matches none of the twenty strings falls
                    // through here and is not stored anywhere.
                    venetoFogli.Add(n.foglioName);
                }
            }

            // Built after the loop but independent of it: these strings are display text only and
            // are never compared to the data. What matters for navigation is their order, because
            // the click handler branches on row position.
            nRegione = new List<string>();
            // Index 0, the row that MListView_ItemClick sends to the Abruzzo branch.
            nRegione.Add("Abruzzo");
            nRegione.Add("Basilicata");
            nRegione.Add("Calabria");
            // Index 3, paired with the Campania branch.
            nRegione.Add("Campania");
            nRegione.Add("Emilia-Romagna");
            nRegione.Add("Friuli-Venezia Giulia");
            nRegione.Add("Lazio");
            nRegione.Add("Liguria");
            nRegione.Add("Lombardia");
            nRegione.Add("Marche");
            nRegione.Add("Molise");
            // Index 11, paired with the Piemonte branch.
            nRegione.Add("Piemonte");
            nRegione.Add("Puglia");
            nRegione.Add("Sardegna");
            nRegione.Add("Sicilia");
            nRegione.Add("Toscana");
            nRegione.Add("Trentino - Alto Adige");
            nRegione.Add("Umbria");
            nRegione.Add("Valle D'Aosta");
            // Index 19, the last row and the highest position the click handler handles; the list
            // holds 20 labels.
            nRegione.Add("Veneto");

            // SimpleListItem1 is the platform's single-TextView row layout. ArrayAdapter puts each
            // string of nRegione into one such row, giving 20 rows in list order.
            var mArrayAdapter = new ArrayAdapter<string> (this, Android.Resource.Layout.SimpleListItem1, nRegione);
            // The adapter is set after nRegione is complete, so all rows are present at first
            // draw. Adding to nRegione later would need NotifyDataSetChanged on the adapter for
            // new rows to show.
            mListView.Adapter = mArrayAdapter;
            // Subscribed as the last step of OnCreate, so no tap can reach MListView_ItemClick
            // before every per-regione list is complete.
            mListView.ItemClick += MListView_ItemClick;

        }

        /// <summary>
        /// Turns a tapped row into navigation. e.Position is the zero-based row index, which is
        /// also the index into nRegione, and each branch opens the activity type paired with that
        /// row and attaches the matching list as an extra. Example: tapping the third row gives
        /// Position 2, so CalabriaListViewActivity starts with the 23 strings of calabriaFogli. A
        /// position outside 0 to 19 matches no branch, and the tap does nothing.
        /// </summary>
        private void MListView_ItemClick(object sender, Android.Widget.AdapterView.ItemClickEventArgs e)
        {
            // Position 0 is the "Abruzzo" row. If nRegione were reordered without reordering these
            // branches, a row would open another regione's activity with that regione's list.
            if (e.Position == 0)
            {
                // An explicit intent naming the target activity type; StartActivity fails at run
                // time if that type is not a declared activity.
                Intent activityIntent = new Intent(this, typeof(AbruzzoListActivity));
                // The list goes into the intent as a string array list under the key
                // "lista_fogli". Every branch uses this same key; only the list and the target
                // type change from branch to branch.
                activityIntent.PutStringArrayListExtra("lista_fogli", abruzzoFogli);
                StartActivity(activityIntent);
            }
            else if (e.Position == 1)
            {
                // Position 1, the "Basilicata" row: its 15 strings go to BasilicataListActivity.
                Intent activityIntent = new Intent(this, typeof(BasilicataListActivity));
                activityIntent.PutStringArrayListExtra("lista_fogli", basilicataFogli);
                StartActivity(activityIntent);
            }
            else if (e.Position == 2)
            {
                // Position 2, the "Calabria" row: its 23 strings go to CalabriaListViewActivity.
                Intent activityIntent = new Intent(this, typeof(CalabriaListViewActivity));
                activityIntent.PutStringArrayListExtra("lista_fogli", calabriaFogli);
                StartActivity(activityIntent);
            }
            else if (e.Position == 3)
            {
                Intent activityIntent = new Intent(this, typeof(CampaniaListViewActivity));
                activityIntent.PutStringArrayListExtra("lista_fogli", campaniaFogli);
                StartActivity(activityIntent);
            }
            else if (e.Position == 4)
            {
                // Position 4, the "Emilia-Romagna" row: emiliaFogli, starting with "100 Forlì",
                // goes to EmiliaListViewActivity.
                Intent activityIntent = new Intent(this, typeof(EmiliaListViewActivity));
                activityIntent.PutStringArrayListExtra("lista_fogli", emiliaFogli);
                StartActivity(activityIntent);
            }
            else if (e.Position == 5)
            {
                Intent activityIntent = new Intent(this, typeof(FriuliListViewActivity));
                activityIntent.PutStringArrayListExtra("lista_fogli", friuliFogli);
                StartActivity(activityIntent);
            }
            else if (e.Position == 6)
            {
                Intent activityIntent = new Intent(this, typeof(LazioListViewActivity));
                activityIntent.PutStringArrayListExtra("lista_fogli", lazioFogli);
                StartActivity(activityIntent);
            }
            else if (e.Position == 7)
            {
                Intent activityIntent = new Intent(this, typeof(LiguriaListViewActivity));
                activityIntent.PutStringArrayListExtra("lista_fogli", liguriaFogli);
                StartActivity(activityIntent);
            }
            else if (e.Position == 8)
            {
                // Position 8, the "Lombardia" row: its 29 strings go to LombardiaListViewActivity.
                Intent activityIntent = new Intent(this, typeof(LombardiaListViewActivity));
                activityIntent.PutStringArrayListExtra("lista_fogli", lombardiaFogli);
                StartActivity(activityIntent);
            }
            else if (e.Position == 9)
            {
                Intent activityIntent = new Intent(this, typeof(MarcheListViewActivity));
                activityIntent.PutStringArrayListExtra("lista_fogli", marcheFogli);
                StartActivity(activityIntent);
            }
            else if (e.Position == 10)
            {
                // Position 10, the "Molise" row: its 8 strings go to MoliseListViewActivity.
                Intent activityIntent = new Intent(this, typeof(MoliseListViewActivity));
                activityIntent.PutStringArrayListExtra("lista_fogli", moliseFogli);
                StartActivity(activityIntent);
            }
            else if (e.Position == 11)
            {
                Intent activityIntent = new Intent(this, typeof(PiemonteListViewActivity));
                activityIntent.PutStringArrayListExtra("lista_fogli", piemonteFogli);
                StartActivity(activityIntent);
            }
            else if (e.Position == 12)
            {
                Intent activityIntent = new Intent(this, typeof(PugliaListViewActivity));
                activityIntent.PutStringArrayListExtra("lista_fogli", pugliaFogli);
                StartActivity(activityIntent);
            }
            else if (e.Position == 13)
            {
                // Position 13, the "Sardegna" row: its 24 strings go to SardegnaListViewActivity.
                Intent activityIntent = new Intent(this, typeof(SardegnaListViewActivity));
                activityIntent.PutStringArrayListExtra("lista_fogli", sardegnaFogli);
                StartActivity(activityIntent);
            }
            else if (e.Position == 14)
            {
                Intent activityIntent = new Intent(this, typeof(SiciliaListViewActivity));
                activityIntent.PutStringArrayListExtra("lista_fogli", siciliaFogli);
                StartActivity(activityIntent);
            }
            else if (e.Position == 15)
            {
                Intent activityIntent = new Intent(this, typeof(ToscanaListViewActivity));
                activityIntent.PutStringArrayListExtra("lista_fogli", toscanaFogli);
                StartActivity(activityIntent);
            }
            else if (e.Position == 16)
            {
                // Position 16, the "Trentino - Alto Adige" row: its 19 strings go to
                // TrentinoListViewActivity.
                Intent activityIntent = new Intent(this, typeof(TrentinoListViewActivity));
                activityIntent.PutStringArrayListExtra("lista_fogli", trentinoFogli);
                StartActivity(activityIntent);
            }
            else if (e.Position == 17)
            {
                Intent activityIntent = new Intent(this, typeof(UmbriaListViewActivity));
                activityIntent.PutStringArrayListExtra("lista_fogli", umbriaFogli);
                StartActivity(activityIntent);
            }
            else if (e.Position == 18)
            {
                // Position 18, the "Valle D'Aosta" row: its 5 strings, the smallest list, go to
                // ValleListViewActivity.
                Intent activityIntent = new Intent(this, typeof(ValleListViewActivity));
                activityIntent.PutStringArrayListExtra("lista_fogli", valleFogli);
                StartActivity(activityIntent);
            }
            else if (e.Position == 19)
            {
                // Position 19, the last row, "Veneto": its 25 strings go to
                // VenetoListViewActivity. No row exists beyond this one.
                Intent activityIntent = new Intent(this, typeof(VenetoListViewActivity));
                activityIntent.PutStringArrayListExtra("lista_fogli", venetoFogli);
                StartActivity(activityIntent);
            }
        }

		/// <summary>
		/// Runs each time the activity comes to the foreground, including right after OnCreate. The
		/// banner is resumed before the base call.
		/// </summary>
		protected override void OnResume()
		{
			// Guards the case where no banner was assigned; the base call below still runs either
			// way.
			if (_bannerad != null)
				_bannerad.Resume();
			// Android requires an OnResume override to call the base method and throws if it is
			// skipped, so this call must stay on every path.
			base.OnResume();
		}
		/// <summary>
		/// Mirror of OnResume: the banner is paused whenever the activity leaves the foreground, so
		/// its paused and resumed state follows the screen.
		/// </summary>
		protected override void OnPause()
		{
			// Same null guard as in OnResume, so a missing banner only skips the Pause call.
			if (_bannerad != null)
				_bannerad.Pause();
			// The base call is required here as well; it runs after the banner has been paused,
			// the reverse of the order in OnResume.
			base.OnPause();
		}
    }
}
