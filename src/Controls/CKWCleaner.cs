/*
 * Keeps two editable keyword lists and a result list in a Windows Forms user control, and combines
 * them by union, difference or pairwise joining, then sorts, lowercases, clears and saves them to
 * text files. The three ArrayList fields are shared working state. Each operation first rebuilds
 * the input lists from the text boxes through AddToAL, then builds al3 and writes it back into the
 * result box one entry per line. The save and sort buttons reread the result box into al3 first,
 * so hand edits there are kept. Dropping files loads them into the input boxes and moves the
 * default save path to the first file's folder.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace CalteRia.Controls
{
	public class CKWCleaner : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.SaveFileDialog saveFileDlg;
		private System.Windows.Forms.Button btnDelDuplicates;
		private System.Windows.Forms.Button btnSaveApp;
		private System.Windows.Forms.Button btnSort;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btn2M1;
		private System.Windows.Forms.Button btn1M2;
		private System.Windows.Forms.Button btn1Sub2;
		private System.Windows.Forms.Button btn2Sub1;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.TextBox txtKW3;
		private System.Windows.Forms.TextBox txtKW2;
		private System.Windows.Forms.Button btnLC2;
		private System.Windows.Forms.Button btnLC1;
		private System.Windows.Forms.Button btnDel3;
		private System.Windows.Forms.Button btnDel2;
		private System.Windows.Forms.Button btnDel1;
		private CalteRia.Controls.SelAllTextBox txtKW1;

		/// <summary>
		/// Working copies of the first list, the second list and the result; the text boxes are the
		/// real source, and these are refilled from them at the start of each operation.
		/// </summary>
		ArrayList al1 = new ArrayList();
		ArrayList al2 = new ArrayList();
		ArrayList al3 = new ArrayList();
		/// <summary>
		/// Default name offered by the save dialog; a drop replaces it with _RESULT.txt in the
		/// dropped file's folder.
		/// </summary>
		string g_SaveFileName = Application.StartupPath + @"\_RESULT.txt";

		/// <summary>
		/// Created in the Load handler, not the constructor, so the drop and Leave handlers expect
		/// Load to have run before they fire.
		/// </summary>
		ToolTip tt = null;

		private System.ComponentModel.IContainer components = null;

		public CKWCleaner()
		{
			InitializeComponent();		
		}
		
		private void CKWCleaner_Load(object sender, System.EventArgs e)
		{
			tt = new ToolTip();
			tt.AutoPopDelay = 30000;
			tt.InitialDelay = 100;
			tt.ReshowDelay = 100;
			tt.ShowAlways = true;
			tt.UseAnimation = true;
			tt.UseFading = true;
			tt.IsBalloon = true;
			
			tt.SetToolTip(txtKW1,"Keywords: "+txtKW1.Lines.Length.ToString());
		}		

		/// <summary>
		/// The parameters hide the fields of the same names, but the removal works on the field
		/// al3. Callers must fill al3 with the minuend first. Matching compares ToString values
		/// exactly, so case counts: with al3 = [a, b, c] and al2 = [B, c], only c is removed.
		/// </summary>
		ArrayList SubtractAls(ArrayList al1, ArrayList al2)
		{
			ArrayList dal = new ArrayList();
			
			for(int cnt1=0;cnt1<al1.Count;cnt1++)
			{
				for(int cnt2=0;cnt2<al2.Count;cnt2++)
				{
					if(al1[cnt1].ToString() == al2[cnt2].ToString())
					{
						dal.Add(al1[cnt1]);
						break;
					}
				}
			}		

			// ArrayList.Remove drops only the first equal element, so a value that appears twice
			// in the first list is removed once for each matching entry collected in dal.
			for(int cnt=0;cnt<dal.Count;cnt++)
			{
				al3.Remove(dal[cnt]);
			}

			return al3;
		}

		/// <summary>
		/// Works in place and returns the same list. It keeps the first occurrence and compares in
		/// lower case, so [Cat, dog, cat] becomes [Cat, dog]. A list with zero or one item skips
		/// the outer loop.
		/// </summary>
		internal static ArrayList RemoveDuplicates(ArrayList al)
		{
			for(int cnt1=0;cnt1<al.Count-1;cnt1++)
			{
				// cnt2 only advances when nothing is removed, because RemoveAt shifts the next
				// item into the current index.
				for(int cnt2=cnt1+1;cnt2<al.Count;)
				{
					if(al[cnt2].ToString().ToLower() == al[cnt1].ToString().ToLower())
					{
						al.RemoveAt(cnt2);
					}
					else
						cnt2++;
				}
			}
			
			return al;
		}

		/// <summary>
		/// Appends to al3 without clearing it, so callers clear al3 first. The order is every item
		/// of the first argument joined by a space with each item of the second: [red, blue] ×
		/// [car] gives "red car", "blue car".
		/// </summary>
		void Multiply(ArrayList al1, ArrayList al2)
		{
			for(int cnt1=0;cnt1<al1.Count;cnt1++)
			{
				for(int cnt2=0;cnt2<al2.Count;cnt2++)
				{
					al3.Add(al1[cnt1]+" "+al2[cnt2]);
				}
			}

			al3 = RemoveDuplicates(al3);		
		}

		/// <summary>
		/// Clears the list and refills it from the box's lines, trimmed. Empty lines are skipped,
		/// but a line of only spaces passes the check and is added as an empty string.
		/// </summary>
		internal static void AddToAL(TextBox tb, ref ArrayList al)
		{
			al.Clear();
			
			string tl;

			string[] strings = tb.Lines;

			for(int loop=0;loop<strings.Length;loop++)
			{
				tl = strings[loop];
				if(tl != "" && tl!=null)
				{
					al.Add(tl.Trim());
				}
			}		
		}

		/// <summary>
		/// Clears the box but not the list, so both drop handlers clear the list before calling.
		/// Lines go into the list untrimmed. A read error shows a message and leaves any lines
		/// already read in the list.
		/// </summary>
		void OpenFile(string sFile, TextBox tb, ref ArrayList al)
		{
			tb.Clear();
			StreamReader sr = null;

			try
			{
				sr = new StreamReader(sFile);
				string res = "";
				// The first line is read outside the loop. It goes into the text even when empty,
				// and into the list only when it is not empty.
				string tl = sr.ReadLine();
				res = res + tl + Environment.NewLine;
				if(tl != "" && tl !=null) al.Add(tl);
				
				// The final ReadLine returns null, which fails the check, so the loop ends without
				// adding anything.
				while(tl != null)
				{
					tl = sr.ReadLine();
					if(tl != "" && tl != null)
					{
						al.Add(tl);
						res = res + tl + Environment.NewLine;
					}
				}		
				
				tb.Text = res.Trim();
				
				sr.Close();
			}
			catch(Exception ex)
			{
				if(sr != null) sr.Close();
				MessageBox.Show(this, ex.Message, "Error loading from file");
			}
		}

		/// <summary>
		/// Writes each non-empty entry of al3 in order, trimmed, one per line. Both branches in the
		/// loop write the same line; the first entry longer than 25 characters only clears the
		/// first flag. Any exception ends in a message box.
		/// </summary>
		public void SaveToFile(bool append)
		{
			try
			{
				bool first = true;

				// When appending, the overwrite prompt is turned off because picking an existing
				// file is the expected case.
				if(append)saveFileDlg.OverwritePrompt = false;
				else saveFileDlg.OverwritePrompt = true;
				

				saveFileDlg.FileName = g_SaveFileName;
				
				if(saveFileDlg.ShowDialog() == DialogResult.OK)
				{
					FileStream fs;
					// Append creates the file if it is missing and writes at its end; Create
					// replaces any existing content.
					if(append)fs= new FileStream(saveFileDlg.FileName, FileMode.Append, FileAccess.Write);
					else fs= new FileStream(saveFileDlg.FileName, FileMode.Create, FileAccess.Write);

					StreamWriter sw= new StreamWriter(fs);
				
					sw.Flush();
					for(int cnt=0;cnt<al3.Count;cnt++)
					{
						if(al3[cnt].ToString().Length > 25 && first && al3[cnt]!="" && al3[cnt]!=null)
						{
							sw.WriteLine(al3[cnt].ToString().Trim());
							first=false;
						}
						else
						{
							if(al3[cnt]!="" && al3[cnt]!=null)
									sw.WriteLine(al3[cnt].ToString().Trim());
						}
					}		
					sw.Flush();
					sw.Close();

					fs.Close();
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("Err: "+ex.Message);
			}
		}

		/// <summary>
		/// Two or more dropped files load the first into list 1 and the second into list 2, and
		/// further files are ignored. A single file goes into list 1. The tooltip then shows the
		/// new line count.
		/// </summary>
		private void txtKW1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			try
			{
				Array fileNames = (Array)(e.Data.GetData(DataFormats.FileDrop));
				if(fileNames!=null)
				{
					if(fileNames.GetLength(0)>1)
					{
						string fname=fileNames.GetValue(0).ToString();
						string f2Name = fileNames.GetValue(1).ToString();
						{
							al1.Clear();
							al2.Clear();
							FileInfo fi = new FileInfo(fname);

							// Directory converts to its full path here, so results default to the
							// folder of the first dropped file.
							g_SaveFileName = fi.Directory + @"\_RESULT.txt";

							OpenFile(fname, txtKW1, ref al1);
							tt.SetToolTip(txtKW1,"Keywords: "+txtKW1.Lines.Length.ToString());
							OpenFile(f2Name, txtKW2, ref al2);
							tt.SetToolTip(txtKW2,"Keywords: "+txtKW2.Lines.Length.ToString());
						}
					}
					else
					{
						string fname=fileNames.GetValue(0).ToString();
						{
							al1.Clear();
							FileInfo fi = new FileInfo(fname);
							
							g_SaveFileName = fi.Directory + @"\_RESULT.txt";

							OpenFile(fname, txtKW1, ref al1);
							tt.SetToolTip(txtKW1,"Keywords: "+txtKW1.Lines.Length.ToString());
						}
					}
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("Error in DragDrop function: "+ ex.Message);
			}
		}

		/// <summary>
		/// Shows a copy cursor only for file drops; otherwise DragDrop is not raised for this box.
		/// </summary>
		private void txtKW1_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop)) 
					e.Effect = DragDropEffects.Copy ; 
			else 
			e.Effect = DragDropEffects.None; 
		}

		/// <summary>
		/// Same as the list 1 handler, except that a single dropped file goes into list 2.
		/// </summary>
		private void txtKW2_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			try
			{
				Array fileNames = (Array)(e.Data.GetData(DataFormats.FileDrop));
				if(fileNames!=null)
				{
					if(fileNames.GetLength(0)>1)
					{
						string fname=fileNames.GetValue(0).ToString();
						string f2Name = fileNames.GetValue(1).ToString();
						{
							al1.Clear();
							al2.Clear();
							FileInfo fi = new FileInfo(fname);
							
							g_SaveFileName = fi.Directory + @"\_RESULT.txt";
							
							OpenFile(fname, txtKW1, ref al1);
							tt.SetToolTip(txtKW1,"Keywords: "+txtKW1.Lines.Length.ToString());
							OpenFile(f2Name, txtKW2, ref al2);
							tt.SetToolTip(txtKW2,"Keywords: "+txtKW2.Lines.Length.ToString());
						}
					}
					else
					{
						string fname=fileNames.GetValue(0).ToString();
						{
							al2.Clear();
							FileInfo fi = new FileInfo(fname);
							
							g_SaveFileName = fi.Directory + @"\_RESULT.txt";

							OpenFile(fname, txtKW2, ref al2);
							tt.SetToolTip(txtKW2,"Keywords: "+txtKW2.Lines.Length.ToString());
						}
					}
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("Error in DragDrop function: "+ ex.Message);
			}
		}

		private void txtKW2_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop)) 
				e.Effect = DragDropEffects.Copy ; 
			else 
				e.Effect = DragDropEffects.None; 
		}

		/// <summary>
		/// Union: list 1 followed by list 2, with case-insensitive duplicates removed. [a, B] + [b,
		/// c] gives [a, B, c].
		/// </summary>
		private void btnAdd_Click(object sender, System.EventArgs e)
		{	
			AddToAL(txtKW1, ref al1);
			AddToAL(txtKW2, ref al2);
			
			al3.Clear();
			al3.AddRange(al1);
			al3.AddRange(al2);
			al3 = RemoveDuplicates(al3);
			string res = "";
			for(int cnt=0;cnt<al3.Count;cnt++)
			{
				res = res + al3[cnt] + System.Environment.NewLine;
			}

			txtKW3.Text = res.Trim();	
			tt.SetToolTip(txtKW3,"Keywords: "+txtKW3.Lines.Length.ToString());
		}

		private void btn1Sub2_Click(object sender, System.EventArgs e)
		{
			AddToAL(txtKW1, ref al1);
			AddToAL(txtKW2, ref al2);
			
			// al3 must hold list 1 before SubtractAls, because that method removes from al3.
			al3.Clear();
			al3.AddRange(al1);
			al3 = SubtractAls(al1, al2);
			al3 = RemoveDuplicates(al3);

			string res = "";
			for(int cnt=0;cnt<al3.Count;cnt++)
			{
				res = res + al3[cnt] + System.Environment.NewLine;
			}

			txtKW3.Text = res.Trim();	
			tt.SetToolTip(txtKW3,"Keywords: "+txtKW3.Lines.Length.ToString());
		}

		private void btn2Sub1_Click(object sender, System.EventArgs e)
		{
			AddToAL(txtKW1, ref al1);
			AddToAL(txtKW2, ref al2);
			
			// Mirror of 1 − 2: al3 is seeded with list 2 before list 1's matches are removed.
			al3.Clear();
			al3.AddRange(al2);
			al3 = SubtractAls(al2, al1);
			al3 = RemoveDuplicates(al3);
			
			string res = "";
			for(int cnt=0;cnt<al3.Count;cnt++)
			{
				res = res + al3[cnt] + System.Environment.NewLine;
			}

			txtKW3.Text = res.Trim();	
			tt.SetToolTip(txtKW3,"Keywords: "+txtKW3.Lines.Length.ToString());
		}

		/// <summary>
		/// al3 is cleared first because Multiply only appends. The entries are then deduplicated
		/// ignoring case.
		/// </summary>
		private void btn1M2_Click(object sender, System.EventArgs e)
		{
			AddToAL(txtKW1, ref al1);
			AddToAL(txtKW2, ref al2);
			
			al3.Clear();
			
			string res = "";
			Multiply(al1, al2);
			for(int cnt=0;cnt<al3.Count;cnt++)
			{
				res = res + al3[cnt] + System.Environment.NewLine;
			}
			
			txtKW3.Text = res.Trim();	
			tt.SetToolTip(txtKW3,"Keywords: "+txtKW3.Lines.Length.ToString());
		}

		private void btn2M1_Click(object sender, System.EventArgs e)
		{
			AddToAL(txtKW1, ref al1);
			AddToAL(txtKW2, ref al2);
			
			al3.Clear();
			
			
			string res = "";
			Multiply(al2, al1);
			for(int cnt=0;cnt<al3.Count;cnt++)
			{
				res = res + al3[cnt] + System.Environment.NewLine;
			}

			txtKW3.Text = res.Trim();	
			tt.SetToolTip(txtKW3,"Keywords: "+txtKW3.Lines.Length.ToString());
		}

		/// <summary>
		/// Rereads the result box so edits made there are what gets saved.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			AddToAL(txtKW3, ref al3);
			SaveToFile(false);
		}

		private void btnSaveApp_Click(object sender, System.EventArgs e)
		{
			AddToAL(txtKW3, ref al3);
			SaveToFile(true);
		}

		private void btnDelDuplicates_Click(object sender, System.EventArgs e)
		{
			AddToAL(txtKW3, ref al3);
			al3 = RemoveDuplicates(al3);
			
			string res = "";
			for(int cnt=0;cnt<al3.Count;cnt++)
			{
				res = res + al3[cnt] + System.Environment.NewLine;
			}

			txtKW3.Text = res.Trim();	
			tt.SetToolTip(txtKW3,"Keywords: "+txtKW3.Lines.Length.ToString());
		}

		/// <summary>
		/// Sorts the result box by entry length and puts a blank line and a row of asterisks before
		/// the first entry longer than 25 characters. If that entry comes first, the final Trim
		/// removes the leading blank line. The tooltip count is not refreshed here.
		/// </summary>
		private void btnSort_Click(object sender, System.EventArgs e)
		{
			bool first = true;
			
			AddToAL(txtKW3, ref al3);

			// ArrayList.Sort is not stable, so entries of equal length may change their relative
			// order.
			al3.Sort(new StringLengthComparer(0));
			
			string res = "";
			for(int cnt=0;cnt<al3.Count;cnt++)
			{
				if(al3[cnt].ToString().Length > 25 && first)
				{
					res = res + 
						System.Environment.NewLine+
						"*************************"+
						System.Environment.NewLine+
						al3[cnt]+
						System.Environment.NewLine;
					first=false;
				}
				else
					res = res + al3[cnt] + System.Environment.NewLine;
			}

			txtKW3.Text = res.Trim();	
		}

		/// <summary>
		/// Orders objects by the length of their ToString text: ascending when the order argument
		/// is 0, descending for any other value.
		/// </summary>
		private class StringLengthComparer : System.Collections.IComparer 
		{
			private int intCompType;
			
			public StringLengthComparer(int sortOrder) 
			{
				intCompType = sortOrder;
			}
			
			public int Compare(object x, object y) 
			{
				if (intCompType == 0)
					return x.ToString().Length.CompareTo(y.ToString().Length);
				else
					return y.ToString().Length.CompareTo(x.ToString().Length);
			}
		}

		/// <summary>
		/// Lines.Length counts every line, blank ones included, so the tooltip can differ from the
		/// number of keywords an operation uses.
		/// </summary>
		private void txtKW1_Leave(object sender, System.EventArgs e)
		{
			tt.SetToolTip(txtKW1,"Keywords: "+txtKW1.Lines.Length.ToString());
		}

		private void txtKW2_Leave(object sender, System.EventArgs e)
		{
			tt.SetToolTip(txtKW2,"Keywords: "+txtKW2.Lines.Length.ToString());
		}

		private void txtKW3_Leave(object sender, System.EventArgs e)
		{
			tt.SetToolTip(txtKW3,"Keywords: "+txtKW3.Lines.Length.ToString());
		}

		/// <summary>
		/// Changes only the text; al1 and al2 pick up the lowercase words the next time an
		/// operation reads the boxes.
		/// </summary>
		private void btnLC1_Click(object sender, System.EventArgs e)
		{
			string kw = txtKW1.Text.ToLower().Trim();
			txtKW1.Text = kw;
		}

		private void btnLC2_Click(object sender, System.EventArgs e)
		{
			string kw = txtKW2.Text.ToLower().Trim();
			txtKW2.Text = kw;
		}

		/// <summary>
		/// Clears only the text; the matching list is emptied when the next operation reads the
		/// box.
		/// </summary>
		private void btnDel1_Click(object sender, System.EventArgs e)
		{
			txtKW1.Text = "";
		}

		private void btnDel2_Click(object sender, System.EventArgs e)
		{
			txtKW2.Text = "";
		}

		private void btnDel3_Click(object sender, System.EventArgs e)
		{
			txtKW3.Text = "";
		}

		/// <summary>
		/// Disposes the designer's component container when called with disposing set to true.
		/// </summary>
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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.saveFileDlg = new System.Windows.Forms.SaveFileDialog();
			this.btnDelDuplicates = new System.Windows.Forms.Button();
			this.btnSaveApp = new System.Windows.Forms.Button();
			this.btnSort = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.btn2M1 = new System.Windows.Forms.Button();
			this.btn1M2 = new System.Windows.Forms.Button();
			this.btn1Sub2 = new System.Windows.Forms.Button();
			this.btn2Sub1 = new System.Windows.Forms.Button();
			this.btnAdd = new System.Windows.Forms.Button();
			this.txtKW3 = new CalteRia.Controls.SelAllTextBox();
			this.txtKW2 = new CalteRia.Controls.SelAllTextBox();
			this.btnLC2 = new System.Windows.Forms.Button();
			this.btnLC1 = new System.Windows.Forms.Button();
			this.btnDel3 = new System.Windows.Forms.Button();
			this.btnDel2 = new System.Windows.Forms.Button();
			this.btnDel1 = new System.Windows.Forms.Button();
			this.txtKW1 = new CalteRia.Controls.SelAllTextBox();
			this.SuspendLayout();
			// 
			// saveFileDlg
			// 
			this.saveFileDlg.DefaultExt = "txt";
			this.saveFileDlg.Filter = "Text files (*.txt)|*.txt";
			// 
			// btnDelDuplicates
			// 
			this.btnDelDuplicates.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(225)));
			this.btnDelDuplicates.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnDelDuplicates.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.btnDelDuplicates.Location = new System.Drawing.Point(424, 379);
			this.btnDelDuplicates.Name = "btnDelDuplicates";
			this.btnDelDuplicates.Size = new System.Drawing.Size(144, 27);
			this.btnDelDuplicates.TabIndex = 29;
			this.btnDelDuplicates.Text = "Delete Duplicates";
			this.btnDelDuplicates.UseVisualStyleBackColor = false;
			this.btnDelDuplicates.Click += new System.EventHandler(this.btnDelDuplicates_Click);
			// 
			// btnSaveApp
			// 
			this.btnSaveApp.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(225)));
			this.btnSaveApp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSaveApp.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.btnSaveApp.Location = new System.Drawing.Point(591, 379);
			this.btnSaveApp.Name = "btnSaveApp";
			this.btnSaveApp.Size = new System.Drawing.Size(110, 27);
			this.btnSaveApp.TabIndex = 28;
			this.btnSaveApp.Text = "Save Append";
			this.btnSaveApp.UseVisualStyleBackColor = false;
			this.btnSaveApp.Click += new System.EventHandler(this.btnSaveApp_Click);
			// 
			// btnSort
			// 
			this.btnSort.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(225)));
			this.btnSort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSort.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.btnSort.Location = new System.Drawing.Point(685, 12);
			this.btnSort.Name = "btnSort";
			this.btnSort.Size = new System.Drawing.Size(120, 27);
			this.btnSort.TabIndex = 27;
			this.btnSort.Text = "Sort By Length";
			this.btnSort.UseVisualStyleBackColor = false;
			this.btnSort.Click += new System.EventHandler(this.btnSort_Click);
			// 
			// btnSave
			// 
			this.btnSave.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(225)));
			this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSave.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.btnSave.Location = new System.Drawing.Point(741, 379);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(64, 27);
			this.btnSave.TabIndex = 26;
			this.btnSave.Text = "Save";
			this.btnSave.UseVisualStyleBackColor = false;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.Location = new System.Drawing.Point(268, 20);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(90, 13);
			this.label3.TabIndex = 25;
			this.label3.Text = "Keyword List 2";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(588, 20);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(43, 13);
			this.label2.TabIndex = 24;
			this.label2.Text = "Result";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(11, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(90, 13);
			this.label1.TabIndex = 23;
			this.label1.Text = "Keyword List 1";
			// 
			// btn2M1
			// 
			this.btn2M1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(225)));
			this.btn2M1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btn2M1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.btn2M1.Location = new System.Drawing.Point(512, 272);
			this.btn2M1.Name = "btn2M1";
			this.btn2M1.Size = new System.Drawing.Size(56, 39);
			this.btn2M1.TabIndex = 22;
			this.btn2M1.Text = "2 * 1";
			this.btn2M1.UseVisualStyleBackColor = false;
			this.btn2M1.Click += new System.EventHandler(this.btn2M1_Click);
			// 
			// btn1M2
			// 
			this.btn1M2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(225)));
			this.btn1M2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btn1M2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.btn1M2.Location = new System.Drawing.Point(512, 218);
			this.btn1M2.Name = "btn1M2";
			this.btn1M2.Size = new System.Drawing.Size(56, 39);
			this.btn1M2.TabIndex = 21;
			this.btn1M2.Text = "1 * 2";
			this.btn1M2.UseVisualStyleBackColor = false;
			this.btn1M2.Click += new System.EventHandler(this.btn1M2_Click);
			// 
			// btn1Sub2
			// 
			this.btn1Sub2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(225)));
			this.btn1Sub2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btn1Sub2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.btn1Sub2.Location = new System.Drawing.Point(512, 107);
			this.btn1Sub2.Name = "btn1Sub2";
			this.btn1Sub2.Size = new System.Drawing.Size(56, 39);
			this.btn1Sub2.TabIndex = 20;
			this.btn1Sub2.Text = "1 - 2";
			this.btn1Sub2.UseVisualStyleBackColor = false;
			this.btn1Sub2.Click += new System.EventHandler(this.btn1Sub2_Click);
			// 
			// btn2Sub1
			// 
			this.btn2Sub1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(225)));
			this.btn2Sub1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btn2Sub1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.btn2Sub1.Location = new System.Drawing.Point(512, 162);
			this.btn2Sub1.Name = "btn2Sub1";
			this.btn2Sub1.Size = new System.Drawing.Size(56, 39);
			this.btn2Sub1.TabIndex = 19;
			this.btn2Sub1.Text = "2 - 1";
			this.btn2Sub1.UseVisualStyleBackColor = false;
			this.btn2Sub1.Click += new System.EventHandler(this.btn2Sub1_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(225)));
			this.btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnAdd.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.btnAdd.Location = new System.Drawing.Point(512, 53);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(56, 39);
			this.btnAdd.TabIndex = 18;
			this.btnAdd.Text = "1 + 2";
			this.btnAdd.UseVisualStyleBackColor = false;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// txtKW3
			// 
			this.txtKW3.AllowDrop = true;
			this.txtKW3.Location = new System.Drawing.Point(591, 45);
			this.txtKW3.Multiline = true;
			this.txtKW3.Name = "txtKW3";
			this.txtKW3.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtKW3.Size = new System.Drawing.Size(214, 277);
			this.txtKW3.TabIndex = 17;
			this.txtKW3.WordWrap = false;
			this.txtKW3.Leave += new System.EventHandler(this.txtKW3_Leave);
			// 
			// txtKW2
			// 
			this.txtKW2.AllowDrop = true;
			this.txtKW2.Location = new System.Drawing.Point(271, 45);
			this.txtKW2.Multiline = true;
			this.txtKW2.Name = "txtKW2";
			this.txtKW2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtKW2.Size = new System.Drawing.Size(214, 277);
			this.txtKW2.TabIndex = 16;
			this.txtKW2.WordWrap = false;
			this.txtKW2.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtKW2_DragDrop);
			this.txtKW2.Leave += new System.EventHandler(this.txtKW2_Leave);
			this.txtKW2.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtKW2_DragEnter);
			// 
			// btnLC2
			// 
			this.btnLC2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(225)));
			this.btnLC2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnLC2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.btnLC2.Location = new System.Drawing.Point(375, 12);
			this.btnLC2.Name = "btnLC2";
			this.btnLC2.Size = new System.Drawing.Size(110, 27);
			this.btnLC2.TabIndex = 30;
			this.btnLC2.Text = "To Lower Case";
			this.btnLC2.UseVisualStyleBackColor = false;
			this.btnLC2.Click += new System.EventHandler(this.btnLC2_Click);
			// 
			// btnLC1
			// 
			this.btnLC1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(225)));
			this.btnLC1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnLC1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.btnLC1.Location = new System.Drawing.Point(118, 12);
			this.btnLC1.Name = "btnLC1";
			this.btnLC1.Size = new System.Drawing.Size(110, 27);
			this.btnLC1.TabIndex = 31;
			this.btnLC1.Text = "To Lower Case";
			this.btnLC1.UseVisualStyleBackColor = false;
			this.btnLC1.Click += new System.EventHandler(this.btnLC1_Click);
			// 
			// btnDel3
			// 
			this.btnDel3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(225)));
			this.btnDel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnDel3.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.btnDel3.Location = new System.Drawing.Point(591, 328);
			this.btnDel3.Name = "btnDel3";
			this.btnDel3.Size = new System.Drawing.Size(214, 27);
			this.btnDel3.TabIndex = 32;
			this.btnDel3.Text = "Delete Keyword List";
			this.btnDel3.UseVisualStyleBackColor = false;
			this.btnDel3.Click += new System.EventHandler(this.btnDel3_Click);
			// 
			// btnDel2
			// 
			this.btnDel2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(225)));
			this.btnDel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnDel2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.btnDel2.Location = new System.Drawing.Point(271, 328);
			this.btnDel2.Name = "btnDel2";
			this.btnDel2.Size = new System.Drawing.Size(214, 27);
			this.btnDel2.TabIndex = 33;
			this.btnDel2.Text = "Delete Keyword List";
			this.btnDel2.UseVisualStyleBackColor = false;
			this.btnDel2.Click += new System.EventHandler(this.btnDel2_Click);
			// 
			// btnDel1
			// 
			this.btnDel1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(225)));
			this.btnDel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnDel1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.btnDel1.Location = new System.Drawing.Point(14, 328);
			this.btnDel1.Name = "btnDel1";
			this.btnDel1.Size = new System.Drawing.Size(214, 27);
			this.btnDel1.TabIndex = 34;
			this.btnDel1.Text = "Delete Keyword List";
			this.btnDel1.UseVisualStyleBackColor = false;
			this.btnDel1.Click += new System.EventHandler(this.btnDel1_Click);
			// 
			// txtKW1
			// 
			this.txtKW1.AllowDrop = true;
			this.txtKW1.Location = new System.Drawing.Point(14, 45);
			this.txtKW1.Multiline = true;
			this.txtKW1.Name = "txtKW1";
			this.txtKW1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtKW1.Size = new System.Drawing.Size(214, 277);
			this.txtKW1.TabIndex = 15;
			this.txtKW1.WordWrap = false;
			this.txtKW1.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtKW1_DragDrop);
			this.txtKW1.Leave += new System.EventHandler(this.txtKW1_Leave);
			this.txtKW1.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtKW1_DragEnter);
			// 
			// CKWCleaner
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(214)), ((System.Byte)(223)), ((System.Byte)(247)));
			this.Controls.Add(this.btnDel1);
			this.Controls.Add(this.btnDel2);
			this.Controls.Add(this.btnDel3);
			this.Controls.Add(this.btnLC1);
			this.Controls.Add(this.btnLC2);
			this.Controls.Add(this.btnDelDuplicates);
			this.Controls.Add(this.btnSaveApp);
			this.Controls.Add(this.btnSort);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btn2M1);
			this.Controls.Add(this.btn1M2);
			this.Controls.Add(this.btn1Sub2);
			this.Controls.Add(this.btn2Sub1);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.txtKW3);
			this.Controls.Add(this.txtKW2);
			this.Controls.Add(this.txtKW1);
			this.Name = "CKWCleaner";
			this.Size = new System.Drawing.Size(819, 422);
			this.Load += new System.EventHandler(this.CKWCleaner_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
