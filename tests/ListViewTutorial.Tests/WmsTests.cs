/*
 * Checks the WMS button on the map with the network on and off. Online, the web view loads the
 * bundled page with a #zoom/lat/lon fragment that follows each GPS fix. Offline, a dialog offers
 * Wi-Fi; losing the network while the page is open warns, and getting it back reloads the page at
 * the last fix.
 */
using Xunit;

namespace ListViewTutorial.Tests
{
    public class WmsTests
    {
        const string Page = "file:///android_asset/www/index.html";

        [Fact]
        public void OnlineThePageFollowsTheGpsFix()
        {
            using var app = new AppSession();
            app.Do("gps 45.5 9.2");
            app.Do("tap mapButton");

            app.Do("tap btnWms");
            // 12 is the zoom; the latitude and longitude are the fix given before the map was
            // opened.
            Assert.Equal(Page + "#12/45.5/9.2", app.View("web_viewo"));
            Assert.Contains("[interstitial ad]", app.Screen);

            app.Do("gps 41.9 12.5");
            Assert.Equal(Page + "#12/41.9/12.5", app.View("web_viewo"));
        }

        [Fact]
        public void OfflineTheDialogsWifiButtonBringsThePage()
        {
            using var app = new AppSession();
            app.Do("net off");
            app.Do("tap mapButton");

            app.Do("tap btnWms");
            Assert.Equal("(blank)", app.View("web_viewo"));
            Assert.Contains("| Connessione assente. Per poter consultare il servizio WMS usa il Wi-Fi/3G.", app.Screen);
            Assert.Contains("| [OK] [Wi-Fi]", app.Screen);

            app.Do("press Wi-Fi");
            // After Wi-Fi the page loads with no fragment at all; this session has had no fix.
            Assert.Equal(Page, app.View("web_viewo"));
            Assert.DoesNotContain("Connessione assente", app.Screen);
        }

        [Fact]
        public void LosingTheNetworkWarnsAndReconnectingReloads()
        {
            using var app = new AppSession();
            app.Do("tap mapButton");
            app.Do("tap btnWms");
            app.Do("gps 45.5 9.2");

            app.Do("net off");
            Assert.Contains("| Connessione assente.", app.Screen);
            app.Do("press OK");

            app.Do("net on");
            Assert.Equal(Page + "#12/45.5/9.2", app.View("web_viewo"));
        }
    }
}
