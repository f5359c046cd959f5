using SQLite;

namespace ListViewTutorial
{
    /// <summary>
    /// A point saved from the map view, one row of the Waypoint table in waypoint.db3. A new point
    /// is named "Vuoto" until DetailsWayActivity saves its name.
    /// </summary>
    public class Waypoint
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public string Name { get; set; }
        public string Category { get; set; }
        public string Details { get; set; }

        // Where the point was taken
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }
}
