/*
 * Tests of the keyword grouper control: a file is dropped on it, and the main keyword list, the
 * group lists inside panel1 and the negatives box are checked after filtering, deleting and
 * dragging. Drag puts a ListViewItem[] DataObject straight into a DragAndDropListView's OnDragOver
 * and OnDragDrop, the same data a mouse drag sends from OnItemDrag.
 */
using System.Linq;
using System.Windows.Forms;
using CalteRia.Controls;
using DragNDrop;
using Xunit;

namespace CalteRia.Tests
{
    public class GrouperTests
    {
        /// <summary>
        /// The lines are written to kws.txt and dropped through the control's own DragDrop handler.
        /// </summary>
        static CKWGrouper Open(params string[] lines)
        {
            CKWGrouper g = Ui.Show(new CKWGrouper());
            Ui.DropFiles(g, "CKWGrouper_DragDrop", Ui.File("kws.txt", lines));
            return g;
        }

        static string[] Texts(ListView lv)
        {
            return lv.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        static void Filter(CKWGrouper g, string text)
        {
            Ui.Get<TextBox>(g, "txtFilter").Text = text;
            Ui.Click(g, "btnFilter");
        }

        [Fact]
        public void FilterFindsPatternsAndBothTermsIgnoringCase()
        {
            Ui.Run(() =>
            {
                CKWGrouper g = Open("Red Shoes", "blue shoes", "red boots");
                DragAndDropListView main = Ui.Get<DragAndDropListView>(g, "lvMainKW");
                Assert.Equal(3, main.Items.Count);

                // The test expects * to match any run of characters and case to be ignored, so Red
                // Shoes and blue shoes stay.
                Filter(g, "*shoe*");
                Assert.Equal(new[] { "Red Shoes", "blue shoes" }, Texts(main));
                // Both terms joined by && must appear: blue shoes lacks red and red boots lacks
                // shoe.
                Filter(g, "red && shoe");
                Assert.Equal(new[] { "Red Shoes" }, Texts(main));
                Filter(g, "");
                Assert.Equal(3, main.Items.Count);
            });
        }

        [Fact]
        public void DeletedKeywordsWithQuotesOrPercentStayDeleted()
        {
            Ui.Run(() =>
            {
                // These keywords contain a quote and a percent sign, characters that
                // Helper.ReplaceSpecialChar escapes for a LIKE filter; "50 shoes" checks that only
                // the deleted rows go.
                CKWGrouper g = Open("o'neil shoes", "50% off", "50 shoes", "red shoes");
                DragAndDropListView main = Ui.Get<DragAndDropListView>(g, "lvMainKW");
                main.Items[0].Selected = true;
                main.Items[1].Selected = true;
                Ui.Call(g, "lvMainKW_KeyUp", main, new KeyEventArgs(Keys.Delete));
                Assert.Equal(new[] { "50 shoes", "red shoes" }, Texts(main));

                // The empty filter rebuilds the list, and the deleted keywords must still be
                // absent afterwards.
                Filter(g, "");
                Assert.Equal(new[] { "50 shoes", "red shoes" }, Texts(main));
            });
        }

        [Fact]
        public void GroupFileRebuildsGroupsNegativesAndMainKeywords()
        {
            Ui.Run(() =>
            {
                // The NEGATIVES line goes to the negatives box and MainKW lines stay in the main
                // list. Every other first field names a group list, and the lists are made in the
                // order the names first appear.
                CKWGrouper g = Open("NEGATIVES\t-free", "MainKW\tshoes", "Red\tred shoes", "Blue\tblue shoes", "Red\tred boots");
                Panel panel = Ui.Get<Panel>(g, "panel1");
                DragAndDropListView[] groups = panel.Controls.OfType<DragAndDropListView>().ToArray();
                Assert.Equal(new[] { "Red", "Blue" }, groups.Select(lv => lv.Name).ToArray());
                Assert.Equal(new[] { "red shoes", "red boots" }, Texts(groups[0]));
                Assert.Equal(new[] { "shoes" }, Texts(Ui.Get<DragAndDropListView>(g, "lvMainKW")));
                Assert.Equal("-free", Ui.Get<TextBox>(g, "txtNeg").Text.Trim());
                Assert.True(Ui.Get<Button>(g, "btnSaveFile").Enabled);
            });
        }

        /// <summary>
        /// Drops the items on the list above the item at index, or below the last item when index
        /// is the count, as a drag of them from their own list would.
        /// </summary>
        static void Drag(DragAndDropListView target, int index, params ListViewItem[] items)
        {
            // For an index past the last item, the point sits just above the list's bottom edge,
            // so IndexAt returns the count. Otherwise it is one pixel under the item's top, above
            // its middle, so IndexAt returns that index.
            System.Drawing.Rectangle b = index < target.Items.Count ? target.Items[index].Bounds : target.ClientRectangle;
            System.Drawing.Point p = target.PointToScreen(new System.Drawing.Point(5, index < target.Items.Count ? b.Top + 1 : b.Bottom - 1));
            // Screen coordinates are passed because IndexAt maps them back with PointToClient.
            DragEventArgs e = new DragEventArgs(new DataObject(items), 0, p.X, p.Y, DragDropEffects.Move, DragDropEffects.Move);
            Ui.Call(target, "OnDragOver", e);
            // Move means DraggedItems accepted the items; a drag within a list passes only when
            // that list allows reordering.
            Assert.Equal(DragDropEffects.Move, e.Effect);
            Ui.Call(target, "OnDragDrop", e);
        }

        [Fact]
        public void KeywordsDragIntoGroupsOnToOthersAndReorder()
        {
            Ui.Run(() =>
            {
                CKWGrouper g = Open("red shoes", "blue shoes", "red boots");
                DragAndDropListView main = Ui.Get<DragAndDropListView>(g, "lvMainKW");
                Ui.Call(g, "AddListView", "Shoes");
                Ui.Call(g, "AddListView", "Boots");
                Panel panel = Ui.Get<Panel>(g, "panel1");
                DragAndDropListView shoes = (DragAndDropListView)panel.Controls["Shoes"];
                DragAndDropListView boots = (DragAndDropListView)panel.Controls["Boots"];

                // All three items move from main to Shoes in their order, because OnDragDrop
                // removes each one and then inserts them from the index upward.
                Drag(shoes, 0, main.Items.Cast<ListViewItem>().ToArray());
                Assert.Empty(main.Items);
                Assert.Equal(new[] { "red shoes", "blue shoes", "red boots" }, Texts(shoes));

                Drag(boots, 0, shoes.Items[2]);
                Assert.Equal(new[] { "red boots" }, Texts(boots));

                // blue shoes moves from index 1 to 0. It is not above the target, so the index
                // stays 0 and it lands first.
                Drag(shoes, 0, shoes.Items[1]);
                Assert.Equal(new[] { "blue shoes", "red shoes" }, Texts(shoes));
                // blue shoes at index 0 is dropped at index 2. It sits above the target, so the
                // index drops to 1 after its removal, and it lands after red shoes.
                Drag(shoes, 2, shoes.Items[0]);
                Assert.Equal(new[] { "red shoes", "blue shoes" }, Texts(shoes));
            });
        }
    }
}
