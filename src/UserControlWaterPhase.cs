/*
 * Provides the water-phase settings panel. Sound speed is either a constant or a vertical-profile
 * file. Attenuation is either entered directly or calculated from temperature, salinity and pH,
 * each as constants or from a profile file. SetDataCore copies the WaterPhasePfs fields into the
 * controls and then calls EnableControls to show or enable only the inputs that match the chosen
 * format and type indices. Each edit handler writes the changed value back into the Pfs, sets the
 * root's IsModified flag, calls Controller.delegateMethod and broadcasts on the "WaterPhase.All"
 * sync point. OnSynced then refreshes other subscribers from the shared Pfs.
 */
using LANNOLOR.Generic.DfsSelection.Constraints;
using LANNOLOR.Generic.DfsSelection.GUI;
using LANNOLOR.Generic.MikeZero;
using LANNOLOR.SetupEditorEx.Gui;
using LANNOLOR.UA.Data;
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace LANNOLOR.UA.Gui
{
	public class UserControlWaterPhase : UAControlBase
	{
		#region Construction

		public UserControlWaterPhase()
		{
			this.InitializeComponent();
			// The designer puts panelAttenFile at (235, 26). Moving it to (17, 80), where
			// panelAttenConstant sits, works because EnableControls makes at most one of the two
			// panels visible for any pair of 0/1 indices.
			this.panelAttenFile.Location = new System.Drawing.Point(17, 80);
		}
		#endregion

		#region Class Properties

		/// <summary>
		/// Hidden from the designer and data binding. The getter uses an "as" cast, so it yields
		/// null if the base holds a Pfs of another type.
		/// </summary>
		[Browsable(false), Bindable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public WaterPhasePfs Pfs
		{
			get { return this.GetPfs() as WaterPhasePfs; }
			set { this.SetPfs(value); }
		}
		#endregion

		#region Class Methods

		/// <summary>
		/// Every edit handler below raises this "WaterPhase.All" sync point. Subscribing here lets
		/// other instances reload when this one changes the data.
		/// </summary>
		protected override void InitSyncRules(SyncPump syncer)
		{
			syncer.SyncPoints["WaterPhase.All"].Synced += OnSynced;
		}

		private void OnSynced(object sender, SyncContext context)
		{
			// The control that called RunSynced has already updated its own display, so it skips
			// reloading from its own broadcast.
			if (sender == this)
				return;

			this.SetData();
		}

		protected override void SetDataCore()
		{
			base.SetDataCore();

			// SelectedIndex comes straight from the stored int. Each combo holds two items, so a
			// stored value outside -1..1 makes the setter throw. Setting it raises
			// SelectedIndexChanged, but the handler then finds the index equal to the field and
			// skips its update branch.
			this.comboBoxFormat.SelectedIndex = this.Pfs.m_SoundSpeedFormat;
			this.textBoxSoundspeed.Text = this.Pfs.m_SoundSpeed.ToString();
			this.textBoxVerticalProfile.Text = this.Pfs.m_VerticalProfileFile;

			this.comboBoxAttenFormat.SelectedIndex = this.Pfs.m_AttenFormat;
			this.comboBoxAttenType.SelectedIndex = this.Pfs.m_AttenType;
			this.textBoxAttenAttenuation.Text = this.Pfs.m_Attenuation.ToString();
			this.textBoxAttenTemperature.Text = this.Pfs.m_Temperature.ToString();
			this.textBoxAttenSalinity.Text = this.Pfs.m_Salinity.ToString();
			this.textBoxAttenPH.Text = this.Pfs.m_pH.ToString();
			this.textBoxAttenVerticalProfile.Text = this.Pfs.m_AttenVerticalProfileFile;

			// Runs after the fields are loaded so the enabled and visible states follow the values
			// just shown.
			this.EnableControls();
		}

		/// <summary>
		/// Sound speed format 0 enables the constant entry, and 1 enables the profile path and its
		/// button. For attenuation, format 0 shows the constant panel, where type 0 enables only
		/// the attenuation field and type 1 enables temperature, salinity and pH instead. Format 1
		/// shows the file panel whatever the type. Indices other than 0 or 1 leave the current
		/// states unchanged.
		/// </summary>
		private void EnableControls()
		{
			//speed of sound
			if (this.Pfs.m_SoundSpeedFormat == 0)
			{
				this.textBoxSoundspeed.Enabled = true;
				this.labelSoundspeed.Enabled = true;
				this.labelSoundSpeedUnit.Enabled = true;

				this.labelVerticalprofile.Enabled = false;
				this.textBoxVerticalProfile.Enabled = false;
				this.buttonOpen.Enabled = false;
			}
			else if (this.Pfs.m_SoundSpeedFormat == 1)
			{
				this.textBoxSoundspeed.Enabled = false;
				this.labelSoundspeed.Enabled = false;
				this.labelSoundSpeedUnit.Enabled = false;

				this.labelVerticalprofile.Enabled = true;
				this.textBoxVerticalProfile.Enabled = true;
				this.buttonOpen.Enabled = true;
			}

			//attenuation
			if (this.Pfs.m_AttenType == 0 && this.Pfs.m_AttenFormat == 0)
			{
				this.panelAttenConstant.Visible = true;
				this.panelAttenFile.Visible = false;

				this.labelAttenAttenuation.Enabled = true;
				this.textBoxAttenAttenuation.Enabled = true;
				this.labelAttenuationUnit.Enabled = true;

				this.labelAttenTemperature.Enabled = false;
				this.textBoxAttenTemperature.Enabled = false;
				this.labelTemperatureUnit.Enabled = false;

				this.labelSalinityUnit.Enabled = false;
				this.labelAttenSalinity.Enabled = false;
				this.textBoxAttenSalinity.Enabled = false;

				this.labelAttenPh.Enabled = false;
				this.textBoxAttenPH.Enabled = false;

			}
			else if (this.Pfs.m_AttenType == 1 && this.Pfs.m_AttenFormat == 0)
			{
				this.panelAttenConstant.Visible = true;
				this.panelAttenFile.Visible = false;

				this.labelAttenAttenuation.Enabled = false;
				this.textBoxAttenAttenuation.Enabled = false;
				this.labelAttenuationUnit.Enabled = false;

				this.labelAttenTemperature.Enabled = true;
				this.textBoxAttenTemperature.Enabled = true;
				this.labelTemperatureUnit.Enabled = true;

				this.labelSalinityUnit.Enabled = true;
				this.labelAttenSalinity.Enabled = true;
				this.textBoxAttenSalinity.Enabled = true;

				this.labelAttenPh.Enabled = true;
				this.textBoxAttenPH.Enabled = true;
			}
			else if (this.Pfs.m_AttenType == 0 && this.Pfs.m_AttenFormat == 1)
			{
				// For both types the file panel holds the same path box and button; the type only
				// changes which items buttonAttenVerticalProfile_Click asks for.
				this.panelAttenConstant.Visible = false;
				this.panelAttenFile.Visible = true;
			}
			else if (this.Pfs.m_AttenType == 1 && this.Pfs.m_AttenFormat == 1)
			{
				this.panelAttenConstant.Visible = false;
				this.panelAttenFile.Visible = true;
			}
		}

		/// <summary>
		/// The Pfs is updated only when the index really differs. SetData then re-runs
		/// EnableControls, so picking "Vertical profile" (index 1) disables the speed box and
		/// enables the open button. RunSynced is called even when nothing changed.
		/// </summary>
		private void comboBoxFormat_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.Pfs.m_SoundSpeedFormat != this.comboBoxFormat.SelectedIndex)
			{
				this.Pfs.m_SoundSpeedFormat = this.comboBoxFormat.SelectedIndex;
				this.Controller.Root.IsModified = true;
				this.Controller.delegateMethod();
				this.SetData();				
			}
			this.Controller.Syncer.RunSynced("WaterPhase.All", this, this.Pfs);
		}

		private void comboBoxAttenType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.Pfs.m_AttenType != this.comboBoxAttenType.SelectedIndex)
			{
				this.Pfs.m_AttenType = this.comboBoxAttenType.SelectedIndex;
				this.Controller.Root.IsModified = true;
				this.Controller.delegateMethod();
				this.SetData();
			}
			this.Controller.Syncer.RunSynced("WaterPhase.All", this, this.Pfs);
		}

		private void comboBoxAttenFormat_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.Pfs.m_AttenFormat != this.comboBoxAttenFormat.SelectedIndex)
			{
				this.Pfs.m_AttenFormat = this.comboBoxAttenFormat.SelectedIndex;
				this.Controller.Root.IsModified = true;
				this.Controller.delegateMethod();
				this.SetData();
			}
			this.Controller.Syncer.RunSynced("WaterPhase.All", this, this.Pfs);
		}

		/// <summary>
		/// TryParse uses the current culture. Empty or unparsable text leaves m_SoundSpeed as it
		/// was. For example, if the field holds 1500 and the user types "15x", the Pfs keeps 1500,
		/// and the Validated handler later rewrites the box to "1500".
		/// </summary>
		private void textBoxSoundspeed_TextChanged(object sender, EventArgs e)
		{
			double soundSpeed;
			if (Double.TryParse(this.textBoxSoundspeed.Text, out soundSpeed))
			{
				if (this.Pfs.m_SoundSpeed != soundSpeed)
				{
					this.Pfs.m_SoundSpeed = soundSpeed;
					this.Controller.Root.IsModified = true;
					this.Controller.delegateMethod();
				}
			}
			this.Controller.Syncer.RunSynced("WaterPhase.All", this, this.Pfs);
		}

		/// <summary>
		/// Same parse, compare and notify pattern as the sound speed box, applied to m_Attenuation.
		/// </summary>
		private void textBoxAttenAttenuation_TextChanged(object sender, EventArgs e)
		{
			double attenuation;
			if (Double.TryParse(this.textBoxAttenAttenuation.Text, out attenuation))
			{
				if (this.Pfs.m_Attenuation != attenuation)
				{
					this.Pfs.m_Attenuation = attenuation;
					this.Controller.Root.IsModified = true;
					this.Controller.delegateMethod();
				}
			}
			this.Controller.Syncer.RunSynced("WaterPhase.All", this, this.Pfs);
		}

		/// <summary>
		/// Same pattern, applied to m_Temperature.
		/// </summary>
		private void textBoxAttenTemperature_TextChanged(object sender, EventArgs e)
		{
			double temperature;
			if (Double.TryParse(this.textBoxAttenTemperature.Text, out temperature))
			{
				if (this.Pfs.m_Temperature != temperature)
				{
					this.Pfs.m_Temperature = temperature;
					this.Controller.Root.IsModified = true;
					this.Controller.delegateMethod();
				}
			}
			this.Controller.Syncer.RunSynced("WaterPhase.All", this, this.Pfs);
		}

		/// <summary>
		/// Same pattern, applied to m_Salinity.
		/// </summary>
		private void textBoxAttenSalinity_TextChanged(object sender, EventArgs e)
		{
			double salinity;
			if (Double.TryParse(this.textBoxAttenSalinity.Text, out salinity))
			{
				if (this.Pfs.m_Salinity != salinity)
				{
					this.Pfs.m_Salinity = salinity;
					this.Controller.Root.IsModified = true;
					this.Controller.delegateMethod();
				}
			}
			this.Controller.Syncer.RunSynced("WaterPhase.All", this, this.Pfs);
		}

		/// <summary>
		/// Same pattern, applied to m_pH.
		/// </summary>
		private void textBoxAttenPH_TextChanged(object sender, EventArgs e)
		{
			double pH;
			if (Double.TryParse(this.textBoxAttenPH.Text, out pH))
			{
				if (this.Pfs.m_pH != pH)
				{
					this.Pfs.m_pH = pH;
					this.Controller.Root.IsModified = true;
					this.Controller.delegateMethod();
				}
			}
			this.Controller.Syncer.RunSynced("WaterPhase.All", this, this.Pfs);
		}
		/// <summary>
		/// Asks the dfs selection dialog for exactly one item of type eumI_Current_speed. The
		/// dialog is preloaded with the stored file name and, if any, the previously chosen item
		/// numbers.
		/// </summary>
		private void buttonOpen_Click(object sender, EventArgs e)
		{
			Constraints localConstraints = new Constraints();
			ItemConstraints itemConstraintsSoundSpeed = localConstraints.AddItemRequest();
			itemConstraintsSoundSpeed.SelectionDescr = "Velocity Profile";
			itemConstraintsSoundSpeed.EumItemType = eumItem.eumI_Current_speed;
            
            SelectDfsFileDialog ofd = new SelectDfsFileDialog(localConstraints);
            ofd.Filter = "Vertical profile(*.dfs1)|*.dfs1|All files(*.*)|*.*|";
            ofd.DefaultExt = "dfs1";
            ofd.FileName = this.Pfs.m_VerticalProfileFile;
            if (this.Pfs.SelectedItemsSoundSpeed != null)
                ofd.ItemNumbers = this.Pfs.SelectedItemsSoundSpeed;
            // On Cancel nothing is stored, marked modified or broadcast. On OK, the file and items
            // are stored and the controls refreshed before the controller and sync point are
            // notified.
            if (ofd.ShowDialog() == DialogResult.OK) //open
            {
                this.Pfs.m_VerticalProfileFile = ofd.FileName;
                this.Pfs.SelectedItemsSoundSpeed = ofd.ItemNumbers;
                this.SetData();

                this.Controller.Root.IsModified = true;
                this.Controller.delegateMethod();
                this.Controller.Syncer.RunSynced("WaterPhase.All", this, this.Pfs);
            }
		}

		/// <summary>
		/// The item requests depend on the index pair. Type 0 with format 1 requests one
		/// attenuation item. Type 1 with format 1 requests three items in the order temperature,
		/// salinity, pH. Any other pair adds no request. The button lives on panelAttenFile, which
		/// EnableControls shows only for format 1. Both types read and write the same
		/// SelectedItemsAtten.
		/// </summary>
		private void buttonAttenVerticalProfile_Click(object sender, EventArgs e)
		{
			Constraints localConstraints = new Constraints();
			ItemConstraints itemConstraintsAtten;
			ItemConstraints itemConstraintsTemp;
			ItemConstraints itemConstraintsSaln;
			ItemConstraints itemConstraintsPH;
			//use vertical profile dfs file for attenuation (1D spatial)
			if (this.Pfs.m_AttenType == 0 && this.Pfs.m_AttenFormat == 1)
			{
				itemConstraintsAtten = localConstraints.AddItemRequest();
				itemConstraintsAtten.SelectionDescr = "Acoustic Attenuation";
				itemConstraintsAtten.EumItemType = eumItem.eumIAttenuation;
			}
			//calculate attenuation from vertical profile file for Temperature, Salinity, and pH (1D spatial)
			else if (this.Pfs.m_AttenType == 1 && this.Pfs.m_AttenFormat == 1)
			{
				itemConstraintsTemp = localConstraints.AddItemRequest();
				itemConstraintsTemp.SelectionDescr = "Temperature";
				itemConstraintsTemp.EumItemType = eumItem.eumITemperature;
				itemConstraintsSaln = localConstraints.AddItemRequest();
				itemConstraintsSaln.SelectionDescr = "Salinity";
				itemConstraintsSaln.EumItemType = eumItem.eumISalinity;
				itemConstraintsPH = localConstraints.AddItemRequest();
				itemConstraintsPH.SelectionDescr = "pH";
				itemConstraintsPH.EumItemType = eumItem.eumIpH;
			}

			SelectDfsFileDialog ofd = new SelectDfsFileDialog(localConstraints);
			ofd.Filter = "Vertical profile(*.dfs1)|*.dfs1|All files(*.*)|*.*|";
			ofd.DefaultExt = "dfs1";
			ofd.FileName = this.Pfs.m_AttenVerticalProfileFile;
			if (this.Pfs.SelectedItemsAtten != null)
				ofd.ItemNumbers = this.Pfs.SelectedItemsAtten;
			// Same OK-only commit as buttonOpen_Click, but it writes the attenuation file and item
			// fields.
			if (ofd.ShowDialog() == DialogResult.OK) 
			{
				this.Pfs.m_AttenVerticalProfileFile = ofd.FileName;
				this.Pfs.SelectedItemsAtten = ofd.ItemNumbers;
				this.SetData();

				this.Controller.Root.IsModified = true;
				this.Controller.delegateMethod();
				this.Controller.Syncer.RunSynced("WaterPhase.All", this, this.Pfs);
			}
		}

		/// <summary>
		/// Losing focus reloads every control from the Pfs, so text that failed to parse in
		/// TextChanged is replaced by the stored value.
		/// </summary>
		private void textBoxSoundspeed_Validated(object sender, EventArgs e)
		{
			this.SetData();
		}

		private void textBoxAttenAttenuation_Validated(object sender, EventArgs e)
		{
			this.SetData();
		}

		private void textBoxAttenTemperature_Validated(object sender, EventArgs e)
		{
			this.SetData();
		}

		private void textBoxAttenSalinity_Validated(object sender, EventArgs e)
		{
			this.SetData();
		}

		private void textBoxAttenPH_Validated(object sender, EventArgs e)
		{
			this.SetData();
		}
		#endregion

		#region protected override int GetHelpTopicID()
		/// <summary>
		/// Overrides the base hook with a fixed topic number for this panel.
		/// </summary>
		protected override int GetHelpTopicID()
		{
			return 1100;
		}
		#endregion
		
		#region Dispose

		/// <summary>
		/// The container is disposed only on the explicit path (disposing true), never from a
		/// finalizer, and the base class always gets its turn.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
				if (components != null) components.Dispose();
			base.Dispose(disposing);
		}
		#endregion

		#region Windows Forms Designer Generated Code

		private IContainer components;
		private System.Windows.Forms.GroupBox groupBoxSoundSpeed;
		private System.Windows.Forms.Button buttonOpen;
		private System.Windows.Forms.TextBox textBoxVerticalProfile;
		private System.Windows.Forms.Label labelVerticalprofile;
		private System.Windows.Forms.TextBox textBoxSoundspeed;
		private System.Windows.Forms.Label labelSoundspeed;
		private System.Windows.Forms.ComboBox comboBoxFormat;
		private System.Windows.Forms.Label labelFormat;
		private System.Windows.Forms.Label labelSoundSpeedUnit;
		private System.Windows.Forms.GroupBox groupBoxAtten;
		private System.Windows.Forms.TextBox textBoxAttenPH;
		private System.Windows.Forms.Label labelAttenPh;
		private System.Windows.Forms.Label labelSalinityUnit;
		private System.Windows.Forms.TextBox textBoxAttenSalinity;
		private System.Windows.Forms.Label labelAttenSalinity;
		private System.Windows.Forms.Label labelTemperatureUnit;
		private System.Windows.Forms.TextBox textBoxAttenTemperature;
		private System.Windows.Forms.Label labelAttenTemperature;
		private System.Windows.Forms.Label labelAttenuationUnit;
		private System.Windows.Forms.TextBox textBoxAttenAttenuation;
		private System.Windows.Forms.Label labelAttenAttenuation;			 
		private System.Windows.Forms.ComboBox comboBoxAttenFormat;
		private System.Windows.Forms.Label labelAttenFormat;
		private System.Windows.Forms.ComboBox comboBoxAttenType;
		private System.Windows.Forms.Label labelAttenType;
		/// <summary>
		/// These two panels share a location at runtime; EnableControls toggles their Visible
		/// flags.
		/// </summary>
		private System.Windows.Forms.Panel panelAttenConstant;
		private System.Windows.Forms.Panel panelAttenFile;
		private System.Windows.Forms.Button buttonAttenVerticalProfile;
		private System.Windows.Forms.TextBox textBoxAttenVerticalProfile;
		private System.Windows.Forms.Label labelAttenVerticalProfile;

		/// <summary>
		/// The order of the combo box items defines the stored indices. For both format boxes
		/// "Constant" is 0 and "Vertical profile" is 1. For the type box "Specified" is 0 and
		/// "Calculated from (T, S, pH)" is 1. Reordering the items would change what the saved
		/// integers mean.
		/// </summary>
		private void InitializeComponent()
		{
            this.groupBoxSoundSpeed = new System.Windows.Forms.GroupBox();
            this.labelSoundSpeedUnit = new System.Windows.Forms.Label();
            this.buttonOpen = new System.Windows.Forms.Button();
            this.textBoxVerticalProfile = new System.Windows.Forms.TextBox();
            this.labelVerticalprofile = new System.Windows.Forms.Label();
            this.textBoxSoundspeed = new System.Windows.Forms.TextBox();
            this.labelSoundspeed = new System.Windows.Forms.Label();
            this.comboBoxFormat = new System.Windows.Forms.ComboBox();
            this.labelFormat = new System.Windows.Forms.Label();
            this.groupBoxAtten = new System.Windows.Forms.GroupBox();
            this.panelAttenFile = new System.Windows.Forms.Panel();
            this.buttonAttenVerticalProfile = new System.Windows.Forms.Button();
            this.textBoxAttenVerticalProfile = new System.Windows.Forms.TextBox();
            this.labelAttenVerticalProfile = new System.Windows.Forms.Label();
            this.panelAttenConstant = new System.Windows.Forms.Panel();
            this.textBoxAttenSalinity = new System.Windows.Forms.TextBox();
            this.textBoxAttenPH = new System.Windows.Forms.TextBox();
            this.labelAttenAttenuation = new System.Windows.Forms.Label();
            this.labelAttenPh = new System.Windows.Forms.Label();
            this.textBoxAttenAttenuation = new System.Windows.Forms.TextBox();
            this.labelSalinityUnit = new System.Windows.Forms.Label();
            this.labelAttenuationUnit = new System.Windows.Forms.Label();
            this.labelAttenTemperature = new System.Windows.Forms.Label();
            this.labelAttenSalinity = new System.Windows.Forms.Label();
            this.textBoxAttenTemperature = new System.Windows.Forms.TextBox();
            this.labelTemperatureUnit = new System.Windows.Forms.Label();
            this.comboBoxAttenFormat = new System.Windows.Forms.ComboBox();
            this.labelAttenFormat = new System.Windows.Forms.Label();
            this.comboBoxAttenType = new System.Windows.Forms.ComboBox();
            this.labelAttenType = new System.Windows.Forms.Label();
            this.groupBoxSoundSpeed.SuspendLayout();
            this.groupBoxAtten.SuspendLayout();
            this.panelAttenFile.SuspendLayout();
            this.panelAttenConstant.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxSoundSpeed
            // 
            this.groupBoxSoundSpeed.Controls.Add(this.labelSoundSpeedUnit);
            this.groupBoxSoundSpeed.Controls.Add(this.buttonOpen);
            this.groupBoxSoundSpeed.Controls.Add(this.textBoxVerticalProfile);
            this.groupBoxSoundSpeed.Controls.Add(this.labelVerticalprofile);
            this.groupBoxSoundSpeed.Controls.Add(this.textBoxSoundspeed);
            this.groupBoxSoundSpeed.Controls.Add(this.labelSoundspeed);
            this.groupBoxSoundSpeed.Controls.Add(this.comboBoxFormat);
            this.groupBoxSoundSpeed.Controls.Add(this.labelFormat);
            this.groupBoxSoundSpeed.Location = new System.Drawing.Point(11, 45);
            this.groupBoxSoundSpeed.Name = "groupBoxSoundSpeed";
            this.groupBoxSoundSpeed.Size = new System.Drawing.Size(661, 124);
            this.groupBoxSoundSpeed.TabIndex = 1;
            this.groupBoxSoundSpeed.TabStop = false;
            this.groupBoxSoundSpeed.Text = "Sound speed";
            // 
            // labelSoundSpeedUnit
            // 
            this.labelSoundSpeedUnit.AutoSize = true;
            this.labelSoundSpeedUnit.Location = new System.Drawing.Point(232, 59);
            this.labelSoundSpeedUnit.Name = "labelSoundSpeedUnit";
            this.labelSoundSpeedUnit.Size = new System.Drawing.Size(31, 13);
            this.labelSoundSpeedUnit.TabIndex = 7;
            this.labelSoundSpeedUnit.Text = "[m/s]";
            // 
            // buttonOpen
            // 
            this.buttonOpen.Location = new System.Drawing.Point(387, 84);
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Size = new System.Drawing.Size(38, 23);
            this.buttonOpen.TabIndex = 6;
            this.buttonOpen.Text = "...";
            this.buttonOpen.UseVisualStyleBackColor = true;
            this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
            // 
            // textBoxVerticalProfile
            // 
            this.textBoxVerticalProfile.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.textBoxVerticalProfile.Location = new System.Drawing.Point(106, 86);
            this.textBoxVerticalProfile.Name = "textBoxVerticalProfile";
            this.textBoxVerticalProfile.ReadOnly = true;
            this.textBoxVerticalProfile.Size = new System.Drawing.Size(275, 20);
            this.textBoxVerticalProfile.TabIndex = 5;
            this.textBoxVerticalProfile.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelVerticalprofile
            // 
            this.labelVerticalprofile.AutoSize = true;
            this.labelVerticalprofile.Location = new System.Drawing.Point(23, 89);
            this.labelVerticalprofile.Name = "labelVerticalprofile";
            this.labelVerticalprofile.Size = new System.Drawing.Size(76, 13);
            this.labelVerticalprofile.TabIndex = 4;
            this.labelVerticalprofile.Text = "Vertical profile:";
            // 
            // textBoxSoundspeed
            // 
            this.textBoxSoundspeed.Location = new System.Drawing.Point(106, 56);
            this.textBoxSoundspeed.Name = "textBoxSoundspeed";
            this.textBoxSoundspeed.Size = new System.Drawing.Size(121, 20);
            this.textBoxSoundspeed.TabIndex = 3;
            this.textBoxSoundspeed.TextChanged += new System.EventHandler(this.textBoxSoundspeed_TextChanged);
            this.textBoxSoundspeed.Validated += new System.EventHandler(this.textBoxSoundspeed_Validated);
            // 
            // labelSoundspeed
            // 
            this.labelSoundspeed.AutoSize = true;
            this.labelSoundspeed.Location = new System.Drawing.Point(23, 59);
            this.labelSoundspeed.Name = "labelSoundspeed";
            this.labelSoundspeed.Size = new System.Drawing.Size(73, 13);
            this.labelSoundspeed.TabIndex = 2;
            this.labelSoundspeed.Text = "Sound speed:";
            // 
            // comboBoxFormat
            // 
            this.comboBoxFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFormat.FormattingEnabled = true;
            this.comboBoxFormat.Items.AddRange(new object[] {
            "Constant",
            "Vertical profile"});
            this.comboBoxFormat.Location = new System.Drawing.Point(106, 26);
            this.comboBoxFormat.Name = "comboBoxFormat";
            this.comboBoxFormat.Size = new System.Drawing.Size(121, 21);
            this.comboBoxFormat.TabIndex = 1;
            this.comboBoxFormat.SelectedIndexChanged += new System.EventHandler(this.comboBoxFormat_SelectedIndexChanged);
            // 
            // labelFormat
            // 
            this.labelFormat.AutoSize = true;
            this.labelFormat.Location = new System.Drawing.Point(23, 29);
            this.labelFormat.Name = "labelFormat";
            this.labelFormat.Size = new System.Drawing.Size(42, 13);
            this.labelFormat.TabIndex = 0;
            this.labelFormat.Text = "Format:";
            // 
            // groupBoxAtten
            // 
            this.groupBoxAtten.Controls.Add(this.panelAttenFile);
            this.groupBoxAtten.Controls.Add(this.panelAttenConstant);
            this.groupBoxAtten.Controls.Add(this.comboBoxAttenFormat);
            this.groupBoxAtten.Controls.Add(this.labelAttenFormat);
            this.groupBoxAtten.Controls.Add(this.comboBoxAttenType);
            this.groupBoxAtten.Controls.Add(this.labelAttenType);
            this.groupBoxAtten.Location = new System.Drawing.Point(11, 184);
            this.groupBoxAtten.Name = "groupBoxAtten";
            this.groupBoxAtten.Size = new System.Drawing.Size(661, 215);
            this.groupBoxAtten.TabIndex = 2;
            this.groupBoxAtten.TabStop = false;
            this.groupBoxAtten.Text = "Attenuation";
            // 
            // panelAttenFile
            // 
            this.panelAttenFile.Controls.Add(this.buttonAttenVerticalProfile);
            this.panelAttenFile.Controls.Add(this.textBoxAttenVerticalProfile);
            this.panelAttenFile.Controls.Add(this.labelAttenVerticalProfile);
            this.panelAttenFile.Location = new System.Drawing.Point(235, 26);
            this.panelAttenFile.Name = "panelAttenFile";
            this.panelAttenFile.Size = new System.Drawing.Size(420, 46);
            this.panelAttenFile.TabIndex = 20;
            // 
            // buttonAttenVerticalProfile
            // 
            this.buttonAttenVerticalProfile.Location = new System.Drawing.Point(373, 12);
            this.buttonAttenVerticalProfile.Name = "buttonAttenVerticalProfile";
            this.buttonAttenVerticalProfile.Size = new System.Drawing.Size(38, 23);
            this.buttonAttenVerticalProfile.TabIndex = 9;
            this.buttonAttenVerticalProfile.Text = "...";
            this.buttonAttenVerticalProfile.UseVisualStyleBackColor = true;
            this.buttonAttenVerticalProfile.Click += new System.EventHandler(this.buttonAttenVerticalProfile_Click);
            // 
            // textBoxAttenVerticalProfile
            // 
            this.textBoxAttenVerticalProfile.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.textBoxAttenVerticalProfile.Location = new System.Drawing.Point(92, 14);
            this.textBoxAttenVerticalProfile.Name = "textBoxAttenVerticalProfile";
            this.textBoxAttenVerticalProfile.ReadOnly = true;
            this.textBoxAttenVerticalProfile.Size = new System.Drawing.Size(275, 20);
            this.textBoxAttenVerticalProfile.TabIndex = 8;
            this.textBoxAttenVerticalProfile.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelAttenVerticalProfile
            // 
            this.labelAttenVerticalProfile.AutoSize = true;
            this.labelAttenVerticalProfile.Location = new System.Drawing.Point(9, 17);
            this.labelAttenVerticalProfile.Name = "labelAttenVerticalProfile";
            this.labelAttenVerticalProfile.Size = new System.Drawing.Size(76, 13);
            this.labelAttenVerticalProfile.TabIndex = 7;
            this.labelAttenVerticalProfile.Text = "Vertical profile:";
            // 
            // panelAttenConstant
            // 
            this.panelAttenConstant.Controls.Add(this.textBoxAttenSalinity);
            this.panelAttenConstant.Controls.Add(this.textBoxAttenPH);
            this.panelAttenConstant.Controls.Add(this.labelAttenAttenuation);
            this.panelAttenConstant.Controls.Add(this.labelAttenPh);
            this.panelAttenConstant.Controls.Add(this.textBoxAttenAttenuation);
            this.panelAttenConstant.Controls.Add(this.labelSalinityUnit);
            this.panelAttenConstant.Controls.Add(this.labelAttenuationUnit);
            this.panelAttenConstant.Controls.Add(this.labelAttenTemperature);
            this.panelAttenConstant.Controls.Add(this.labelAttenSalinity);
            this.panelAttenConstant.Controls.Add(this.textBoxAttenTemperature);
            this.panelAttenConstant.Controls.Add(this.labelTemperatureUnit);
            this.panelAttenConstant.Location = new System.Drawing.Point(17, 80);
            this.panelAttenConstant.Name = "panelAttenConstant";
            this.panelAttenConstant.Size = new System.Drawing.Size(303, 126);
            this.panelAttenConstant.TabIndex = 19;
            // 
            // textBoxAttenSalinity
            // 
            this.textBoxAttenSalinity.Location = new System.Drawing.Point(88, 66);
            this.textBoxAttenSalinity.Name = "textBoxAttenSalinity";
            this.textBoxAttenSalinity.Size = new System.Drawing.Size(121, 20);
            this.textBoxAttenSalinity.TabIndex = 15;
            this.textBoxAttenSalinity.TextChanged += new System.EventHandler(this.textBoxAttenSalinity_TextChanged);
            this.textBoxAttenSalinity.Validated += new System.EventHandler(this.textBoxAttenSalinity_Validated);
            // 
            // textBoxAttenPH
            // 
            this.textBoxAttenPH.Location = new System.Drawing.Point(88, 96);
            this.textBoxAttenPH.Name = "textBoxAttenPH";
            this.textBoxAttenPH.Size = new System.Drawing.Size(121, 20);
            this.textBoxAttenPH.TabIndex = 18;
            this.textBoxAttenPH.TextChanged += new System.EventHandler(this.textBoxAttenPH_TextChanged);
            this.textBoxAttenPH.Validated += new System.EventHandler(this.textBoxAttenPH_Validated);
            // 
            // labelAttenAttenuation
            // 
            this.labelAttenAttenuation.AutoSize = true;
            this.labelAttenAttenuation.Location = new System.Drawing.Point(5, 9);
            this.labelAttenAttenuation.Name = "labelAttenAttenuation";
            this.labelAttenAttenuation.Size = new System.Drawing.Size(64, 13);
            this.labelAttenAttenuation.TabIndex = 8;
            this.labelAttenAttenuation.Text = "Attenuation:";
            // 
            // labelAttenPh
            // 
            this.labelAttenPh.AutoSize = true;
            this.labelAttenPh.Location = new System.Drawing.Point(5, 99);
            this.labelAttenPh.Name = "labelAttenPh";
            this.labelAttenPh.Size = new System.Drawing.Size(25, 13);
            this.labelAttenPh.TabIndex = 17;
            this.labelAttenPh.Text = "PH:";
            // 
            // textBoxAttenAttenuation
            // 
            this.textBoxAttenAttenuation.Location = new System.Drawing.Point(88, 6);
            this.textBoxAttenAttenuation.Name = "textBoxAttenAttenuation";
            this.textBoxAttenAttenuation.Size = new System.Drawing.Size(121, 20);
            this.textBoxAttenAttenuation.TabIndex = 9;
            this.textBoxAttenAttenuation.TextChanged += new System.EventHandler(this.textBoxAttenAttenuation_TextChanged);
            this.textBoxAttenAttenuation.Validated += new System.EventHandler(this.textBoxAttenAttenuation_Validated);
            // 
            // labelSalinityUnit
            // 
            this.labelSalinityUnit.AutoSize = true;
            this.labelSalinityUnit.Location = new System.Drawing.Point(215, 69);
            this.labelSalinityUnit.Name = "labelSalinityUnit";
            this.labelSalinityUnit.Size = new System.Drawing.Size(30, 13);
            this.labelSalinityUnit.TabIndex = 16;
            this.labelSalinityUnit.Text = "[psu]";
            // 
            // labelAttenuationUnit
            // 
            this.labelAttenuationUnit.AutoSize = true;
            this.labelAttenuationUnit.Location = new System.Drawing.Point(215, 9);
            this.labelAttenuationUnit.Name = "labelAttenuationUnit";
            this.labelAttenuationUnit.Size = new System.Drawing.Size(65, 13);
            this.labelAttenuationUnit.TabIndex = 10;
            this.labelAttenuationUnit.Text = "[dB/lambda]";
            // 
            // labelAttenTemperature
            // 
            this.labelAttenTemperature.AutoSize = true;
            this.labelAttenTemperature.Location = new System.Drawing.Point(5, 39);
            this.labelAttenTemperature.Name = "labelAttenTemperature";
            this.labelAttenTemperature.Size = new System.Drawing.Size(70, 13);
            this.labelAttenTemperature.TabIndex = 11;
            this.labelAttenTemperature.Text = "Temperature:";
            // 
            // labelAttenSalinity
            // 
            this.labelAttenSalinity.AutoSize = true;
            this.labelAttenSalinity.Location = new System.Drawing.Point(5, 69);
            this.labelAttenSalinity.Name = "labelAttenSalinity";
            this.labelAttenSalinity.Size = new System.Drawing.Size(43, 13);
            this.labelAttenSalinity.TabIndex = 14;
            this.labelAttenSalinity.Text = "Salinity:";
            // 
            // textBoxAttenTemperature
            // 
            this.textBoxAttenTemperature.Location = new System.Drawing.Point(88, 36);
            this.textBoxAttenTemperature.Name = "textBoxAttenTemperature";
            this.textBoxAttenTemperature.Size = new System.Drawing.Size(121, 20);
            this.textBoxAttenTemperature.TabIndex = 12;
            this.textBoxAttenTemperature.TextChanged += new System.EventHandler(this.textBoxAttenTemperature_TextChanged);
            this.textBoxAttenTemperature.Validated += new System.EventHandler(this.textBoxAttenTemperature_Validated);
            // 
            // labelTemperatureUnit
            // 
            this.labelTemperatureUnit.AutoSize = true;
            this.labelTemperatureUnit.Location = new System.Drawing.Point(215, 39);
            this.labelTemperatureUnit.Name = "labelTemperatureUnit";
            this.labelTemperatureUnit.Size = new System.Drawing.Size(25, 13);
            this.labelTemperatureUnit.TabIndex = 13;
            this.labelTemperatureUnit.Text = "[℃]";
            // 
            // comboBoxAttenFormat
            // 
            this.comboBoxAttenFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAttenFormat.FormattingEnabled = true;
            this.comboBoxAttenFormat.Items.AddRange(new object[] {
            "Constant",
            "Vertical profile"});
            this.comboBoxAttenFormat.Location = new System.Drawing.Point(106, 56);
            this.comboBoxAttenFormat.Name = "comboBoxAttenFormat";
            this.comboBoxAttenFormat.Size = new System.Drawing.Size(121, 21);
            this.comboBoxAttenFormat.TabIndex = 5;
            this.comboBoxAttenFormat.SelectedIndexChanged += new System.EventHandler(this.comboBoxAttenFormat_SelectedIndexChanged);
            // 
            // labelAttenFormat
            // 
            this.labelAttenFormat.AutoSize = true;
            this.labelAttenFormat.Location = new System.Drawing.Point(23, 59);
            this.labelAttenFormat.Name = "labelAttenFormat";
            this.labelAttenFormat.Size = new System.Drawing.Size(42, 13);
            this.labelAttenFormat.TabIndex = 4;
            this.labelAttenFormat.Text = "Format:";
            // 
            // comboBoxAttenType
            // 
            this.comboBoxAttenType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAttenType.FormattingEnabled = true;
            this.comboBoxAttenType.Items.AddRange(new object[] {
            "Specified",
            "Calculated from (T, S, pH)"});
            this.comboBoxAttenType.Location = new System.Drawing.Point(106, 26);
            this.comboBoxAttenType.Name = "comboBoxAttenType";
            this.comboBoxAttenType.Size = new System.Drawing.Size(121, 21);
            this.comboBoxAttenType.TabIndex = 3;
            this.comboBoxAttenType.SelectedIndexChanged += new System.EventHandler(this.comboBoxAttenType_SelectedIndexChanged);
            // 
            // labelAttenType
            // 
            this.labelAttenType.AutoSize = true;
            this.labelAttenType.Location = new System.Drawing.Point(23, 31);
            this.labelAttenType.Name = "labelAttenType";
            this.labelAttenType.Size = new System.Drawing.Size(34, 13);
            this.labelAttenType.TabIndex = 2;
            this.labelAttenType.Text = "Type:";
            // 
            // UserControlWaterPhase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxAtten);
            this.Controls.Add(this.groupBoxSoundSpeed);
            this.Name = "UserControlWaterPhase";
            this.Size = new System.Drawing.Size(704, 415);
            this.Controls.SetChildIndex(this.groupBoxSoundSpeed, 0);
            this.Controls.SetChildIndex(this.groupBoxAtten, 0);
            this.groupBoxSoundSpeed.ResumeLayout(false);
            this.groupBoxSoundSpeed.PerformLayout();
            this.groupBoxAtten.ResumeLayout(false);
            this.groupBoxAtten.PerformLayout();
            this.panelAttenFile.ResumeLayout(false);
            this.panelAttenFile.PerformLayout();
            this.panelAttenConstant.ResumeLayout(false);
            this.panelAttenConstant.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

	
	}
}
