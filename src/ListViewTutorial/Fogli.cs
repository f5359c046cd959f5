namespace ListViewTutorial
{
    /// <summary>
    /// One region and sheet pair of the table that MainActivity splits into the per-region lists.
    /// </summary>
    public class Fogli
    {
        public string regione { get; set; }
        public string foglioName { get; set; }
    }
}
