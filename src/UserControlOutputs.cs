/*
 * Shows and edits the list of outputs held in an OutputListPfs: three text boxes for the mother
 * grid spacing and maximum, and a grid with one row per output item. The grid reads and writes the
 * items through bindingSourceForOutputs, which SetDataCore rebinds to a fresh BindingCollection on
 * every refresh. Every edit follows the same order: change the model, set Root.IsModified, invoke
 * Controller.delegateMethod, then call RunSynced on "Outputs.All" with this control as sender.
 * OnSynced refreshes from notifications sent by other controls and ignores those this control
 * raised itself.
 */
namespace LANNOLOR.UA.Gui
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using LANNOLOR.UA.Data;
    using LANNOLOR.SetupEditorEx.Data;
    using LANNOLOR.SetupEditorEx.Gui;

    /// <summary>
    /// Description of UserControlOutputs.
    /// </summary>
    public class UserControlOutputs : UAControlBase
    {
        /// <summary>
        /// Owns bindingSourceForOutputs, which is created with this container, so Dispose releases
        /// it along with the control.
        /// </summary>
        private IContainer components;
        private GroupBox groupBox1;
        private TextBox textBoxVerticalMaximum;
        private TextBox textBoxVerticalSpacing;
        private TextBox textBoxHorizontalSpacing;
        private Label label3;
        private Label label2;
        private Label label1;
        private Label label6;
        private Label label5;
        private Label label4;
        private DataGridView dataGridViewOutputMain;
        private Button buttonNew;
        private Button buttonDelete;
        /// <summary>
        /// Bridges the grid and the model list; its Current item is the selected output for the
        /// delete, edit-navigation and cell handlers.
        /// </summary>
        private BindingSource bindingSourceForOutputs;
        private DataGridViewTextBoxColumn OutputNo;
        private DataGridViewTextBoxColumn GridName;
        private DataGridViewTextBoxColumn HorizontalInterval;
        private DataGridViewTextBoxColumn VerticalInterval;
        private DataGridViewCheckBoxColumn Include;
        /// <summary>
        /// Unbound button column showing "Go to..." on every row;
        /// dataGridViewOutputMain_CellContentClick finds it by its Name "Edit".
        /// </summary>
        private DataGridViewButtonColumn Edit;

        /// <summary>
        /// Initializes a new instance of the UserControlOutputs class.
        /// </summary>
        public UserControlOutputs()
        {
            this.InitializeComponent();
            this.IsActive = true;
            // Binding to the item type gives the grid the OutputItemPfs property list before any
            // real list exists; SetDataCore later swaps in the actual collection.
            this.bindingSourceForOutputs.DataSource = typeof(OutputItemPfs);
            this.AutoFocus = true;
            // Turns off header-click sorting on every column, so row order always follows the
            // order of items in Pfs.
            for (int i = 0; i < this.dataGridViewOutputMain.Columns.Count; i++)
            {
                this.dataGridViewOutputMain.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        #region OurCode

        /// <summary>
        /// Gets or sets the pfs.
        /// </summary>
        [Browsable(false)]
        [Bindable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public OutputListPfs Pfs
        {
            // The as cast yields null when the stored object is not an OutputListPfs.
            get { return this.GetPfs() as OutputListPfs; }
            set { this.SetPfs(value); }
        }

        /// <summary>
        /// Inits the sync rules.
        /// </summary>
        /// <param name="syncer">The syncer.</param>
        protected override void InitSyncRules(SyncPump syncer)
        {
            // Subscribes to the same sync point that every edit handler in this control raises.
            syncer.SyncPoints["Outputs.All"].Synced += this.OnSynced;
        }

        /// <summary>
        /// Handles the Synced event of the syncer control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="context">The <see cref="SyncContext" /> instance containing the event data.</param>
        private void OnSynced(object sender, SyncContext context)
        {
            // Without this check the control would refill its own text boxes and grid in the
            // middle of the user's edit.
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
            // The title carries the item count, so three outputs give "Outputs(3)"; it is set
            // before the base call.
            string title = string.Format("Outputs({0})", this.Pfs.Count.ToString());

            this.Pfs.SetTitle(0, title);

            base.SetDataCore();

            // Writing Text raises the TextChanged handlers, but their equality check keeps a
            // refill from counting as an edit when the text parses back to the stored value.
            this.textBoxHorizontalSpacing.Text = this.Pfs.m_honrizontalSpacing.ToString();
            this.textBoxVerticalSpacing.Text = this.Pfs.m_verticalSpacing.ToString();
            this.textBoxVerticalMaximum.Text = this.Pfs.m_verticalMaximum.ToString();

            // A new wrapper on each refresh makes the grid pick up items added or removed outside
            // the binding source.
            this.bindingSourceForOutputs.DataSource = new BindingCollection<OutputItemPfs>(this.Pfs);
            // Leaves no row highlighted after a rebind.
            this.dataGridViewOutputMain.ClearSelection();
        }

        /// <summary>
        /// Buttons the new_ click.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void buttonNew_Click(object sender, EventArgs e)
        {
            var newOuptut = new OutputItemPfs(this.Controller.Root);
            // AllowUserToAddRows is false, so the row count equals the number of items. The loop
            // then skips numbers already in use: with outputs "1" and "3", the start is 3, which
            // is taken, so the new one gets "4" and the name "Output_4".
            int outputNo = this.dataGridViewOutputMain.Rows.Count + 1;
            while (this.Pfs.Any(output => output.OutputNo == outputNo.ToString()))
            {
                outputNo++;
            }
            newOuptut.OutputNo = outputNo.ToString();
            newOuptut.Name = "Output_" + newOuptut.OutputNo;
            newOuptut.Include = true;
            newOuptut.SetTitle(0, newOuptut.Name);
            this.Pfs.Add(newOuptut);

            this.SetData();
            this.Controller.Root.IsModified = true;
            this.Controller.delegateMethod.Invoke();
            this.Controller.Syncer.RunSynced("Outputs.All", this, this.Pfs);
        }

        /// <summary>
        /// Buttons the delete_ click.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // Current is null when the list is empty, which makes the click do nothing.
            var outputSelected = this.bindingSourceForOutputs.Current as OutputItemPfs;
            if (outputSelected == null)
            {
                return;
            }

            this.Pfs.Remove(outputSelected);
            this.SetData();

            this.Controller.Root.IsModified = true;
            this.Controller.delegateMethod.Invoke();
            this.Controller.Syncer.RunSynced("Outputs.All", this, this.Pfs);
        }

        /// <summary>
        /// Handles the CellContentClick event of the dataGridViewOutputMain control. Enables the move to Edit
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DataGridViewCellEventArgs" /> instance containing the event data.</param>
        private void dataGridViewOutputMain_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks in the button column navigate; clicks in the other columns are ignored
            // here.
            if (this.dataGridViewOutputMain.Columns[e.ColumnIndex].Name == "Edit")
            {
                var output = this.bindingSourceForOutputs.Current as OutputItemPfs;
                if (output == null)
                {
                    return;
                }

                // Selecting the item in the workspace tree view is how the user moves to that
                // output's own editor.
                this.Controller.LannolorSeWorkspaceTreeview.SelectedPfs = output;
            }
        }

        /// <summary>
        /// Textboxs the horizontal spacing_ text changed.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void textBoxHorizontalSpacing_TextChanged(object sender, EventArgs e)
        {
            double horSpacing;

            // Text that is empty or does not parse in the current culture leaves the model
            // unchanged. The Validated handler then restores the stored value when focus leaves,
            // so typing "abc" reverts to the previous number.
            if (!string.IsNullOrEmpty(this.textBoxHorizontalSpacing.Text) &&
                double.TryParse(this.textBoxHorizontalSpacing.Text, out horSpacing))
            {
                // Only a real change marks the document modified and notifies others, which keeps
                // refills from SetDataCore silent.
                if (this.Pfs.m_honrizontalSpacing != horSpacing)
                {
                    this.Pfs.m_honrizontalSpacing = horSpacing;
                    this.Controller.Root.IsModified = true;
                    this.Controller.delegateMethod.Invoke();
                    this.Controller.Syncer.RunSynced("Outputs.All", this, this.Pfs);
                }
            }
        }

        /// <summary>
        /// Textboxs the vertical spacing_ text changed.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void textBoxVerticalSpacing_TextChanged(object sender, EventArgs e)
        {
            double verSpacing;

            if (!string.IsNullOrEmpty(this.textBoxVerticalSpacing.Text) &&
                double.TryParse(this.textBoxVerticalSpacing.Text, out verSpacing))
            {
                // Same parse, compare and notify steps as the horizontal spacing box, applied to
                // the vertical spacing field.
                if (this.Pfs.m_verticalSpacing != verSpacing)
                {
                    this.Pfs.m_verticalSpacing = verSpacing;
                    this.Controller.Root.IsModified = true;
                    this.Controller.delegateMethod.Invoke();
                    this.Controller.Syncer.RunSynced("Outputs.All", this, this.Pfs);
                }
            }
        }

        /// <summary>
        /// Textboxs the vertical maximum_ text changed.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void textBoxVerticalMaximum_TextChanged(object sender, EventArgs e)
        {
            double verMaximum;

            if (!string.IsNullOrEmpty(this.textBoxVerticalMaximum.Text) &&
                double.TryParse(this.textBoxVerticalMaximum.Text, out verMaximum))
            {
                // Same steps again for the vertical maximum field.
                if (this.Pfs.m_verticalMaximum != verMaximum)
                {
                    this.Pfs.m_verticalMaximum = verMaximum;
                    this.Controller.Root.IsModified = true;
                    this.Controller.delegateMethod.Invoke();
                    this.Controller.Syncer.RunSynced("Outputs.All", this, this.Pfs);
                }
            }
        }

        /// <summary>
        /// Bindings the source for outputs_ current changed.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void bindingSourceForOutputs_CurrentChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Datas the grid view1_ cell end edit.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DataGridViewCellEventArgs"/> instance containing the event data.</param>
        private void dataGridViewOutputMain_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Runs after an edit in any column; the title is copied from Name so a renamed output
            // shows its new name elsewhere.
            var output = this.bindingSourceForOutputs.Current as OutputItemPfs;
            if (output == null)
            {
                return;
            }

            output.SetTitle(0, output.Name);
            this.Controller.Root.IsModified = true;
            this.Controller.delegateMethod.Invoke();
            this.Controller.Syncer.RunSynced("Outputs.All", this, this.Pfs);
        }

        /// <summary>
        /// Datas the grid view output main_ cell enter.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DataGridViewCellEventArgs"/> instance containing the event data.</param>
        private void dataGridViewOutputMain_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Refreshes the title and broadcasts on entering a cell, but does not set IsModified
            // because nothing has been edited.
            var output = this.bindingSourceForOutputs.Current as OutputItemPfs;
            if (output == null)
            {
                return;
            }

            output.SetTitle(0, output.Name);
            this.Controller.Syncer.RunSynced("Outputs.All", this, this.Pfs);
        }

        /// <summary>
        /// Textboxs the horizontal spacing_ validated.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void textBoxHorizontalSpacing_Validated(object sender, EventArgs e)
        {
            // Refilling on leave replaces any unparsable text with the value stored in the model.
            this.SetData();
        }

        /// <summary>
        /// Textboxs the vertical spacing_ validated.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void textBoxVerticalSpacing_Validated(object sender, EventArgs e)
        {
            // Same revert-on-leave as the horizontal spacing box.
            this.SetData();
        }

        /// <summary>
        /// Textboxs the vertical maximum_ validated.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void textBoxVerticalMaximum_Validated(object sender, EventArgs e)
        {
            // Same revert-on-leave for the vertical maximum box.
            this.SetData();
        }

        /// <summary>
        /// Datas the grid view output main_ data error.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DataGridViewDataErrorEventArgs" /> instance containing the event data.</param>
        private void dataGridViewOutputMain_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        #endregion OurCode

        /// <summary>
        /// Gets the help topic ID.
        /// </summary>
        /// <returns>The help topid</returns>
        protected override int GetHelpTopicID()
        {
            return 1300;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when no component was created, so the check avoids disposing
            // nothing.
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
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxVerticalMaximum = new System.Windows.Forms.TextBox();
            this.textBoxVerticalSpacing = new System.Windows.Forms.TextBox();
            this.textBoxHorizontalSpacing = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridViewOutputMain = new System.Windows.Forms.DataGridView();
            this.OutputNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HorizontalInterval = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VerticalInterval = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Include = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Edit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.bindingSourceForOutputs = new System.Windows.Forms.BindingSource(this.components);
            this.buttonNew = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewOutputMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceForOutputs)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.textBoxVerticalMaximum);
            this.groupBox1.Controls.Add(this.textBoxVerticalSpacing);
            this.groupBox1.Controls.Add(this.textBoxHorizontalSpacing);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(11, 45);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(434, 128);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Mother Grid resolution";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(270, 90);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(21, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "[m]";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(270, 63);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(21, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "[m]";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(270, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(21, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "[m]";
            // 
            // textBoxVerticalMaximum
            // 
            this.textBoxVerticalMaximum.Location = new System.Drawing.Point(129, 90);
            this.textBoxVerticalMaximum.Name = "textBoxVerticalMaximum";
            this.textBoxVerticalMaximum.Size = new System.Drawing.Size(135, 20);
            this.textBoxVerticalMaximum.TabIndex = 5;
            this.textBoxVerticalMaximum.TextChanged += new System.EventHandler(this.textBoxVerticalMaximum_TextChanged);
            this.textBoxVerticalMaximum.Validated += new System.EventHandler(this.textBoxVerticalMaximum_Validated);
            // 
            // textBoxVerticalSpacing
            // 
            this.textBoxVerticalSpacing.Location = new System.Drawing.Point(129, 60);
            this.textBoxVerticalSpacing.Name = "textBoxVerticalSpacing";
            this.textBoxVerticalSpacing.Size = new System.Drawing.Size(135, 20);
            this.textBoxVerticalSpacing.TabIndex = 4;
            this.textBoxVerticalSpacing.TextChanged += new System.EventHandler(this.textBoxVerticalSpacing_TextChanged);
            this.textBoxVerticalSpacing.Validated += new System.EventHandler(this.textBoxVerticalSpacing_Validated);
            // 
            // textBoxHorizontalSpacing
            // 
            this.textBoxHorizontalSpacing.Location = new System.Drawing.Point(129, 29);
            this.textBoxHorizontalSpacing.Name = "textBoxHorizontalSpacing";
            this.textBoxHorizontalSpacing.Size = new System.Drawing.Size(135, 20);
            this.textBoxHorizontalSpacing.TabIndex = 3;
            this.textBoxHorizontalSpacing.TextChanged += new System.EventHandler(this.textBoxHorizontalSpacing_TextChanged);
            this.textBoxHorizontalSpacing.Validated += new System.EventHandler(this.textBoxHorizontalSpacing_Validated);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Vertical maximum";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Vertical spacing";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Horizontal spacing";
            // 
            // dataGridViewOutputMain
            // 
            this.dataGridViewOutputMain.AllowUserToAddRows = false;
            this.dataGridViewOutputMain.AllowUserToOrderColumns = true;
            this.dataGridViewOutputMain.AutoGenerateColumns = false;
            this.dataGridViewOutputMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewOutputMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.OutputNo,
            this.GridName,
            this.HorizontalInterval,
            this.VerticalInterval,
            this.Include,
            this.Edit});
            this.dataGridViewOutputMain.DataSource = this.bindingSourceForOutputs;
            this.dataGridViewOutputMain.Location = new System.Drawing.Point(11, 179);
            this.dataGridViewOutputMain.Name = "dataGridViewOutputMain";
            this.dataGridViewOutputMain.Size = new System.Drawing.Size(644, 143);
            this.dataGridViewOutputMain.TabIndex = 2;
            this.dataGridViewOutputMain.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewOutputMain_CellContentClick);
            this.dataGridViewOutputMain.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewOutputMain_CellEndEdit);
            this.dataGridViewOutputMain.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewOutputMain_CellEnter);
            this.dataGridViewOutputMain.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewOutputMain_DataError);
            // 
            // OutputNo
            // 
            this.OutputNo.DataPropertyName = "OutputNo";
            this.OutputNo.HeaderText = "Output no.";
            this.OutputNo.Name = "OutputNo";
            // 
            // GridName
            // 
            this.GridName.DataPropertyName = "Name";
            this.GridName.HeaderText = "Name";
            this.GridName.Name = "GridName";
            // 
            // HorizontalInterval
            // 
            this.HorizontalInterval.DataPropertyName = "HorizontalInterval";
            this.HorizontalInterval.HeaderText = "Horizontal interval";
            this.HorizontalInterval.Name = "HorizontalInterval";
            // 
            // VerticalInterval
            // 
            this.VerticalInterval.DataPropertyName = "VerticalInterval";
            this.VerticalInterval.HeaderText = "Vertical interval";
            this.VerticalInterval.Name = "VerticalInterval";
            // 
            // Include
            // 
            this.Include.DataPropertyName = "Include";
            this.Include.HeaderText = "Include";
            this.Include.Name = "Include";
            // 
            // Edit
            // 
            this.Edit.HeaderText = "Edit";
            this.Edit.Name = "Edit";
            this.Edit.Text = "Go to...";
            this.Edit.ToolTipText = "Go to...";
            this.Edit.UseColumnTextForButtonValue = true;
            // 
            // bindingSourceForOutputs
            // 
            this.bindingSourceForOutputs.CurrentChanged += new System.EventHandler(this.bindingSourceForOutputs_CurrentChanged);
            // 
            // buttonNew
            // 
            this.buttonNew.Location = new System.Drawing.Point(11, 341);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(83, 23);
            this.buttonNew.TabIndex = 3;
            this.buttonNew.Text = "New output";
            this.buttonNew.UseVisualStyleBackColor = true;
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(110, 341);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(89, 23);
            this.buttonDelete.TabIndex = 4;
            this.buttonDelete.Text = "Delete output";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // UserControlOutputs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonNew);
            this.Controls.Add(this.dataGridViewOutputMain);
            this.Controls.Add(this.groupBox1);
            this.Name = "UserControlOutputs";
            this.Size = new System.Drawing.Size(703, 438);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.dataGridViewOutputMain, 0);
            this.Controls.SetChildIndex(this.buttonNew, 0);
            this.Controls.SetChildIndex(this.buttonDelete, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewOutputMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceForOutputs)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
