using System.Windows.Forms;

namespace CalteRia.Controls
{
    /// <summary>
    /// A TextBox in which Ctrl+A selects all of the text, which a multiline TextBox does not do
    /// by itself.
    /// </summary>
    public class SelAllTextBox : TextBox
    {
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A)
            {
                SelectAll();
                e.SuppressKeyPress = true;
            }
            base.OnKeyDown(e);
        }
    }
}
