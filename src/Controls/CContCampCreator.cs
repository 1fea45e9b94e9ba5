/*
 * Builds keyword-advertising campaigns in a WinForms user control. Ad groups come in from
 * tab-separated .txt or .group files or an XML .camp file, through the Open button or by dropping
 * a file. They are kept as Adgroup objects in alAdGroups and matched to lvAG items by name.
 * Picking a group copies its bid, match types, keywords and two ads into the form, and edits flow
 * back only when the keyword box loses focus or a Save button runs UpdateAdGroup. Export Campaign
 * writes all groups as one .camp XML file. Create Campaign runs only once every group is marked
 * saved, and writes four tab-separated files for groups, keywords, ads and negatives into the
 * chosen folder.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text;
using CalteRia.Controls;
using System.Xml;


namespace CalteRia.Controls
{
    /// <summary>
    /// Summary description for CContCampCreator.
    /// </summary>
    public  class CContCampCreator : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.Button btnCreate;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.SaveFileDialog saveFileDlg;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Button btnSaveFile;
        private System.Windows.Forms.OpenFileDialog openFileDlg;

        /// <summary>
        /// Ad groups in load order. Each is shown as an lvAG item with the same text, and every
        /// handler finds its group by comparing names, so the item text and Adgroup.Name must stay
        /// equal.
        /// </summary>
        private ArrayList alAdGroups = new ArrayList();
        /// <summary>
        /// Negative keywords. The text loaders skip a value already in this list, so each negative
        /// is added to txtNeg only once while loading.
        /// </summary>
        private ArrayList alNeg = new ArrayList();
        private ArrayList alKWs = new ArrayList();
        /// <summary>
        /// The output folder, ending with a backslash, and the chosen file name without its
        /// extension. btnCreate_Click sets both before the Create methods build paths such as
        /// destination + "KW_" + selFileName + ".txt".
        /// </summary>
        private string destination = "";
        private string selFileName = "";
        private System.Windows.Forms.TextBox txtkws;
        private System.Windows.Forms.TextBox txtNeg;
        private System.Windows.Forms.ListView lvAG;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtBidPrice;
        private System.Windows.Forms.TextBox txtCamp;
        private System.Windows.Forms.CheckBox chkPhrase;
        private System.Windows.Forms.CheckBox chkExact;
        private System.Windows.Forms.CheckBox chkBroad;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtAd2HL;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtAd2D1;
        private System.Windows.Forms.TextBox txtAd2DestURL;
        private System.Windows.Forms.TextBox txtAd2D2;
        private System.Windows.Forms.TextBox txtAd2DispURL;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtAd1HL;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtAd1D1;
        private System.Windows.Forms.TextBox txtAd1DestURL;
        private System.Windows.Forms.TextBox txtAd1D2;
        private System.Windows.Forms.TextBox txtAd1DispURL;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button cmdAdSave;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnSaveAll;
        private System.Windows.Forms.Button btnAdDrop;
        private System.Windows.Forms.ToolTip tt = null;

        private System.ComponentModel.IContainer components = null;

        public CContCampCreator()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds a single wide column so the Details view shows group names.
        /// </summary>
        private void CreateLVHeaders()
        {
           
            System.Windows.Forms.ColumnHeader hdr = new System.Windows.Forms.ColumnHeader();
            hdr.Text = "";
            hdr.TextAlign = HorizontalAlignment.Right;
            hdr.Width = 308;
            lvAG.Columns.Add(hdr);
        }

        /// <summary>
        /// Loads a .group file whose lines are "group&lt;TAB&gt;keyword". The first line for a
        /// group adds the Adgroup and its list item, and later lines append their keyword through
        /// AddKWToAG. For example, the lines Shoes/red shoes, Shoes/blue shoes and Boots/boots give
        /// two groups, with two keywords under Shoes. Columns after the second are ignored.
        /// </summary>
        private void TreatInputDataGroup(string str)
        {
            string[] arrLinesInList, arrWords;
            // BeginUpdate stops repainting until the EndUpdate below. That EndUpdate runs on every
            // path, because each line's errors are caught inside the loop.
            lvAG.BeginUpdate();
            if ((str != "") && (str != null))
            {
                // Lines are split on Environment.NewLine, so a file that uses a different line
                // ending is not split into lines.
                arrLinesInList = System.Text.RegularExpressions.Regex.Split(str, Environment.NewLine);
                foreach (string line in arrLinesInList)
                {
                    arrWords = System.Text.RegularExpressions.Regex.Split(line, "\t");
                    try
                    {
                        // Regex.Split always returns at least one element, so this test holds for
                        // every line. A blank line yields a single empty string and is dropped by
                        // the one-column check below.
                        if (arrWords.Length > 0)
                        {
                            // A NEGATIVES line without a second column throws
                            // IndexOutOfRangeException. The catch reports it in a message box, and
                            // the loop goes on with the next line.
                            if (arrWords[0] == "NEGATIVES")
                            {
                                if (!alNeg.Contains(arrWords[1]))
                                {
                                    alNeg.Add(arrWords[1]);
                                    txtNeg.Text += arrWords[1] + Environment.NewLine;
                                }
                            }
                            else
                            {
                                // One-column lines carry no keyword here and are skipped, unlike
                                // in TreatInputDataText.
                                if (arrWords.Length == 1)
                                {                                
                                    continue;
                                }

                                Adgroup ag = new Adgroup();
                                ArrayList arrKw = new ArrayList();

                                // A new group gets no bid, match type or ads at this point. Those
                                // stay at whatever the Adgroup constructor sets until the group is
                                // saved from the form.
                                if (!ContainsAG(arrWords[0]))
                                {
                                    ag.Name = arrWords[0];
                        
                                    // The new group starts with this line's keyword as its only
                                    // entry.
                                    arrKw.Add(arrWords[1]);
                                    ag.Kws = arrKw;
                                    alAdGroups.Add(ag);

                              
                                    System.Windows.Forms.ListViewItem tmlvItem = new ListViewItem();
                                    tmlvItem.Text = arrWords[0];
                                    tmlvItem.ImageIndex = 0;
                                    lvAG.Items.Add(tmlvItem);
                                }
                                else
                                {
                                    AddKWToAG(arrWords[0], arrWords[1]);
                                }
                            }
                        }

                    }
                    catch (Exception e)
                    {

                        // Each bad line shows its own message box, so a file with many malformed
                        // lines produces one dialog per line.
                        MessageBox.Show(this, e.Message, "Error loading from file");
                    }
                }
            }

            lvAG.EndUpdate();
            // Selecting the first item fires lvAG_SelectedIndexChanged, which fills the form from
            // that group.
            lvAG.Focus();
            if (lvAG.Items.Count > 0)
                lvAG.Items[0].Selected = true;
        }

        /// <summary>
        /// Loads a plain .txt keyword list. Each non-empty line without a tab becomes a group whose
        /// name and only keyword are the line text, so "red shoes" gives group "red shoes" with
        /// keyword "red shoes". Lines that contain a tab, other than NEGATIVES lines, are ignored,
        /// and a repeated line adds nothing.
        /// </summary>
        private void TreatInputDataText(string str)
        {
            string[] arrLinesInList, arrWords;

            if ((str != "") && (str != null))
            {
                arrLinesInList = System.Text.RegularExpressions.Regex.Split(str, Environment.NewLine);
                foreach (string line in arrLinesInList)
                {
                    arrWords = System.Text.RegularExpressions.Regex.Split(line, "\t");
                    try
                    {
                        // Skips blank lines, where the first column is empty.
                        if (arrWords[0].Length > 0)
                        {
                            if (arrWords[0] == "NEGATIVES")
                            {
                                // CreateNeg and btnSaveFile read the negatives back from the
                                // text box into alNeg, as the user may have edited them.
                                if (!alNeg.Contains(arrWords[1]))
                                {
                                    alNeg.Add(arrWords[1]);
                                    txtNeg.Text += arrWords[1] + Environment.NewLine;
                                }
                            }
                            else
                            {
                                if (arrWords.Length == 1)
                                {
                     
                                    Adgroup ag = new Adgroup();
                                    ArrayList arrKw = new ArrayList();

                                    if (!ContainsAG(arrWords[0]))
                                    {
                                        ag.Name = arrWords[0];
                                        arrKw.Add(arrWords[0]);
                                        ag.Kws = arrKw;
                                        alAdGroups.Add(ag);

                                        System.Windows.Forms.ListViewItem tmlvItem = new ListViewItem();
                                        tmlvItem.Text = arrWords[0];
                                        tmlvItem.ImageIndex = 0;
                                        lvAG.Items.Add(tmlvItem);
                                    }

                                }
                            }
                        }

                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(this, e.Message, "Error loading from file");
                    }
                }
            }

            // Selecting the first item loads that group into the form.
            lvAG.Focus();
            if (lvAG.Items.Count > 0)
                lvAG.Items[0].Selected = true;
        }

         /// <summary>
         /// A linear, case-sensitive scan by name that returns false on an empty list. The text
         /// loaders use it to keep one Adgroup per name.
         /// </summary>
         private bool ContainsAG(string val)
        {
            foreach (Adgroup ag in alAdGroups)
            {
                if (ag.Name == val)
                    return true;
            }
            
            return false;
        }

         /// <summary>
         /// Appends kw to every group named agroup without checking for duplicates. A name that
         /// matches no group is ignored.
         /// </summary>
         private void AddKWToAG(string agroup, string kw)
         {
        
             foreach (Adgroup ag in alAdGroups)
             {
                 if (ag.Name == agroup)
                 {
                    
                     ag.Kws.Add(kw);
                  }
             }
         }

         /// <summary>
         /// Writes the form into the selected group and marks it saved. With an empty list nothing
         /// happens, not even validation. Validation runs before the selection check, so failing
         /// fields are reported even when nothing is selected.
         /// </summary>
         private void cmdAdSave_Click(object sender, System.EventArgs e)
         {
             if (lvAG.Items.Count > 0)
             {
                 if (ValidateFields(true))
                 {
                     if (lvAG.SelectedItems.Count > 0)
                     {
                         string agName = lvAG.SelectedItems[0].Text;
                         UpdateAdGroup(agName, true);
                         // Switches the selected list item's icon to image 1, the saved marker.
                         lvAG.SelectedItems[0].ImageIndex = 1;
                     }
                     else
                     {
                         MessageBox.Show("Please select an item in the Adgroups box!", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            
                     }
                  }
             }
         }

        /// <summary>
        /// Overwrites every group named agName with the form's bid, match types and both ads.
        /// MatchType is rebuilt from the check boxes in B, P, E order, so Broad and Exact checked
        /// gives "BE". Ads is replaced by a new list of exactly two Ad objects, which
        /// lvAG_SelectedIndexChanged indexes as [0] and [1]. Keywords are left alone, since
        /// txtkws_Leave handles them. Saved becomes "y" only when updateSaveParam is true.
        /// </summary>
        private void UpdateAdGroup(string agName, bool updateSaveParam)
        {
            foreach (Adgroup ag in alAdGroups)
            {
                if (ag.Name == agName)
                {
                    ag.BidPrice = txtBidPrice.Text;

                    // Reset before appending, so that unticking a box removes its letter.
                    ag.MatchType = "";

                    if (chkBroad.Checked)
                    {
                        ag.MatchType += "B";
                    }

                    if (chkPhrase.Checked)
                    {
                        ag.MatchType +=  "P";
                    }

                    if (chkExact.Checked)
                    {
                        ag.MatchType += "E";
                    }

            
                    ArrayList tmpArr = new ArrayList();

                    Ad adItem = new Ad(
                        txtAd1HL.Text,
                        txtAd1D1.Text,
                        txtAd1D2.Text,
                        txtAd1DispURL.Text,
                        txtAd1DestURL.Text);
                    tmpArr.Add(adItem);

                    adItem = new Ad(
                        txtAd2HL.Text,
                        txtAd2D1.Text,
                        txtAd2D2.Text,
                        txtAd2DispURL.Text,
                        txtAd2DestURL.Text);
                    tmpArr.Add(adItem);

                    ag.Ads = tmpArr;

                    if(updateSaveParam)
                         ag.Saved = "y";


                }

            }

        }
        
        /// <summary>
        /// When the keyword box loses focus, its text replaces the keywords of the selected group.
        /// Nothing happens when no item is selected.
        /// </summary>
        private void txtkws_Leave(object sender, System.EventArgs e)
        {
            if (lvAG.Items.Count > 0)
            {
                if (lvAG.SelectedItems.Count > 0)
                {
                    string agName = lvAG.SelectedItems[0].Text;
                    UpdateKWsForAdGroup(agName);
                }
            }

        }

         /// <summary>
         /// Builds a fresh list from txtkws through Helper.AddToAL and assigns it to every group
         /// with that name, so the old keyword list is dropped rather than merged.
         /// </summary>
         private void UpdateKWsForAdGroup( string agName)
         {
             foreach (Adgroup ag in alAdGroups)
             {
                 if (ag.Name == agName)
                 {
                    ArrayList tmpArr = new ArrayList();
                    Helper.AddToAL(txtkws, ref tmpArr);
                    ag.Kws = tmpArr;

                 }
             }
         }

        /// <summary>
        /// Returns true only if every group's Saved is exactly "y", and an empty list counts as all
        /// saved. In this file, Saved becomes "y" through UpdateAdGroup with updateSaveParam true,
        /// or through a .camp file's Saved element.
        /// </summary>
        private bool AllAGsSaved()
        {
            bool retVal = true;
            foreach (Adgroup ag in alAdGroups)
            {
                if (ag.Saved != "y")
                {
                    retVal = false;

                }
            }

           
            return retVal;
        }

        /// <summary>
        /// Copies the focused group into the form, finding it by FocusedItem rather than by the
        /// selection and falling back to the first item. A field is overwritten only when the group
        /// has a value for it. A group without a bid, match type or ads therefore leaves the
        /// previous group's values on screen, and the next save stores them. Any exception, such as
        /// an empty list at Items[0] or an Ads list with fewer than two entries, is swallowed by
        /// the empty catch and leaves the form partly updated.
        /// </summary>
        private void lvAG_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Cleared first so that a group without keywords shows an empty box.
                txtkws.Text = "";
                string selection = "";
                ListView lv = (ListView)sender;

                if ( lv.FocusedItem != null)
                {
                    selection = lv.FocusedItem.Text;
                }
                else
                {
                    selection = lv.Items[0].Text;
                }


                foreach (Adgroup ag in alAdGroups)
                {

                    if (ag.Name == selection)
                    {           
                        if (ag.BidPrice != null)
                            txtBidPrice.Text = ag.BidPrice;

                        if (ag.MatchType != null)
                        {
                            chkBroad.Checked = ag.MatchType.Contains("B");
                            chkPhrase.Checked = ag.MatchType.Contains("P");
                            chkExact.Checked = ag.MatchType.Contains("E");
                        }

                 
                        StringBuilder sb = new StringBuilder();
                        if (ag.Kws != null)
                        {
                            foreach (string str in ag.Kws)
                            {
                                sb.Append(str + Environment.NewLine);

                            }
                            // Trim drops the trailing newline left after the last keyword.
                            txtkws.Text = sb.ToString().Trim();
                        }
                        
                        if (ag.Ads != null)
                        {
                            txtAd1HL.Text = ((Ad)ag.Ads[0]).HL;
                            txtAd1D1.Text = ((Ad)ag.Ads[0]).Des1;
                            txtAd1D2.Text = ((Ad)ag.Ads[0]).Des2;
                            txtAd1DispURL.Text = ((Ad)ag.Ads[0]).DisplayURL;
                            txtAd1DestURL.Text = ((Ad)ag.Ads[0]).DestURL;
                        }
                        if (ag.Ads != null)
                        {
                            txtAd2HL.Text = ((Ad)ag.Ads[1]).HL;
                            txtAd2D1.Text = ((Ad)ag.Ads[1]).Des1;
                            txtAd2D2.Text = ((Ad)ag.Ads[1]).Des2;
                            txtAd2DispURL.Text = ((Ad)ag.Ads[1]).DisplayURL;
                            txtAd2DestURL.Text = ((Ad)ag.Ads[1]).DestURL;
                        }
                    } 

                }

            }
            catch
            { }
        }

        /// <summary>
        /// Loads a .camp XML file. Missing per-group elements fall back to defaults: bid "0.2",
        /// match type "BPE", saved "n", and empty ad fields. Any exception stops the load with an
        /// error message, leaving whatever was added so far.
        /// </summary>
        private void TreatInputDataXML(string str)
        { 
           XmlDocument doc = new  XmlDocument();
            // With no resolver, external DTDs or entities named in the file are not fetched during
            // loading.
            doc.XmlResolver = null;

            StringBuilder strb = new StringBuilder();

            lvAG.BeginUpdate();

            try
            {
                doc.LoadXml(str);
                // Throws if CampName is missing, which aborts the whole load through the catch
                // below.
                txtCamp.Text = doc.SelectSingleNode("/Campaign/CampName").InnerText;

                // Here negatives only fill txtNeg. alNeg stays empty until Helper.AddToAL reads
                // the box when the user exports or creates the campaign.
                XmlNodeList nl = doc.SelectNodes("/Campaign/Negatives/Neg");
                for (int i = 0; i < nl.Count; i++)
                {
                    string strNeg = nl.Item(i).InnerText;
                    strb.Append(strNeg + Environment.NewLine);
                }
                txtNeg.Text = strb.ToString().Trim();

                // arrKw is assigned a new list for each group below, so groups do not share a
                // keyword list.
                ArrayList arrKw = new ArrayList();
                ArrayList arrAds = new ArrayList();

                nl = doc.SelectNodes("/Campaign/AdGroups/AdGroup");
                for (int i = 0; i < nl.Count; i++)
                {

                    // Each lookup is relative to the current AdGroup element. A missing element
                    // yields the default on the right instead of throwing.
                    string bp = nl.Item(i).SelectSingleNode("BidPrice") != null ? nl.Item(i).SelectSingleNode("BidPrice").InnerText : "0.2";
                    string name = nl.Item(i).SelectSingleNode("Name") != null ? nl.Item(i).SelectSingleNode("Name").InnerText : "";
                    string mType = nl.Item(i).SelectSingleNode("MatchType") != null ? nl.Item(i).SelectSingleNode("MatchType").InnerText : "BPE";
                    string saved = nl.Item(i).SelectSingleNode("Saved") != null ? nl.Item(i).SelectSingleNode("Saved").InnerText : "n";
                    string ad1_hl = nl.Item(i).SelectSingleNode("AD1/HL") != null ? nl.Item(i).SelectSingleNode("AD1/HL").InnerText : "";
                    string ad1_d1 = nl.Item(i).SelectSingleNode("AD1/D1") != null ? nl.Item(i).SelectSingleNode("AD1/D1").InnerText : "";
                    string ad1_d2 = nl.Item(i).SelectSingleNode("AD1/D2") != null ? nl.Item(i).SelectSingleNode("AD1/D2").InnerText : "";
                    string ad1_disp = nl.Item(i).SelectSingleNode("AD1/DispURL") != null ? nl.Item(i).SelectSingleNode("AD1/DispURL").InnerText : "";
                    string ad1_dest = nl.Item(i).SelectSingleNode("AD1/DestURL") != null ? nl.Item(i).SelectSingleNode("AD1/DestURL").InnerText : "";

                    string ad2_hl = nl.Item(i).SelectSingleNode("AD2/HL") != null ? nl.Item(i).SelectSingleNode("AD2/HL").InnerText : "";
                    string ad2_d1 = nl.Item(i).SelectSingleNode("AD2/D1") != null ? nl.Item(i).SelectSingleNode("AD2/D1").InnerText : "";
                    string ad2_d2 = nl.Item(i).SelectSingleNode("AD2/D2") != null ? nl.Item(i).SelectSingleNode("AD2/D2").InnerText : "";
                    string ad2_disp = nl.Item(i).SelectSingleNode("AD2/DispURL") != null ? nl.Item(i).SelectSingleNode("AD2/DispURL").InnerText : "";
                    string ad2_dest = nl.Item(i).SelectSingleNode("AD2/DestURL") != null ? nl.Item(i).SelectSingleNode("AD2/DestURL").InnerText : "";

                    XmlNodeList nl2 = nl.Item(i).SelectNodes("Keywords/Keyword");
                    if (nl2 != null)
                    {
                        arrKw = new ArrayList();
                        for (int j = 0; j < nl2.Count; j++)
                        {
                            arrKw.Add(nl2.Item(j).InnerText);

                        }
                    }


                    // Every loaded group gets exactly two ads, with empty strings wherever AD1 or
                    // AD2 parts are missing.
                    arrAds = new ArrayList();
                    arrAds.Add(new Ad(ad1_hl, ad1_d1, ad1_d2, ad1_disp, ad1_dest));
                    arrAds.Add(new Ad(ad2_hl, ad2_d1, ad2_d2, ad2_disp, ad2_dest));

                    Adgroup ag = new Adgroup(name, bp, mType, saved, arrAds, arrKw);

                    alAdGroups.Add(ag);
                }

                // Items are added only after every group has parsed. ReadData emptied alAdGroups
                // first, so the list holds exactly this file's groups. A saved group shows image 1
                // and the others image 0.
                foreach (Adgroup ag in alAdGroups)
                {
                    System.Windows.Forms.ListViewItem tmlvItem = new ListViewItem();
                    tmlvItem.Text = ag.Name;

                    if (ag.Saved == "y")
                    {
                        tmlvItem.ImageIndex = 1;
                    }
                    else
                    {
                        tmlvItem.ImageIndex = 0;
                    }

                    lvAG.Items.Add(tmlvItem);
                }
                
                lvAG.EndUpdate();           
                lvAG.Focus();
                if (lvAG.Items.Count > 0)
                    lvAG.Items[0].Selected = true;
            }
            catch (Exception e3)
            {
                // EndUpdate is repeated here so the list view repaints after the BeginUpdate
                // above, even when loading fails.
                lvAG.EndUpdate();
                MessageBox.Show(this, e3.Message, "Error loading from file");
            }
        }

        /// <summary>
        /// Resets the groups, negatives and both text boxes, reads the whole file, and dispatches
        /// on the extension reported by Helper.GetFileExtension. The campaign name, bid and ad
        /// fields are not reset, and they keep their values unless a loader or the selection
        /// handler sets them. Reader exceptions are not caught here; btnOpen_Click and GetDropFile
        /// report them after the old groups are already cleared. An extension outside the three
        /// cases loads nothing.
        /// </summary>
        private  void ReadData(string sFile)
        {
            alAdGroups = new ArrayList();
            alNeg = new ArrayList();
            txtNeg.Text = "";
            txtkws.Text = "";
            lvAG.Items.Clear();

            // StreamReader honours a byte order mark and otherwise reads the file as UTF-8.
            StreamReader sr = new StreamReader(sFile);
            string strContent = sr.ReadToEnd();           
            sr.Close();

            switch (Helper.GetFileExtension(sFile))
            {
                case eFileExt.eTxt:
                    TreatInputDataText(strContent);
                    break;
                // Each loader adds to the lists that were just reset above.
                case eFileExt.eCamp:
                    TreatInputDataXML(strContent);
                    break;
                case eFileExt.eGroup:           
                    TreatInputDataGroup(strContent);
                    break;
            }
        }
    
        /// <summary>
        /// Runs every check without stopping, so each empty or invalid field shows its own warning
        /// box, one after another. It returns true only when all checks pass. The bid must be
        /// non-empty and pass Helper.IsNumeric, and at least one match type must be ticked. The
        /// text fields are only checked for emptiness, and their lengths are limited by the text
        /// boxes' MaxLength.
        /// </summary>
        private bool ValidateFields(bool forSingleAd)
        {
            bool retVal = true;

            if (txtCamp.Text == "")
            {
                retVal = false;
                MessageBox.Show("Please provide a value for the *Campaign Name* field!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            if ((txtBidPrice.Text == "") || (!Helper.IsNumeric(txtBidPrice.Text)))
            {
                retVal = false;
                MessageBox.Show("Please provide a numeric value for the *Bid Price* field!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            if (txtAd2HL.Text == "")
            {
                retVal = false;
                MessageBox.Show("Please provide a value for the *Ad 2 - Headline* field!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            if (txtAd1HL.Text == "")
            {
                retVal = false;
                MessageBox.Show("Please provide a value for the *Ad 1 - Headline* field!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            if (txtAd2DispURL.Text == "")
            {
                retVal = false;
                MessageBox.Show("Please provide a value for the *Ad 2 - Disp. URL* field!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            if (txtAd2DestURL.Text == "")
            {
                retVal = false;
                MessageBox.Show("Please provide a value for the *Ad 2 - Dest. URL* field!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

           
            if (txtAd2D2.Text == "")
            {
                retVal = false;
                MessageBox.Show("Please provide a value for the *Ad 2 - Descr 2* field!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            if (txtAd2D1.Text == "")
            {
                retVal = false;
                MessageBox.Show("Please provide a value for the *Ad 2 - Descr 1* field!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            
            if (txtAd1DispURL.Text == "")
            {
                retVal = false;
                MessageBox.Show("Please provide a value for the *Ad 1 - Disp. URL* field!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            if (txtAd1DestURL.Text == "")
            {
                retVal = false;
                MessageBox.Show("Please provide a value for the *Ad 1 - Dest. URL* field!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
         
            if (txtAd1D2.Text == "")
            {
                retVal = false;
                MessageBox.Show("Please provide a value for the *Ad 1 - Descr 2* field!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            if (txtAd1D1.Text == "")
            {
                retVal = false;
                MessageBox.Show("Please provide a value for the *Ad 1 - Descr 1* field!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }


            if (!(chkBroad.Checked || chkPhrase.Checked || chkExact.Checked))
            {
                retVal = false;
                MessageBox.Show("At least one *Match Type* needs to be selected!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }


            return retVal;
        }

        /// <summary>
        /// Writes AG_&lt;name&gt;.txt with one "campaign&lt;TAB&gt;group&lt;TAB&gt;bid" line per
        /// group, using the current campaign name box on every line. Trim removes the final
        /// newline, and an empty group list writes an empty file.
        /// </summary>
        private void CreateAdGroups()
        {
            StringBuilder strb = new StringBuilder();
           
            foreach (Adgroup ag in alAdGroups)
            {

                strb.Append(this.txtCamp.Text + "\t" +
                         ag.Name + "\t" +
                         ag.BidPrice + Environment.NewLine);
            }
            string fFullName = destination + "AG_" + selFileName + ".txt";

            SaveToFile(fFullName, strb.ToString().Trim());
        }

        /// <summary>
        /// Writes NEG_&lt;name&gt;.txt with one negative per line.
        /// </summary>
        private void CreateNeg()
        {
            StringBuilder strb = new StringBuilder();


            //get this one from the box, it could be changed
            Helper.AddToAL(txtNeg, ref alNeg);
            foreach (string neg in alNeg)
            {
                strb.Append(  neg + Environment.NewLine);
            }

            string fFullName = destination + "NEG_" + selFileName + ".txt";
            SaveToFile(fFullName, strb.ToString().Trim());
        }

        /// <summary>
        /// Writes KW_&lt;name&gt;.txt with one line per keyword for each match-type letter in the
        /// group's MatchType, in Broad, Phrase, Exact order. For example, MatchType "BE" with
        /// keywords "shoes" and "boots" yields four lines: shoes Broad, shoes Exact, boots Broad,
        /// boots Exact. A keyword gets no line if MatchType contains none of the letters.
        /// </summary>
        private void CreateKWs()
        {
            StringBuilder strb = new StringBuilder();
           
            foreach (Adgroup ag in alAdGroups)
            {

                foreach (string k in ag.Kws)
                {
                    if (ag.MatchType.Contains("B"))
                    {
                        strb.Append(this.txtCamp.Text + "\t" +
                            ag.Name + "\t" +
                            k + "\t" +
                            "Broad" + Environment.NewLine);
                    }

                    if (ag.MatchType.Contains("P"))
                    {
                        strb.Append(this.txtCamp.Text + "\t" +
                            ag.Name + "\t" +
                            k + "\t" +
                            "Phrase" + Environment.NewLine);
                    }

                    if (ag.MatchType.Contains("E"))
                    {
                        strb.Append(this.txtCamp.Text + "\t" +
                            ag.Name + "\t" +
                            k + "\t" +
                            "Exact" + Environment.NewLine);
                    }

                }

            }
            string fFullName = destination + "KW_" + selFileName + ".txt"; 
            SaveToFile(fFullName, strb.ToString().Trim());
        }

        /// <summary>
        /// Writes AD_&lt;name&gt;.txt with up to two lines per group, one per ad. Each line holds
        /// campaign, group, headline, both descriptions, display URL and destination URL, separated
        /// by tabs.
        /// </summary>
        private void CreateAds()
        {
            StringBuilder strb = new StringBuilder();

            foreach (Adgroup ag in alAdGroups)
            {
                if (ag.Ads.Count > 0)
                {
                    strb.Append(
                        this.txtCamp.Text + "\t" +
                        ag.Name + "\t" +
                            ((Ad)ag.Ads[0]).HL + "\t" +
                            ((Ad)ag.Ads[0]).Des1 + "\t" +
                            ((Ad)ag.Ads[0]).Des2 + "\t" +
                            ((Ad)ag.Ads[0]).DisplayURL + "\t" +
                            ((Ad)ag.Ads[0]).DestURL + Environment.NewLine);
                }

                if (ag.Ads.Count > 1)
                {
                    strb.Append(
                        this.txtCamp.Text + "\t" +
                        ag.Name + "\t" +
                        ((Ad)ag.Ads[1]).HL + "\t" +
                            ((Ad)ag.Ads[1]).Des1 + "\t" +
                            ((Ad)ag.Ads[1]).Des2 + "\t" +
                            ((Ad)ag.Ads[1]).DisplayURL + "\t" +
                            ((Ad)ag.Ads[1]).DestURL + Environment.NewLine);
                }
            }

            string fFullName = destination + "AD_" + selFileName + ".txt"; 

            SaveToFile(fFullName, strb.ToString().Trim());

        }

        private string GetHeadline(string hl)
        {
            return  System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo.ToTitleCase(hl);
        }

        private string GetDestURL(string url)
        {
            return url;
        }

            /// <summary>
            /// Opens the file with FileMode.Create, so an existing file is truncated and replaced.
            /// Any exception is shown as a message prefixed "Err: " and is not passed on, so
            /// callers carry on after a failed write.
            /// </summary>
            public void  SaveToFile(string fname, string content)
            {
                // Use a try block to catch IOExceptions, to
                // handle the case of the file already being
                // opened by another process.
                try
                {

                    System.IO.FileStream fs = new System.IO.FileStream(
                        fname, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    System.IO.StreamWriter m_streamWriter = new System.IO.StreamWriter(fs);
                    m_streamWriter.Flush();

                    m_streamWriter.Write( content);
                    m_streamWriter.Flush();
                    m_streamWriter.Close();
                    fs.Close();
                      
                }
                catch (Exception e)
                {
                    MessageBox.Show("Err: " + e.Message);
                }
               

            }

        /// <summary>
        /// Replaces the filters the designer set on both dialogs, adds the list column, and fills
        /// the campaign and ad fields with placeholder text.
        /// </summary>
        private void CContCampCreator_Load(object sender, System.EventArgs e)
        {

            openFileDlg.Filter = "Text Files (*.txt)|*.txt|Group Files (*.group)|*.group|Campaign Files(*.camp)|*.camp";
            // FilterIndex is one-based, so 3 selects the Campaign Files (*.camp) entry.
            openFileDlg.FilterIndex = 3;

            saveFileDlg.Filter = "Campaign Files(*.camp)|*.camp";
            openFileDlg.FilterIndex = 3;
            
            // Called once here. Each call adds another column.
            CreateLVHeaders();

         
            txtAd1HL.Text = "Ad1 Headline";
            txtAd2HL.Text = "Ad2 Headline";
            txtCamp.Text = "Campaign1";

            txtAd1D1.Text = "Ad1 Descr1";
            txtAd1D2.Text = "Ad1 Descr2";
            txtAd1DestURL.Text = "www.Ad1DestURL.com";
            txtAd1DispURL.Text = "www.Ad1DispURL.com";

            txtAd2D1.Text = "Ad2 Descr1";
            txtAd2D2.Text = "Ad2 Descr2";
            txtAd2DestURL.Text = "www.Ad2DestURL.com";
            txtAd2DispURL.Text = "www.Ad2DispURL.com";

        }

        /// <summary>
        /// Requires every group to be saved, then uses the chosen file only for its folder and base
        /// name. For example, choosing C:\out\Spring.txt sets destination to "C:\out\" and
        /// selFileName to "Spring". The four Create methods then write AG_Spring.txt,
        /// KW_Spring.txt, AD_Spring.txt and NEG_Spring.txt there, replacing any existing ones.
        /// </summary>
        private void btnCreate_Click(object sender, System.EventArgs e)
        {

            if (AllAGsSaved())
            {
                saveFileDlg.FileName = txtCamp.Text + ".txt";
                // The file named in the dialog is never written itself, so the overwrite prompt is
                // turned off.
                saveFileDlg.OverwritePrompt = false;

                if (saveFileDlg.ShowDialog() == DialogResult.OK)
                {
                    string currFilePath = saveFileDlg.FileName;
                    FileInfo fi = new FileInfo(currFilePath);
                    selFileName = fi.Name.Replace(fi.Extension, "");
                    // destination ends with a backslash, which the Create methods join directly to
                    // the file prefix.
                    destination = currFilePath.Substring(0, currFilePath.LastIndexOf(Path.DirectorySeparatorChar)) + "\\";

                    CreateAdGroups();
                    CreateKWs();
                    CreateAds();
                    CreateNeg();

                    // Shown after all four writes. A failed write has already shown its own error.
                    MessageBox.Show("Campaign files were created at: " + destination, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);    
                }

            }
            else
            {
                MessageBox.Show("Before performing this operation, please make sure that all Adgroups have been saved." +
                    " You can do this either by manually saving each Adgroup using the 'Save' button underneath the Ad boxes or by clicking the " +
                    "button 'Save All Adgroups'to automatically update all adgroups with the currently displayed ads.", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
   
            }

        }


        /// <summary>
        /// Dropping a file on the keyword box loads it the same way Open File does.
        /// </summary>
        private void txtKW_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            System.Array stuff = (System.Array)e.Data.GetData(DataFormats.FileDrop);
            GetDropFile(stuff);
        }

        /// <summary>
        /// Only the first dropped file is used. Errors, including a failed read, are shown in an
        /// error message.
        /// </summary>
        private void GetDropFile(System.Array stuff)
        {
            try
            {
                if (stuff != null)
                {
                    string sFile = stuff.GetValue(0).ToString();
                    // Only these three types reach ReadData. Anything else gets a warning and
                    // leaves the current data in place.
                    if ((Helper.GetFileExtension(sFile) == eFileExt.eGroup)
                        || (Helper.GetFileExtension(sFile) == eFileExt.eCamp)
                        || (Helper.GetFileExtension(sFile) == eFileExt.eTxt))
                    {
                        ReadData(sFile);
                   
                    }
                    else
                    {
                        MessageBox.Show("The file you are trying to open is not valid!\r\n Only the following file types are allowed: .txt, .group and .camp", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

            }
            catch (Exception e1)
            {
                MessageBox.Show(this, e1.Message, "Error loading from file");
            }
        }


        /// <summary>
        /// Shows the copy cursor only for file drops, so other dragged data, such as text, is
        /// refused.
        /// </summary>
        private void txtKW_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;

        }

  
        /// <summary>
        /// The control itself also accepts drops, so a file can land anywhere on it and is handled
        /// as on the keyword box.
        /// </summary>
        private void CContCampCreator_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {

            System.Array stuff = (System.Array)e.Data.GetData(DataFormats.FileDrop);
            GetDropFile(stuff);
    
        }

        private void CContCampCreator_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
    
        }

        /// <summary>
        /// Exceptions that escape ReadData are shown here. The dialog offers .txt, .group and .camp
        /// through the filter set in Load.
        /// </summary>
        private void btnOpen_Click(object sender, System.EventArgs e)
        {
            if (openFileDlg.ShowDialog() == DialogResult.OK)
            {

                string currFilePath = openFileDlg.FileName;

                try
                {
                    ReadData(currFilePath);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, "Error loading from file");
                }
            }
        }

        /// <summary>
        /// Exports the whole campaign as one .camp XML file through CCampExport.CreateMultKWXML.
        /// Unsaved groups first get the current form values but stay unsaved, so Create Campaign
        /// still blocks until they are saved. The default file name swaps spaces for underscores,
        /// so "Spring Sale" becomes "Spring_Sale.camp". Cancelling the dialog writes nothing,
        /// though the unsaved groups have already been overwritten.
        /// </summary>
        private void btnSaveFile_Click(object sender, System.EventArgs e)
        {
            if (ValidateFields(true))
            {

                foreach (Adgroup ag in alAdGroups)
                {
                    if (ag.Saved != "y")
                    {
                        UpdateAdGroup(ag.Name, false);
                    }
                }
                CCampExport exp = new CCampExport();

                Helper.AddToAL(txtNeg, ref alNeg);

                string tmpStr = exp.CreateMultKWXML(alAdGroups, alNeg,txtCamp.Text);
                saveFileDlg.FileName =txtCamp.Text.Replace(" ","_") + ".camp";
                if (saveFileDlg.ShowDialog() == DialogResult.OK)
                {
                    SaveToFile(saveFileDlg.FileName, tmpStr);
                }


            }
        }

        /// <summary>
        /// Writes the form's bid, match types and ads into every group not yet saved and marks
        /// those groups saved. Groups already saved keep their own values.
        /// </summary>
        private void btnSaveAll_Click(object sender, System.EventArgs e)
        {
            if (ValidateFields(true))
            {

                foreach (Adgroup ag in alAdGroups)
                {
                    if (ag.Saved != "y")
                    {
                        UpdateAdGroup(ag.Name,  true);
                    }
                }

                // Only once validation passed do all icons switch to the saved image.
                foreach (ListViewItem item in lvAG.Items)
                {
                    item.ImageIndex = 1;
                }
            }
        }

        /// <summary>
        /// Dropping a file on the ad button converts it into a .camp file beside it and loads that
        /// file.
        /// </summary>
        private void btnAdDrop_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            System.Array stuff = (System.Array)e.Data.GetData(DataFormats.FileDrop);
            GetAdFile(stuff);
        }

        private void btnAdDrop_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Accepts only .txt files. The first dropped file is used, and any error is reported in a
        /// message box.
        /// </summary>
        private void GetAdFile(System.Array stuff)
        {
            try
            {
                if (stuff != null)
                {
                    string sFile = stuff.GetValue(0).ToString();
                    if (Helper.GetFileExtension(sFile) == eFileExt.eTxt)
                    {
                        ReadAdFile(sFile);
                    }
                    else
                    {
                        MessageBox.Show("The file you are trying to open is not valid!\r\n Only the following file type is allowed: .txt", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

            }
            catch (Exception e1)
            {
                MessageBox.Show(this, e1.Message, "Error loading from file");
            }
        }

        /// <summary>
        /// Builds the target path by replacing ".txt" in the full path, so C:\data\ads.txt becomes
        /// C:\data\ads.camp, and lets Helper.TransformAdFile write that file. The result is loaded
        /// through ReadData only if the file exists afterwards.
        /// </summary>
        private void ReadAdFile(string sFile)
        {
            FileInfo fi = new FileInfo(sFile);

            string destFile = fi.FullName.Replace(".txt", ".camp");
            Helper.TransformAdFile(sFile, destFile);
            if (File.Exists(destFile))
            {
                ReadData(destFile);
            }
        }


        /// <summary>
        /// Releases the designer's component container, which owns imageList1, and then the base
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CContCampCreator));
            this.btnCreate = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.saveFileDlg = new System.Windows.Forms.SaveFileDialog();
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnSaveFile = new System.Windows.Forms.Button();
            this.openFileDlg = new System.Windows.Forms.OpenFileDialog();
            this.txtkws = new System.Windows.Forms.TextBox();
            this.txtNeg = new System.Windows.Forms.TextBox();
            this.lvAG = new System.Windows.Forms.ListView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnAdDrop = new System.Windows.Forms.Button();
            this.btnSaveAll = new System.Windows.Forms.Button();
            this.cmdAdSave = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.txtBidPrice = new System.Windows.Forms.TextBox();
            this.chkPhrase = new System.Windows.Forms.CheckBox();
            this.chkExact = new System.Windows.Forms.CheckBox();
            this.chkBroad = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtAd2HL = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAd2D1 = new System.Windows.Forms.TextBox();
            this.txtAd2DestURL = new System.Windows.Forms.TextBox();
            this.txtAd2D2 = new System.Windows.Forms.TextBox();
            this.txtAd2DispURL = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtAd1HL = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAd1D1 = new System.Windows.Forms.TextBox();
            this.txtAd1DestURL = new System.Windows.Forms.TextBox();
            this.txtAd1D2 = new System.Windows.Forms.TextBox();
            this.txtAd1DispURL = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtCamp = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCreate
            // 
            this.btnCreate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.btnCreate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCreate.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnCreate.Location = new System.Drawing.Point(726, 659);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(135, 23);
            this.btnCreate.TabIndex = 20;
            this.btnCreate.Text = "Create Campaign";
            this.btnCreate.UseVisualStyleBackColor = false;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(15, 9);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(64, 13);
            this.label14.TabIndex = 31;
            this.label14.Text = "Adgroups:";
            // 
            // saveFileDlg
            // 
            this.saveFileDlg.DefaultExt = "txt";
            this.saveFileDlg.Filter = "Content Campaign Files (*.ContCamp)|*.ContCamp";
            // 
            // btnOpen
            // 
            this.btnOpen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.btnOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpen.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnOpen.Location = new System.Drawing.Point(361, 659);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(135, 23);
            this.btnOpen.TabIndex = 18;
            this.btnOpen.Text = "Open File";
            this.btnOpen.UseVisualStyleBackColor = false;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnSaveFile
            // 
            this.btnSaveFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.btnSaveFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveFile.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnSaveFile.Location = new System.Drawing.Point(538, 659);
            this.btnSaveFile.Name = "btnSaveFile";
            this.btnSaveFile.Size = new System.Drawing.Size(135, 23);
            this.btnSaveFile.TabIndex = 19;
            this.btnSaveFile.Text = "Export Campaign";
            this.btnSaveFile.UseVisualStyleBackColor = false;
            this.btnSaveFile.Click += new System.EventHandler(this.btnSaveFile_Click);
            // 
            // openFileDlg
            // 
            this.openFileDlg.DefaultExt = "txt";
            this.openFileDlg.Filter = "Group Files (*.group)|*.group|Content Campaign Files(*.ContCamp)|*.ContCamp";
            this.openFileDlg.FilterIndex = 2;
            // 
            // txtkws
            // 
            this.txtkws.AllowDrop = true;
            this.txtkws.BackColor = System.Drawing.SystemColors.Info;
            this.txtkws.Location = new System.Drawing.Point(361, 32);
            this.txtkws.Multiline = true;
            this.txtkws.Name = "txtkws";
            this.txtkws.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtkws.Size = new System.Drawing.Size(500, 133);
            this.txtkws.TabIndex = 42;
            this.txtkws.WordWrap = false;
            this.txtkws.Leave += new System.EventHandler(this.txtkws_Leave);
            this.txtkws.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtKW_DragDrop);
            this.txtkws.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtKW_DragEnter);
            // 
            // txtNeg
            // 
            this.txtNeg.AllowDrop = true;
            this.txtNeg.Location = new System.Drawing.Point(18, 529);
            this.txtNeg.Multiline = true;
            this.txtNeg.Name = "txtNeg";
            this.txtNeg.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtNeg.Size = new System.Drawing.Size(314, 153);
            this.txtNeg.TabIndex = 1;
            this.txtNeg.WordWrap = false;
            // 
            // lvAG
            // 
            this.lvAG.BackColor = System.Drawing.SystemColors.Info;
            this.lvAG.HideSelection = false;
            this.lvAG.LargeImageList = this.imageList1;
            this.lvAG.Location = new System.Drawing.Point(18, 32);
            this.lvAG.MultiSelect = false;
            this.lvAG.Name = "lvAG";
            this.lvAG.Size = new System.Drawing.Size(314, 453);
            this.lvAG.SmallImageList = this.imageList1;
            this.lvAG.TabIndex = 44;
            this.lvAG.UseCompatibleStateImageBehavior = false;
            this.lvAG.View = System.Windows.Forms.View.Details;
            this.lvAG.SelectedIndexChanged += new System.EventHandler(this.lvAG_SelectedIndexChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "50.png");
            this.imageList1.Images.SetKeyName(1, "10.png");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(358, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 13);
            this.label5.TabIndex = 45;
            this.label5.Text = "Keywords: ";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnAdDrop);
            this.groupBox4.Controls.Add(this.btnSaveAll);
            this.groupBox4.Controls.Add(this.cmdAdSave);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.txtBidPrice);
            this.groupBox4.Controls.Add(this.chkPhrase);
            this.groupBox4.Controls.Add(this.chkExact);
            this.groupBox4.Controls.Add(this.chkBroad);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.groupBox2);
            this.groupBox4.Controls.Add(this.groupBox1);
            this.groupBox4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.Location = new System.Drawing.Point(361, 204);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(500, 444);
            this.groupBox4.TabIndex = 43;
            this.groupBox4.TabStop = false;
            // 
            // btnAdDrop
            // 
            this.btnAdDrop.AllowDrop = true;
            this.btnAdDrop.BackColor = System.Drawing.Color.Fuchsia;
            this.btnAdDrop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdDrop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdDrop.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnAdDrop.Location = new System.Drawing.Point(19, 409);
            this.btnAdDrop.Name = "btnAdDrop";
            this.btnAdDrop.Size = new System.Drawing.Size(201, 23);
            this.btnAdDrop.TabIndex = 49;
            this.btnAdDrop.Tag = "Drag & Drop Textfile with Ads and Keywords here";
            this.btnAdDrop.Text = "* DRAG/DROP AD FILE *";
            this.btnAdDrop.UseVisualStyleBackColor = false;
            this.btnAdDrop.DragDrop += new System.Windows.Forms.DragEventHandler(this.btnAdDrop_DragDrop);
            this.btnAdDrop.DragEnter += new System.Windows.Forms.DragEventHandler(this.btnAdDrop_DragEnter);
            // 
            // btnSaveAll
            // 
            this.btnSaveAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.btnSaveAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveAll.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnSaveAll.Location = new System.Drawing.Point(242, 409);
            this.btnSaveAll.Name = "btnSaveAll";
            this.btnSaveAll.Size = new System.Drawing.Size(116, 23);
            this.btnSaveAll.TabIndex = 48;
            this.btnSaveAll.Tag = "Update all Adgroups with the currently displayed ads.";
            this.btnSaveAll.Text = "Save All";
            this.btnSaveAll.UseVisualStyleBackColor = false;
            this.btnSaveAll.Click += new System.EventHandler(this.btnSaveAll_Click);
            // 
            // cmdAdSave
            // 
            this.cmdAdSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.cmdAdSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAdSave.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.cmdAdSave.Location = new System.Drawing.Point(380, 409);
            this.cmdAdSave.Name = "cmdAdSave";
            this.cmdAdSave.Size = new System.Drawing.Size(104, 23);
            this.cmdAdSave.TabIndex = 17;
            this.cmdAdSave.Text = "Save";
            this.cmdAdSave.UseVisualStyleBackColor = false;
            this.cmdAdSave.Click += new System.EventHandler(this.cmdAdSave_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(204, 22);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(78, 13);
            this.label15.TabIndex = 47;
            this.label15.Text = "Match Type:";
            // 
            // txtBidPrice
            // 
            this.txtBidPrice.Location = new System.Drawing.Point(86, 19);
            this.txtBidPrice.Name = "txtBidPrice";
            this.txtBidPrice.Size = new System.Drawing.Size(42, 20);
            this.txtBidPrice.TabIndex = 3;
            this.txtBidPrice.Text = "0.2";
            // 
            // chkPhrase
            // 
            this.chkPhrase.AutoSize = true;
            this.chkPhrase.Checked = true;
            this.chkPhrase.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPhrase.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPhrase.Location = new System.Drawing.Point(354, 21);
            this.chkPhrase.Name = "chkPhrase";
            this.chkPhrase.Size = new System.Drawing.Size(65, 17);
            this.chkPhrase.TabIndex = 5;
            this.chkPhrase.Text = "Phrase";
            this.chkPhrase.UseVisualStyleBackColor = true;
            // 
            // chkExact
            // 
            this.chkExact.AutoSize = true;
            this.chkExact.Checked = true;
            this.chkExact.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkExact.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkExact.Location = new System.Drawing.Point(421, 21);
            this.chkExact.Name = "chkExact";
            this.chkExact.Size = new System.Drawing.Size(58, 17);
            this.chkExact.TabIndex = 6;
            this.chkExact.Text = "Exact";
            this.chkExact.UseVisualStyleBackColor = true;
            // 
            // chkBroad
            // 
            this.chkBroad.AutoSize = true;
            this.chkBroad.Checked = true;
            this.chkBroad.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBroad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBroad.Location = new System.Drawing.Point(289, 21);
            this.chkBroad.Name = "chkBroad";
            this.chkBroad.Size = new System.Drawing.Size(59, 17);
            this.chkBroad.TabIndex = 4;
            this.chkBroad.Text = "Broad";
            this.chkBroad.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(14, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 40;
            this.label1.Text = "Bid Price: ";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtAd2HL);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.txtAd2D1);
            this.groupBox2.Controls.Add(this.txtAd2DestURL);
            this.groupBox2.Controls.Add(this.txtAd2D2);
            this.groupBox2.Controls.Add(this.txtAd2DispURL);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(19, 233);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(467, 166);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Ad 2:";
            // 
            // txtAd2HL
            // 
            this.txtAd2HL.Location = new System.Drawing.Point(99, 18);
            this.txtAd2HL.MaxLength = 25;
            this.txtAd2HL.Name = "txtAd2HL";
            this.txtAd2HL.Size = new System.Drawing.Size(341, 20);
            this.txtAd2HL.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(22, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 41;
            this.label4.Text = "Headline: ";
            // 
            // txtAd2D1
            // 
            this.txtAd2D1.Location = new System.Drawing.Point(99, 46);
            this.txtAd2D1.MaxLength = 35;
            this.txtAd2D1.Name = "txtAd2D1";
            this.txtAd2D1.Size = new System.Drawing.Size(341, 20);
            this.txtAd2D1.TabIndex = 13;
            // 
            // txtAd2DestURL
            // 
            this.txtAd2DestURL.Location = new System.Drawing.Point(99, 130);
            this.txtAd2DestURL.Name = "txtAd2DestURL";
            this.txtAd2DestURL.Size = new System.Drawing.Size(341, 20);
            this.txtAd2DestURL.TabIndex = 16;
            // 
            // txtAd2D2
            // 
            this.txtAd2D2.Location = new System.Drawing.Point(99, 72);
            this.txtAd2D2.MaxLength = 35;
            this.txtAd2D2.Name = "txtAd2D2";
            this.txtAd2D2.Size = new System.Drawing.Size(341, 20);
            this.txtAd2D2.TabIndex = 14;
            // 
            // txtAd2DispURL
            // 
            this.txtAd2DispURL.Location = new System.Drawing.Point(99, 99);
            this.txtAd2DispURL.MaxLength = 35;
            this.txtAd2DispURL.Name = "txtAd2DispURL";
            this.txtAd2DispURL.Size = new System.Drawing.Size(341, 20);
            this.txtAd2DispURL.TabIndex = 15;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(22, 49);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(59, 13);
            this.label16.TabIndex = 21;
            this.label16.Text = "Descr 1: ";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(22, 75);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(55, 13);
            this.label17.TabIndex = 22;
            this.label17.Text = "Descr 2:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(22, 102);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(73, 13);
            this.label18.TabIndex = 26;
            this.label18.Text = "Disp. URL: ";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(22, 133);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(74, 13);
            this.label19.TabIndex = 23;
            this.label19.Text = "Dest. URL: ";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtAd1HL);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtAd1D1);
            this.groupBox1.Controls.Add(this.txtAd1DestURL);
            this.groupBox1.Controls.Add(this.txtAd1D2);
            this.groupBox1.Controls.Add(this.txtAd1DispURL);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(18, 56);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(468, 166);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ad 1:";
            // 
            // txtAd1HL
            // 
            this.txtAd1HL.Location = new System.Drawing.Point(100, 22);
            this.txtAd1HL.MaxLength = 25;
            this.txtAd1HL.Name = "txtAd1HL";
            this.txtAd1HL.Size = new System.Drawing.Size(341, 20);
            this.txtAd1HL.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(23, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 41;
            this.label2.Text = "Headline: ";
            // 
            // txtAd1D1
            // 
            this.txtAd1D1.Location = new System.Drawing.Point(100, 49);
            this.txtAd1D1.MaxLength = 35;
            this.txtAd1D1.Name = "txtAd1D1";
            this.txtAd1D1.Size = new System.Drawing.Size(341, 20);
            this.txtAd1D1.TabIndex = 8;
            // 
            // txtAd1DestURL
            // 
            this.txtAd1DestURL.Location = new System.Drawing.Point(100, 133);
            this.txtAd1DestURL.Name = "txtAd1DestURL";
            this.txtAd1DestURL.Size = new System.Drawing.Size(341, 20);
            this.txtAd1DestURL.TabIndex = 11;
            // 
            // txtAd1D2
            // 
            this.txtAd1D2.Location = new System.Drawing.Point(100, 75);
            this.txtAd1D2.MaxLength = 35;
            this.txtAd1D2.Name = "txtAd1D2";
            this.txtAd1D2.Size = new System.Drawing.Size(341, 20);
            this.txtAd1D2.TabIndex = 9;
            // 
            // txtAd1DispURL
            // 
            this.txtAd1DispURL.Location = new System.Drawing.Point(100, 102);
            this.txtAd1DispURL.MaxLength = 35;
            this.txtAd1DispURL.Name = "txtAd1DispURL";
            this.txtAd1DispURL.Size = new System.Drawing.Size(341, 20);
            this.txtAd1DispURL.TabIndex = 10;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(23, 52);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 13);
            this.label8.TabIndex = 21;
            this.label8.Text = "Descr 1: ";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(23, 78);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 13);
            this.label7.TabIndex = 22;
            this.label7.Text = "Descr 2:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(23, 105);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(73, 13);
            this.label11.TabIndex = 26;
            this.label11.Text = "Disp. URL: ";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(23, 136);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(74, 13);
            this.label10.TabIndex = 23;
            this.label10.Text = "Dest. URL: ";
            // 
            // txtCamp
            // 
            this.txtCamp.Location = new System.Drawing.Point(470, 178);
            this.txtCamp.Name = "txtCamp";
            this.txtCamp.Size = new System.Drawing.Size(391, 20);
            this.txtCamp.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(358, 181);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(106, 13);
            this.label3.TabIndex = 41;
            this.label3.Text = "Campaign Name: ";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(15, 505);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 13);
            this.label6.TabIndex = 46;
            this.label6.Text = "Negatives:";
            // 
            // CContCampCreator
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.Controls.Add(this.label6);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lvAG);
            this.Controls.Add(this.txtCamp);
            this.Controls.Add(this.txtNeg);
            this.Controls.Add(this.txtkws);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.btnSaveFile);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.btnCreate);
            this.Name = "CContCampCreator";
            this.Size = new System.Drawing.Size(903, 690);
            this.Load += new System.EventHandler(this.CContCampCreator_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.CContCampCreator_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.CContCampCreator_DragEnter);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
