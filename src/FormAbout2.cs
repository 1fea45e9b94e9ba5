/*
 * Shows an About window whose constructor builds every control in InitializeComponent. Each image
 * link has a text label beside it, and clicking either one opens the same web address through
 * Process.Start. Hovering over any clickable control switches the cursor to a hand, and the Close
 * button closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CalteRia
{
	public class FormAbout2 : Form
	{
		private LinkLabel linkTwitter;
		private Label lblPostComment;
		private Button btnClose;
		private Label label1;
		private Label label2;
		private Label label3;
		private Label label4;
		private Label label5;
		private LinkLabel linkComment;
		private LinkLabel linkDonate;
		private LinkLabel linkTaf;
		private PictureBox pictureBox1;
		/// <summary>
		/// Nothing here assigns this container, so Dispose only passes through to base.Dispose.
		/// </summary>
		private IContainer components = null;

		public FormAbout2()
		{
			InitializeComponent();
		}

		private void FormAbout2_Load(object sender, EventArgs e)
		{
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void linkTwitter_Click(object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start("http://twitter.com/example_user");
		}

		private void linkComment_Click(object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start("http://www.blog.example/2009/04/download-my-free-ppc-campaign-builder-tool/");
		}

		private void linkTaf_Click(object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start("http://www.blog.example/tell-a-friend/");
		}

		private void linkDonate_Click(object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start("https://www.paypal.com/cgi-bin/webscr?cmd=_s-xclick&hosted_button_id=YOUR_BUTTON_ID");
		}

		private void label2_Click(object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start("http://twitter.com/example_user");
		}

		private void lblPostComment_Click(object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start("http://www.blog.example/2009/04/download-my-free-ppc-campaign-builder-tool/");
		}

		private void label3_Click(object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start("http://www.blog.example/tell-a-friend/");
		}

		private void label4_Click(object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start("https://www.paypal.com/cgi-bin/webscr?cmd=_s-xclick&hosted_button_id=YOUR_BUTTON_ID");
		}

		private void linkTwitter_MouseLeave(object sender, EventArgs e)
		{
			// This sets the form's cursor, not the control's. Every clickable label and link
			// shares these two handlers, so leaving any of them restores the default cursor.
			Cursor = Cursors.Default;
		}

		private void linkTwitter_MouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Images and the icon are read from the form's resource file by name. Layout and the
		/// picture box's initialisation stay suspended until all properties are set, then resume
		/// together.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormAbout2));
			lblPostComment = new Label();
			btnClose = new Button();
			label1 = new Label();
			label2 = new Label();
			label3 = new Label();
			label4 = new Label();
			label5 = new Label();
			pictureBox1 = new PictureBox();
			linkTaf = new LinkLabel();
			linkDonate = new LinkLabel();
			linkComment = new LinkLabel();
			linkTwitter = new LinkLabel();
			((ISupportInitialize)pictureBox1).BeginInit();
			SuspendLayout();
			// 
			// lblPostComment
			// 
			lblPostComment.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblPostComment.ForeColor = SystemColors.ActiveCaption;
			lblPostComment.Location = new Point(157, 182);
			lblPostComment.Name = "lblPostComment";
			lblPostComment.Size = new Size(352, 68);
			lblPostComment.TabIndex = 3;
			lblPostComment.Text = "What Do You Think About This Tool? What Do You Like About It, What Could Be Improved…? Please Post A Comment On My Blog.";
			lblPostComment.MouseLeave += new EventHandler(linkTwitter_MouseLeave);
			lblPostComment.Click += new EventHandler(lblPostComment_Click);
			lblPostComment.MouseEnter += new EventHandler(linkTwitter_MouseEnter);
			// 
			// btnClose
			// 
			btnClose.BackColor = Color.FromArgb(255, 255, 225);
			btnClose.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			btnClose.ForeColor = SystemColors.ActiveCaption;
			btnClose.Location = new Point(437, 429);
			btnClose.Name = "btnClose";
			btnClose.Size = new Size(83, 23);
			btnClose.TabIndex = 36;
			btnClose.Text = "Close";
			btnClose.UseVisualStyleBackColor = false;
			btnClose.Click += new EventHandler(btnClose_Click);
			// 
			// label1
			// 
			label1.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label1.ForeColor = SystemColors.ActiveCaption;
			label1.Location = new Point(204, 9);
			label1.Name = "label1";
			label1.Size = new Size(225, 28);
			label1.TabIndex = 37;
			label1.Text = "PPC Campaign Builder v1.0 ";
			// 
			// label2
			// 
			label2.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label2.ForeColor = SystemColors.ActiveCaption;
			label2.Location = new Point(157, 120);
			label2.Name = "label2";
			label2.Size = new Size(194, 29);
			label2.TabIndex = 38;
			label2.Text = "Follow Me On Twitter";
			label2.MouseLeave += new EventHandler(linkTwitter_MouseLeave);
			label2.Click += new EventHandler(label2_Click);
			label2.MouseEnter += new EventHandler(linkTwitter_MouseEnter);
			// 
			// label3
			// 
			label3.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label3.ForeColor = SystemColors.ActiveCaption;
			label3.Location = new Point(157, 269);
			label3.Name = "label3";
			label3.Size = new Size(379, 56);
			label3.TabIndex = 39;
			label3.Text = "If You Have Any Friends, Colleagues, Business Partners… Who Are Interested In PPC Marketing, Please Tell Them About My Blog And This Tool.";
			label3.MouseLeave += new EventHandler(linkTwitter_MouseLeave);
			label3.Click += new EventHandler(label3_Click);
			label3.MouseEnter += new EventHandler(linkTwitter_MouseEnter);
			// 
			// label4
			// 
			label4.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label4.ForeColor = SystemColors.ActiveCaption;
			label4.Location = new Point(157, 354);
			label4.Name = "label4";
			label4.Size = new Size(400, 63);
			label4.TabIndex = 40;
			label4.Text = "The Campaign-Builder Tool Is Absolutely Free, But If You Would Like To Make A Donation To Support My Development Efforts I Would Greatly Appreciate It.";
			label4.MouseLeave += new EventHandler(linkTwitter_MouseLeave);
			label4.Click += new EventHandler(label4_Click);
			label4.MouseEnter += new EventHandler(linkTwitter_MouseEnter);
			// 
			// label5
			// 
			label5.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label5.ForeColor = SystemColors.ActiveCaption;
			label5.Location = new Point(83, 37);
			label5.Name = "label5";
			label5.Size = new Size(448, 27);
			label5.TabIndex = 41;
			label5.Text = "Copyright © 2009 Jane Doe  -  Blog.example ";
			// 
			// pictureBox1
			// 
			pictureBox1.BackgroundImage = (Image)resources.GetObject("pictureBox1.BackgroundImage");
			pictureBox1.InitialImage = (Image)resources.GetObject("pictureBox1.InitialImage");
			pictureBox1.Location = new Point(-3, 0);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new Size(545, 80);
			pictureBox1.TabIndex = 47;
			pictureBox1.TabStop = false;
			// 
			// linkTaf
			// 
			linkTaf.Image = (Image)resources.GetObject("linkTaf.Image");
			linkTaf.Location = new Point(6, 275);
			linkTaf.Name = "linkTaf";
			linkTaf.Size = new Size(129, 42);
			linkTaf.TabIndex = 46;
			linkTaf.UseCompatibleTextRendering = true;
			linkTaf.MouseLeave += new EventHandler(linkTwitter_MouseLeave);
			linkTaf.Click += new EventHandler(linkTaf_Click);
			linkTaf.MouseEnter += new EventHandler(linkTwitter_MouseEnter);
			// 
			// linkDonate
			// 
			linkDonate.Image = (Image)resources.GetObject("linkDonate.Image");
			linkDonate.Location = new Point(6, 354);
			linkDonate.Name = "linkDonate";
			linkDonate.Size = new Size(129, 55);
			linkDonate.TabIndex = 45;
			linkDonate.UseCompatibleTextRendering = true;
			linkDonate.MouseLeave += new EventHandler(linkTwitter_MouseLeave);
			linkDonate.Click += new EventHandler(linkDonate_Click);
			linkDonate.MouseEnter += new EventHandler(linkTwitter_MouseEnter);
			// 
			// linkComment
			// 
			linkComment.Image = (Image)resources.GetObject("linkComment.Image");
			linkComment.Location = new Point(6, 189);
			linkComment.Name = "linkComment";
			linkComment.Size = new Size(129, 45);
			linkComment.TabIndex = 43;
			linkComment.UseCompatibleTextRendering = true;
			linkComment.MouseLeave += new EventHandler(linkTwitter_MouseLeave);
			linkComment.Click += new EventHandler(linkComment_Click);
			linkComment.MouseEnter += new EventHandler(linkTwitter_MouseEnter);
			// 
			// linkTwitter
			// 
			linkTwitter.Image = (Image)resources.GetObject("linkTwitter.Image");
			linkTwitter.Location = new Point(13, 102);
			linkTwitter.Name = "linkTwitter";
			linkTwitter.Size = new Size(105, 65);
			linkTwitter.TabIndex = 2;
			linkTwitter.UseCompatibleTextRendering = true;
			linkTwitter.MouseLeave += new EventHandler(linkTwitter_MouseLeave);
			linkTwitter.Click += new EventHandler(linkTwitter_Click);
			linkTwitter.MouseEnter += new EventHandler(linkTwitter_MouseEnter);
			// 
			// FormAbout2
			// 
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.FromArgb(214, 223, 247);
			ClientSize = new Size(541, 472);
			Controls.Add(pictureBox1);
			Controls.Add(label2);
			Controls.Add(linkTaf);
			Controls.Add(linkDonate);
			Controls.Add(linkComment);
			Controls.Add(label5);
			Controls.Add(label4);
			Controls.Add(label3);
			Controls.Add(label1);
			Controls.Add(btnClose);
			Controls.Add(lblPostComment);
			Controls.Add(linkTwitter);
			Icon = (Icon)resources.GetObject("$this.Icon");
			Location = new Point(300, 300);
			Name = "FormAbout2";
			Text = "About";
			Load += new EventHandler(FormAbout2_Load);
			((ISupportInitialize)pictureBox1).EndInit();
			ResumeLayout(false);
		}
	}
}
