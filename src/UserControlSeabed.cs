/*
 * Shows a list of seabed layers as a transposed grid, with one column per layer and five fixed
 * rows for the layer fields, plus a spinner that sets the layer count. SetDataCore rebuilds the
 * whole grid from the bound list and writes the count into the title. The spinner adds or removes
 * layers at the end of the list and keeps grid columns aligned with list items. Cell edits parse
 * and write back one field at a time. Every real change sets the root's modified flag, calls the
 * controller's delegate and runs the "SeabedList.All" sync point with this control as sender.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using LANNOLOR.SetupEditorEx.Gui;
using LANNOLOR.UA.Data;
using LANNOLOR.SetupEditorEx.Data;

namespace LANNOLOR.UA.Gui
{
	/// <summary>
	/// Grid layout kept by every method: column 0 holds the field labels, columns 1 to Count hold
	/// one layer each in list order, and column Count+1 holds units; rows 0 to 4 are name,
	/// thickness, density, wave speed and attenuation.
	/// </summary>
	public class UserControlSeabed : UAControlBase
	{
		private IContainer components;
		private NumericUpDown numericUpDownSeabed;
		private DataGridView dataGridViewSeabed;
		private Label labelNumberOfLayers;

		public UserControlSeabed()
		{
            InitializeComponent();

			// AllCells lets each layer column widen to its longest value or header, so the grid
			// grows sideways as layers are added.
			dataGridViewSeabed.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
		}

		[Bindable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public SeabedListPfs Pfs
		{
			get
			{
				// The as cast yields null when the bound object is of another type, and every
				// method below dereferences Pfs, so a SeabedListPfs must be set before data is
				// shown or edited.
				return this.GetPfs() as SeabedListPfs;
			}
			set
			{
				this.SetPfs(value);
			}
		}

		protected override void InitSyncRules(SyncPump syncer)
		{
			// Synced20110419
			syncer.SyncPoints["SeabedList.All"].Synced += OnSynced;
		}

		private void OnSynced(object sender, SyncContext context)
		{
			// This panel passes itself as sender when it runs the sync point, so the check stops
			// it rebuilding its own grid in the middle of an edit while other views of the same
			// list still refresh.
			if (sender != this)
			{
				this.SetData();
			}
		}

		protected override void SetDataCore()
		{
            // The title is written before the base call, which may render it; for example three
            // layers give "Seabed(3)" in title slot 0.
            string title = "Seabed(" + Pfs.Count.ToString() + ")";
            Pfs.SetTitle(0, title);

            base.SetDataCore();
            
            // Assigning the spinner raises ValueChanged only when the value differs, and the
            // handler then computes a change of zero, so it refreshes visibility and title without
            // adding or removing layers. A list with no layers lowers the minimum to 0 first.
            if (Pfs.Count < numericUpDownSeabed.Minimum)
                numericUpDownSeabed.Minimum = Pfs.Count;
            numericUpDownSeabed.Value = Pfs.Count;

            // Columns are cleared and the data source detached so the grid is built from scratch
            // and no column from an earlier list survives.
            dataGridViewSeabed.Columns.Clear();
            dataGridViewSeabed.DataSource = null;
            dataGridViewSeabed.Refresh();
            DataGridViewTextBoxColumn colItems = new DataGridViewTextBoxColumn();
            colItems.Name = "items";
            colItems.HeaderText = "";
            dataGridViewSeabed.Columns.Add(colItems);

            // Layer columns are numbered from 1, so list item i becomes column "Layer(i+1)" at
            // grid index i+1.
            for (int i = 0; i < Pfs.Count; i++)
            {
                DataGridViewTextBoxColumn colLayer = new DataGridViewTextBoxColumn();
                colLayer.Name = "Layer" + (i + 1).ToString();
                colLayer.HeaderText = "Layer" + (i + 1).ToString();
                dataGridViewSeabed.Columns.Add(colLayer);
            }

            // Unit is added last, at index Count+1; AddColumn inserts before it and DeleteColumn
            // removes just before it, so it stays the final column.
            DataGridViewTextBoxColumn colUnit = new DataGridViewTextBoxColumn();
            colUnit.Name = "Unit";
            colUnit.HeaderText = "Unit";
            dataGridViewSeabed.Columns.Add(colUnit);

            //Add 5 rows
            for (int i = 0; i < 5; i++)
            {
                // Five rows, one per layer field; their order must match the row cases in
                // dataGridViewSeabed_CellEndEdit, which reads and writes fields by row index.
                dataGridViewSeabed.Rows.Add();
            }

            dataGridViewSeabed[0, 0].Value = "Layer name";
            dataGridViewSeabed[0, 1].Value = "Layer thickness";
            dataGridViewSeabed[0, 2].Value = "Density";
            dataGridViewSeabed[0, 3].Value = "Compressed wave speed";
            dataGridViewSeabed[0, 4].Value = "Compressional attenuation";

            dataGridViewSeabed.Rows[0].Cells["Unit"].Value = "";
            dataGridViewSeabed.Rows[1].Cells["Unit"].Value = "[m]";
            dataGridViewSeabed.Rows[2].Cells["Unit"].Value = "[kg/m³]";
            dataGridViewSeabed.Rows[3].Cells["Unit"].Value = "[m/s]";
            dataGridViewSeabed.Rows[4].Cells["Unit"].Value = "[dB/Lambda]";

            // Label and unit columns are read-only and shaded so only layer cells can be edited.
            dataGridViewSeabed.Columns["items"].ReadOnly = true;
            dataGridViewSeabed.Columns["items"].DefaultCellStyle.BackColor = Color.LightBlue;
            dataGridViewSeabed.Columns["Unit"].ReadOnly = true;
            dataGridViewSeabed.Columns["Unit"].DefaultCellStyle.BackColor = Color.LightBlue;

            // With no layers the label and unit columns and row headers are hidden, so the grid
            // shows empty.
            if (Pfs.Count == 0) //GUI20110215
            {
                dataGridViewSeabed.RowHeadersVisible = false;
                dataGridViewSeabed.Columns["items"].Visible = false;
                dataGridViewSeabed.Columns["Unit"].Visible = false;
            }
            else
            {
                dataGridViewSeabed.RowHeadersVisible = true;
                dataGridViewSeabed.Columns["items"].Visible = true;
                dataGridViewSeabed.Columns["Unit"].Visible = true;
            }


            for (int i = 0; i < Pfs.Count; i++)
            {
                dataGridViewSeabed[i + 1, 0].Value = Pfs[i].m_LayerName;
                dataGridViewSeabed[i + 1, 1].Value = Pfs[i].m_LayerThickness.ToString();
                dataGridViewSeabed[i + 1, 2].Value = Pfs[i].m_Density.ToString();
                dataGridViewSeabed[i + 1, 3].Value = Pfs[i].m_CompressWaveSpeed.ToString();
                dataGridViewSeabed[i + 1, 4].Value = Pfs[i].m_CompressAttenuation.ToString();
            }


            // Row order carries meaning, so header-click sorting is turned off; a sort would move
            // fields off the rows the edit handler reads by index.
            for (int i = 0; i < dataGridViewSeabed.Columns.Count; i++)
            {
                dataGridViewSeabed.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            dataGridViewSeabed.ClearSelection();
            // Mono sizes AllCells columns only when columns change, not when values are set.
            dataGridViewSeabed.AutoResizeColumns();

            // The tree and error list are refreshed so they reflect the rebuilt list and its
            // count.
            this.Controller.LannolorSeWorkspaceTreeview.SetData();
            this.Controller.LannolorSeErrorListView.SetData();
        }

        private void numericUpDownSeabed_ValueChanged(object sender, System.EventArgs e)
        {
            // A positive change appends that many layers, a negative one removes that many from
            // the end; for example a count of 2 and a spinner value of 5 give 3 new layers.
            int change = (int)numericUpDownSeabed.Value - Pfs.Count;
            bool changed = false;
            if (change > 0)
            {
                //Insert change number of Column
                AddColumn(change);
                changed = true;

            }
            else if (change < 0)
            {
                //Delete change number of Column                
                DeleteColumn(-change);
                changed = true;
            }
             
            // changed is set only when the list changed, so a zero change, as when SetDataCore
            // assigns the spinner, does not mark the setup modified or run the sync point.
            if(changed)
            {
                //GUI20110215 
                Controller.Root.IsModified = true;
                Controller.delegateMethod();
                Controller.Syncer.RunSynced("SeabedList.All", this, Pfs);

                //Unselected Table
                dataGridViewSeabed.ClearSelection();
            }


            if (Pfs.Count == 0) //GUI20110215
            {
                dataGridViewSeabed.RowHeadersVisible = false;
                // The named columns exist only after SetDataCore has built the grid, so they are
                // looked up and checked before use.
                if (dataGridViewSeabed.Columns["items"] != null && dataGridViewSeabed.Columns["Unit"] != null)
                {
                    dataGridViewSeabed.Columns["items"].Visible = false;
                    dataGridViewSeabed.Columns["Unit"].Visible = false;
                }
            }
            else
            {
                dataGridViewSeabed.RowHeadersVisible = true;
                if (dataGridViewSeabed.Columns["items"] != null && dataGridViewSeabed.Columns["Unit"] != null)
                {
                    dataGridViewSeabed.Columns["items"].Visible = true;
                    dataGridViewSeabed.Columns["Unit"].Visible = true;
                }
            }

            //Update title of Treeview
            string title = "Seabed(" + Pfs.Count.ToString() + ")";
            // The count may have changed, so the title is rebuilt, for example from "Seabed(2)" to
            // "Seabed(5)".
            Pfs.SetTitle(0, title);

            // This calls the base implementation directly, not this class's override, so the grid
            // is not rebuilt here.
            base.SetDataCore();


            //側邊轉換                                         
            this.Controller.LannolorSeWorkspaceTreeview.SetData();
            this.Controller.LannolorSeErrorListView.SetData();          
            
        }

        private void AddColumn(int count)
        {
            // The old count is the list index of the first new layer, and one more than it is the
            // grid index where that layer's column goes.
            int columnIndex = Pfs.Count;
            for (int i = 0; i < count; i++)
            {
                //Insert DataGridView Column            
                SeabedItemPfs seabedPfs = new SeabedItemPfs(this.Controller.Root);
                Pfs.Add(seabedPfs);

                DataGridViewTextBoxColumn colLayer = new DataGridViewTextBoxColumn();
                colLayer.Name = "Layer" + (columnIndex + i + 1).ToString();
                colLayer.HeaderText = "Layer" + (columnIndex + i + 1).ToString();
                // Inserting at columnIndex+i+1 keeps new columns before Unit; with two layers and
                // two added, Layer3 goes to 3, Layer4 to 4, and Unit moves from 3 to 5.
                dataGridViewSeabed.Columns.Insert(columnIndex + i + 1, colLayer);
            }

            //Fill data
            for (int i = columnIndex; i < Pfs.Count; i++)
            {

                // Only the new columns are filled, with whatever values a fresh SeabedItemPfs
                // holds.
                dataGridViewSeabed[i+1, 0].Value = Pfs[i].m_LayerName;
                dataGridViewSeabed[i+1, 1].Value = Pfs[i].m_LayerThickness.ToString();
                dataGridViewSeabed[i+1, 2].Value = Pfs[i].m_Density.ToString();
                dataGridViewSeabed[i+1, 3].Value = Pfs[i].m_CompressWaveSpeed.ToString();
                dataGridViewSeabed[i+1, 4].Value = Pfs[i].m_CompressAttenuation.ToString();
            }
        }

        private void DeleteColumn(int count)
        {
            int columnIndex = Pfs.Count;
            for (int i = 0; i < count; i++)
            {
                //DeleteDataGridViewColumn                
                Pfs.RemoveAt(columnIndex - i - 1);
                dataGridViewSeabed.Columns.RemoveAt(columnIndex - i);
            }
        }

        private void dataGridViewSeabed_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            double value;
            // ColumnIndex above 0 skips the label column, and grid column c maps to list item c-1.
            if (e.ColumnIndex > 0 && e.ColumnIndex < Pfs.Count + 2)
            {
                switch (e.RowIndex)
                {
                    case 0:
                        // The name row is compared as text, and only a differing value counts as a
                        // change that marks the setup modified and runs the sync point.
                        if (Pfs[e.ColumnIndex - 1].m_LayerName != dataGridViewSeabed[e.ColumnIndex, 0].Value.ToString())
                        {
                            Pfs[e.ColumnIndex - 1].m_LayerName = dataGridViewSeabed[e.ColumnIndex, 0].Value.ToString();
                            //GUI20110215
                            Controller.Root.IsModified = true;
                            Controller.delegateMethod();
                            Controller.Syncer.RunSynced("SeabedList.All", this, Pfs);
                        }
                        break;
                    case 1:
                        // double.TryParse reads the cell text in the current culture; a parsed
                        // value is written only when it differs from the stored one, so retyping
                        // the same number changes nothing.
                        if (double.TryParse(dataGridViewSeabed[e.ColumnIndex, 1].Value.ToString(), out value))
                        {
                            if (Pfs[e.ColumnIndex - 1].m_LayerThickness != value)
                            {
                                Pfs[e.ColumnIndex - 1].m_LayerThickness = value;
                                //GUI20110215
                                Controller.Root.IsModified = true;
                                Controller.delegateMethod();
                                Controller.Syncer.RunSynced("SeabedList.All", this, Pfs);
                            }
                        }
                        else
                        {
                            // Text that does not parse is replaced by the stored thickness, so the
                            // cell goes back to the list's value.
                            dataGridViewSeabed[e.ColumnIndex, 1].Value = Pfs[e.ColumnIndex - 1].m_LayerThickness.ToString();
                        }
                        break;
                    // Rows 2 to 4 repeat the thickness pattern for density, compressional wave
                    // speed and compressional attenuation.
                    case 2:
                        if (double.TryParse(dataGridViewSeabed[e.ColumnIndex, 2].Value.ToString(), out value))
                        {
                            if (Pfs[e.ColumnIndex - 1].m_Density != value)
                            {
                                Pfs[e.ColumnIndex - 1].m_Density = value;
                                //GUI20110215
                                Controller.Root.IsModified = true;
                                Controller.delegateMethod();
                                Controller.Syncer.RunSynced("SeabedList.All", this, Pfs);
                            }
                        }
                        else
                        {
                            dataGridViewSeabed[e.ColumnIndex, 2].Value = Pfs[e.ColumnIndex - 1].m_Density.ToString();
                        }
                        break;
                    case 3:
                        if (double.TryParse(dataGridViewSeabed[e.ColumnIndex, 3].Value.ToString(), out value))
                        {
                            if (Pfs[e.ColumnIndex - 1].m_CompressWaveSpeed != value)
                            {
                                Pfs[e.ColumnIndex - 1].m_CompressWaveSpeed = value;
                                //GUI20110215
                                Controller.Root.IsModified = true;
                                Controller.delegateMethod();
                                Controller.Syncer.RunSynced("SeabedList.All", this, Pfs);
                            }
                        }
                        else
                        {
                            dataGridViewSeabed[e.ColumnIndex, 3].Value = Pfs[e.ColumnIndex - 1].m_CompressWaveSpeed.ToString();
                        }
                        break;
                    case 4:
                        if (double.TryParse(dataGridViewSeabed[e.ColumnIndex, 4].Value.ToString(), out value))
                        {
                            if (Pfs[e.ColumnIndex - 1].m_CompressAttenuation != value)
                            {
                                Pfs[e.ColumnIndex - 1].m_CompressAttenuation = value;
                                //GUI20110215
                                Controller.Root.IsModified = true;
                                Controller.delegateMethod();
                                Controller.Syncer.RunSynced("SeabedList.All", this, Pfs);
                            }
                        }
                        else
                        {
                            dataGridViewSeabed[e.ColumnIndex, 4].Value = Pfs[e.ColumnIndex - 1].m_CompressAttenuation.ToString();
                        }
                        break;
                }
            }


        }

        protected override int GetHelpTopicID()
        {
            return 1200;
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
            this.numericUpDownSeabed = new System.Windows.Forms.NumericUpDown();
            this.dataGridViewSeabed = new System.Windows.Forms.DataGridView();
            this.labelNumberOfLayers = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSeabed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSeabed)).BeginInit();
            this.SuspendLayout();
            // 
            // numericUpDownSeabed
            // 
            this.numericUpDownSeabed.Location = new System.Drawing.Point(103, 45);
            this.numericUpDownSeabed.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownSeabed.Name = "numericUpDownSeabed";
            this.numericUpDownSeabed.Size = new System.Drawing.Size(70, 20);
            this.numericUpDownSeabed.TabIndex = 1;
            this.numericUpDownSeabed.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownSeabed.ValueChanged += new System.EventHandler(this.numericUpDownSeabed_ValueChanged);
            // 
            // dataGridViewSeabed
            // 
            this.dataGridViewSeabed.AllowUserToAddRows = false;
            this.dataGridViewSeabed.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewSeabed.Location = new System.Drawing.Point(11, 71);
            this.dataGridViewSeabed.Name = "dataGridViewSeabed";
            this.dataGridViewSeabed.Size = new System.Drawing.Size(530, 216);
            this.dataGridViewSeabed.TabIndex = 2;
            this.dataGridViewSeabed.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewSeabed_CellEndEdit);
            // 
            // labelNumberOfLayers
            // 
            this.labelNumberOfLayers.AutoSize = true;
            this.labelNumberOfLayers.Location = new System.Drawing.Point(8, 47);
            this.labelNumberOfLayers.Name = "labelNumberOfLayers";
            this.labelNumberOfLayers.Size = new System.Drawing.Size(89, 13);
            this.labelNumberOfLayers.TabIndex = 3;
            this.labelNumberOfLayers.Text = "Number of layers:";
            // 
            // UserControlSeabed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelNumberOfLayers);
            this.Controls.Add(this.dataGridViewSeabed);
            this.Controls.Add(this.numericUpDownSeabed);
            this.Name = "UserControlSeabed";
            this.Size = new System.Drawing.Size(559, 389);
            this.Controls.SetChildIndex(this.numericUpDownSeabed, 0);
            this.Controls.SetChildIndex(this.dataGridViewSeabed, 0);
            this.Controls.SetChildIndex(this.labelNumberOfLayers, 0);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSeabed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSeabed)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
