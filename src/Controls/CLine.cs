/*
 * Shows a single black line across the top of the control or down its left side, set by
 * HorizOrientation. Setting LineWidth or HorizOrientation calls Invalidate, so OnPaint redraws the
 * line with the new values.
 */
using Microsoft.VisualBasic;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
namespace CalteRia.Controls
{
	/// <summary>
	/// Draws a horizontal or vertical line.
	/// </summary>
	public class CLine : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Stays null here because InitializeComponent never creates it; Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Int32 lineWidth = 1;
        private bool horizOrient = true;

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
			this.SuspendLayout();
			// 
			// CLine
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "CLine";
			this.Size = new System.Drawing.Size(100, 10);
			this.ResumeLayout(false);

		}

		#endregion
        public CLine()
		{
			//This call is required by the Windows.Forms Designer.
			InitializeComponent();

		}

        private void CLine_Load(object sender, System.EventArgs e)
        {
            if (horizOrient)
            {
            }
            else
            {
            }
        }


        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            // Calling the base first runs any Paint handlers before the line is drawn over them.
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // A new pen is made on every paint and disposed at the end, so no GDI resource
            // outlives the call.
            Pen p = new Pen(Color.Black, lineWidth);
            if (horizOrient)
            {
                // The pen is centred on y = 1. With a LineWidth of 4, the stroke reaches from
                // about y = -1 to y = 3, so its top edge is clipped.
                g.DrawLine(p, 0, 1, this.Width, 1);
            }
            else
            {
                g.DrawLine(p, 1, 0, 1, this.Height);
            }
            p.Dispose();
        }

        [Description("Set Line Width")]
        [Category("Appearance")]
        public Int32 LineWidth
        {
            get { return lineWidth; }
            // Invalidate forces a repaint, so the new width shows at once.
            set { lineWidth = value; Invalidate(); }
        }

        [Description("Horizontal or Vertical Orientation")]
        [Category("Appearance")]
        public bool HorizOrientation
        {
            get { return horizOrient; }
            set { horizOrient = value; Invalidate(); }
        }
	}
}
