/*
 * Binds a two-choice transect resolution to the m_type field of a SolutionTechniquePfs, where 1
 * shows as Normal and 2 as Deep water. SetDataCore checks the matching radio button. Only the
 * Normal button's CheckedChanged is handled, and since both buttons share one group box, choosing
 * either one toggles Normal and fires that handler. The handler writes 1 or 2 and marks the setup
 * modified through the controller.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using LANNOLOR.SetupEditorEx.Gui;
using LANNOLOR.UA.Data;

namespace LANNOLOR.UA.Gui
{
	public class UserControlSolutionTechnique : UAControlBase
	{
		private IContainer components;
		private GroupBox groupBoxST;
		private RadioButton radioButtonHigh;
		private RadioButton radioButtonLow;

		public UserControlSolutionTechnique()
		{
            InitializeComponent();
		}

		[Browsable(false)]
		[Bindable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public SolutionTechniquePfs Pfs
		{
			get
			{
				return this.GetPfs() as SolutionTechniquePfs;
			}
			set
			{
				this.SetPfs(value);
			}
		}

		protected override void SetDataCore()
		{
			base.SetDataCore();

            // An m_type other than 1 or 2 leaves both buttons as they were.
            if (Pfs.m_type == 1)
                radioButtonLow.Checked = true;
            else if (Pfs.m_type == 2)
                radioButtonHigh.Checked = true;
		}

		private void radioButtonLow_CheckedChanged(object sender, System.EventArgs e)
		{
            if (radioButtonLow.Checked)
            {
                // The stored value is compared first, so when SetDataCore checks the button that
                // already matches, the setup is not marked modified.
                if (Pfs.m_type != 1)
                {
                    Pfs.m_type = 1;
                    Controller.Root.IsModified = true;
                    Controller.delegateMethod();
                }
            }
            else
            {
                if (Pfs.m_type != 2)
                {
                    Pfs.m_type = 2;
                    Controller.Root.IsModified = true;
                    Controller.delegateMethod();
                }
            }

		}

		protected override int GetHelpTopicID()
		{
			return 1000;
		}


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
            this.groupBoxST = new System.Windows.Forms.GroupBox();
            this.radioButtonHigh = new System.Windows.Forms.RadioButton();
            this.radioButtonLow = new System.Windows.Forms.RadioButton();
            this.groupBoxST.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxST
            // 
            this.groupBoxST.Controls.Add(this.radioButtonHigh);
            this.groupBoxST.Controls.Add(this.radioButtonLow);
            this.groupBoxST.Location = new System.Drawing.Point(11, 45);
            this.groupBoxST.Name = "groupBoxST";
            this.groupBoxST.Size = new System.Drawing.Size(401, 95);
            this.groupBoxST.TabIndex = 1;
            this.groupBoxST.TabStop = false;
            this.groupBoxST.Text = "Transect resolution:";
            // 
            // radioButtonHigh
            // 
            this.radioButtonHigh.AutoSize = true;
            this.radioButtonHigh.Location = new System.Drawing.Point(23, 61);
            this.radioButtonHigh.Name = "radioButtonHigh";
            this.radioButtonHigh.Size = new System.Drawing.Size(95, 17);
            this.radioButtonHigh.TabIndex = 1;
            this.radioButtonHigh.TabStop = true;
            this.radioButtonHigh.Text = "Deep water (limited bottom interaction)";
            this.radioButtonHigh.UseVisualStyleBackColor = true;
            // 
            // radioButtonLow
            // 
            this.radioButtonLow.AutoSize = true;
            this.radioButtonLow.Location = new System.Drawing.Point(23, 31);
            this.radioButtonLow.Name = "radioButtonLow";
            this.radioButtonLow.Size = new System.Drawing.Size(155, 17);
            this.radioButtonLow.TabIndex = 0;
            this.radioButtonLow.TabStop = true;
            this.radioButtonLow.Text = "Normal";
            this.radioButtonLow.UseVisualStyleBackColor = true;
            this.radioButtonLow.CheckedChanged += new System.EventHandler(this.radioButtonLow_CheckedChanged);
            // 
            // UserControlSolutionTechnique
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxST);
            this.Name = "UserControlSolutionTechnique";
            this.Controls.SetChildIndex(this.groupBoxST, 0);
            this.groupBoxST.ResumeLayout(false);
            this.groupBoxST.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion
	}
}
