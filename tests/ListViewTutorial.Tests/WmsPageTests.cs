/*
 * Tests the map page's script outside the app. Requests writes a Node.js harness to a temp file,
 * runs it on the page, and returns the image url the script sets before and after a hash change.
 * The test then checks the bounding boxes of those two WMS requests: first a box centred on 12.5,
 * 42.0, then one centred on the fragment's point, with a width that fits its zoom.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace ListViewTutorial.Tests
{
    /// <summary>
    /// Runs the script of Assets/www/index.html in Node.js, with just the page elements it uses,
    /// and reads the WMS GetMap request it makes.
    /// </summary>
    public class WmsPageTests
    {
        /// <summary>
        /// Takes the first script block and fakes a 512 by 256 element, window and location. It
        /// prints mappa.src after the script loads, then sets location.hash to its argument, calls
        /// the registered hashchange handler and prints src again, so the output has two lines.
        /// </summary>
        const string Harness = @"
const html = require('fs').readFileSync(process.argv[2], 'utf8');
const script = html.match(/<script>([\s\S]*?)<\/script>/)[1];
const mappa = { clientWidth: 512, clientHeight: 256, src: '' };
const handlers = {};
global.location = { hash: '' };
global.window = { innerWidth: 512, innerHeight: 256, addEventListener: (e, f) => handlers[e] = f };
global.document = { getElementById: () => mappa };
eval(script);
console.log(mappa.src);
location.hash = process.argv[3];
handlers.hashchange();
console.log(mappa.src);
";

        static string[] Requests(string hash)
        {
            string harness = Path.GetTempFileName();
            File.WriteAllText(harness, Harness);
            try
            {
                var node = Process.Start(new ProcessStartInfo("node")
                {
                    ArgumentList = { harness, Path.Combine(AppContext.BaseDirectory, "Assets", "www", "index.html"), hash },
                    RedirectStandardOutput = true
                });
                string output = node.StandardOutput.ReadToEnd();
                node.WaitForExit();
                Assert.Equal(0, node.ExitCode);
                // Node's console.log ends lines with \n, so splitting on it gives one request per
                // line.
                return output.Split('\n', StringSplitOptions.RemoveEmptyEntries);
            }
            finally
            {
                File.Delete(harness);
            }
        }

        /// <summary>
        /// The tests read BBOX's four comma-separated numbers, parsed in invariant culture, as
        /// minx, miny, maxx, maxy.
        /// </summary>
        static double[] Bbox(string request) =>
            Regex.Match(request, "BBOX=([^&]*)").Groups[1].Value.Split(',')
                .Select(x => double.Parse(x, CultureInfo.InvariantCulture)).ToArray();

        [Fact]
        public void ShowsItalyThenCentresOnTheFragment()
        {
            var requests = Requests("#12/45.5/9.2");

            Assert.StartsWith("https://wms.example/", requests[0]);
            Assert.Contains("REQUEST=GetMap", requests[0]);
            var italia = Bbox(requests[0]);
            Assert.Equal(12.5, (italia[0] + italia[2]) / 2, 6);
            Assert.Equal(42.0, (italia[1] + italia[3]) / 2, 6);

            var punto = Bbox(requests[1]);
            Assert.Equal(9.2, (punto[0] + punto[2]) / 2, 6);
            Assert.Equal(45.5, (punto[1] + punto[3]) / 2, 6);
            // Worked: at zoom 12, a 512-pixel-wide image spans 512 × 360 / (256 × 4096) =
            // 0.17578125 degrees of longitude.
            Assert.Equal(512 * 360 / (256 * Math.Pow(2, 12)), punto[2] - punto[0], 9);
        }
    }
}
