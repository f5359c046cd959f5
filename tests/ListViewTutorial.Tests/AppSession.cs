using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Android.StandIn;
using ListViewTutorial;
using SQLite;
using Xunit;

// The device and HOME are one per process, so the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ListViewTutorial.Tests
{
    /// <summary>
    /// The app started on the stand-in device with an empty documents folder (HOME pointed at a
    /// new temporary folder), driven by the device's commands as a user would.
    /// </summary>
    public sealed class AppSession : IDisposable
    {
        readonly string home;
        readonly string savedHome;
        readonly Device device;

        public AppSession()
        {
            savedHome = Environment.GetEnvironmentVariable("HOME");
            home = Directory.CreateTempSubdirectory("listviewtutorial-home").FullName;
            Environment.SetEnvironmentVariable("HOME", home);
            device = new Device(typeof(Resource).Assembly);
            Screen = device.Start();
        }

        public string Screen { get; private set; }

        public string Do(string command) => Screen = device.Run(command);

        /// <summary>The rows of the list on the screen, in order.</summary>
        public List<string> Rows() =>
            Regex.Matches(Screen, @"^ +(\d+)  (.*?)\r?$", RegexOptions.Multiline).Select(m => m.Groups[2].Value).ToList();

        /// <summary>The id of the list on the screen.</summary>
        public string ListId() => Regex.Match(Screen, @"^(\w+):\r?$", RegexOptions.Multiline).Groups[1].Value;

        /// <summary>What the line of the view with that id shows.</summary>
        public string View(string id) => Regex.Match(Screen, "^" + id + @": (.*?)\r?$", RegexOptions.Multiline).Groups[1].Value;

        public List<Waypoint> Waypoints()
        {
            string path = Path.Combine(home, "Documents", "waypoint.db3");
            var conn = new SQLiteConnection(path, true);
            try
            {
                return conn.Table<Waypoint>().ToList();
            }
            finally
            {
                conn.Close();
            }
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("HOME", savedHome);
            Directory.Delete(home, true);
        }
    }
}
