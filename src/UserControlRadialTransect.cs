/*
 * Edits two depth values of a RadialTransectPfs through two text boxes. SetDataCore copies the
 * model fields into the boxes, the TextChanged handlers parse the text back and store it only when
 * it differs, and the Validated handlers refill the boxes so unparsable text reverts. The control
 * listens on the "RadialTransect.All" sync point and ignores notifications it raised itself.
 */
namespace LANNOLOR.UA.Gui
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using LANNOLOR.UA.Data;
    using LANNOLOR.SetupEditorEx.Data;
    using LANNOLOR.SetupEditorEx.Gui;
    using System;

    /// <summary>
    /// Description of UserControlRadialTransect.
    /// </summary>
    public class UserControlRadialTransect : UAControlBase
    {
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components;
        private Label labelOverall;
        private TextBox textBoxOverallDepth;
        private Label labelMini;
        private Label labelUnitDown;
        private Label labelUnitUp;
        private TextBox textBoxMinDepth;

        /// <summary>
        /// Initializes a new instance of the UserControlRadialTransect class.
        /// </summary>
        public UserControlRadialTransect()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the pfs.
        /// </summary>
        [Browsable(false)]
        [Bindable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RadialTransectPfs Pfs
        {
            // The as cast yields null when the stored object is not a RadialTransectPfs.
            get { return this.GetPfs() as RadialTransectPfs; }
            set { this.SetPfs(value); }
        }

        /// <summary>
        /// Inits the sync rules.
        /// </summary>
        /// <param name="syncer">The syncer.</param>
        protected override void InitSyncRules(SyncPump syncer)
        {
            // Every text change in this control raises this same sync point.
            syncer.SyncPoints["RadialTransect.All"].Synced += this.OnSynced;
        }

        /// <summary>
        /// Handles the Synced event of the syncer control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="context">The <see cref="SyncContext" /> instance containing the event data.</param>
        private void OnSynced(object sender, SyncContext context)
        {
            // Skips notifications this control sent, so the box being typed in is not overwritten.
            if (sender == this)
            {
                return;
            }

            this.SetData();
        }

        /// <summary>
        /// Sets up the gui for viewing the data
        /// </summary>
        protected override void SetDataCore()
        {
            // Writing Text here raises the TextChanged handlers; they find the parsed value equal
            // and do not mark the document modified.
            base.SetDataCore();
            this.textBoxOverallDepth.Text = this.Pfs.m_OverallDepth.ToString();
            this.textBoxMinDepth.Text = this.Pfs.m_MinDepth.ToString();
        }

        #region Eventhandling

        // overall depth
        private void textBoxOverallDepth_TextChanged(object sender, EventArgs e)
        {
            double overallDepth;
            // Empty or unparsable text fails TryParse and leaves the model unchanged.
            if (double.TryParse(this.textBoxOverallDepth.Text, out overallDepth))
            {
                if (this.Pfs.m_OverallDepth != overallDepth)
                {
                    this.Pfs.m_OverallDepth = overallDepth;
                    this.Controller.Root.IsModified = true;
                    this.Controller.delegateMethod.Invoke();
                }
            }

            // Sits outside the parse check, so a notification goes out on every keystroke, even
            // when nothing was stored.
            this.Controller.Syncer.RunSynced("RadialTransect.All", this, this.Pfs);
        }

        private void textBoxMinDepth_TextChanged(object sender, EventArgs e)
        {
            double minDepth;
            if (double.TryParse(this.textBoxMinDepth.Text, out minDepth))
            {
                // Same compare-then-store step as the overall depth box, so an unchanged value
                // does not set IsModified.
                if (this.Pfs.m_MinDepth != minDepth)
                {
                    this.Pfs.m_MinDepth = minDepth;
                    this.Controller.Root.IsModified = true;
                    this.Controller.delegateMethod.Invoke();
                }
            }

            // As with overall depth, the broadcast runs on every text change.
            this.Controller.Syncer.RunSynced("RadialTransect.All", this, this.Pfs);
        }

        private void textBoxOverallDepth_Validated(object sender, EventArgs e)
        {
           // Refilling on leave puts back the stored value if the typed text could not be parsed.
           this.SetData();
        }

        private void textBoxMinDepth_Validated(object sender, EventArgs e)
        {
            this.SetData();
        }
        #endregion // Eventhandling

        /// <summary>
        /// Gets the help topic ID.
        /// </summary>
        /// <returns>The help topid</returns>
        protected override int GetHelpTopicID()
        {
            return 900;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelOverall = new System.Windows.Forms.Label();
            this.textBoxOverallDepth = new System.Windows.Forms.TextBox();
            this.labelMini = new System.Windows.Forms.Label();
            this.labelUnitDown = new System.Windows.Forms.Label();
            this.labelUnitUp = new System.Windows.Forms.Label();
            this.textBoxMinDepth = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // labelOverall
            // 
            this.labelOverall.AutoSize = true;
            this.labelOverall.Location = new System.Drawing.Point(8, 51);
            this.labelOverall.Name = "labelOverall";
            this.labelOverall.Size = new System.Drawing.Size(75, 13);
            this.labelOverall.TabIndex = 1;
            this.labelOverall.Text = "Overall length:";
            // 
            // textBoxOverallDepth
            // 
            this.textBoxOverallDepth.Location = new System.Drawing.Point(121, 48);
            this.textBoxOverallDepth.Name = "textBoxOverallDepth";
            this.textBoxOverallDepth.Size = new System.Drawing.Size(119, 20);
            this.textBoxOverallDepth.TabIndex = 2;
            this.textBoxOverallDepth.TextChanged += new System.EventHandler(this.textBoxOverallDepth_TextChanged);
            this.textBoxOverallDepth.Validated += new System.EventHandler(this.textBoxOverallDepth_Validated);
            // 
            // labelMini
            // 
            this.labelMini.AutoSize = true;
            this.labelMini.Location = new System.Drawing.Point(8, 81);
            this.labelMini.Name = "labelMini";
            this.labelMini.Size = new System.Drawing.Size(110, 13);
            this.labelMini.TabIndex = 3;
            this.labelMini.Text = "Minimum water depth:";
            // 
            // labelUnitDown
            // 
            this.labelUnitDown.AutoSize = true;
            this.labelUnitDown.Location = new System.Drawing.Point(246, 81);
            this.labelUnitDown.Name = "labelUnitDown";
            this.labelUnitDown.Size = new System.Drawing.Size(21, 13);
            this.labelUnitDown.TabIndex = 4;
            this.labelUnitDown.Text = "[m]";
            // 
            // labelUnitUp
            // 
            this.labelUnitUp.AutoSize = true;
            this.labelUnitUp.Location = new System.Drawing.Point(246, 51);
            this.labelUnitUp.Name = "labelUnitUp";
            this.labelUnitUp.Size = new System.Drawing.Size(21, 13);
            this.labelUnitUp.TabIndex = 5;
            this.labelUnitUp.Text = "[m]";
            // 
            // textBoxMinDepth
            // 
            this.textBoxMinDepth.Location = new System.Drawing.Point(121, 78);
            this.textBoxMinDepth.Name = "textBoxMinDepth";
            this.textBoxMinDepth.Size = new System.Drawing.Size(119, 20);
            this.textBoxMinDepth.TabIndex = 6;
            this.textBoxMinDepth.TextChanged += new System.EventHandler(this.textBoxMinDepth_TextChanged);
            this.textBoxMinDepth.Validated += new System.EventHandler(this.textBoxMinDepth_Validated);
            // 
            // UserControlRadialTransect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBoxMinDepth);
            this.Controls.Add(this.labelUnitUp);
            this.Controls.Add(this.labelUnitDown);
            this.Controls.Add(this.labelMini);
            this.Controls.Add(this.textBoxOverallDepth);
            this.Controls.Add(this.labelOverall);
            this.Name = "UserControlRadialTransect";
            this.Controls.SetChildIndex(this.labelOverall, 0);
            this.Controls.SetChildIndex(this.textBoxOverallDepth, 0);
            this.Controls.SetChildIndex(this.labelMini, 0);
            this.Controls.SetChildIndex(this.labelUnitDown, 0);
            this.Controls.SetChildIndex(this.labelUnitUp, 0);
            this.Controls.SetChildIndex(this.textBoxMinDepth, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
