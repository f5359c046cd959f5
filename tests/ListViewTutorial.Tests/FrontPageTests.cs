/*
 * Checks the start screen and the two pages reached from it by driving the app through AppSession
 * with the device commands "tap ID", "tap ID N" and "back", then matching the printed screen text.
 * Each test makes its own session and disposes it at the end, so no state carries from one test to
 * the next.
 */
using Xunit;

namespace ListViewTutorial.Tests
{
    public class FrontPageTests
    {
        /// <summary>
        /// The twenty row labels the start list must show, in this order. Row numbers in the other
        /// tests, such as "tap MainListView 1", count in this order too.
        /// </summary>
        static readonly string[] Regioni =
        {
            "Abruzzo", "Basilicata", "Calabria", "Campania", "Emilia-Romagna", "Friuli-Venezia Giulia", "Lazio",
            "Liguria", "Lombardia", "Marche", "Molise", "Piemonte", "Puglia", "Sardegna", "Sicilia", "Toscana",
            "Trentino - Alto Adige", "Umbria", "Valle D'Aosta", "Veneto"
        };

        [Fact]
        public void StartShowsTheTwentyRegionsWithButtonsAndBanner()
        {
            using var app = new AppSession();

            Assert.StartsWith("== Regioni ==", app.Screen);
            Assert.Equal(Regioni, app.Rows());
            Assert.Equal("[Note Illustrative]", app.View("Button1"));
            Assert.Equal("[Mappa]", app.View("mapButton"));
            Assert.Contains("[banner ad]", app.Screen);
        }

        [Fact]
        public void NotesRowsOpenTheirOwnDocumentAndGoBackToRegions()
        {
            using var app = new AppSession();

            app.Do("tap Button1");
            Assert.StartsWith("== Note Illustrative ==", app.Screen);
            var rows = app.Rows();
            // 130 rows, indexes 0 to 129. The outside uri of each row carries that row's own
            // index, as rows 0 and 129 show below.
            Assert.Equal(130, rows.Count);
            Assert.Equal("Note Illustrative 1-4a", rows[0]);
            Assert.Equal("Note Illustrative Sicilia", rows[129]);

            app.Do("tap mListView 0");
            Assert.Contains("handed to an outside app: https://notes.example/file/0/view", app.Screen);
            app.Do("tap mListView 129");
            Assert.Contains("handed to an outside app: https://notes.example/file/129/view", app.Screen);
            Assert.StartsWith("== Note Illustrative ==", app.Screen);

            app.Do("tap btn_go_back");
            Assert.StartsWith("== Regioni ==", app.Screen);
        }

        [Fact]
        public void FrontPageAndNotesOpenTheMapView()
        {
            using var app = new AppSession();

            app.Do("tap mapButton");
            Assert.StartsWith("== Mappa ==", app.Screen);

            // back leaves the map and returns to Regioni, so Button1 is on screen again for the
            // second path to the map.
            app.Do("back");
            app.Do("tap Button1");
            app.Do("tap btn_mapview");
            Assert.StartsWith("== Mappa ==", app.Screen);
        }
    }
}
