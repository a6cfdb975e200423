/*
 * Draws a title bar whose text comes from a hidden label. The label only supplies the text and the
 * area to paint. The Paint handler fills a gradient over that area and draws the text itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LANNOLOR.UA.Gui
{
    public class UserControlTitle : UserControl
    {
        private System.ComponentModel.IContainer components;
        private Label lbTitle;

        public UserControlTitle()
        {
            InitializeComponent();
        }

        private void UserControlTitle_Paint(object sender, PaintEventArgs e)
        {
            // Uses one fill per shade, at most 255. Each pass paints a narrower rectangle from the
            // left edge over the last, so the left end shows the last shade. With a 100-pixel
            // label the first pass is 101 wide in (192,192,192) and the last is 1 wide in
            // (100,100,192).
            int gradations = Math.Min(255, lbTitle.Width);
            Rectangle rect = lbTitle.ClientRectangle;
            for (int i = 0; i < gradations; ++i)
            {
                int shade = 192;
                // A one-pixel label gets a single flat fill, which also avoids dividing by zero; a
                // zero-width label gets no fill.
                if (gradations != 1)
                {
                    rect.Width = lbTitle.ClientRectangle.Right * (gradations - i) / (gradations - 1);
                    shade = 192 - 92 * i / (gradations - 1);
                }
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(shade, shade, 192)))
                    e.Graphics.FillRectangle(brush, rect);
            }

            using (Font font = new Font(FontFamily.GenericSansSerif, 11, FontStyle.Regular))
            using (SolidBrush drawBrush = new SolidBrush(Color.Black))
            {
                Point pos = new Point(10, 3);
                e.Graphics.DrawString(lbTitle.Text, font, drawBrush, pos);
            }
        }


        private void UserControlTitle_Resize(object sender, EventArgs e)
        {
            lbTitle.Width = Width;
            lbTitle.Height = 25;                
        }

        public void SetText(string text)
        {
            lbTitle.Text = text;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbTitle = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Location = new System.Drawing.Point(292, 0);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(100, 23);
            this.lbTitle.TabIndex = 1;
            this.lbTitle.Text = "label1";
            this.lbTitle.Visible = false;
            // 
            // UserControlTitle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbTitle);
            this.Name = "UserControlTitle";
            this.Size = new System.Drawing.Size(1000, 39);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.UserControlTitle_Paint);
            this.Resize += new System.EventHandler(this.UserControlTitle_Resize);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
