/*
 * Builds the main window on the STA thread that Ui.Run provides and checks its layout: each of
 * three tabs holds its tool as first child, there is one CLine, and "About" is the first menu
 * item; it then shows FormAbout2 and checks that its icon and first link image loaded.
 */
using System.Linq;
using System.Windows.Forms;
using CalteRia.Controls;
using Xunit;

namespace CalteRia.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void MainWindowShowsTheThreeToolsOnTheirTabsAndAboutHasItsImages()
        {
            Ui.Run(() =>
            {
                using (FormMain main = new FormMain())
                {
                    main.Show();
                    // DoEvents lets Load and the pending layout messages run before the controls
                    // are inspected.
                    Application.DoEvents();
                    // Single throws if the form holds no TabControl or more than one.
                    TabControl tabs = main.Controls.OfType<TabControl>().Single();
                    Assert.IsType<CKWCleaner>(tabs.TabPages[0].Controls[0]);
                    Assert.IsType<CKWGrouper>(tabs.TabPages[1].Controls[0]);
                    Assert.IsType<CContCampCreator>(tabs.TabPages[2].Controls[0]);
                    Assert.Single(main.Controls.OfType<CLine>());
                    Assert.Equal("About", main.MainMenuStrip.Items[0].Text);
                }
                using (FormAbout2 about = new FormAbout2())
                {
                    about.Show();
                    Application.DoEvents();
                    Assert.NotNull(about.Icon);
                    Assert.NotNull(about.Controls.OfType<LinkLabel>().First().Image);
                }
            });
        }
    }
}
