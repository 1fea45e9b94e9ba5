/*
 * Tests of the keyword cleaner control. Each theory row fills its three list boxes, clicks one
 * button by name and checks the lines left in the result box. Other cases cover lower-casing a
 * single list, loading two dropped files into the first two lists, and Ctrl+A in a SelAllTextBox.
 */
using System.Windows.Forms;
using CalteRia.Controls;
using Xunit;

namespace CalteRia.Tests
{
    public class CleanerTests
    {
        // "|" separates the lines of a box.
        [Theory]
        [InlineData("btnAdd", "shoes|boots|shoes", "red|Boots", "", "shoes|boots|red")]
        [InlineData("btn1Sub2", "shoes|boots|shoes", "red|boots", "", "shoes")]
        [InlineData("btn2Sub1", "shoes|boots", "red|boots", "", "red")]
        [InlineData("btn1M2", "shoes|boots", "red|red", "", "shoes red|boots red")]
        [InlineData("btn2M1", "shoes|boots", "red", "", "red shoes|red boots")]
        [InlineData("btnDelDuplicates", "", "", "A|b|a|B", "A|b")]
        [InlineData("btnSort", "", "", "a keyword longer than 25 chars|bb|a", "a|bb||*************************|a keyword longer than 25 chars")]
        public void ButtonsFillTheResultList(string button, string list1, string list2, string result, string expected)
        {
            // Reading the rows: btnAdd keeps first occurrences ignoring case, so Boots is dropped
            // after boots. btn2M1 puts list 2's word first, and btn1M2 with red twice still yields
            // two lines. btnSort puts long keywords after a blank line and a row of asterisks.
            Ui.Run(() =>
            {
                CKWCleaner c = Ui.Show(new CKWCleaner());
                Ui.Get<TextBox>(c, "txtKW1").Lines = Split(list1);
                Ui.Get<TextBox>(c, "txtKW2").Lines = Split(list2);
                Ui.Get<TextBox>(c, "txtKW3").Lines = Split(result);
                Ui.Click(c, button);
                Assert.Equal(Split(expected), Ui.Get<TextBox>(c, "txtKW3").Lines);
            });
        }

        [Fact]
        public void LowerCaseActsOnItsOwnList()
        {
            Ui.Run(() =>
            {
                CKWCleaner c = Ui.Show(new CKWCleaner());
                // The trailing space is trimmed along with the lower-casing.
                Ui.Get<TextBox>(c, "txtKW1").Text = "Red Shoes ";
                Ui.Get<TextBox>(c, "txtKW2").Text = "Blue Boots";
                Ui.Click(c, "btnLC1");
                Assert.Equal("red shoes", Ui.Get<TextBox>(c, "txtKW1").Text);
                Assert.Equal("Blue Boots", Ui.Get<TextBox>(c, "txtKW2").Text);
            });
        }

        [Fact]
        public void DroppingTwoFilesLoadsBothListsWithoutBlankLines()
        {
            Ui.Run(() =>
            {
                CKWCleaner c = Ui.Show(new CKWCleaner());
                string f1 = Ui.File("one.txt", "shoes", "", "boots");
                string f2 = Ui.File("two.txt", "red");
                // Both files are dropped on the second box's handler, yet the first file fills
                // list 1, the second fills list 2, and the blank line is dropped.
                Ui.DropFiles(c, "txtKW2_DragDrop", f1, f2);
                Assert.Equal(new[] { "shoes", "boots" }, Ui.Get<TextBox>(c, "txtKW1").Lines);
                Assert.Equal(new[] { "red" }, Ui.Get<TextBox>(c, "txtKW2").Lines);
            });
        }

        [Fact]
        public void CtrlASelectsTheWholeList()
        {
            Ui.Run(() =>
            {
                CKWCleaner c = Ui.Show(new CKWCleaner());
                SelAllTextBox box = Ui.Get<SelAllTextBox>(c, "txtKW1");
                box.Text = "shoes\nboots";
                // SelAllTextBox handles Control plus A by selecting everything and suppressing the
                // key press.
                Ui.Call(box, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.A));
                Assert.Equal(box.Text, box.SelectedText);
            });
        }

        /// <summary>
        /// An empty string gives no lines, since Split would give one empty line.
        /// </summary>
        static string[] Split(string s)
        {
            return s == "" ? new string[0] : s.Split('|');
        }
    }
}
