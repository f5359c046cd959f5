namespace ListViewTutorial
{
    /// <summary>
    /// One row of a region's sheet list. The click handlers fill in the three addresses that
    /// CartaActivity reads: the sheet ("carta"), its legend ("legenda") and its cross-section
    /// ("link", empty when the sheet has none).
    /// </summary>
    public class Immagine
    {
        public string nome { get; set; }
        public string carta { get; set; }
        public string legenda { get; set; }
        public string link { get; set; }
    }
}
