namespace LANNOLOR.UA.Gui
{
    partial class UserControlSpectralDiscretization
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.labelMini = new System.Windows.Forms.Label();
            this.textBoxMini = new System.Windows.Forms.TextBox();
            this.labelType = new System.Windows.Forms.Label();
            this.labelMax = new System.Windows.Forms.Label();
            this.textBoxMax = new System.Windows.Forms.TextBox();
            this.labelUnit1 = new System.Windows.Forms.Label();
            this.labelUnit2 = new System.Windows.Forms.Label();
            this.comboBoxType = new System.Windows.Forms.ComboBox();
            this.comboBoxMinFrequency = new System.Windows.Forms.ComboBox();
            this.comboBoxMaxFrequency = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // labelMini
            // 
            this.labelMini.AutoSize = true;
            this.labelMini.Location = new System.Drawing.Point(8, 83);
            this.labelMini.Name = "labelMini";
            this.labelMini.Size = new System.Drawing.Size(134, 13);
            this.labelMini.TabIndex = 1;
            this.labelMini.Text = "Minimum center frequency:";
            // 
            // textBoxMini
            // 
            this.textBoxMini.Location = new System.Drawing.Point(11, 169);
            this.textBoxMini.Name = "textBoxMini";
            this.textBoxMini.Size = new System.Drawing.Size(121, 20);
            this.textBoxMini.TabIndex = 2;
            this.textBoxMini.Visible = false;
            this.textBoxMini.TextChanged += new System.EventHandler(this.textBoxMini_TextChanged);
            this.textBoxMini.Validated += new System.EventHandler(this.textBoxMini_Validated);
            // 
            // labelType
            // 
            this.labelType.AutoSize = true;
            this.labelType.Location = new System.Drawing.Point(8, 53);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(34, 13);
            this.labelType.TabIndex = 3;
            this.labelType.Text = "Type:";
            // 
            // labelMax
            // 
            this.labelMax.AutoSize = true;
            this.labelMax.Location = new System.Drawing.Point(8, 113);
            this.labelMax.Name = "labelMax";
            this.labelMax.Size = new System.Drawing.Size(137, 13);
            this.labelMax.TabIndex = 4;
            this.labelMax.Text = "Maximum center frequency:";
            // 
            // textBoxMax
            // 
            this.textBoxMax.Location = new System.Drawing.Point(11, 199);
            this.textBoxMax.Name = "textBoxMax";
            this.textBoxMax.Size = new System.Drawing.Size(121, 20);
            this.textBoxMax.TabIndex = 5;
            this.textBoxMax.Visible = false;
            this.textBoxMax.TextChanged += new System.EventHandler(this.textBoxMax_TextChanged);
            this.textBoxMax.Validated += new System.EventHandler(this.textBoxMax_Validated);
            // 
            // labelUnit1
            // 
            this.labelUnit1.AutoSize = true;
            this.labelUnit1.Location = new System.Drawing.Point(274, 83);
            this.labelUnit1.Name = "labelUnit1";
            this.labelUnit1.Size = new System.Drawing.Size(26, 13);
            this.labelUnit1.TabIndex = 6;
            this.labelUnit1.Text = "[Hz]";
            // 
            // labelUnit2
            // 
            this.labelUnit2.AutoSize = true;
            this.labelUnit2.Location = new System.Drawing.Point(274, 113);
            this.labelUnit2.Name = "labelUnit2";
            this.labelUnit2.Size = new System.Drawing.Size(26, 13);
            this.labelUnit2.TabIndex = 7;
            this.labelUnit2.Text = "[Hz]";
            // 
            // comboBoxType
            // 
            this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxType.FormattingEnabled = true;
            this.comboBoxType.Items.AddRange(new object[] {
            "1 Octave band",
            "1/3 Octave band",
            "1/12 Octave band"});
            this.comboBoxType.Location = new System.Drawing.Point(144, 50);
            this.comboBoxType.Name = "comboBoxType";
            this.comboBoxType.Size = new System.Drawing.Size(121, 21);
            this.comboBoxType.TabIndex = 8;
            this.comboBoxType.SelectedIndexChanged += new System.EventHandler(this.comboBoxType_SelectedIndexChanged);
            // 
            // comboBoxMinFrequency
            // 
            this.comboBoxMinFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMinFrequency.FormattingEnabled = true;
            this.comboBoxMinFrequency.Location = new System.Drawing.Point(144, 80);
            this.comboBoxMinFrequency.Name = "comboBoxMinFrequency";
            this.comboBoxMinFrequency.Size = new System.Drawing.Size(121, 21);
            this.comboBoxMinFrequency.TabIndex = 9;
            this.comboBoxMinFrequency.SelectedIndexChanged += new System.EventHandler(this.comboBoxMinFrequency_SelectedIndexChanged);
            // 
            // comboBoxMaxFrequency
            // 
            this.comboBoxMaxFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMaxFrequency.FormattingEnabled = true;
            this.comboBoxMaxFrequency.Location = new System.Drawing.Point(144, 110);
            this.comboBoxMaxFrequency.Name = "comboBoxMaxFrequency";
            this.comboBoxMaxFrequency.Size = new System.Drawing.Size(121, 21);
            this.comboBoxMaxFrequency.TabIndex = 10;
            this.comboBoxMaxFrequency.SelectedIndexChanged += new System.EventHandler(this.comboBoxMaxFrequency_SelectedIndexChanged);
            // 
            // UserControlSpectralDiscretization
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxMaxFrequency);
            this.Controls.Add(this.comboBoxMinFrequency);
            this.Controls.Add(this.comboBoxType);
            this.Controls.Add(this.labelUnit2);
            this.Controls.Add(this.labelUnit1);
            this.Controls.Add(this.textBoxMax);
            this.Controls.Add(this.labelMax);
            this.Controls.Add(this.labelType);
            this.Controls.Add(this.textBoxMini);
            this.Controls.Add(this.labelMini);
            this.Name = "UserControlSpectralDiscretization";
            this.Size = new System.Drawing.Size(696, 254);
            this.Controls.SetChildIndex(this.labelMini, 0);
            this.Controls.SetChildIndex(this.textBoxMini, 0);
            this.Controls.SetChildIndex(this.labelType, 0);
            this.Controls.SetChildIndex(this.labelMax, 0);
            this.Controls.SetChildIndex(this.textBoxMax, 0);
            this.Controls.SetChildIndex(this.labelUnit1, 0);
            this.Controls.SetChildIndex(this.labelUnit2, 0);
            this.Controls.SetChildIndex(this.comboBoxType, 0);
            this.Controls.SetChildIndex(this.comboBoxMinFrequency, 0);
            this.Controls.SetChildIndex(this.comboBoxMaxFrequency, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelMini;
        private System.Windows.Forms.TextBox textBoxMini;
        private System.Windows.Forms.Label labelType;
        private System.Windows.Forms.Label labelMax;
        private System.Windows.Forms.TextBox textBoxMax;
        private System.Windows.Forms.Label labelUnit1;
        private System.Windows.Forms.Label labelUnit2;
        private System.Windows.Forms.ComboBox comboBoxType;
        private System.Windows.Forms.ComboBox comboBoxMinFrequency;
        private System.Windows.Forms.ComboBox comboBoxMaxFrequency;
    }
}
