// Stand-in for the outside control DragNDrop.DragAndDropListView, which no package serves: a
// ListView whose selected items can be dragged into another such list, or moved within it when
// AllowReorder is set. Only what CKWGrouper uses is here.
using System.Drawing;
using System.Windows.Forms;

namespace DragNDrop
{
    public class DragAndDropListView : ListView
    {
        private int lineIndex = -1;

        public bool AllowReorder { get; set; }

        /// <summary>
        /// Colour of the line that marks where dragged items will go.
        /// </summary>
        public Color LineColor { get; set; }

        /// <summary>
        /// Drags the selected items, in list order, as a ListViewItem[].
        /// </summary>
        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            ListViewItem[] items = new ListViewItem[SelectedItems.Count];
            SelectedItems.CopyTo(items, 0);
            if (items.Length > 0)
                DoDragDrop(new DataObject(items), DragDropEffects.Move);
        }

        protected override void OnDragEnter(DragEventArgs e)
        {
            ShowDropPlace(e);
            base.OnDragEnter(e);
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            ShowDropPlace(e);
            base.OnDragOver(e);
        }

        /// <summary>
        /// Accepts only items dragged from such a list (from this one only with AllowReorder) and
        /// draws the line at the place under the mouse.
        /// </summary>
        private void ShowDropPlace(DragEventArgs e)
        {
            if (DraggedItems(e) == null)
            {
                e.Effect = DragDropEffects.None;
            }
            else
            {
                e.Effect = DragDropEffects.Move;
                int index = IndexAt(e);
                if (index != lineIndex)
                {
                    lineIndex = index;
                    Refresh();
                    int y = Items.Count == 0 ? 0 : index < Items.Count ? Items[index].Bounds.Top : Items[Items.Count - 1].Bounds.Bottom;
                    using (Graphics g = CreateGraphics())
                    using (Pen p = new Pen(LineColor, 2))
                    {
                        g.DrawLine(p, 0, y, Width, y);
                    }
                }
            }
        }

        protected override void OnDragLeave(System.EventArgs e)
        {
            lineIndex = -1;
            Refresh();
            base.OnDragLeave(e);
        }

        /// <summary>
        /// Moves the dragged items to the place under the mouse, then raises DragDrop.
        /// </summary>
        protected override void OnDragDrop(DragEventArgs e)
        {
            ListViewItem[] items = DraggedItems(e);
            if (items != null)
            {
                int index = IndexAt(e);
                BeginUpdate();
                foreach (ListViewItem item in items)
                {
                    if (item.ListView == this && item.Index < index)
                        index--;
                    item.Remove();
                }
                foreach (ListViewItem item in items)
                {
                    Items.Insert(index++, item);
                }
                EndUpdate();
            }
            lineIndex = -1;
            Refresh();
            base.OnDragDrop(e);
        }

        private ListViewItem[] DraggedItems(DragEventArgs e)
        {
            ListViewItem[] items = e.Data.GetData(typeof(ListViewItem[])) as ListViewItem[];
            if (items == null || items.Length == 0 || !(items[0].ListView is DragAndDropListView))
                return null;
            if (items[0].ListView == this && !AllowReorder)
                return null;
            return items;
        }

        /// <summary>
        /// The index before the first item whose middle lies below the mouse, or the count when
        /// the mouse is below the last item.
        /// </summary>
        private int IndexAt(DragEventArgs e)
        {
            Point p = PointToClient(new Point(e.X, e.Y));
            for (int i = 0; i < Items.Count; i++)
            {
                Rectangle b = Items[i].Bounds;
                if (p.Y < b.Top + b.Height / 2)
                    return i;
            }
            return Items.Count;
        }
    }
}
