/*
 * Edits a SpectralDiscretizationPfs: the band type, and minimum and maximum center frequencies
 * picked from the pfs table that matches that type. SetDataCore pulls values from the pfs into the
 * controls; combo handlers push user choices back, mark the root modified, call the controller
 * delegate and broadcast on the "SpectralDiscretization.All" sync point. Every instance listens on
 * that point through OnSynced and reloads itself, except the one that sent the change. The type
 * combo index maps to the stored type as m_type = SelectedIndex + 1, so types 1, 2 and 3 select
 * the first, third-octave and twelfth-octave tables. The two text boxes are hidden by the designer
 * but still mirror and parse the frequencies.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using LANNOLOR.SetupEditorEx.Gui;
using LANNOLOR.UA.Data;

namespace LANNOLOR.UA.Gui
{
    /// <summary>
    /// Represents a .Net user control for the SpectralDiscretization setup
    /// </summary>
    public partial class UserControlSpectralDiscretization : UAControlBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public UserControlSpectralDiscretization()
        {
            InitializeComponent();
        }

        #region Properties ...

        /// <summary>
        /// Set/Get SpectralDiscretization Pfs ...
        /// </summary>
        [Bindable(false)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SpectralDiscretizationPfs Pfs
        {
            // The `as` cast yields null if the stored pfs is of another type, and every handler
            // below dereferences Pfs without a check.
            get { return GetPfs() as SpectralDiscretizationPfs; }
            set { SetPfs(value); }
        }

        #endregion

        #region Controller events...
        protected override void InitSyncRules(SyncPump syncer)
        {		
		// Subscribes to the sync point shared by all controls editing this setup, so a change made
		// in one is replayed in the others.
		syncer.SyncPoints["SpectralDiscretization.All"].Synced += OnSynced;
        }

        private void OnSynced(object sender, SyncContext context)
        {
            // Broadcasts sent by this control are ignored so it does not reload itself from the
            // pfs it has just written.
            if (sender == this) return;
            SetData();
        }
        #endregion

        /// <summary>
        /// Selects in each combo the index whose table value equals the stored frequency, using
        /// exact double comparison; if no entry matches, that combo's selection is left as it was.
        /// Example: type 1 with m_minFrequency equal to m_octave_1[2] selects index 2 in the
        /// minimum combo. Setting the index raises the combo handler, which finds the value
        /// unchanged and does nothing.
        /// </summary>
        private void SetComboIndex()
        {            

            if (Pfs.m_type == 1)
            {
                for (int i = 0; i < Pfs.m_octave_1.Count(); i++)
                {
                    if (Pfs.m_octave_1[i] == Pfs.m_minFrequency)                    
                        comboBoxMinFrequency.SelectedIndex = i;
                    if (Pfs.m_octave_1[i] == Pfs.m_maxFrequency)                    
                        comboBoxMaxFrequency.SelectedIndex = i;
                }
            }
            else if (Pfs.m_type == 2)
            {
                for (int i = 0; i < Pfs.m_octave_3.Count(); i++)
                {
                    if (Pfs.m_octave_3[i] == Pfs.m_minFrequency)
                        comboBoxMinFrequency.SelectedIndex = i;
                    if (Pfs.m_octave_3[i] == Pfs.m_maxFrequency)
                        comboBoxMaxFrequency.SelectedIndex = i;
                }
            }
            else if (Pfs.m_type == 3)
            {
                for (int i = 0; i < Pfs.m_octave_12.Count(); i++)
                {
                    if (Pfs.m_octave_12[i] == Pfs.m_minFrequency)                    
                        comboBoxMinFrequency.SelectedIndex = i;
                    if (Pfs.m_octave_12[i] == Pfs.m_maxFrequency)                    
                        comboBoxMaxFrequency.SelectedIndex = i;
                }
            }
        }

        #region Update data from pfs...
        // Update data from pfs

        protected override void SetDataCore()
        {
            base.SetDataCore();
            // m_type must be 1 to 3 here. The change event this raises is a no-op because the
            // handler finds the type already equal.
            comboBoxType.SelectedIndex = Pfs.m_type - 1;
            // The lists must be filled before SetComboIndex, which only chooses among existing
            // items.
            SetFrequencyComboInit();
            SetComboIndex();
            // Assigning the text raises TextChanged, which parses the value back into the same
            // field.
            textBoxMini.Text = Pfs.m_minFrequency.ToString();
            textBoxMax.Text = Pfs.m_maxFrequency.ToString();
        }
        #endregion

        #region GUI events...

        private void comboBoxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This guard keeps programmatic reselection of the current type, as in SetDataCore,
            // from marking the setup modified.
            if (Pfs.m_type != comboBoxType.SelectedIndex + 1)
            {
                Controller.Root.IsModified = true;
                Controller.delegateMethod();
                // The type is stored before broadcasting so other instances refill their lists for
                // the new type.
                Pfs.m_type = comboBoxType.SelectedIndex + 1;
                Controller.Syncer.RunSynced("SpectralDiscretization.All", this, Pfs);
                // Refilling selects default frequencies, and those selections raise the min/max
                // handlers, which store the defaults and broadcast again. Example: switching to
                // type 2 stores m_octave_3[0] as minimum and m_octave_3[14] as maximum.
                SetFrequencyCombo();
            }
        }

        /// <summary>
        /// Fills both lists from the table for the current type without choosing a selection;
        /// SetComboIndex does that afterwards. A type outside 1 to 3 leaves the lists untouched.
        /// </summary>
        private void SetFrequencyComboInit()
        {
            if (Pfs.m_type == 1)
            {
                comboBoxMinFrequency.Items.Clear();
                for (int i = 0; i < Pfs.m_octave_1.Count(); i++)
                    comboBoxMinFrequency.Items.Add(Pfs.m_octave_1[i].ToString());

                comboBoxMaxFrequency.Items.Clear();
                for (int i = 0; i < Pfs.m_octave_1.Count(); i++)
                    comboBoxMaxFrequency.Items.Add(Pfs.m_octave_1[i].ToString());
            } 
            if (Pfs.m_type == 2)
            {
                comboBoxMinFrequency.Items.Clear();
                for (int i = 0; i < Pfs.m_octave_3.Count(); i++)
                    comboBoxMinFrequency.Items.Add(Pfs.m_octave_3[i].ToString());

                comboBoxMaxFrequency.Items.Clear();
                for (int i = 0; i < Pfs.m_octave_3.Count(); i++)
                    comboBoxMaxFrequency.Items.Add(Pfs.m_octave_3[i].ToString());
            }
            if (Pfs.m_type == 3)
            {
                comboBoxMinFrequency.Items.Clear();
                for (int i = 0; i < Pfs.m_octave_12.Count(); i++)
                    comboBoxMinFrequency.Items.Add(Pfs.m_octave_12[i].ToString());

                comboBoxMaxFrequency.Items.Clear();
                for (int i = 0; i < Pfs.m_octave_12.Count(); i++)
                    comboBoxMaxFrequency.Items.Add(Pfs.m_octave_12[i].ToString());
            }
        }

        /// <summary>
        /// Like SetFrequencyComboInit, but also selects fixed defaults: the first entry for the
        /// minimum and index 7, 14 or 56 for the maximum. The table for each type must therefore
        /// hold at least 8, 15 or 57 entries.
        /// </summary>
        private void SetFrequencyCombo()
        {
            if (Pfs.m_type == 1)
            {
                comboBoxMinFrequency.Items.Clear();
                for (int i = 0; i < Pfs.m_octave_1.Count(); i++)
                    comboBoxMinFrequency.Items.Add(Pfs.m_octave_1[i].ToString());
                comboBoxMinFrequency.SelectedIndex = 0;
                
                comboBoxMaxFrequency.Items.Clear();
                for (int i = 0; i < Pfs.m_octave_1.Count(); i++)
                    comboBoxMaxFrequency.Items.Add(Pfs.m_octave_1[i].ToString());
                comboBoxMaxFrequency.SelectedIndex = 7;
            }
            if (Pfs.m_type == 2)
            {
                comboBoxMinFrequency.Items.Clear();
                for (int i = 0; i < Pfs.m_octave_3.Count(); i++)
                    comboBoxMinFrequency.Items.Add(Pfs.m_octave_3[i].ToString());
                comboBoxMinFrequency.SelectedIndex = 0;
                
                comboBoxMaxFrequency.Items.Clear();
                for (int i = 0; i < Pfs.m_octave_3.Count(); i++)
                    comboBoxMaxFrequency.Items.Add(Pfs.m_octave_3[i].ToString());
                comboBoxMaxFrequency.SelectedIndex = 14;
            }
            if (Pfs.m_type == 3)
            {
                comboBoxMinFrequency.Items.Clear();
                for (int i = 0; i < Pfs.m_octave_12.Count(); i++)
                    comboBoxMinFrequency.Items.Add(Pfs.m_octave_12[i].ToString());
                comboBoxMinFrequency.SelectedIndex = 0;

                comboBoxMaxFrequency.Items.Clear();
                for (int i = 0; i < Pfs.m_octave_12.Count(); i++)
                    comboBoxMaxFrequency.Items.Add(Pfs.m_octave_12[i].ToString());
                comboBoxMaxFrequency.SelectedIndex = 56;
            }

        }

        private void textBoxMini_TextChanged(object sender, EventArgs e)
        {
            double parsedValue;
            // Parsing uses the current culture. A valid value is stored without setting the
            // modified flag; invalid text leaves the pfs as it was and broadcasts so other views
            // show the stored value.
            if (Double.TryParse(textBoxMini.Text, out parsedValue))
                Pfs.m_minFrequency = parsedValue;
            else
                Controller.Syncer.RunSynced("SpectralDiscretization.All", this, Pfs);          
        }

        private void textBoxMax_TextChanged(object sender, EventArgs e)
        {
            double parsedValue;
            // Same handling as the minimum box, applied to the maximum frequency.
            if (Double.TryParse(textBoxMax.Text, out parsedValue))
                Pfs.m_maxFrequency = parsedValue;
            else            
                Controller.Syncer.RunSynced("SpectralDiscretization.All", this, Pfs);            
        }

        private void textBoxMini_Validated(object sender, EventArgs e)
        {
            // Reloading when the box loses focus reformats its text and reselects the combos from
            // the stored value.
            SetData();
        }

        private void textBoxMax_Validated(object sender, EventArgs e)
        {
            SetData();
        }

        /// <summary>
        /// Reads the table entry at the selected index for the current type; only a real change
        /// marks the setup modified, calls the delegate and broadcasts, so reselection during
        /// loading has no side effects.
        /// </summary>
        private void comboBoxMinFrequency_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool frequencyChanged = false;
            if (Pfs.m_type == 1)
            {
                if (Pfs.m_minFrequency != Pfs.m_octave_1[comboBoxMinFrequency.SelectedIndex])
                {
                    Pfs.m_minFrequency = Pfs.m_octave_1[comboBoxMinFrequency.SelectedIndex];
                    frequencyChanged = true;
                }
            }
            else if (Pfs.m_type == 2)
            {
                if (Pfs.m_minFrequency != Pfs.m_octave_3[comboBoxMinFrequency.SelectedIndex])
                {
                    Pfs.m_minFrequency = Pfs.m_octave_3[comboBoxMinFrequency.SelectedIndex];
                    frequencyChanged = true;
                }
            }
            else if (Pfs.m_type == 3)
            {
                if (Pfs.m_minFrequency != Pfs.m_octave_12[comboBoxMinFrequency.SelectedIndex])
                {
                    Pfs.m_minFrequency = Pfs.m_octave_12[comboBoxMinFrequency.SelectedIndex];
                    frequencyChanged = true;
                }
            }       
            
            if (frequencyChanged)
            {
                Controller.Root.IsModified = true;
                Controller.delegateMethod();

                Controller.Syncer.RunSynced("SpectralDiscretization.All", this, Pfs);
            }               
        }

        /// <summary>
        /// Mirrors the minimum handler for the maximum frequency and its combo.
        /// </summary>
        private void comboBoxMaxFrequency_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool frequencyChanged = false;
            if (Pfs.m_type == 1)
            {
                if (Pfs.m_maxFrequency != Pfs.m_octave_1[comboBoxMaxFrequency.SelectedIndex])
                {
                    Pfs.m_maxFrequency = Pfs.m_octave_1[comboBoxMaxFrequency.SelectedIndex];
                    frequencyChanged = true;
                }
            }
            else if (Pfs.m_type == 2)
            {
                if (Pfs.m_maxFrequency != Pfs.m_octave_3[comboBoxMaxFrequency.SelectedIndex])
                {
                    Pfs.m_maxFrequency = Pfs.m_octave_3[comboBoxMaxFrequency.SelectedIndex];
                    frequencyChanged = true;
                }
            }
            else if (Pfs.m_type == 3)
            {
                if (Pfs.m_maxFrequency != Pfs.m_octave_12[comboBoxMaxFrequency.SelectedIndex])
                {
                    Pfs.m_maxFrequency = Pfs.m_octave_12[comboBoxMaxFrequency.SelectedIndex];
                    frequencyChanged = true;
                }
            }   
            if (frequencyChanged)
            {
                Controller.Root.IsModified = true;
                Controller.delegateMethod();

                Controller.Syncer.RunSynced("SpectralDiscretization.All", this, Pfs);
            }
        }
        #endregion GUI events...

        protected override int GetHelpTopicID()
        {
            return 700;
        }
    }
}
