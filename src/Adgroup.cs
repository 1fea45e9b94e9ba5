using System.Collections;

namespace CalteRia
{
    /// <summary>
    /// An ad group of a campaign. Ads holds Ad items (index 0 is Ad 1, index 1 is Ad 2) and Kws
    /// holds the keywords as strings. Saved is "y" once the group has been saved in the editor.
    /// </summary>
    public class Adgroup
    {
        public Adgroup()
        {
        }

        public Adgroup(string name, string bidPrice, string matchType, string saved, ArrayList ads, ArrayList kws)
        {
            Name = name;
            BidPrice = bidPrice;
            MatchType = matchType;
            Saved = saved;
            Ads = ads;
            Kws = kws;
        }

        public string Name { get; set; }
        public string BidPrice { get; set; }
        public string MatchType { get; set; }
        public string Saved { get; set; }
        public ArrayList Ads { get; set; }
        public ArrayList Kws { get; set; }
    }
}
