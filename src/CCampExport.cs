/*
 * Turns campaign data into an XML string in one of two layouts; the class keeps no state, so
 * either method can be called on its own in any order. CreateMultKWXML joins text by hand and
 * escapes each free-text value itself, nesting the ads and keywords inside every ad group.
 * CreateOneKWXML builds an XmlDocument instead, which escapes text nodes when it is serialized. In
 * that layout the ad-group entries are plain strings, and two shared ads sit directly under the
 * root.
 */
using Microsoft.VisualBasic;
using System.Collections;
using System.Windows.Forms;
using System.Xml;
using System.Security;
namespace CalteRia
{
    class CCampExport
    {
        public CCampExport()
        {
        }
        /// <summary>
        /// The alAdGroups entries must be Adgroup objects and the alNeg entries strings, since each
        /// foreach casts every element and throws InvalidCastException on any other type. Empty
        /// lists still give empty wrapper elements, such as &lt;Negatives&gt;&lt;/Negatives&gt;.
        /// </summary>
        public string CreateMultKWXML(ArrayList alAdGroups, ArrayList alNeg, string campName)
        {
            string retXML = "";
            // The document is built by string concatenation, so every free-text value goes through
            // SecurityElement.Escape. For example, "A&B" becomes "A&amp;B".
            retXML = retXML + "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Campaign><CampName>" + System.Security.SecurityElement.Escape(campName) + "</CampName>";
            retXML = retXML + "<Negatives>";
            foreach (string s in alNeg)
            {
                retXML = retXML + "<Neg>" + System.Security.SecurityElement.Escape(s) + "</Neg>";
            }
            retXML = retXML + "</Negatives>";

            retXML = retXML + "<AdGroups>";

            foreach (Adgroup ag in alAdGroups)
            {
                // BidPrice, MatchType and Saved are written through their default string
                // conversion without escaping.
                retXML = retXML + "<AdGroup><Name>" + System.Security.SecurityElement.Escape(ag.Name) + "</Name><BidPrice>" + ag.BidPrice + "</BidPrice>";
                retXML = retXML + "<MatchType>" + ag.MatchType + "</MatchType>";
                retXML = retXML + "<Saved>" + ag.Saved + "</Saved>";

                // When Ads is null, no AD elements are written. When it is not null, it must hold
                // at least indexes 0 and 1. A null slot just leaves out its AD1 or AD2 element.
                if (ag.Ads != null)
                {
                    if (ag.Ads[0] != null)
                    {
                        retXML = retXML + "<AD1><HL>" + System.Security.SecurityElement.Escape(((Ad)ag.Ads[0]).HL) + "</HL><D1>" + System.Security.SecurityElement.Escape(((Ad)ag.Ads[0]).Des1) + "</D1><D2>" + System.Security.SecurityElement.Escape(((Ad)ag.Ads[0]).Des2) + "</D2>";
                        retXML = retXML + "<DispURL>" + System.Security.SecurityElement.Escape(((Ad)ag.Ads[0]).DisplayURL) + "</DispURL><DestURL>" + System.Security.SecurityElement.Escape(((Ad)ag.Ads[0]).DestURL) + "</DestURL></AD1>";
                    }
                    if (ag.Ads[1] != null)
                    {
                        retXML = retXML + "<AD2><HL>" + System.Security.SecurityElement.Escape(((Ad)ag.Ads[1]).HL) + "</HL><D1>" + System.Security.SecurityElement.Escape(((Ad)ag.Ads[1]).Des1) + "</D1><D2>" + System.Security.SecurityElement.Escape(((Ad)ag.Ads[1]).Des2) + "</D2>";
                        retXML = retXML + "<DispURL>" + System.Security.SecurityElement.Escape(((Ad)ag.Ads[1]).DisplayURL) + "</DispURL><DestURL>" + System.Security.SecurityElement.Escape(((Ad)ag.Ads[1]).DestURL) + "</DestURL></AD2>";
                    }
                }
                
                retXML = retXML + "<Keywords>";

                // Kws must not be null. Each keyword becomes one escaped Keyword element, in list
                // order.
                foreach (string s in ag.Kws)
                {
                    retXML = retXML + "<Keyword>" + System.Security.SecurityElement.Escape(s) + "</Keyword>";
                }

                retXML = retXML + "</Keywords></AdGroup>";
            }
            retXML = retXML + "</AdGroups>";

            retXML = retXML + "</Campaign>";

            return retXML;
        }
        /// <summary>
        /// alAds must hold at least two Ad objects: index 0 fills D11, D12, DispURL1 and DestURL1,
        /// and index 1 fills the matching "2" elements. Only Des1, Des2, DisplayURL and DestURL are
        /// written, not the ad's HL. Here alAdGroups holds strings, unlike in CreateMultKWXML.
        /// </summary>
        public string CreateOneKWXML(ArrayList alAdGroups, ArrayList alNeg, ArrayList alAds, string matchType, string price, string campName, string stHL)
        {
            System.Xml.XmlDocument xmlDoc = new XmlDocument();
            XmlNode xmldecl;
            // XmlDocument needs the declaration to be its first child, so it goes in before the
            // Campaign root. The document also allows only one root element.
            xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
            xmlDoc.AppendChild(xmldecl); 
            XmlNode rootNode;

            rootNode = xmlDoc.CreateElement("Campaign");
            xmlDoc.AppendChild(rootNode);

            XmlNode nameNode = xmlDoc.CreateElement("CampName");
            nameNode.AppendChild(xmlDoc.CreateTextNode(campName));
            rootNode.AppendChild(nameNode);

            XmlNode stHLNode = xmlDoc.CreateElement("STHeadline");
            // CreateTextNode escapes markup characters when written out, so a stHL of "A&B" comes
            // out as <STHeadline>A&amp;B</STHeadline>.
            stHLNode.AppendChild(xmlDoc.CreateTextNode(stHL));
            rootNode.AppendChild(stHLNode);

            XmlNode priceNode = xmlDoc.CreateElement("BidPrice");
            priceNode.AppendChild(xmlDoc.CreateTextNode(price));
            rootNode.AppendChild(priceNode);

            XmlNode matchNode = xmlDoc.CreateElement("MatchType");
            matchNode.AppendChild(xmlDoc.CreateTextNode(matchType));
            rootNode.AppendChild(matchNode);

            XmlNode d11Node = xmlDoc.CreateElement("D11");
            Ad ad = (Ad)alAds[0];
            d11Node.AppendChild(xmlDoc.CreateTextNode(ad.Des1));
            rootNode.AppendChild(d11Node);

            XmlNode d12Node = xmlDoc.CreateElement("D12");
            d12Node.AppendChild(xmlDoc.CreateTextNode(ad.Des2));
            rootNode.AppendChild(d12Node);

            XmlNode dispURL1Node = xmlDoc.CreateElement("DispURL1");
            dispURL1Node.AppendChild(xmlDoc.CreateTextNode(ad.DisplayURL));
            rootNode.AppendChild(dispURL1Node);

            XmlNode destURL1Node = xmlDoc.CreateElement("DestURL1");
            destURL1Node.AppendChild(xmlDoc.CreateTextNode(ad.DestURL));
            rootNode.AppendChild(destURL1Node);

            XmlNode d21Node = xmlDoc.CreateElement("D21");
            ad = (Ad)alAds[1];
            d21Node.AppendChild(xmlDoc.CreateTextNode(ad.Des1));
            rootNode.AppendChild(d21Node);

            XmlNode d22Node = xmlDoc.CreateElement("D22");
            d22Node.AppendChild(xmlDoc.CreateTextNode(ad.Des2));
            rootNode.AppendChild(d22Node);

            XmlNode dispURL2Node = xmlDoc.CreateElement("DispURL2");
            dispURL2Node.AppendChild(xmlDoc.CreateTextNode(ad.DisplayURL));
            rootNode.AppendChild(dispURL2Node);

            XmlNode destURL2Node = xmlDoc.CreateElement("DestURL2");
            destURL2Node.AppendChild(xmlDoc.CreateTextNode(ad.DestURL));
            rootNode.AppendChild(destURL2Node);

            XmlNode agRootNode = xmlDoc.CreateElement("AdGroups");
            rootNode.AppendChild(agRootNode);     
            foreach (string s in alAdGroups)
            {
                XmlNode agNode = xmlDoc.CreateElement("AG");
                agNode.AppendChild(xmlDoc.CreateTextNode(s));
                agRootNode.AppendChild(agNode);
            }
            
            XmlNode negRootNode = xmlDoc.CreateElement("Negatives");
            rootNode.AppendChild(negRootNode); 
            foreach (string s in alNeg)
            {
                XmlNode negNode = xmlDoc.CreateElement("NEG");
                negNode.AppendChild(xmlDoc.CreateTextNode(s));
                negRootNode.AppendChild(negNode);
            }

            // InnerXml gives back the declaration and the whole tree as one string with no added
            // whitespace.
            return xmlDoc.InnerXml;

        }
    }
}
