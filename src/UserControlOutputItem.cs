/*
 * A WinForms panel that shows and edits the output settings of one item on two tabs, 2D and 1D.
 * Each tab has an include check box, a read-only output path chosen through a save dialog, and a
 * grid of check boxes for which quantities to write. SetDataCore copies the integer 0/1 flags from
 * Pfs into the controls, and EnableControls then enables each tab's panel from its include flag.
 * User edits write back to Pfs, set Controller.Root.IsModified and call Controller.delegateMethod.
 * The check box and file handlers also broadcast on the "OutputItem.All" sync point, and OnSynced
 * refreshes every other subscriber but ignores its own broadcast.
 */
using System;
using System.IO;

using System.Windows.Forms;

using LANNOLOR.SetupEditorEx.Data;
using LANNOLOR.SetupEditorEx.Gui;
using LANNOLOR.UA.Data;

namespace LANNOLOR.UA.Gui
{
    /// <summary>
    /// Grid row positions are fixed by the constructor, and SetDataCore and both cell-click
    /// handlers address rows by those numeric indexes, so all three must change together.
    /// </summary>
    public class UserControlOutputItem : UAControlBase
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Constructor
        /// </summary>
        public UserControlOutputItem()
        {
            // Must run first: it creates both grids with their two columns, and the rows and
            // labels below depend on them.
            InitializeComponent();

            // Four rows, whose order is the contract with SetDataCore and
            // dataGridView2D_CellContentClick: 0 maps to m_2DTL, 1 to m_2DSEL, 2 to m_2DTLOverall
            // and 3 to m_2DSELOverall.
            for (int i = 0; i < 4; i++)
            {
                this.dataGridView2D.Rows.Add();
            }
            dataGridView2D.Rows[0].Cells[0].Value = "TL for each frequency";
            dataGridView2D.Rows[1].Cells[0].Value = "SEL for each frequency";
            dataGridView2D.Rows[2].Cells[0].Value = "TL overall";
            dataGridView2D.Rows[3].Cells[0].Value = "SEL overall";

            this.dataGridView2D.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            // With the grid read-only, clicking a check box cell does not toggle it by itself;
            // dataGridView2D_CellContentClick flips the cell value and the Pfs flag by hand.
            this.dataGridView2D.ReadOnly = true;

            // Sorting is turned off so rows can never be reordered away from the fixed indexes the
            // handlers rely on.
            for (int i = 0; i < this.dataGridView2D.Columns.Count; i++)
            {
                this.dataGridView2D.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // Five rows, mapped in this order: 0 to m_1DTL, 1 to m_1DSEL, 2 to m_1DTLOverall, 3 to
            // m_1DDepthTLOverall, 4 to m_1DSELOverall. This tab has an extra depth row, so its
            // indexes differ from the 2D grid after row 2.
            for (int i = 0; i < 5; i++)
            {
                this.dataGridView1D.Rows.Add();
            }
            dataGridView1D.Rows[0].Cells[0].Value = "Min(TL over depth) for each frequency";
            dataGridView1D.Rows[1].Cells[0].Value = "Max(SEL over depth) for each frequency";
            dataGridView1D.Rows[2].Cells[0].Value = "Min(TL over depth) overall";
            dataGridView1D.Rows[3].Cells[0].Value = "Depth of min(TL over depth) overall";
            dataGridView1D.Rows[4].Cells[0].Value = "Max(SEL over depth) overall";

            this.dataGridView1D.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView1D.ReadOnly = true;

            IsActive = true;
            for (int i = 0; i < this.dataGridView1D.Columns.Count; i++)
            {
                this.dataGridView1D.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.tabControlItem = new System.Windows.Forms.TabControl();
            this.tabPage2DTransect = new System.Windows.Forms.TabPage();
            this.panel2D = new System.Windows.Forms.Panel();
            this.dataGridView2D = new System.Windows.Forms.DataGridView();
            this.Properties = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Include = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.button2DOpen = new System.Windows.Forms.Button();
            this.checkBox2Ddelete = new System.Windows.Forms.CheckBox();
            this.textBox2DFilepath = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBox2DInlcude = new System.Windows.Forms.CheckBox();
            this.tabPage1DTransect = new System.Windows.Forms.TabPage();
            this.panelD = new System.Windows.Forms.Panel();
            this.dataGridView1D = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IncludeLine = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.button1DOpen = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox1DFilepath = new System.Windows.Forms.TextBox();
            this.checkBox1DInclude = new System.Windows.Forms.CheckBox();
            this.tabControlItem.SuspendLayout();
            this.tabPage2DTransect.SuspendLayout();
            this.panel2D.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2D)).BeginInit();
            this.tabPage1DTransect.SuspendLayout();
            this.panelD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1D)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlItem
            // 
            this.tabControlItem.Controls.Add(this.tabPage2DTransect);
            this.tabControlItem.Controls.Add(this.tabPage1DTransect);
            this.tabControlItem.Location = new System.Drawing.Point(11, 45);
            this.tabControlItem.Name = "tabControlItem";
            this.tabControlItem.SelectedIndex = 0;
            this.tabControlItem.Size = new System.Drawing.Size(577, 390);
            this.tabControlItem.TabIndex = 1;
            this.tabControlItem.SelectedIndexChanged += new System.EventHandler(this.tabControlItem_SelectedIndexChanged);
            // 
            // tabPage2DTransect
            // 
            this.tabPage2DTransect.Controls.Add(this.panel2D);
            this.tabPage2DTransect.Controls.Add(this.checkBox2DInlcude);
            this.tabPage2DTransect.Location = new System.Drawing.Point(4, 22);
            this.tabPage2DTransect.Name = "tabPage2DTransect";
            this.tabPage2DTransect.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2DTransect.Size = new System.Drawing.Size(569, 364);
            this.tabPage2DTransect.TabIndex = 0;
            this.tabPage2DTransect.Text = "2D Transect";
            this.tabPage2DTransect.UseVisualStyleBackColor = true;
            // 
            // panel2D
            // 
            this.panel2D.Controls.Add(this.dataGridView2D);
            this.panel2D.Controls.Add(this.button2DOpen);
            this.panel2D.Controls.Add(this.checkBox2Ddelete);
            this.panel2D.Controls.Add(this.textBox2DFilepath);
            this.panel2D.Controls.Add(this.label1);
            this.panel2D.Location = new System.Drawing.Point(20, 40);
            this.panel2D.Name = "panel2D";
            this.panel2D.Size = new System.Drawing.Size(469, 247);
            this.panel2D.TabIndex = 6;
            // 
            // dataGridView2D
            // 
            this.dataGridView2D.AllowUserToAddRows = false;
            this.dataGridView2D.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2D.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Properties,
            this.Include});
            this.dataGridView2D.Location = new System.Drawing.Point(76, 55);
            this.dataGridView2D.Name = "dataGridView2D";
            this.dataGridView2D.Size = new System.Drawing.Size(216, 127);
            this.dataGridView2D.TabIndex = 4;
            this.dataGridView2D.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2D_CellContentClick);
            // 
            // Properties
            // 
            this.Properties.HeaderText = "Properties";
            this.Properties.Name = "Properties";
            // 
            // Include
            // 
            this.Include.HeaderText = "Include";
            this.Include.Name = "Include";
            // 
            // button2DOpen
            // 
            this.button2DOpen.Location = new System.Drawing.Point(382, 18);
            this.button2DOpen.Name = "button2DOpen";
            this.button2DOpen.Size = new System.Drawing.Size(31, 23);
            this.button2DOpen.TabIndex = 3;
            this.button2DOpen.Text = "...";
            this.button2DOpen.UseVisualStyleBackColor = true;
            this.button2DOpen.Click += new System.EventHandler(this.button2DOpen_Click);
            // 
            // checkBox2Ddelete
            // 
            this.checkBox2Ddelete.AutoSize = true;
            this.checkBox2Ddelete.Location = new System.Drawing.Point(76, 198);
            this.checkBox2Ddelete.Name = "checkBox2Ddelete";
            this.checkBox2Ddelete.Size = new System.Drawing.Size(140, 17);
            this.checkBox2Ddelete.TabIndex = 5;
            this.checkBox2Ddelete.Text = "Delete values in seabed";
            this.checkBox2Ddelete.UseVisualStyleBackColor = true;
            this.checkBox2Ddelete.CheckStateChanged += new System.EventHandler(this.checkBox2Ddelete_CheckStateChanged);
            // 
            // textBox2DFilepath
            // 
            this.textBox2DFilepath.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.textBox2DFilepath.Location = new System.Drawing.Point(76, 20);
            this.textBox2DFilepath.Name = "textBox2DFilepath";
            this.textBox2DFilepath.ReadOnly = true;
            this.textBox2DFilepath.Size = new System.Drawing.Size(300, 20);
            this.textBox2DFilepath.TabIndex = 2;
            this.textBox2DFilepath.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Output file:";
            // 
            // checkBox2DInlcude
            // 
            this.checkBox2DInlcude.AutoSize = true;
            this.checkBox2DInlcude.Location = new System.Drawing.Point(96, 17);
            this.checkBox2DInlcude.Name = "checkBox2DInlcude";
            this.checkBox2DInlcude.Size = new System.Drawing.Size(61, 17);
            this.checkBox2DInlcude.TabIndex = 1;
            this.checkBox2DInlcude.Text = "Include";
            this.checkBox2DInlcude.UseVisualStyleBackColor = true;
            this.checkBox2DInlcude.CheckStateChanged += new System.EventHandler(this.checkBox2DInlcude_CheckStateChanged);
            // 
            // tabPage1DTransect
            // 
            this.tabPage1DTransect.Controls.Add(this.panelD);
            this.tabPage1DTransect.Controls.Add(this.checkBox1DInclude);
            this.tabPage1DTransect.Location = new System.Drawing.Point(4, 22);
            this.tabPage1DTransect.Name = "tabPage1DTransect";
            this.tabPage1DTransect.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1DTransect.Size = new System.Drawing.Size(569, 364);
            this.tabPage1DTransect.TabIndex = 1;
            this.tabPage1DTransect.Text = "1D Transect";
            this.tabPage1DTransect.UseVisualStyleBackColor = true;
            // 
            // panelD
            // 
            this.panelD.Controls.Add(this.dataGridView1D);
            this.panelD.Controls.Add(this.button1DOpen);
            this.panelD.Controls.Add(this.label2);
            this.panelD.Controls.Add(this.textBox1DFilepath);
            this.panelD.Location = new System.Drawing.Point(20, 40);
            this.panelD.Name = "panelD";
            this.panelD.Size = new System.Drawing.Size(469, 247);
            this.panelD.TabIndex = 10;
            // 
            // dataGridView1D
            // 
            this.dataGridView1D.AllowUserToAddRows = false;
            this.dataGridView1D.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1D.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.IncludeLine});
            this.dataGridView1D.Location = new System.Drawing.Point(76, 55);
            this.dataGridView1D.Name = "dataGridView1D";
            this.dataGridView1D.Size = new System.Drawing.Size(300, 154);
            this.dataGridView1D.TabIndex = 9;
            this.dataGridView1D.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1D_CellContentClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Properties";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // IncludeLine
            // 
            this.IncludeLine.HeaderText = "Include";
            this.IncludeLine.Name = "IncludeLine";
            // 
            // button1DOpen
            // 
            this.button1DOpen.Location = new System.Drawing.Point(382, 18);
            this.button1DOpen.Name = "button1DOpen";
            this.button1DOpen.Size = new System.Drawing.Size(31, 23);
            this.button1DOpen.TabIndex = 8;
            this.button1DOpen.Text = "...";
            this.button1DOpen.UseVisualStyleBackColor = true;
            this.button1DOpen.Click += new System.EventHandler(this.button1DOpen_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Output file:";
            // 
            // textBox1DFilepath
            // 
            this.textBox1DFilepath.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.textBox1DFilepath.Location = new System.Drawing.Point(76, 20);
            this.textBox1DFilepath.Name = "textBox1DFilepath";
            this.textBox1DFilepath.ReadOnly = true;
            this.textBox1DFilepath.Size = new System.Drawing.Size(300, 20);
            this.textBox1DFilepath.TabIndex = 7;
            this.textBox1DFilepath.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // checkBox1DInclude
            // 
            this.checkBox1DInclude.AutoSize = true;
            this.checkBox1DInclude.Location = new System.Drawing.Point(96, 17);
            this.checkBox1DInclude.Name = "checkBox1DInclude";
            this.checkBox1DInclude.Size = new System.Drawing.Size(61, 17);
            this.checkBox1DInclude.TabIndex = 6;
            this.checkBox1DInclude.Text = "Include";
            this.checkBox1DInclude.UseVisualStyleBackColor = true;
            this.checkBox1DInclude.CheckStateChanged += new System.EventHandler(this.checkBox1DInclude_CheckStateChanged);
            // 
            // UserControlOutputItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControlItem);
            this.Name = "UserControlOutputItem";
            this.Size = new System.Drawing.Size(638, 463);
            this.Controls.SetChildIndex(this.tabControlItem, 0);
            this.tabControlItem.ResumeLayout(false);
            this.tabPage2DTransect.ResumeLayout(false);
            this.tabPage2DTransect.PerformLayout();
            this.panel2D.ResumeLayout(false);
            this.panel2D.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2D)).EndInit();
            this.tabPage1DTransect.ResumeLayout(false);
            this.tabPage1DTransect.PerformLayout();
            this.panelD.ResumeLayout(false);
            this.panelD.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1D)).EndInit();
            this.ResumeLayout(false);

        } 
        #endregion

        /// <summary>
        /// pfs文件
        /// </summary>
        [System.ComponentModel.Bindable(false)]
        [System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public OutputItemPfs Pfs
        {
            // The "as" cast yields null if the stored object is not an OutputItemPfs, and every
            // handler and SetDataCore dereference Pfs without checking. A matching object must
            // therefore be set before data is shown or any control event fires.
            get { return GetPfs() as OutputItemPfs; }
            set { SetPfs(value); }
        }

        private TabControl tabControlItem;
        private TabPage tabPage2DTransect;
        private TabPage tabPage1DTransect;
        private Button button2DOpen;
        private TextBox textBox2DFilepath;
        private CheckBox checkBox2DInlcude;
        private Label label1;
        private CheckBox checkBox2Ddelete;
        private DataGridView dataGridView2D;
        private DataGridViewTextBoxColumn Properties;
        private DataGridViewCheckBoxColumn Include;
        private DataGridView dataGridView1D;
        private Button button1DOpen;
        private TextBox textBox1DFilepath;
        private CheckBox checkBox1DInclude;
        private Label label2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewCheckBoxColumn IncludeLine;
        /// <summary>
        /// panel2D and panelD hold the grid, path box, browse button and (on 2D) the delete check
        /// box. Disabling a panel greys out all of them, while the include check box sits on the
        /// tab page outside the panel and stays usable.
        /// </summary>
        private Panel panel2D;
        private Panel panelD;
        protected override void InitSyncRules(SyncPump syncer)
        {
            // Subscribes to the same key that the check box and file handlers pass to RunSynced,
            // so a change made in one instance refreshes the others.
            syncer.SyncPoints["OutputItem.All"].Synced += OnSynced;
        }

        /// <summary>
        /// Synced delegate
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="context"></param>
		private void OnSynced(object sender, SyncContext context)
        {
            // The sending control already shows the new values, so it skips its own broadcast
            // rather than reloading itself.
            if (sender == this)   //若sender是自己，则返回；
                return;

            // Another subscriber has changed the shared settings, so the controls are reloaded
            // from them.
            SetData();
        }

        /// <summary>
        /// Set data in GUI
        /// </summary>
        protected override void SetDataCore()
        {
            base.SetDataCore();
            // Only 0 and 1 are mapped; any other value leaves the check box as it was. Setting
            // Checked here raises CheckStateChanged when the state changes. Because Pfs already
            // holds the matching value, that handler leaves IsModified alone, but it still
            // broadcasts with this control as sender.
            if (Pfs.m_2DInclude == 0)
            {
                this.checkBox2DInlcude.Checked = false;
            }
            else if (Pfs.m_2DInclude == 1)
            {
                this.checkBox2DInlcude.Checked = true;
            }
            this.textBox2DFilepath.Text = Pfs.m_2DFilePath;
            // Stores a bool in each cell, and the click handlers later read it back with
            // Convert.ToBoolean. Any flag value other than 1, for example 0 or 2, shows as
            // unchecked.
            this.dataGridView2D.Rows[0].Cells[1].Value = Pfs.m_2DTL == 1;
            this.dataGridView2D.Rows[1].Cells[1].Value = Pfs.m_2DSEL == 1;
            this.dataGridView2D.Rows[2].Cells[1].Value = Pfs.m_2DTLOverall == 1;
            this.dataGridView2D.Rows[3].Cells[1].Value = Pfs.m_2DSELOverall == 1;
            if (Pfs.m_2DDelteValueSeabed == 0)
            {
                this.checkBox2Ddelete.Checked = false;
            }
            else if (Pfs.m_2DDelteValueSeabed == 1)
            {
                this.checkBox2Ddelete.Checked = true;
            }

            if (Pfs.m_1DInclude == 0)
            {
                this.checkBox1DInclude.Checked = false;
            }
            else if (Pfs.m_1DInclude == 1)
            {
                this.checkBox1DInclude.Checked = true;
            }
            this.textBox1DFilepath.Text = Pfs.m_1DFilePath;
            this.dataGridView1D.Rows[0].Cells[1].Value = Pfs.m_1DTL == 1;
            this.dataGridView1D.Rows[1].Cells[1].Value = Pfs.m_1DSEL == 1;
            this.dataGridView1D.Rows[2].Cells[1].Value = Pfs.m_1DTLOverall == 1;
            this.dataGridView1D.Rows[3].Cells[1].Value = Pfs.m_1DDepthTLOverall == 1;
            this.dataGridView1D.Rows[4].Cells[1].Value = Pfs.m_1DSELOverall == 1;

            // Runs last so that panel enablement and cleared selections reflect the flags just
            // loaded.
            EnableControls();
        }

        /// <summary>
        /// Reads the Pfs flags, not the check boxes, so enablement is correct even when a flag
        /// holds an unmapped value. Clearing the selections removes the highlighted cell that a
        /// grid shows by default.
        /// </summary>
        private void EnableControls()
        {
            // Any value other than 1 disables the panel, so 0 and any unexpected value both grey
            // it out.
            if (Pfs.m_2DInclude == 1)
            {
                this.panel2D.Enabled = true;
            }
            else
            {
                this.panel2D.Enabled = false;
            }
            if (Pfs.m_1DInclude == 1)
            {
                this.panelD.Enabled = true;
            }
            else
            {
                this.panelD.Enabled = false;
            }
            this.dataGridView2D.ClearSelection();
            this.dataGridView1D.ClearSelection();
        }

        private void checkBox2DInlcude_CheckStateChanged(object sender, System.EventArgs e)
		{
			// Pfs is written, and the document marked modified, only when the flag actually
			// differs. A programmatic Checked change from SetDataCore therefore does not count as
			// a user edit.
			if (this.checkBox2DInlcude.Checked)
			{
                if (Pfs.m_2DInclude != 1)
				{
                    Pfs.m_2DInclude = 1;
					Controller.Root.IsModified = true;
                    Controller.delegateMethod();	//表单的文件名更新；
				}
			}
            else
			{
                if (Pfs.m_2DInclude != 0)
				{
                    Pfs.m_2DInclude = 0;
					Controller.Root.IsModified = true;
                    Controller.delegateMethod();	//表单的文件名更新；
				}
			}
            // Broadcasts even when nothing changed, so other instances reload whenever the check
            // state changes.
            Controller.Syncer.RunSynced("OutputItem.All", this, Pfs);
            // Re-evaluates the 2D panel from the flag just written, so checking the box enables
            // the panel at once.
            EnableControls();
        }

        /// <summary>
        /// Follows the same compare-then-write pattern for the seabed flag. EnableControls does not
        /// read this flag, and the call only clears grid selections here.
        /// </summary>
        private void checkBox2Ddelete_CheckStateChanged(object sender, System.EventArgs e)
        {
            if (this.checkBox2Ddelete.Checked)
            {
                if (Pfs.m_2DDelteValueSeabed != 1)
                {
                    Pfs.m_2DDelteValueSeabed = 1;
                    Controller.Root.IsModified = true;
                    Controller.delegateMethod();	//表单的文件名更新；
                }
            }
            else
            {
                if (Pfs.m_2DDelteValueSeabed != 0)
                {
                    Pfs.m_2DDelteValueSeabed = 0;
                    Controller.Root.IsModified = true;
                    Controller.delegateMethod();	//表单的文件名更新；
                }
            }
            Controller.Syncer.RunSynced("OutputItem.All", this, Pfs);
            EnableControls();
        }

        private void checkBox1DInclude_CheckStateChanged(object sender, System.EventArgs e)
        {
            if (this.checkBox1DInclude.Checked)
            {
                if (Pfs.m_1DInclude != 1)
                {
                    Pfs.m_1DInclude = 1;
                    Controller.Root.IsModified = true;
                    Controller.delegateMethod();	//表单的文件名更新；
                }
            }
            else
            {
                if (Pfs.m_1DInclude != 0)
                {
                    Pfs.m_1DInclude = 0;
                    Controller.Root.IsModified = true;
                    Controller.delegateMethod();	//表单的文件名更新；
                }
            }
            Controller.Syncer.RunSynced("OutputItem.All", this, Pfs);
            EnableControls();
        }

        private void button2DOpen_Click(object sender, System.EventArgs e)
        {
            // A save dialog is used because the output file usually does not exist yet. It is
            // disposed after either OK or cancel.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "UA files(*.dfs2)|*.dfs2";
            // The dialog is pre-filled with the current file name and folder only when a path is
            // already set; a null or empty path leaves the dialog defaults.
            if (!string.IsNullOrEmpty(Pfs.m_2DFilePath))
            {
                saveFileDialog.FileName = Path.GetFileName(Pfs.m_2DFilePath);
                saveFileDialog.InitialDirectory = Path.GetDirectoryName(Pfs.m_2DFilePath);
            }
            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // On cancel nothing changes. On OK the path is stored, then SetData reloads the
                // controls so the read-only text box shows it, and then the change is flagged and
                // broadcast.
                Pfs.m_2DFilePath = saveFileDialog.FileName;
                SetData();
                Controller.Root.IsModified = true;
                Controller.delegateMethod();	//表单的文件名更新；
                Controller.Syncer.RunSynced("OutputItem.All", this, Pfs);
            }
            saveFileDialog.Dispose();
        }

        private void button1DOpen_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            // Same flow as button2DOpen_Click, but for the 1D path and with a .dfs1 filter.
            saveFileDialog.Filter = "UA files(*.dfs1)|*.dfs1";
            if (!string.IsNullOrEmpty(Pfs.m_1DFilePath))
            {
                saveFileDialog.FileName = Path.GetFileName(Pfs.m_1DFilePath);
                saveFileDialog.InitialDirectory = Path.GetDirectoryName(Pfs.m_1DFilePath);
            }
            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Pfs.m_1DFilePath = saveFileDialog.FileName;
                SetData();
                Controller.Root.IsModified = true;
                Controller.delegateMethod();	//表单的文件名更新；
                Controller.Syncer.RunSynced("OutputItem.All", this, Pfs);
            }
            saveFileDialog.Dispose();
        }

        private void dataGridView2D_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            Boolean changed = false;
            // Clicks in the Properties column are ignored. A RowIndex of -1, or any index above 3,
            // matches no branch below and leaves changed false.
            if (e.ColumnIndex != dataGridView2D.Columns["Include"].Index)
                return;
            if (e.RowIndex == 0)
            {
                var cell = dataGridView2D.Rows[0].Cells["Include"];
                // Convert.ToBoolean turns a null cell into false, so a cell that was never set
                // counts as unchecked and the first click checks it. Example: the cell holds true,
                // so checkState becomes false; the cell is set to false and m_2DTL goes from 1 to
                // 0, setting changed.
                bool checkState = Convert.ToBoolean(cell.Value);   //单元格值反转；
                checkState = !checkState;
                if (!checkState)
                {
                    cell.Value = false;
                    if (Pfs.m_2DTL != 0)
                    {
                        Pfs.m_2DTL = 0;
                        changed = true;
                    }
                }
                else
                {
                    cell.Value = true;
                    // The comparison keeps changed false when the flag already matched the cell,
                    // for example after an unmapped value was shown as unchecked.
                    if (Pfs.m_2DTL != 1)
                    {
                        Pfs.m_2DTL = 1;
                        changed = true;
                    }
                }
            }
            if (e.RowIndex == 1)
            {
                var cell = dataGridView2D.Rows[1].Cells["Include"];
                bool checkState = Convert.ToBoolean(cell.Value);   //单元格值反转；
                checkState = !checkState;
                if (!checkState)
                {
                    cell.Value = false;
                    if (Pfs.m_2DSEL != 0)
                    {
                        Pfs.m_2DSEL = 0;
                        changed = true;
                    }
                }
                else
                {
                    cell.Value = true;
                    if (Pfs.m_2DSEL != 1)
                    {
                        Pfs.m_2DSEL = 1;
                        changed = true;
                    }
                }
            }
            if (e.RowIndex == 2)
            {
                var cell = dataGridView2D.Rows[2].Cells["Include"];
                bool checkState = Convert.ToBoolean(cell.Value);   //单元格值反转；
                checkState = !checkState;
                if (!checkState)
                {
                    cell.Value = false;
                    if (Pfs.m_2DTLOverall != 0)
                    {
                        Pfs.m_2DTLOverall = 0;
                        changed = true;
                    }
                }
                else
                {
                    cell.Value = true;
                    if (Pfs.m_2DTLOverall != 1)
                    {
                        Pfs.m_2DTLOverall = 1;
                        changed = true;
                    }
                }
            }
            if (e.RowIndex == 3)
            {
                var cell = dataGridView2D.Rows[3].Cells["Include"];
                bool checkState = Convert.ToBoolean(cell.Value);   //单元格值反转；
                checkState = !checkState;
                if (!checkState)
                {
                    cell.Value = false;
                    if (Pfs.m_2DSELOverall != 0)
                    {
                        Pfs.m_2DSELOverall = 0;
                        changed = true;
                    }
                }
                else
                {
                    cell.Value = true;
                    if (Pfs.m_2DSELOverall != 1)
                    {
                        Pfs.m_2DSELOverall = 1;
                        changed = true;
                    }
                }
            }
            // The document is marked modified only when a flag really changed. Unlike the check
            // box handlers, this handler does not call RunSynced.
            if (changed)
            {
                Controller.Root.IsModified = true;
                Controller.delegateMethod();	//表单的文件名更新；
            }
        }

        private void dataGridView1D_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            Boolean changed = false;
            // The 1D check box column is looked up by its own name, "IncludeLine", not "Include".
            if (e.ColumnIndex != dataGridView1D.Columns["IncludeLine"].Index)
                return;
            if (e.RowIndex == 0)
            {
                var cell = dataGridView1D.Rows[0].Cells["IncludeLine"];
                bool checkState = Convert.ToBoolean(cell.Value);   //单元格值反转；
                checkState = !checkState;
                if (!checkState)
                {
                    cell.Value = false;
                    if (Pfs.m_1DTL != 0)
                    {
                        Pfs.m_1DTL = 0;
                        changed = true;
                    }
                }
                else
                {
                    cell.Value = true;
                    if (Pfs.m_1DTL != 1)
                    {
                        Pfs.m_1DTL = 1;
                        changed = true;
                    }
                }
            }
            if (e.RowIndex == 1)
            {
                var cell = dataGridView1D.Rows[1].Cells["IncludeLine"];
                bool checkState = Convert.ToBoolean(cell.Value);   //单元格值反转；
                checkState = !checkState;
                if (!checkState)
                {
                    cell.Value = false;
                    if (Pfs.m_1DSEL != 0)
                    {
                        Pfs.m_1DSEL = 0;
                        changed = true;
                    }
                }
                else
                {
                    cell.Value = true;
                    if (Pfs.m_1DSEL != 1)
                    {
                        Pfs.m_1DSEL = 1;
                        changed = true;
                    }
                }
            }
            if (e.RowIndex == 2)
            {
                var cell = dataGridView1D.Rows[2].Cells["IncludeLine"];
                bool checkState = Convert.ToBoolean(cell.Value);   //单元格值反转；
                checkState = !checkState;
                if (!checkState)
                {
                    cell.Value = false;
                    if (Pfs.m_1DTLOverall != 0)
                    {
                        Pfs.m_1DTLOverall = 0;
                        changed = true;
                    }
                }
                else
                {
                    cell.Value = true;
                    if (Pfs.m_1DTLOverall != 1)
                    {
                        Pfs.m_1DTLOverall = 1;
                        changed = true;
                    }
                }
            }
            // Row 3 on this grid is the depth-of-minimum flag, and row 4, not row 3, holds the SEL
            // overall flag.
            if (e.RowIndex == 3)
            {
                var cell = dataGridView1D.Rows[3].Cells["IncludeLine"];
                bool checkState = Convert.ToBoolean(cell.Value);   //单元格值反转；
                checkState = !checkState;
                if (!checkState)
                {
                    cell.Value = false;
                    if (Pfs.m_1DDepthTLOverall != 0)
                    {
                        Pfs.m_1DDepthTLOverall = 0;
                        changed = true;
                    }
                }
                else
                {
                    cell.Value = true;
                    if (Pfs.m_1DDepthTLOverall != 1)
                    {
                        Pfs.m_1DDepthTLOverall = 1;
                        changed = true;
                    }
                }
            }
            if (e.RowIndex == 4)
            {
                var cell = dataGridView1D.Rows[4].Cells["IncludeLine"];
                bool checkState = Convert.ToBoolean(cell.Value);   //单元格值反转；
                checkState = !checkState;
                if (!checkState)
                {
                    cell.Value = false;
                    if (Pfs.m_1DSELOverall != 0)
                    {
                        Pfs.m_1DSELOverall = 0;
                        changed = true;
                    }
                }
                else
                {
                    cell.Value = true;
                    if (Pfs.m_1DSELOverall != 1)
                    {
                        Pfs.m_1DSELOverall = 1;
                        changed = true;
                    }
                }
            }
            if (changed)
            {
                Controller.Root.IsModified = true;
                Controller.delegateMethod();	//表单的文件名更新；
            }
        }


		/// <summary>
		/// GetHelpTopicID
		/// </summary>
		/// <returns></returns>
		protected override int GetHelpTopicID()
		{
			// Fixed help topic identifier for this panel, returned to the base class.
			return 1400; 
		}

        /// <summary>
        /// Clears selections on each tab switch, so neither grid shows a highlighted cell when it
        /// becomes visible.
        /// </summary>
        private void tabControlItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.dataGridView2D.ClearSelection();
            this.dataGridView1D.ClearSelection();
        }
    }
}
