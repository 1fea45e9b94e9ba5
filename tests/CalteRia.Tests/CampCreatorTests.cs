/*
 * Tests of the campaign creator control, driven through its private members by name: a file is
 * dropped on it, fields and checkboxes are set, buttons are clicked, and the group list, its icons
 * and the stored Adgroup objects are checked. Open and DropAdFile differ only in which drop
 * handler gets the file. Group, Names and Icons read the private alAdGroups list and lvAG list
 * view, whose orders match in every test. The last tests call CCampExport and Helper directly,
 * with no control.
 */
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CalteRia.Controls;
using Xunit;

namespace CalteRia.Tests
{
    public class CampCreatorTests
    {
        /// <summary>
        /// Goes through the control's own drop handler, which the tests use for .txt, .group and
        /// .camp files alike.
        /// </summary>
        static CContCampCreator Open(string file)
        {
            CContCampCreator c = Ui.Show(new CContCampCreator());
            Ui.DropFiles(c, "CContCampCreator_DragDrop", file);
            return c;
        }

        /// <summary>
        /// Goes through the ad drop button's handler instead, which the tests expect to write a
        /// .camp file beside the dropped file and then show its groups.
        /// </summary>
        static CContCampCreator DropAdFile(string file)
        {
            CContCampCreator c = Ui.Show(new CContCampCreator());
            Ui.DropFiles(c, "btnAdDrop_DragDrop", file);
            return c;
        }

        /// <summary>
        /// The index follows the order in which groups first appear in the file, the same order
        /// Names returns.
        /// </summary>
        static Adgroup Group(CContCampCreator c, int index)
        {
            return (Adgroup)Ui.Get<ArrayList>(c, "alAdGroups")[index];
        }

