/*
 * Walks every region of the start list, opens each of its sheets and checks that each one opens a
 * Carta Geologica screen. Each screen's map image must be an https url that no other sheet of the
 * same region shares, and the walk then backs out twice to the region list. It is one long
 * session, so a back that fails leaves every later region on the wrong screen.
 */
using System.Collections.Generic;
using Xunit;

namespace ListViewTutorial.Tests
{
    public class RegionListsTests
    {
        // The region's label and the number of sheets MainActivity adds for it, in nRegione's order.
        static readonly (string Regione, int Fogli)[] Regioni =
        {
            ("Abruzzo", 13), ("Basilicata", 15), ("Calabria", 23), ("Campania", 19), ("Emilia-Romagna", 26),
            ("Friuli-Venezia Giulia", 14), ("Lazio", 23), ("Liguria", 13), ("Lombardia", 29), ("Marche", 13),
            ("Molise", 8), ("Piemonte", 29), ("Puglia", 24), ("Sardegna", 24), ("Sicilia", 28), ("Toscana", 28),
            ("Trentino - Alto Adige", 19), ("Umbria", 12), ("Valle D'Aosta", 5), ("Veneto", 25)
        };

        [Fact]
        public void EverySheetOfEveryRegionOpensItsOwnMap()
        {
            using var app = new AppSession();

            for (int r = 0; r < Regioni.Length; r++)
            {
                app.Do("tap MainListView " + r);
                Assert.StartsWith($"== Fogli {Regioni[r].Regione} ==", app.Screen);
                Assert.Contains("[banner ad]", app.Screen);
                // The sheet list's id is read from the screen rather than fixed, because the rows
                // are then tapped through it.
                string list = app.ListId();
                int rows = app.Rows().Count;
                Assert.Equal(Regioni[r].Fogli, rows);

                var carte = new HashSet<string>();
                for (int i = 0; i < rows; i++)
                {
                    app.Do($"tap {list} {i}");
                    Assert.True(app.Screen.StartsWith("== Carta Geologica =="), $"{Regioni[r].Regione} row {i} opens nothing");
                    string carta = app.View("imageCarta");
                    Assert.StartsWith("https://", carta);
                    // HashSet.Add returns false for a url already seen in this region, and the
                    // message then names the row and the repeated url.
                    Assert.True(carte.Add(carta), $"{Regioni[r].Regione} row {i} repeats {carta}");
                    app.Do("back");
                }

                app.Do("back");
                Assert.StartsWith("== Regioni ==", app.Screen);
            }
        }
    }
}
