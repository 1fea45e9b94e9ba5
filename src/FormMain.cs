/*
 * Builds the main window: an About item in a menu strip, a CLine control just below it, and a tab
 * control with three pages, each holding one tool control for keyword cleaning, keyword grouping
 * or campaign creation.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CalteRia.Controls;

namespace CalteRia
{
	/// <summary>
	/// Main window: one tab for each tool, and the About dialog in the menu.
	/// </summary>
	public class FormMain : Form
	{
		private MenuStrip menuStrip1;
		private ToolStripMenuItem menAbout;
		private CLine cLine1;
		private TabControl tabControl1;
		private TabPage tabCleaner;
		private TabPage tabGrouper;
		private TabPage tabCampCreator;
		private CKWCleaner ckwCleaner1;
		private CKWGrouper ckwGrouper1;
		private CContCampCreator cContCampCreator1;
		private IContainer components = null;

		public FormMain()
		{
			InitializeComponent();
		}

		private void menAbout_Click(object sender, EventArgs e)
		{
			// The using block disposes the dialog after ShowDialog returns, because a form shown
			// modally is only hidden when closed, not disposed.
			using (FormAbout2 about = new FormAbout2())
			{
				about.ShowDialog(this);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			menuStrip1 = new MenuStrip();
			menAbout = new ToolStripMenuItem();
			cLine1 = new CLine();
			tabControl1 = new TabControl();
			tabCleaner = new TabPage();
			tabGrouper = new TabPage();
			tabCampCreator = new TabPage();
			ckwCleaner1 = new CKWCleaner();
			ckwGrouper1 = new CKWGrouper();
			cContCampCreator1 = new CContCampCreator();
			menuStrip1.SuspendLayout();
			tabControl1.SuspendLayout();
			SuspendLayout();
			// 
			// menuStrip1
			// 
			menuStrip1.Items.Add(menAbout);
			menuStrip1.Location = new Point(0, 0);
			menuStrip1.Name = "menuStrip1";
			menuStrip1.Size = new Size(919, 24);
			// 
			// menAbout
			// 
			menAbout.Name = "menAbout";
			menAbout.Text = "About";
			menAbout.Click += new EventHandler(menAbout_Click);
			// 
			// cLine1
			// 
			cLine1.Location = new Point(0, 24);
			cLine1.Name = "cLine1";
			cLine1.Size = new Size(919, 4);
			// 
			// tabControl1
			// 
			tabControl1.Controls.Add(tabCleaner);
			tabControl1.Controls.Add(tabGrouper);
			tabControl1.Controls.Add(tabCampCreator);
			tabControl1.Location = new Point(0, 30);
			tabControl1.Name = "tabControl1";
			tabControl1.Size = new Size(919, 722);
			// 
			// tabCleaner
			// 
			tabCleaner.Controls.Add(ckwCleaner1);
			tabCleaner.Name = "tabCleaner";
			tabCleaner.Text = "Keyword Cleaner";
			// 
			// tabGrouper
			// 
			tabGrouper.Controls.Add(ckwGrouper1);
			tabGrouper.Name = "tabGrouper";
			tabGrouper.Text = "Keyword Grouper";
			// 
			// tabCampCreator
			// 
			tabCampCreator.Controls.Add(cContCampCreator1);
			tabCampCreator.Name = "tabCampCreator";
			tabCampCreator.Text = "Campaign Creator";
			// 
			// ckwCleaner1
			// 
			ckwCleaner1.AutoSize = true;
			ckwCleaner1.Location = new Point(0, 0);
			ckwCleaner1.Name = "ckwCleaner1";
			ckwCleaner1.Size = new Size(819, 422);
			// 
			// ckwGrouper1
			// 
			ckwGrouper1.AutoSize = true;
			ckwGrouper1.Location = new Point(0, 0);
			ckwGrouper1.Name = "ckwGrouper1";
			ckwGrouper1.Size = new Size(895, 518);
			// 
			// cContCampCreator1
			// 
			cContCampCreator1.Location = new Point(0, 0);
			cContCampCreator1.Name = "cContCampCreator1";
			cContCampCreator1.Size = new Size(903, 690);
			// 
			// FormMain
			// 
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.FromArgb(214, 223, 247);
			ClientSize = new Size(919, 752);
			Controls.Add(tabControl1);
			Controls.Add(cLine1);
			Controls.Add(menuStrip1);
			MainMenuStrip = menuStrip1;
			Name = "FormMain";
			Text = "PPC Campaign Builder v1.0";
			menuStrip1.ResumeLayout(false);
			menuStrip1.PerformLayout();
			tabControl1.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
