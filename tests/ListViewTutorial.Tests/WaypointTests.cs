/*
 * Drives the waypoint screens from the map: adding a point at the current GPS fix, then naming,
 * saving, editing, refusing names, cancelling, and adding with no fix. Saved records are read back
 * through AppSession.Waypoints, so the tests check the store as well as the screen. Tapping btnAdd
 * stores a point named Vuoto at once, before anything is typed, which is why the store already
 * holds one record before any save.
 */
using System.Linq;
using Xunit;

namespace ListViewTutorial.Tests
{
    public class WaypointTests
    {
        /// <summary>
        /// Opens the map and sets a fix, so that btnAdd has a position to store. The caller owns
        /// the returned session and disposes it.
        /// </summary>
        static AppSession MapWithFix()
        {
            var app = new AppSession();
            app.Do("tap mapButton");
            app.Do("gps 45.4642 9.19");
            return app;
        }

        [Fact]
        public void NewWaypointIsNamedSavedListedAndOpened()
        {
            using var app = MapWithFix();
            Assert.Equal("Latitudine: 45.4642 Longitudine: 9.19", app.View("location_text"));

            app.Do("tap btnAdd");
            Assert.StartsWith("== Dettagli Punto ==", app.Screen);
            Assert.Equal("\"Vuoto\"", app.View("nomePunto"));

            app.Do("type nomePunto Duomo");
            app.Do("type dettagliPunto Marmo di Candoglia");
            // Spinner row 2 is the category that reads back as Mineralogia below.
            app.Do("select spinnerCategoria 2");
            app.Do("tap saveBT");
            Assert.StartsWith("== Mappa ==", app.Screen);
            Assert.Equal(new[] { "Duomo" }, app.Rows());
            Assert.Contains("toast: Duomo salvato!", app.Screen);

            var saved = Assert.Single(app.Waypoints());
            Assert.Equal(("Duomo", "Mineralogia", "Marmo di Candoglia"), (saved.Name, saved.Category, saved.Details));
            Assert.Equal((45.4642, 9.19), (saved.Latitude, saved.Longitude));

            app.Do("tap myWayListView 0");
            Assert.StartsWith("== Dettagli Punto ==", app.Screen);
            Assert.Equal("\"Duomo\"", app.View("nomePunto"));
            Assert.Equal("\"Marmo di Candoglia\"", app.View("dettagliPunto"));
            Assert.Equal("<Mineralogia>", app.View("spinnerCategoria"));

            app.Do("type dettagliPunto Marmo rosa");
            app.Do("tap saveBT");
            Assert.StartsWith("== Mappa ==", app.Screen);
            saved = Assert.Single(app.Waypoints());
            Assert.Equal(("Duomo", "Mineralogia", "Marmo rosa"), (saved.Name, saved.Category, saved.Details));
        }

        [Fact]
        public void SaveRefusesVuotoAndANameAlreadyStored()
        {
            using var app = MapWithFix();
            app.Do("tap btnAdd");

            // Saving while the name is still Vuoto opens a dialog and keeps the point. After OK,
            // the stored point is still the unnamed one.
            app.Do("tap saveBT");
            Assert.Contains("| Inserisci un nome diverso", app.Screen);
            app.Do("press OK");
            Assert.Equal("Vuoto", Assert.Single(app.Waypoints()).Name);

            app.Do("type nomePunto Duomo");
            app.Do("tap saveBT");
            // A second fix and a second point. Saving it as Duomo clashes with the first point, so
            // the screen stays on Dettagli Punto, the new point stays stored as Vuoto, and the
            // details "altro" are never stored.
            app.Do("gps 45.4642 9.19");
            app.Do("tap btnAdd");
            app.Do("type nomePunto Duomo");
            app.Do("type dettagliPunto altro");
            app.Do("tap saveBT");
            Assert.Contains("| Duomo è già presente nel tuo database, inserisci un nome diverso.", app.Screen);
            Assert.StartsWith("== Dettagli Punto ==", app.Screen);
            Assert.Equal(new[] { "Duomo", "Vuoto" }, app.Waypoints().Select(w => w.Name).OrderBy(n => n));
            Assert.All(app.Waypoints(), w => Assert.NotEqual("altro", w.Details));
        }

        [Fact]
        public void CancelDeletesTheUnnamedPoint()
        {
            using var app = MapWithFix();
            app.Do("tap btnAdd");
            Assert.Single(app.Waypoints());

            // Cancel removes the point that btnAdd created, leaving both the list and the store
            // empty.
            app.Do("tap cancelBT");
            Assert.StartsWith("== Mappa ==", app.Screen);
            Assert.Empty(app.Rows());
            Assert.Empty(app.Waypoints());
        }

        [Fact]
        public void AddWithoutFixAddsNothing()
        {
            using var app = new AppSession();
            app.Do("tap mapButton");

            app.Do("tap btnAdd");
            Assert.StartsWith("== Mappa ==", app.Screen);
            Assert.Contains("toast: Posizione GPS non disponibile", app.Screen);
            Assert.Empty(app.Waypoints());
        }
    }
}
