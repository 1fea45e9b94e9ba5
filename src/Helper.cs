using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using CalteRia.Controls;

namespace CalteRia
{
    /// <summary>
    /// Shared helpers of the keyword tools and the campaign creator.
    /// </summary>
    public class Helper
    {
        public Helper()
        {
        }

        /// <summary>
        /// Tells the file type by its extension, in any case: .txt, .camp, .group, else eOther.
        /// </summary>
        public static eFileExt GetFileExtension(string file)
        {
            switch (Path.GetExtension(file).ToLower())
            {
                case ".txt":
                    return eFileExt.eTxt;
                case ".camp":
                    return eFileExt.eCamp;
                case ".group":
                    return eFileExt.eGroup;
                default:
                    return eFileExt.eOther;
            }
        }

        /// <summary>
        /// Rebuilds al from the box's lines, as the keyword cleaner does.
        /// </summary>
        public static void AddToAL(TextBox tb, ref ArrayList al)
        {
            CKWCleaner.AddToAL(tb, ref al);
        }

        /// <summary>
        /// Drops later case-insensitive repeats in place, as the keyword cleaner does.
        /// </summary>
        public static ArrayList RemoveDuplicates(ArrayList al)
        {
            return CKWCleaner.RemoveDuplicates(al);
        }

        public static bool IsNumeric(string s)
        {
            double d;
            return double.TryParse(s, out d);
        }

        /// <summary>
        /// True when text matches pattern, where "*" stands for any run of characters; case is
        /// ignored. Example: "*shoe*" matches "Red Shoes".
        /// </summary>
        public static bool IsInString(string pattern, string text)
        {
            return LikeOperator.LikeString(text, pattern, CompareMethod.Text);
        }

        /// <summary>
        /// Removes control characters other than the tab, such as a stray "\r" or "\0" from a file.
        /// </summary>
        public static string DeleteInvalidChars(string line)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in line)
            {
                if (c == '\t' || !char.IsControl(c))
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Escapes text for a DataTable.Select LIKE filter: "'" is doubled and "[", "]", "*" and
        /// "%" are each wrapped in brackets. Example: "50% off" gives "50[%] off".
        /// </summary>
        public static string ReplaceSpecialChar(string text)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in text)
            {
                if (c == '\'')
                    sb.Append("''");
                else if (c == '[' || c == ']' || c == '*' || c == '%')
                    sb.Append("[" + c + "]");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Turns a tab-separated ad file into a .camp file. "NEGATIVES&lt;TAB&gt;word" is a
        /// negative, "group&lt;TAB&gt;keyword" a keyword of that group and
        /// "group&lt;TAB&gt;headline&lt;TAB&gt;descr 1&lt;TAB&gt;descr 2&lt;TAB&gt;display URL&lt;TAB&gt;destination URL"
        /// an ad of that group: the first is Ad 1, the second Ad 2, later ones are ignored. Other
        /// lines are skipped. A group with both ads is marked saved. The campaign is named after
        /// the file.
        /// </summary>
        public static void TransformAdFile(string sFile, string destFile)
        {
            ArrayList alAdGroups = new ArrayList();
            ArrayList alNeg = new ArrayList();
            Hashtable groups = new Hashtable();

            foreach (string line in File.ReadAllLines(sFile))
            {
                string[] arrWords = DeleteInvalidChars(line).Split('\t');
                if (arrWords.Length == 2 && arrWords[0] == "NEGATIVES")
                {
                    if (!alNeg.Contains(arrWords[1]))
                        alNeg.Add(arrWords[1]);
                    continue;
                }
                if (arrWords.Length != 2 && arrWords.Length != 6)
                    continue;

                Adgroup ag = (Adgroup)groups[arrWords[0]];
                if (ag == null)
                {
                    ag = new Adgroup(arrWords[0], "0.2", "BPE", "n", new ArrayList(new object[] { null, null }), new ArrayList());
                    groups[arrWords[0]] = ag;
                    alAdGroups.Add(ag);
                }

                if (arrWords.Length == 2)
                {
                    ag.Kws.Add(arrWords[1]);
                }
                else
                {
                    Ad ad = new Ad(arrWords[1], arrWords[2], arrWords[3], arrWords[4], arrWords[5]);
                    if (ag.Ads[0] == null)
                    {
                        ag.Ads[0] = ad;
                    }
                    else if (ag.Ads[1] == null)
                    {
                        ag.Ads[1] = ad;
                        ag.Saved = "y";
                    }
                }
            }

            CCampExport exp = new CCampExport();
            File.WriteAllText(destFile, exp.CreateMultKWXML(alAdGroups, alNeg, Path.GetFileNameWithoutExtension(sFile)));
        }
    }
}