        static string[] Names(CContCampCreator c)
        {
            return Ui.Get<ListView>(c, "lvAG").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        /// <summary>
        /// In these tests the icon index tracks the saved state: 1 for a group whose Saved is "y",
        /// and 0 for "n" or null.
        /// </summary>
        static int[] Icons(CContCampCreator c)
        {
            return Ui.Get<ListView>(c, "lvAG").Items.Cast<ListViewItem>().Select(i => i.ImageIndex).ToArray();
        }

        /// <summary>
        /// The first group carries bid, match type and saved flag while the second has only a name
        /// and keywords, so loading it checks both kept and defaulted settings.
        /// </summary>
        const string Camp = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Campaign><CampName>Spring</CampName><Negatives><Neg>-free</Neg></Negatives><AdGroups>"
            + "<AdGroup><Name>Red</Name><BidPrice>0.5</BidPrice><MatchType>E</MatchType><Saved>y</Saved><Keywords><Keyword>red shoes</Keyword></Keywords></AdGroup>"
            + "<AdGroup><Name>Blue</Name><Keywords><Keyword>blue shoes</Keyword></Keywords></AdGroup></AdGroups></Campaign>";

        /// <summary>
        /// Each row's content is split on "|" into file lines. For the .txt row each line names a
        /// group whose only keyword is that same text, which is why the first group's keywords are
        /// just "Red". The trailing empty line is expected to be ignored.
        /// </summary>
        [Theory]
        [InlineData("kws.txt", "Red|Blue|NEGATIVES\t-free|", "Red")]
        [InlineData("kws.group", "Red\tred shoes|Blue\tblue shoes|Red\tred boots|NEGATIVES\t-free", "red shoes|red boots")]
        [InlineData("kws.camp", Camp, "red shoes")]
        public void OpensEachFileTypeIntoAdGroups(string name, string content, string firstKeywords)
        {
            Ui.Run(() =>
            {
                CContCampCreator c = Open(Ui.File(name, content.Split('|')));
                Assert.Equal(new[] { "Red", "Blue" }, Names(c));
                Assert.Equal(firstKeywords.Split('|'), Ui.Get<TextBox>(c, "txtkws").Lines);
                // Trim lets the negatives box end in a line break.
                Assert.Equal("-free", Ui.Get<TextBox>(c, "txtNeg").Text.Trim());
            });
        }

        [Fact]
        public void CampFileKeepsGroupSettingsAndDefaultsTheMissingOnes()
        {
            Ui.Run(() =>
            {
                CContCampCreator c = Open(Ui.File("spring.camp", Camp));
                Assert.Equal("Spring", Ui.Get<TextBox>(c, "txtCamp").Text);
                // Blue has no BidPrice, MatchType or Saved element, so 0.2, BPE and n are the
                // defaults filled in on load, the same ones Helper.TransformAdFile gives a new
                // group.
                Assert.Equal(new[] { "0.5", "E", "y" }, new[] { Group(c, 0).BidPrice, Group(c, 0).MatchType, Group(c, 0).Saved });
                Assert.Equal(new[] { "0.2", "BPE", "n" }, new[] { Group(c, 1).BidPrice, Group(c, 1).MatchType, Group(c, 1).Saved });
                Assert.Equal(new[] { 1, 0 }, Icons(c));
            });
        }

        [Fact]
        public void EditedKeywordsBidAndAdsAreSavedIntoTheSelectedGroup()
        {
            Ui.Run(() =>
            {
                CContCampCreator c = Open(Ui.File("kws.group", "Red\tred shoes", "Blue\tblue shoes"));
                Ui.Get<TextBox>(c, "txtkws").Text = "red shoes\nred boots";
                // Setting Text raises no Leave event, so the handler is called directly; it is
                // what copies the box's lines into the selected group.
                Ui.Call(c, "txtkws_Leave", c, System.EventArgs.Empty);
                Ui.Get<TextBox>(c, "txtBidPrice").Text = "0.7";
                // With phrase unchecked the stored match type becomes BE instead of BPE.
                Ui.Get<CheckBox>(c, "chkPhrase").Checked = false;
                Ui.Get<TextBox>(c, "txtAd2HL").Text = "Red Shoes Sale";
                Ui.Click(c, "cmdAdSave");

                Adgroup red = Group(c, 0);
                Assert.Equal(new[] { "red shoes", "red boots" }, red.Kws.Cast<string>().ToArray());
                Assert.Equal(new[] { "0.7", "BE", "y" }, new[] { red.BidPrice, red.MatchType, red.Saved });
                // Ad 1 was not edited, so it keeps the text the form's Ad 1 headline field already
                // held.
                Assert.Equal("Ad1 Headline", ((Ad)red.Ads[0]).HL);
                Assert.Equal("Red Shoes Sale", ((Ad)red.Ads[1]).HL);
                // The unselected Blue group is untouched: Saved stays null, unlike the "n" given
                // to groups read from a .camp or ad file.
                Assert.Null(Group(c, 1).Saved);
                Assert.Equal(new[] { 1, 0 }, Icons(c));
            });
        }

        [Fact]
        public void SaveAllSavesEveryUnsavedGroupWithTheShownAds()
        {
            Ui.Run(() =>
            {
                CContCampCreator c = Open(Ui.File("kws.group", "Red\tred shoes", "Blue\tblue shoes"));
                // What Export Campaign does to an unsaved group before its dialog: it stays unsaved.
                Ui.Call(c, "UpdateAdGroup", "Red", false);
                // Both icons are still 0, so UpdateAdGroup with false stores the group without
                // marking it saved.
                Assert.Equal(new[] { 0, 0 }, Icons(c));
                // With no group selected, Save All must still reach every group.
                Ui.Get<ListView>(c, "lvAG").SelectedItems.Clear();
                Ui.Click(c, "btnSaveAll");
                Assert.Equal(new[] { 1, 1 }, Icons(c));
                Assert.All(new[] { Group(c, 0), Group(c, 1) }, ag =>
                {
                    Assert.Equal("y", ag.Saved);
                    // Each group gets the form's default Ad 2 destination, so Save All fills the
                    // ads from the ad fields as they stand.
                    Assert.Equal("www.Ad2DestURL.com", ((Ad)ag.Ads[1]).DestURL);
                });
            });
        }

        [Fact]
        public void DroppedAdFileBecomesACampFileWithSavedGroups()
        {
            Ui.Run(() =>
            {
                // Red's second ad line comes after a Blue line, yet still becomes Red's Ad 2,
                // since TransformAdFile finds groups by name in a Hashtable. The repeated
                // NEGATIVES line is kept once.
                string file = Ui.File("ads.txt",
                    "NEGATIVES\t-free",
                    "Red\tred shoes",
                    "Red\tRed Shoes\tBuy red shoes\tFast shipping\twww.shop.example\thttp://www.shop.example/red",
                    "Blue\tblue shoes",
                    "Red\tRed Shoes 2\tMore red shoes\tLow prices\twww.shop.example\thttp://www.shop.example/red2",
                    "Blue\tBlue Shoes\tBuy blue shoes\tFast shipping\twww.shop.example\thttp://www.shop.example/blue",
                    "Blue\tBlue Shoes 2\tMore blue shoes\tLow prices\twww.shop.example\thttp://www.shop.example/blue2",
                    "NEGATIVES\t-free");
                CContCampCreator c = DropAdFile(file);

                Assert.True(File.Exists(Path.ChangeExtension(file, ".camp")));
                Assert.Equal(new[] { "Red", "Blue" }, Names(c));
                // The campaign is named after the dropped file, without its extension.
                Assert.Equal("ads", Ui.Get<TextBox>(c, "txtCamp").Text);
                Assert.Equal("-free", Ui.Get<TextBox>(c, "txtNeg").Text);
                // Both groups got two ad lines, which TransformAdFile marks with Saved "y".
                Assert.Equal(new[] { 1, 1 }, Icons(c));
                Adgroup blue = Group(c, 1);
                Assert.Equal(new[] { "blue shoes" }, blue.Kws.Cast<string>().ToArray());
                Assert.Equal(new[] { "Blue Shoes", "Blue Shoes 2" }, new[] { ((Ad)blue.Ads[0]).HL, ((Ad)blue.Ads[1]).HL });
                Assert.Equal("http://www.shop.example/red2", ((Ad)Group(c, 0).Ads[1]).DestURL);
            });
        }

        [Fact]
        public void AdFileKeepsTwoAdsAGroupAndSkipsOtherLines()
        {
            Ui.Run(() =>
            {
                // Ad C is a third ad for Red and is ignored. The three-field Green line and the
                // line without tabs match neither the 2- nor the 6-field shape, so no Green group
                // is made.
                string file = Ui.File("ads.txt",
                    "Red\tAd A\ta1\ta2\twww.a.example\thttp://a.example",
                    "Red\tAd B\tb1\tb2\twww.b.example\thttp://b.example",
                    "Red\tAd C\tc1\tc2\twww.c.example\thttp://c.example",
                    "Blue\tAd D\td1\td2\twww.d.example\thttp://d.example",
                    "Green\tonly\tthree",
                    "a line without tabs");
                CContCampCreator c = DropAdFile(file);

                Assert.Equal(new[] { "Red", "Blue" }, Names(c));
                Assert.Equal(new[] { "Ad A", "Ad B" }, new[] { ((Ad)Group(c, 0).Ads[0]).HL, ((Ad)Group(c, 0).Ads[1]).HL });
                // Red got only ad lines, so its keyword list is empty, not null, because
                // TransformAdFile starts every group with an empty list.
                Assert.Empty(Group(c, 0).Kws);
                Assert.Equal("n", Group(c, 1).Saved);
                // Blue had one ad, so it stays unsaved. TransformAdFile left its second slot null,
                // yet after the round trip through the .camp file the loaded group holds an Ad
                // with an empty headline.
                Assert.Equal("", ((Ad)Group(c, 1).Ads[1]).HL);
            });
        }

        /// <summary>
        /// Repeats what the create button does after its save dialog, with the dialog left out:
        /// selFileName and destination are set by hand, then the four writers run in order.
        /// </summary>
        [Fact]
        public void CreateCampaignWritesTheFourFilesInTheChosenFolder()
        {
            Ui.Run(() =>
            {
                CContCampCreator c = Open(Ui.File("kws.group", "Red\tred shoes", "Red\tred boots", "Blue\tblue shoes", "NEGATIVES\t-free"));
                Ui.Get<CheckBox>(c, "chkPhrase").Checked = false;
                Ui.Click(c, "btnSaveAll");
                // Every group must count as saved before the files are written.
                Assert.True((bool)Ui.Call(c, "AllAGsSaved"));

                // What btnCreate_Click does once the dialog has returned dir/Campaign1.txt.
                string dir = Path.GetDirectoryName(Ui.File("x"));
                string chosen = Path.Combine(dir, "Campaign1.txt");
                Ui.Set(c, "selFileName", "Campaign1");
                // destination is the chosen path cut at its last directory separator, plus a
                // backslash; for example, dir\Campaign1.txt gives dir\.
                Ui.Set(c, "destination", chosen.Substring(0, chosen.LastIndexOf(Path.DirectorySeparatorChar)) + "\\");
                foreach (string step in new[] { "CreateAdGroups", "CreateKWs", "CreateAds", "CreateNeg" })
                    Ui.Call(c, step);

                // Each writer's file is named as prefix, underscore, selFileName and .txt, inside
                // the destination folder.
                string[] Read(string prefix) => File.ReadAllLines(Path.Combine(dir, prefix + "_Campaign1.txt"));
                // One line per group holds campaign, group and bid; the bid here is the default
                // 0.2.
                Assert.Equal(new[] { "Campaign1\tRed\t0.2", "Campaign1\tBlue\t0.2" }, Read("AG"));
                // With phrase unchecked each keyword gives a Broad line and an Exact line, in file
                // order within each group.
                Assert.Equal(new[] { "Campaign1\tRed\tred shoes\tBroad", "Campaign1\tRed\tred shoes\tExact",
                    "Campaign1\tRed\tred boots\tBroad", "Campaign1\tRed\tred boots\tExact",
                    "Campaign1\tBlue\tblue shoes\tBroad", "Campaign1\tBlue\tblue shoes\tExact" }, Read("KW"));
                // Two groups with two ads each give four ad lines; the last is Blue's Ad 2 with
                // the form's default text.
                Assert.Equal(4, Read("AD").Length);
                Assert.StartsWith("Campaign1\tBlue\tAd2 Headline\tAd2 Descr1", Read("AD")[3]);
                Assert.Equal(new[] { "-free" }, Read("NEG"));
            });
        }

        /// <summary>
        /// Since LoadXml succeeds and every InnerText comes back equal, the values with &amp;,
        /// &lt;, &gt; and quotes were written escaped, not raw.
        /// </summary>
        [Fact]
        public void OneKeywordCampaignXmlKeepsAmpersandsAndBrackets()
        {
            string v = "A & <B> \"C\"";
            ArrayList ads = new ArrayList { new Ad(v, v, v, v, "http://x.example/?a=1&b=2"), new Ad(v, v, v, v, v) };
            object exp = System.Activator.CreateInstance(typeof(Ad).Assembly.GetType("CalteRia.CCampExport"));
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.LoadXml((string)Ui.Call(exp, "CreateOneKWXML", new ArrayList { v }, new ArrayList { v }, ads, "BPE", "0.2", v, v));
            foreach (string node in new[] { "CampName", "STHeadline", "D11", "D22", "AdGroups/AG", "Negatives/NEG" })
                Assert.Equal(v, doc.SelectSingleNode("/Campaign/" + node).InnerText);
            Assert.Equal("http://x.example/?a=1&b=2", doc.SelectSingleNode("/Campaign/DestURL1").InnerText);
        }

        /// <summary>
        /// a.txt.bak gives eOther because only the last extension counts, and .TXT and .Group match
        /// because the extension is lower-cased first.
        /// </summary>
        [Theory]
        [InlineData("a.TXT", eFileExt.eTxt)]
        [InlineData("a.Group", eFileExt.eGroup)]
        [InlineData("a.camp", eFileExt.eCamp)]
        [InlineData("a.csv", eFileExt.eOther)]
        [InlineData("a.txt.bak", eFileExt.eOther)]
        public void FileTypeGoesByExtensionInAnyCase(string file, eFileExt expected)
        {
            Assert.Equal(expected, Helper.GetFileExtension(file));
        }

        [Fact]
        public void BidMustBeANumber()
        {
            // IsNumeric is double.TryParse, which reads the text with the current culture, so
            // integers and decimals pass while an empty string fails.
            Assert.True(Helper.IsNumeric("0.25") && Helper.IsNumeric("1"));
            Assert.False(Helper.IsNumeric("abc") || Helper.IsNumeric(""));
        }
    }
}
