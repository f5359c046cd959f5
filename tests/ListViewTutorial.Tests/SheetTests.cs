/*
 * Checks one sheet for each case of the section button. With a section, the button hands the
 * section image url to an outside app; without one, it shows a toast and hands nothing on.
 */
using Xunit;

namespace ListViewTutorial.Tests
{
    public class SheetTests
    {
        [Fact]
        public void BasilicataFirstSheetShowsMapLegendAndHandsOnTheSection()
        {
            using var app = new AppSession();

            app.Do("tap MainListView 1");
            Assert.StartsWith("== Fogli Basilicata ==", app.Screen);
            Assert.Equal(15, app.Rows().Count);

            // listView is the sheet list on the Fogli screen. Row 0 of Basilicata (region row 1)
            // is the sheet whose image names carry 175.
            app.Do("tap listView 0");
            Assert.StartsWith("== Carta Geologica ==", app.Screen);
            Assert.Equal("https://files.example/fogli/cerignola_175.jpg", app.View("imageCarta"));
            Assert.Equal("https://files.example/fogli/cerignola_175_leg.jpg", app.View("imageLegenda"));

            app.Do("tap buttonSez");
            Assert.Contains("handed to an outside app: http://203.0.113.10/carta_geologica_italia/sezioni/175_SEZ.jpg", app.Screen);
        }

        [Fact]
        public void SheetWithoutSectionSaysSoAndHandsNothingOn()
        {
            using var app = new AppSession();

            // Region row 2 is Calabria, whose first sheet has no section.
            app.Do("tap MainListView 2");
            app.Do("tap listView 0");
            Assert.Equal("https://files.example/fogli/lauria_210.jpg", app.View("imageCarta"));

            app.Do("tap buttonSez");
            Assert.Contains("toast: Questo foglio non ha una sezione geologica", app.Screen);
            Assert.DoesNotContain("handed to an outside app", app.Screen);
        }
    }
}
