namespace CalteRia
{
    /// <summary>
    /// One text ad: headline, two description lines, display URL and destination URL.
    /// </summary>
    public class Ad
    {
        public Ad(string hl, string des1, string des2, string displayURL, string destURL)
        {
            HL = hl;
            Des1 = des1;
            Des2 = des2;
            DisplayURL = displayURL;
            DestURL = destURL;
        }

        public string HL { get; set; }
        public string Des1 { get; set; }
        public string Des2 { get; set; }
        public string DisplayURL { get; set; }
        public string DestURL { get; set; }
    }
}
