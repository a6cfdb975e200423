/*
 * Page that shows and edits the domain's bathymetry file. Its sync rule subscribes to the
 * Domain.All sync point so that edits made elsewhere refresh the page. Its browse button stores
 * the picked file and item selection in the DomainPfs section. It then fires the same sync point,
 * marks the setup modified and redraws itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LANNOLOR.Generic.DfsSelection.Constraints;
using LANNOLOR.Generic.DfsSelection.GUI;
using LANNOLOR.SetupEditorEx.Data;
using LANNOLOR.SetupEditorEx.Gui;
using LANNOLOR.UA.Data;
using LANNOLOR.Generic.MikeZero;

namespace LANNOLOR.UA.Gui
{
    public class UserControlDomain : UAControlBase
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelDomain;
        private System.Windows.Forms.TextBox textBoxDomain;
        private System.Windows.Forms.Button buttonDomain;
        public UserControlDomain()
        {
            InitializeComponent();

        }


        #region public


        /// <summary>
        /// Hides the base Pfs with a typed view; a section of another type reads back as null here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(false)]
        [Browsable(false)]
        public DomainPfs Pfs
        {
            get { return GetPfs() as DomainPfs; }
            set { SetPfs(value); }
        }
        #endregion

        #region protected
        protected override void InitSyncRules(SyncPump syncer)
        {
            syncer.SyncPoints["Domain.All"].Synced += new SyncedDelegate(OnSynced);

        }

        private void OnSynced(Object sender, SyncContext context)
        {
            // Skips notifications this page raised itself, since the click handler refreshes its
            // own display after syncing.
            if (sender == this)
                return;

            SetData();
        }

        protected override void SetDataCore()
        {
            base.SetDataCore();
            this.textBoxDomain.Text = Pfs.m_DomianFile;

        }

        #endregion //protected

        private void buttonDomain_Click(object sender, EventArgs e)
        {
            Constraints constraints = new Constraints();
            ItemConstraints itemConstraints = constraints.AddItemRequest();
            itemConstraints.SelectionDescr = "Bathymetry";
            itemConstraints.EumItemType = eumItem.eumIBathymetry;
            SelectDfsFileDialog fileDialog = new SelectDfsFileDialog(constraints);
            fileDialog.Filter = "Transect files (*.dfs1)|*.dfs1|All files(*.*)|*.*|";
            fileDialog.DefaultExt = "dfs1";
            fileDialog.FileName = Pfs.m_DomianFile;
            // Restores the previous item choice in the dialog only when one was stored.
            if (Pfs.SelectedItems != null)
                fileDialog.ItemNumbers = Pfs.SelectedItems;
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                Pfs.m_DomianFile = fileDialog.FileName;
                Pfs.SelectedItems = fileDialog.ItemNumbers;
                
                // Passing this as sender lets OnSynced on this page ignore the notification while
                // the other pages subscribed to Domain.All refresh.
                Controller.Syncer.RunSynced("Domain.All", this, Pfs);
                Controller.Root.IsModified = true;
                Controller.delegateMethod();
                // Refreshes the text box last, after the new file name is stored; like any SetData
                // call it does nothing while the page is inactive.
                SetData();
            }
        }

        protected override int GetHelpTopicID()
        {
            // Returns a fixed topic whatever the section's visibility, so help always reports
            // success for this page.
            return 600;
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
            this.labelDomain = new System.Windows.Forms.Label();
            this.textBoxDomain = new System.Windows.Forms.TextBox();
            this.buttonDomain = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelDomain
            // 
            this.labelDomain.AutoSize = true;
            this.labelDomain.Location = new System.Drawing.Point(8, 52);
            this.labelDomain.Name = "labelDomain";
            this.labelDomain.Size = new System.Drawing.Size(62, 13);
            this.labelDomain.TabIndex = 0;
            this.labelDomain.Text = "Domain file:";
            // 
            // textBoxDomain
            // 
            this.textBoxDomain.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.textBoxDomain.Location = new System.Drawing.Point(83, 49);
            this.textBoxDomain.Name = "textBoxDomain";
            this.textBoxDomain.ReadOnly = true;
            this.textBoxDomain.Size = new System.Drawing.Size(255, 20);
            this.textBoxDomain.TabIndex = 1;
            this.textBoxDomain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonDomain
            // 
            this.buttonDomain.Location = new System.Drawing.Point(344, 47);
            this.buttonDomain.Name = "buttonDomain";
            this.buttonDomain.Size = new System.Drawing.Size(39, 22);
            this.buttonDomain.TabIndex = 2;
            this.buttonDomain.Text = "...";
            this.buttonDomain.UseVisualStyleBackColor = true;
            this.buttonDomain.Click += new System.EventHandler(this.buttonDomain_Click);
            // 
            // UserControlDomain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonDomain);
            this.Controls.Add(this.textBoxDomain);
            this.Controls.Add(this.labelDomain);
            this.MinimumSize = new System.Drawing.Size(500, 200);
            this.Name = "UserControlDomain";
            this.Size = new System.Drawing.Size(500, 228);
            this.Controls.SetChildIndex(this.labelDomain, 0);
            this.Controls.SetChildIndex(this.textBoxDomain, 0);
            this.Controls.SetChildIndex(this.buttonDomain, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

       

    }
}
