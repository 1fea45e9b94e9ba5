/*
 * A WinForms user control for sorting keywords into named groups. It has a main keyword list
 * backed by a one-column DataTable, a box for negatives, and group list views created inside a
 * scrolling panel. dtMainKW holds every loaded keyword, and the main list view shows only the rows
 * that pass the filter box. Groups are tracked twice: as list views named after the group, and as
 * names in g_adGroups, with g_adgroupCount choosing where each new view goes. Files hold lines of
 * a prefix, a tab and a text, so an exported group file can be opened again to rebuild the same
 * groups, negatives and keywords. The Load handler must run first, because it creates the table
 * that filtering, reading and saving use.
 */
using System;
using System.IO;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.VisualBasic;
using CalteRia;
using DragNDrop;

namespace CalteRia.Controls
{
	public class CKWGrouper : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Number of group views placed so far. It picks the next layout slot in AddListView and
		/// decides whether Export Groups is enabled after a file is read.
		/// </summary>
		private int g_adgroupCount = 0;
		/// <summary>
		/// File name the save dialog proposes. Opening, dropping or saving a file replaces it, and
		/// SaveToFile swaps its extension between .txt and .group to match the kind of export.
		/// </summary>
		private string g_SaveFileName = Application.StartupPath + @"\_save.txt";
		private System.Windows.Forms.ContextMenuStrip contMenLV;
		private System.Windows.Forms.ToolStripMenuItem menRename;
		private System.Windows.Forms.ToolStripMenuItem menDelete;
		private System.Windows.Forms.Label lblFontSize;
		private System.Windows.Forms.ComboBox cmbMainLVSize;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtNeg;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button btnCreateAdGroup;
		private System.Windows.Forms.TextBox txtFilter;
		private System.Windows.Forms.Button btnFilter;
		/// <summary>
		/// Group names in creation order, kept beside the views so AdGroupExists and rename can
		/// work on names without searching the controls.
		/// </summary>
		private ArrayList g_adGroups = new ArrayList();
		private System.Windows.Forms.OpenFileDialog openFileDlg;
		private System.Windows.Forms.SaveFileDialog saveFileDlg;
		private System.Windows.Forms.ToolTip tt = null;
		private System.Windows.Forms.Panel pnlButtons;
		private System.Windows.Forms.Button btnSaveKW;
		private System.Windows.Forms.Button btnOpen;
		private System.Windows.Forms.Button btnSaveFile;
		private DragNDrop.DragAndDropListView lvMainKW;
		/// <summary>
		/// Holds every main keyword in its single "kw" column, while lvMainKW shows only the rows
		/// that pass the current filter.
		/// </summary>
		public System.Data.DataTable dtMainKW ;
		#region component variables
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region some overridables
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.contMenLV = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.menRename = new System.Windows.Forms.ToolStripMenuItem();
			this.menDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.lblFontSize = new System.Windows.Forms.Label();
			this.cmbMainLVSize = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtNeg = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnCreateAdGroup = new System.Windows.Forms.Button();
			this.txtFilter = new System.Windows.Forms.TextBox();
			this.btnFilter = new System.Windows.Forms.Button();
			this.openFileDlg = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDlg = new System.Windows.Forms.SaveFileDialog();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnSaveKW = new System.Windows.Forms.Button();
			this.btnOpen = new System.Windows.Forms.Button();
			this.btnSaveFile = new System.Windows.Forms.Button();
			this.lvMainKW = new DragNDrop.DragAndDropListView();
			this.contMenLV.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// contMenLV
			// 
			this.contMenLV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																																								this.menRename,
																																								this.menDelete});
			this.contMenLV.Name = "contMenLV";
			this.contMenLV.Size = new System.Drawing.Size(125, 48);
			// 
			// menRename
			// 
			this.menRename.Name = "menRename";
			this.menRename.Size = new System.Drawing.Size(124, 22);
			this.menRename.Text = "Rename";
			this.menRename.Click += new System.EventHandler(this.menRename_Click);
			// 
			// menDelete
			// 
			this.menDelete.Name = "menDelete";
			this.menDelete.Size = new System.Drawing.Size(124, 22);
			this.menDelete.Text = "Delete";
			this.menDelete.Visible = false;
			this.menDelete.Click += new System.EventHandler(this.menDelete_Click);
			// 
			// lblFontSize
			// 
			this.lblFontSize.AutoSize = true;
			this.lblFontSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFontSize.Location = new System.Drawing.Point(14, 255);
			this.lblFontSize.Name = "lblFontSize";
			this.lblFontSize.Size = new System.Drawing.Size(203, 13);
			this.lblFontSize.TabIndex = 30;
			this.lblFontSize.Text = "Modify Font Size of Main KW List: ";
			// 
			// cmbMainLVSize
			// 
			this.cmbMainLVSize.FormattingEnabled = true;
			this.cmbMainLVSize.Items.AddRange(new object[] {
																											"7",
																											"8",
																											"9",
																											"10",
																											"11",
																											"12",
																											"13",
																											"14"});
			this.cmbMainLVSize.Location = new System.Drawing.Point(230, 252);
			this.cmbMainLVSize.Name = "cmbMainLVSize";
			this.cmbMainLVSize.Size = new System.Drawing.Size(61, 21);
			this.cmbMainLVSize.TabIndex = 29;
			this.cmbMainLVSize.TextChanged += new System.EventHandler(this.cmbMainLVSize_TextChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(10, 41);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(35, 13);
			this.label3.TabIndex = 28;
			this.label3.Text = "label3";
			this.label3.Visible = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(10, 288);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(64, 13);
			this.label2.TabIndex = 27;
			this.label2.Text = "Negatives";
			// 
			// txtNeg
			// 
			this.txtNeg.AllowDrop = true;
			this.txtNeg.Location = new System.Drawing.Point(13, 308);
			this.txtNeg.Multiline = true;
			this.txtNeg.Name = "txtNeg";
			this.txtNeg.Size = new System.Drawing.Size(278, 165);
			this.txtNeg.TabIndex = 26;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(10, 25);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 13);
			this.label1.TabIndex = 25;
			this.label1.Text = "Filter String: ";
			this.label1.MouseHover += new System.EventHandler(this.label1_MouseHover);
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Location = new System.Drawing.Point(317, 66);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(524, 392);
			this.panel1.TabIndex = 22;
			// 
			// btnCreateAdGroup
			// 
			this.btnCreateAdGroup.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(225)));
			this.btnCreateAdGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCreateAdGroup.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.btnCreateAdGroup.Location = new System.Drawing.Point(317, 20);
			this.btnCreateAdGroup.Name = "btnCreateAdGroup";
			this.btnCreateAdGroup.Size = new System.Drawing.Size(113, 23);
			this.btnCreateAdGroup.TabIndex = 21;
			this.btnCreateAdGroup.Text = "Creat AdGroup";
			this.btnCreateAdGroup.UseVisualStyleBackColor = false;
			this.btnCreateAdGroup.Click += new System.EventHandler(this.btnCreateAdGroup_Click);
			// 
			// txtFilter
			// 
			this.txtFilter.Location = new System.Drawing.Point(95, 22);
			this.txtFilter.Name = "txtFilter";
			this.txtFilter.Size = new System.Drawing.Size(114, 20);
			this.txtFilter.TabIndex = 20;
			this.txtFilter.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFilter_KeyUp);
			// 
			// btnFilter
			// 
			this.btnFilter.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(225)));
			this.btnFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnFilter.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.btnFilter.Location = new System.Drawing.Point(216, 20);
			this.btnFilter.Name = "btnFilter";
			this.btnFilter.Size = new System.Drawing.Size(75, 23);
			this.btnFilter.TabIndex = 19;
			this.btnFilter.Text = "Filter";
			this.btnFilter.UseVisualStyleBackColor = false;
			this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
			// 
			// openFileDlg
			// 
			this.openFileDlg.DefaultExt = "txt";
			this.openFileDlg.Filter = "Text Files (*.txt)|*.txt|Group Files(*.group)|*.group";
			this.openFileDlg.FilterIndex = 2;
			// 
			// saveFileDlg
			// 
			this.saveFileDlg.DefaultExt = "txt";
			this.saveFileDlg.Filter = "Text Files (*.txt)|*.txt|Group Files(*.group)|*.group";
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnSaveKW);
			this.pnlButtons.Controls.Add(this.btnOpen);
			this.pnlButtons.Controls.Add(this.btnSaveFile);
			this.pnlButtons.Location = new System.Drawing.Point(436, 464);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(393, 36);
			this.pnlButtons.TabIndex = 33;
			// 
			// btnSaveKW
			// 
			this.btnSaveKW.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(225)));
			this.btnSaveKW.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSaveKW.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.btnSaveKW.Location = new System.Drawing.Point(269, 7);
			this.btnSaveKW.Name = "btnSaveKW";
			this.btnSaveKW.Size = new System.Drawing.Size(118, 23);
			this.btnSaveKW.TabIndex = 35;
			this.btnSaveKW.Text = "Export Main KW\'s";
			this.btnSaveKW.UseVisualStyleBackColor = false;
			this.btnSaveKW.Click += new System.EventHandler(this.btnSaveKW_Click);
			// 
			// btnOpen
			// 
			this.btnOpen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(225)));
			this.btnOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnOpen.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.btnOpen.Location = new System.Drawing.Point(9, 7);
			this.btnOpen.Name = "btnOpen";
			this.btnOpen.Size = new System.Drawing.Size(112, 23);
			this.btnOpen.TabIndex = 34;
			this.btnOpen.Text = "Open File";
			this.btnOpen.UseVisualStyleBackColor = false;
			this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
			// 
			// btnSaveFile
			// 
			this.btnSaveFile.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(225)));
			this.btnSaveFile.Enabled = false;
			this.btnSaveFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSaveFile.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.btnSaveFile.Location = new System.Drawing.Point(139, 7);
			this.btnSaveFile.Name = "btnSaveFile";
			this.btnSaveFile.Size = new System.Drawing.Size(112, 23);
			this.btnSaveFile.TabIndex = 33;
			this.btnSaveFile.Text = "Export Groups";
			this.btnSaveFile.UseVisualStyleBackColor = false;
			this.btnSaveFile.Click += new System.EventHandler(this.btnSaveFile_Click);
			// 
			// lvMainKW
			// 
			this.lvMainKW.AllowDrop = true;
			this.lvMainKW.AllowReorder = true;
			this.lvMainKW.BackColor = System.Drawing.SystemColors.Window;
			this.lvMainKW.LineColor = System.Drawing.Color.Red;
			this.lvMainKW.Location = new System.Drawing.Point(13, 66);
			this.lvMainKW.Name = "lvMainKW";
			this.lvMainKW.Size = new System.Drawing.Size(278, 180);
			this.lvMainKW.TabIndex = 31;
			this.lvMainKW.UseCompatibleStateImageBehavior = false;
			this.lvMainKW.View = System.Windows.Forms.View.Details;
			this.lvMainKW.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lvMainKW_KeyUp);
			this.lvMainKW.Click += new System.EventHandler(this.lvMainKW_Click);
			// 
			// CKWGrouper
			// 
			this.AllowDrop = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(214)), ((System.Byte)(223)), ((System.Byte)(247)));
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Controls.Add(this.pnlButtons);
			this.Controls.Add(this.lvMainKW);
			this.Controls.Add(this.txtFilter);
			this.Controls.Add(this.lblFontSize);
			this.Controls.Add(this.cmbMainLVSize);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtNeg);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnFilter);
			this.Controls.Add(this.btnCreateAdGroup);
			this.Name = "CKWGrouper";
			this.Size = new System.Drawing.Size(895, 518);
			this.Load += new System.EventHandler(this.CKWGrouper_Load);
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.CKWGrouper_DragDrop);
			this.DragEnter += new System.Windows.Forms.DragEventHandler(this.CKWGrouper_DragEnter);
			this.contMenLV.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Constructor
		public CKWGrouper()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion

		#region KW Load
		private void CKWGrouper_Load(object sender, System.EventArgs e)
		{

			tt = new ToolTip();
			tt.AutoPopDelay=30000;
			tt.InitialDelay=100;
			tt.ReshowDelay=100;
			tt.ShowAlways=true;
			tt.UseAnimation=true;
			tt.UseFading=true;
			tt.IsBalloon=true;

			// Index 1 selects "8", which raises TextChanged and sets the main list font to 8
			// points.
			cmbMainLVSize.SelectedIndex=1;
			// Places the negatives box 200 pixels above the bottom of the control; at the designed
			// height of 518 that is y = 318.
			txtNeg.Location = new System.Drawing.Point(15,this.Height - 200);

			ColumnHeader cH = new ColumnHeader();
			cH.Text = "Main Keywords";
			cH.TextAlign = HorizontalAlignment.Center;
			cH.Width = lvMainKW.Width;
			lvMainKW.Columns.Add(cH);


			dtMainKW = new DataTable();
			dtMainKW.Columns.Add("kw", typeof(string));
			MyDT.SetDT(dtMainKW);
		}
		#endregion

		#region Filter Click
		private void btnFilter_Click(object sender, System.EventArgs e)
		{
			FillLVFromTable();
		}
		#endregion

		/// <summary>
		/// Rebuilds the view from dtMainKW rather than from the items on screen, so widening a
		/// narrow filter brings rows back. The filter text is wrapped in asterisks and each row is
		/// tested with Helper.IsInString. For example, "red &amp;&amp; shoe" gives the patterns
		/// "*red*" and "*shoe*", and a row must satisfy both. Only the first two parts around
		/// "&amp;&amp;" are used.
		/// </summary>
		private void FillLVFromTable()
		{
			lvMainKW.Items.Clear();

			string dr = "";
			string kw = "";
			string kw1 = "";

			if(txtFilter.Text.Contains("&&"))
			{
				kw = "*" +  Regex.Split(txtFilter.Text,"&&")[0].Trim() + "*";
				kw1 = "*" + Regex.Split(txtFilter.Text,"&&")[1].Trim() + "*";

				foreach (DataRow row in  dtMainKW.Rows)
				{
					dr = row["kw"].ToString();
					if(Helper.IsInString(kw,dr) && Helper.IsInString(kw1,dr))
					{
						ListViewItem item2 = new ListViewItem(row["kw"].ToString());
						lvMainKW.Items.Add(item2);
					}
				}
			}
			else
			{
				// Without "&&", the whole untrimmed text becomes the single pattern.
				kw =  "*" + txtFilter.Text + "*";
				foreach (DataRow row in  dtMainKW.Rows)
				{
					dr = row["kw"].ToString();
					if(Helper.IsInString(kw,dr))
					{
						ListViewItem item2 = new ListViewItem(row["kw"].ToString());
						lvMainKW.Items.Add(item2);
					}
				}
			}
		}
		#region Create AdGroup
		private void btnCreateAdGroup_Click(object sender, System.EventArgs e)
		{
			// InputBox returns an empty string on cancel, so a cancelled or blank entry creates no
			// group.
			string name = Microsoft.VisualBasic.Interaction.InputBox("Provide a name for the AdGroup","Create a New AdGroup","",150,150);
			if(name!="")AddListView(name);
		}
		#endregion

		private void AdGroup_Click(object sender, System.EventArgs e)
		{
		}

		private void AdGroup_MouseHover(object sender, System.EventArgs e)
		{
		}

		private void AdGroupItem_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			DragAndDropListView lv = (DragAndDropListView)sender;
			if(e.KeyCode == Keys.Delete)
			{
				// Walking backwards keeps the remaining SelectedItems indexes valid as each
				// removal shrinks the collection.
				for(int t= lv.SelectedItems.Count-1; t>=0; t--)
				{
					ListViewItem item = lv.SelectedItems[t];
					lv.Items.Remove(item);
				}
			}
		}

		private void AdGroup_ColumnClick(object sender, ColumnClickEventArgs ee)
		{
		}

		private void AdGroup_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			DragAndDropListView lv = (DragAndDropListView)sender;
			// After a drop the view scrolls to its last item, so newly added rows are visible.
			lv.EnsureVisible(lv.Items.Count-1);
		}

		#region Save to File
		/// <summary>
		/// Writes the negatives first, then the main keywords, then (for "group" only) one line per
		/// group item. Main keywords are written without a "MainKW" prefix, so on reload they go
		/// through the no-tab branch. Any exception is shown in an error message.
		/// </summary>
		public void SaveToFile(string type)
		{
			try
			{
				if(type == "kw")
				{
					// With the default "_save.txt", a keyword export proposes "_save.txt" and a
					// group export proposes "_save.group". FilterIndex selects the matching entry
					// in the dialog's filter list.
					saveFileDlg.FileName = g_SaveFileName.Replace(".group",".txt");
					saveFileDlg.FilterIndex = 1;
				}
				else
				{
					saveFileDlg.FileName = g_SaveFileName.Replace(".txt",".group");
					saveFileDlg.FilterIndex = 2;
				}

				if(saveFileDlg.ShowDialog() == DialogResult.OK)
				{
					g_SaveFileName = saveFileDlg.FileName;
					FileStream fs = new FileStream(saveFileDlg.FileName, FileMode.Create,FileAccess.Write);
					StreamWriter m_streamWriter = new StreamWriter(fs);
					m_streamWriter.Flush();
					m_streamWriter.BaseStream.Seek(0, SeekOrigin.Begin);

					ArrayList ar = new ArrayList();

					// Each non-empty negative line is stored with a leading minus: "cheap" becomes
					// "NEGATIVES\t-cheap" and "-free" becomes "NEGATIVES\t-free".
					// Helper.RemoveDuplicates then drops any repeats this produces.
					foreach(string s in txtNeg.Lines)
					{
						if(s!="" && s!=null)
						{
							if(s.StartsWith("-"))
							{
								ar.Add("NEGATIVES\t" + s);}
							else
							{
								ar.Add("NEGATIVES\t-" + s);
							}
						}}

					ar = Helper.RemoveDuplicates(ar);

					for(int d=0;d<ar.Count;d++)
					{
						m_streamWriter.WriteLine(ar[d]);}

					// Writes the table rows, not the list view, so keywords hidden by the filter
					// are still exported.
					foreach (DataRow row in  dtMainKW.Rows)
					{
						m_streamWriter.WriteLine(row[0].ToString());
					}

					if(type=="group")
					{
						// Each group line is the view's Name, a tab and the item text.
						// ReadFromFile reads that Name back as the prefix and recreates the group
						// under it.
						foreach(Control c in panel1.Controls)
						{
							if(c is DragAndDropListView)
							{
								string grName = c.Name;
								DragAndDropListView dDropLV = (DragAndDropListView)c;

								for(int dL = 0; dL < dDropLV.Items.Count; dL++)
								{
									m_streamWriter.WriteLine(grName + "\t" + dDropLV.Items[dL].Text);

								}
							}
						}
					}
					m_streamWriter.Flush();
					m_streamWriter.Close();

				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("Err: "+ex.Message);
			}
		}
		#endregion

		private void btnSaveFile_Click(object sender, System.EventArgs e)
		{
			//Sends here whenever clients presses the button.
			SaveToFile("group");


		}

		#region Read File
		private void btnOpen_Click(object sender, System.EventArgs e)
		{
			if(openFileDlg.ShowDialog()==System.Windows.Forms.DialogResult.OK)
			{
				System.IO.FileInfo FileInfo = new FileInfo(openFileDlg.FileName);
				// Remembers the opened file so the next save dialog starts from it.
				g_SaveFileName = FileInfo.Directory + @"\" + FileInfo.Name;

				string fileName = openFileDlg.FileName;

				ReadFromFile(fileName);
			}
		}
		/// <summary>
		/// Replaces all current state with the file's contents. Groups, counters, the main list,
		/// negatives and the table are cleared first, so a failed read keeps only the lines read
		/// before the error. Each line is split at its first tab: "MainKW" goes to the main list
		/// and table, "NEGATIVES" goes to the negatives box, and any other prefix names a group,
		/// created the first time it appears.
		/// </summary>
		public void ReadFromFile(string fileName)
		{
			StreamReader streamReader = null;

			try
			{
				DeleteListViews(this);
				g_adGroups.Clear();
				g_adgroupCount=0;

				lvMainKW.Items.Clear();
				txtNeg.Text = "";

				dtMainKW.Clear();

				string type;
				int sC = 0 ;
				int ind = -1;
				FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
				streamReader = new System.IO.StreamReader(fileStream);
				streamReader.BaseStream.Seek(0, SeekOrigin.Begin);
				string text = streamReader.ReadLine();

				while (text!=null)
				{
					text = Helper.DeleteInvalidChars(text);
					ind = text.IndexOf("\t",sC);
					if(ind !=-1)
					{
						type = text.Substring(0, ind);
						sC = ind+1;
						// Text after the first tab is kept whole, so "Shoes\tred\tshoes" puts
						// "red\tshoes" into group Shoes.
						string tx = text.Substring(sC);

						if(type == "MainKW")
						{
							lvMainKW.Items.Add(tx);
							dtMainKW.Rows.Add(new object[]{tx});
						}
						else if(type == "NEGATIVES")
						{
							string endL = System.Environment.NewLine;
							txtNeg.AppendText(tx + endL);
						}
						else
						{
							// AddListView registers each name in g_adGroups, so later lines for
							// the same group reuse the view that the first line created.
							if(AdGroupExists(type))
							{
								DragAndDropListView dDropLV = GetListView(this,type);
								if(dDropLV!=null)dDropLV.Items.Add(tx);
							}
							else
							{
								AddListView(type);
								DragAndDropListView dDropLV = GetListView(this,type);
								if(dDropLV!=null)dDropLV.Items.Add(tx);
							}
						}
						sC=0;
						text = streamReader.ReadLine();
					}
					else
					{
						//	no type in here so it must be the "kw" .txt file. only kw's are in here, noting else. 
						if(text!=null && text !="")
						{
							lvMainKW.Items.Add(text);
							dtMainKW.Rows.Add(new object[]{text});
						}
						sC=0;
						text = streamReader.ReadLine();
					}
				}
				streamReader.Close();
				MyDT.SetDT(dtMainKW);
			}
			catch(Exception er)
			{
				// On failure the reader is closed, and the partly filled table is still handed to
				// MyDT.SetDT.
				if(streamReader != null) streamReader.Close();
				MessageBox.Show(er.Message);
				MyDT.SetDT(dtMainKW);

			}
			// Export Groups is enabled only when reading produced at least one group.
			if(g_adgroupCount>0)
			{
				this.btnSaveFile.Enabled = true;}
			else
			{
				this.btnSaveFile.Enabled = false;
			}	

		}
		#endregion
		#region Clear Listviews
		/// <summary>
		/// Empties the items of every group view found directly in parent or in nested panels,
		/// leaving the views in place.
		/// </summary>
		private void ClearListViews(Control parent)
		{
			foreach(Control c in parent.Controls)
			{
				if(c is DragAndDropListView)
				{
					((DragAndDropListView)c).Items.Clear();
				}
				else if(c is Panel)
				{
					ClearListViews(c);
				}
			}
		}
		#endregion
		#region Delete ListViews
		/// <summary>
		/// Finds panel1 among parent's children by name, then removes and disposes its group views,
		/// going backwards so RemoveAt does not shift the indexes still to be visited. Names stay
		/// in g_adGroups, so callers clear that list and the count themselves, as ReadFromFile
		/// does.
		/// </summary>
		private void DeleteListViews(Control parent)
		{
			foreach(Control c in parent.Controls)
			{
				if(c.Name == panel1.Name)
				{
					for(int t=c.Controls.Count-1;t>=0;t--)
					{
						if(c.Controls[t] is DragAndDropListView)
						{
							Control lv = c.Controls[t];
							panel1.Controls.RemoveAt(t);
							lv.Dispose();
						}
					}
				}
			}
		}
		#endregion
		#region GetListView
		/// <summary>
		/// Looks for a group view with this name among parent's children and inside panel1; returns
		/// null when none matches.
		/// </summary>
		private DragAndDropListView GetListView(Control parent, string name)
		{
			Control ctrl = null;
			foreach(Control c in parent.Controls)
			{
				if(c is DragAndDropListView)
				{
					if(c.Name == name)
					{
						ctrl = c;
						break;
					}
				}
				else if(c is Panel)
				{
					if(c.Name == panel1.Name)
					{
						foreach(Control cD in c.Controls)
						{
							if(cD is DragAndDropListView)
							{
								if(cD.Name == name)
								{
									ctrl = cD;
									break;
								}
							}
						}
					}
				}
			}
			return (DragAndDropListView)ctrl;
		}
		#endregion

		private bool AdGroupExists(string adGroup)
		{
			return g_adGroups.Contains(adGroup);
		}

		/// <summary>
		/// Builds a 200 by 150 group view that uses the shared rename/delete menu, places it in a
		/// column grid inside panel1 and registers its name.
		/// </summary>
		private void AddListView(string name)
		{
			DragAndDropListView lV = new DragAndDropListView();
			lV.AllowDrop = true;
			lV.AllowReorder = true;
			lV.LineColor = Color.Red;
			lV.View = System.Windows.Forms.View.Details;
			lV.Name = name;
			lV.Width = 200;
			lV.Height = 150;
			lV.ContextMenuStrip = contMenLV;

			int hO;

			// Columns hold four views each, filled top to bottom. Slot 0 is at (10, 10), slot 3 at
			// (10, 490) and slot 5 at (220, 170). From slot 12 on, every view goes in the column
			// at x = 640, further down each time.
			if(g_adgroupCount < 4)
			{
				hO = 10 + (g_adgroupCount * 150) + g_adgroupCount*10;
				lV.Location = new Point(10,hO);
			}
			else if (g_adgroupCount < 8)
			{
				hO = 10 + ((g_adgroupCount-4) * 150)  + (g_adgroupCount-4)*10;
				lV.Location = new Point(220,hO);
			}
			else if (g_adgroupCount < 12)
			{
				hO = 10 + ((g_adgroupCount-8) * 150)  + (g_adgroupCount-8)*10;
				lV.Location = new Point(430,hO);
			}
			else
			{
				hO = 10 + ((g_adgroupCount-12) * 150)  + (g_adgroupCount-12)*10;
				lV.Location = new Point(640,hO);
			}
			lV.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AdGroupItem_KeyUp);
			lV.MouseHover += new System.EventHandler(this.AdGroup_MouseHover);
			lV.DragDrop += new System.Windows.Forms.DragEventHandler(this.AdGroup_DragDrop);
			lV.ColumnClick +=new ColumnClickEventHandler(AdGroup_ColumnClick);
			// The view ends up in panel1, because a WinForms control has one parent and the second
			// Add moves it there. GetListView, the export and delete all look for it in panel1.
			this.Controls.Add(lV);

			panel1.Controls.Add(lV);

			ColumnHeader cH = new ColumnHeader();
			cH.Text = name;
			cH.TextAlign=HorizontalAlignment.Center;
			cH.Width = lV.Width;
			lV.Columns.Add(cH);

			g_adgroupCount+=1;
			g_adGroups.Add(name);
			btnSaveFile.Enabled = true;
		}

		#region lvMainKW Items
		// delets the items from main KW list view.
		private void lvMainKW_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Delete)
			{
				string txt ="";
				DataRow [] r;
				// Walking backwards keeps SelectedItems indexes valid while items are removed.
				for(int t= lvMainKW.SelectedItems.Count-1; t>=0; t--)
				{
					ListViewItem item = lvMainKW.SelectedItems[t];
					lvMainKW.Items.Remove(item);

					try
					{
						txt = item.Text;
						// The keyword goes into a DataTable filter expression after
						// Helper.ReplaceSpecialChar, so its quotes and wildcards match only
						// themselves. Only the first matching row is deleted, so duplicate
						// keywords lose one row per removed item.
						r = dtMainKW.Select("kw Like '" + Helper.ReplaceSpecialChar(txt) + "'");
						if(r.Length > 0)r[0].Delete();

					}
					catch
					{
						// If the first lookup throws, the escaped text is looked up once more and
						// any further error is ignored. Either way, the item has already left the
						// list view.
						try
						{
							txt = Helper.ReplaceSpecialChar(txt);
							r = dtMainKW.Select("kw Like '" + txt + "'");
							if(r.Length > 0)r[0].Delete();
						}
						catch
						{}
					}
				}
			}
			// The table is handed to MyDT.SetDT after every key release, whether or not Delete was
			// pressed.
			MyDT.SetDT(dtMainKW);
		}
		#endregion

		private void label1_MouseHover(object sender, System.EventArgs e)
		{
			// Counts the items shown in the main list, so with a filter active it reports the
			// matches, not the size of the table.
			this.tt.SetToolTip(this.label1, "Keywords: " + this.lvMainKW.Items.Count);
		}

		private void txtFilter_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter in the filter box applies the filter, the same as the Filter button.
			if(e.KeyCode == Keys.Return)
			{
				FillLVFromTable();
			}

		}

		private void cmbMainLVSize_TextChanged(object sender, System.EventArgs e)
		{
			int i=0;
			// Non-numeric or non-positive text in the box is ignored, so the current font stays.
			if(!int.TryParse(cmbMainLVSize.Text, out i) || i <= 0) return;
			this.lvMainKW.Font = new Font(FontFamily.GenericSansSerif,i,FontStyle.Regular);
		}

		#region Properties
		/// <summary>
		/// These setters let the hosting form resize or move parts of the control; they change only
		/// size or location.
		/// </summary>
		public int LVMainKWHeight
		{
			get
			{ 
				return lvMainKW.Height;
			}
			set
			{
				lvMainKW.Height = value;
			}
		}
		public int PanelHeight
		{
			get{return panel1.Height;}
			set
			{
				panel1.Height = value;
			}
		}
		public int PanelWidth
		{
			get{return panel1.Width;}
			set
			{
				panel1.Width = value;
			}
		}
		public Point TxtNegLoc
		{
			get{return this.txtNeg.Location;}
			set 
			{
				txtNeg.Location = value;
			}
		}
		public Point PnlButtonsLoc
		{
			get{return this.pnlButtons.Location;}
			set 
			{
				pnlButtons.Location = value;
			}
		}
		public Point Lbl2Loc
		{
			get{return this.label2.Location;}
			set 
			{
				label2.Location = value;
			}
		}
		public Point LblFontSizeLoc
		{
			get{return this.lblFontSize.Location;}
			set 
			{
				lblFontSize.Location = value;
			}
		}
		public Point CmbLVSizeLoc
		{
			get{return this.cmbMainLVSize.Location;}
			set 
			{
				cmbMainLVSize.Location = value;
			}
		}
		#endregion

		#region Open File
		private void OpenFile(string sFile)
		{
			FileInfo FileInfo = new FileInfo(sFile);
			// The next save name is the dropped file with its extension replaced by ".group", so
			// "list.txt" becomes "list.group". The file is then read.
			g_SaveFileName = FileInfo.Directory + @"\" + FileInfo.Name.Replace(FileInfo.Extension,".group");
			ReadFromFile(sFile);
		}
		#endregion

		#region Rename
		private void menRename_Click(object sender, System.EventArgs e)
		{
			// Acts on whichever group view currently has focus. A cancelled or blank name changes
			// nothing. A rename keeps the group's index in g_adGroups and updates both the Name,
			// used by lookups and export, and the column header.
			for(int i = 0; i < panel1.Controls.Count; i++)
			{
				if(panel1.Controls[i] is DragAndDropListView)
				{
					if(panel1.Controls[i].Focused)
					{
						DragAndDropListView dCtrl = (DragAndDropListView)panel1.Controls[i];
						string name = Microsoft.VisualBasic.Interaction.InputBox("Provide a new name for the AdGroup: " + dCtrl.Name,"Rename AdGroup","",150,150);
						if(name!="")
						{
							int indx = g_adGroups.IndexOf(dCtrl.Name);
							if(indx!=-1)
							{
								g_adGroups.RemoveAt(indx);
								g_adGroups.Insert(indx,name);
								dCtrl.Name = name;
								dCtrl.Columns[0].Text = name;
							}
							return;
						}
					}
				}
			}
		}
		#endregion

		#region Delete
		private void menDelete_Click(object sender, System.EventArgs e)
		{
			// Acts on the focused view after confirmation: it leaves panel1, its name is dropped
			// and the count is lowered, so the next new group takes the slot given by the lowered
			// count.
			for(int i = 0; i < panel1.Controls.Count; i++)
			{
				if(panel1.Controls[i] is DragAndDropListView)
				{
					if(panel1.Controls[i].Focused)
					{
						DragAndDropListView dCtrl = (DragAndDropListView)panel1.Controls[i];
						DialogResult dialogResult = MessageBox.Show("Are you sure that you want to delete the AdGroup: " + dCtrl.Name + " ?","Save Changes",MessageBoxButtons.YesNo,MessageBoxIcon.Question);

						if(dialogResult == DialogResult.Yes)
						{
							g_adGroups.Remove(dCtrl.Name);
							g_adgroupCount -=1;
							panel1.Controls.RemoveAt(i);
							return;
						}
					}
				}
			}
		}
		#endregion

		private void lvMainKW_Click(object sender, System.EventArgs e)
		{
		}

		#region Save KW
		private void btnSaveKW_Click(object sender, System.EventArgs e)
		{
			//Sends here whenever clients presses the button.
			SaveToFile("kw");
		}
		#endregion

		#region Drag & Drop
		private void CKWGrouper_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			//	FileList are the filees being drag and dropped
			try
			{
				// Only the first dropped file is opened, and other extensions get a warning. Any
				// exception during the drop is ignored silently.
				System.Array FileList = ((System.Array)(e.Data.GetData(DataFormats.FileDrop)));

				if( FileList!=null)
				{
					string sFile = FileList.GetValue(0).ToString();

					if(Helper.GetFileExtension(sFile) == eFileExt.eTxt || Helper.GetFileExtension(sFile) == eFileExt.eGroup)
					{
						OpenFile(sFile);
					}
					else
					{
						MessageBox.Show("The file you are trying to open is not valid!\r\n Only the following file types are allowed: .txt and .group","Warning!",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					}
				}
			}
			catch
			{
				
			}
		}

		private void CKWGrouper_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			//check for Files in incoming drabnd drop object and sets a Copy cursore. If there is no data int he dnd the no effect is shown.
			if (e.Data.GetDataPresent(DataFormats.FileDrop)) 
				e.Effect = DragDropEffects.Copy;
			else 
				e.Effect = DragDropEffects.None;
		}
		#endregion
	}
}
