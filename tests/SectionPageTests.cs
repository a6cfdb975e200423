/*
 * Drives the Domain, Spectral discretization, Radial transect, Solution technique and Water phase
 * pages through the Ui helper. Each test opens a fresh window, edits controls or answers the DFS
 * file dialog, and checks the values stored on the section's data object, what the page shows and
 * the modified flag. Some tests show another section and come back, to check that the page
 * restores its controls from the stored data.
 */
using System.Linq;
using System.Windows.Forms;
using LANNOLOR.UA.Data;
using LANNOLOR.UA.Gui;
using Xunit;

/// <summary>
/// The jobs of the Domain, Spectral discretization, Radial transect, Solution technique and Water
/// phase pages, run from the start's window
/// </summary>
public class SectionPageTests
{
    /// <summary>
    /// Fills the DFS dialog's file box and item boxes and presses OK; returns the item labels
    /// </summary>
    private static string[] PickDfs(Form dialog, string file, params int[] items)
    {
        // Item captions are the labels with an empty Name. The numeric boxes are taken in control
        // order, one per item value given, so the count of items must not exceed the count of
        // boxes.
        string[] labels = dialog.Controls.OfType<Label>().Where(l => l.Name == "").Select(l => l.Text).ToArray();
        Ui.Find<TextBox>(dialog, "textBoxFile").Text = file;
        NumericUpDown[] boxes = dialog.Controls.OfType<NumericUpDown>().ToArray();
        for (int i = 0; i < items.Length; i++)
            boxes[i].Value = items[i];
        Ui.Find<Button>(dialog, "buttonOK").PerformClick();
        return labels;
    }

    [Fact]
    public void DomainBrowseStoresTheFileAndItems()
    {
        using (Ui ui = new Ui())
        {
            DomainPfs pfs = ui.Section<DomainPfs>();
            UserControlDomain page = ui.Show<UserControlDomain>(pfs);
            string[] labels = null;
            // The domain dialog asks for one item, labelled Bathymetry. OK stores the file and
            // items, fills the page's box, marks the setup modified and appends an asterisk to the
            // window title.
            Ui.ClickAndAnswer(Ui.Find<Button>(page, "buttonDomain"), d => labels = PickDfs(d, "/data/bathy.dfs1", 2));

            Assert.Equal(new[] { "Bathymetry:" }, labels);
            Assert.Equal("/data/bathy.dfs1", pfs.m_DomianFile);
            Assert.Equal(new[] { 2 }, pfs.SelectedItems);
            Assert.Equal("/data/bathy.dfs1", Ui.Find<TextBox>(page, "textBoxDomain").Text);
            Assert.True(ui.Root.IsModified);
            Assert.EndsWith("*", ui.Form.Text);

            string shownFile = null;
            decimal shownItem = 0;
            // Reopening shows the stored file and item in the dialog. Cancel discards the typed
            // file, so the stored one stays.
            Ui.ClickAndAnswer(Ui.Find<Button>(page, "buttonDomain"), d =>
            {
                shownFile = Ui.Find<TextBox>(d, "textBoxFile").Text;
                shownItem = d.Controls.OfType<NumericUpDown>().Single().Value;
                Ui.Find<TextBox>(d, "textBoxFile").Text = "/other.dfs1";
                Ui.Find<Button>(d, "buttonCancel").PerformClick();
            });
            Assert.Equal("/data/bathy.dfs1", shownFile);
            Assert.Equal(2, shownItem);
            Assert.Equal("/data/bathy.dfs1", pfs.m_DomianFile);
        }
    }

    /// <summary>
    /// Showing the page does not mark the setup modified.
    /// </summary>
    [Fact]
    public void SpectralTypeRefillsTheFrequencyListsAndFrequenciesAreStored()
    {
        using (Ui ui = new Ui())
        {
            SpectralDiscretizationPfs pfs = ui.Section<SpectralDiscretizationPfs>();
            UserControlSpectralDiscretization page = ui.Show<UserControlSpectralDiscretization>(pfs);
            ComboBox type = Ui.Find<ComboBox>(page, "comboBoxType");
            ComboBox min = Ui.Find<ComboBox>(page, "comboBoxMinFrequency");
            ComboBox max = Ui.Find<ComboBox>(page, "comboBoxMaxFrequency");
            Assert.Equal(0, type.SelectedIndex);
            Assert.False(ui.Root.IsModified);

            // The stored type is the combo index plus one: index 2 gives 3. Each type refills both
            // frequency lists from its own table and sets the range to entry 0 and, for type 3,
            // entry 56.
            type.SelectedIndex = 2;
            Assert.Equal(3, pfs.m_type);
            Assert.Equal(pfs.m_octave_12.Length, min.Items.Count);
            Assert.Equal(pfs.m_octave_12.Length, max.Items.Count);
            Assert.Equal(pfs.m_octave_12[0], pfs.m_minFrequency);
            Assert.Equal(pfs.m_octave_12[56], pfs.m_maxFrequency);
            Assert.True(ui.Root.IsModified);

            type.SelectedIndex = 1;
            Assert.Equal(pfs.m_octave_3[0], pfs.m_minFrequency);
            Assert.Equal(pfs.m_octave_3[14], pfs.m_maxFrequency);
            // Frequency indexes map straight into the current table: 3 and 20 store m_octave_3[3]
            // and m_octave_3[20].
            min.SelectedIndex = 3;
            max.SelectedIndex = 20;
            Assert.Equal(pfs.m_octave_3[3], pfs.m_minFrequency);
            Assert.Equal(pfs.m_octave_3[20], pfs.m_maxFrequency);

            // Leaving and returning restores the type and both frequency indexes from the stored
            // data.
            ui.Show<UAControlBase>(ui.Section<DomainPfs>());
            ui.Show<UserControlSpectralDiscretization>(pfs);
            Assert.Equal(1, type.SelectedIndex);
            Assert.Equal(3, min.SelectedIndex);
            Assert.Equal(20, max.SelectedIndex);
        }
    }

    [Fact]
    public void RadialTransectStoresNumbersAndIgnoresOtherText()
    {
        using (Ui ui = new Ui())
        {
            RadialTransectPfs pfs = ui.Section<RadialTransectPfs>();
            UserControlRadialTransect page = ui.Show<UserControlRadialTransect>(pfs);
            TextBox length = Ui.Find<TextBox>(page, "textBoxOverallDepth");
            TextBox depth = Ui.Find<TextBox>(page, "textBoxMinDepth");

            length.Text = "2500";
            depth.Text = "3.5";
            Assert.Equal(2500, pfs.m_OverallDepth);
            Assert.Equal(3.5, pfs.m_MinDepth);
            Assert.True(ui.Root.IsModified);

            // Non-numeric text is not stored. Once focus leaves the box, the box shows the stored
            // 2500 again; DoEvents lets those focus events run.
            length.Text = "abc";
            Assert.Equal(2500, pfs.m_OverallDepth);
            length.Focus();
            depth.Focus();
            Application.DoEvents();
            Assert.Equal("2500", length.Text);
        }
    }

    [Fact]
    public void SolutionTechniqueStoresAndShowsTheChoice()
    {
        using (Ui ui = new Ui())
        {
            SolutionTechniquePfs pfs = ui.Section<SolutionTechniquePfs>();
            UserControlSolutionTechnique page = ui.Show<UserControlSolutionTechnique>(pfs);
            // radioButtonLow is the default choice and stores 1. radioButtonHigh stores 2, and it
            // is still checked after the page is reloaded.
            RadioButton normal = Ui.Find<RadioButton>(page, "radioButtonLow");
            RadioButton deep = Ui.Find<RadioButton>(page, "radioButtonHigh");
            Assert.True(normal.Checked);

            deep.PerformClick();
            Assert.Equal(2, pfs.m_type);
            Assert.True(ui.Root.IsModified);
            ui.Show<UAControlBase>(ui.Section<DomainPfs>());
            ui.Show<UserControlSolutionTechnique>(pfs);
            Assert.True(deep.Checked);

            normal.PerformClick();
            Assert.Equal(1, pfs.m_type);
        }
    }

    [Fact]
    public void WaterPhaseStoresSoundSpeedAndAttenuation()
    {
        using (Ui ui = new Ui())
        {
            WaterPhasePfs pfs = ui.Section<WaterPhasePfs>();
            UserControlWaterPhase page = ui.Show<UserControlWaterPhase>(pfs);

            Ui.Find<TextBox>(page, "textBoxSoundspeed").Text = "1480";
            Assert.Equal(1480, pfs.m_SoundSpeed);
            Ui.Find<ComboBox>(page, "comboBoxFormat").SelectedIndex = 1;
            Assert.Equal(1, pfs.m_SoundSpeedFormat);
            string[] labels = null;
            Ui.ClickAndAnswer(Ui.Find<Button>(page, "buttonOpen"), d => labels = PickDfs(d, "/c.dfs1", 3));
            Assert.Equal(new[] { "Velocity Profile:" }, labels);
            Assert.Equal("/c.dfs1", pfs.m_VerticalProfileFile);
            Assert.Equal(new[] { 3 }, pfs.SelectedItemsSoundSpeed);
            Assert.Equal("/c.dfs1", Ui.Find<TextBox>(page, "textBoxVerticalProfile").Text);

            // Attenuation type 1 stores temperature, salinity and pH as typed, and its profile
            // dialog asks for three items in that order.
            Ui.Find<ComboBox>(page, "comboBoxAttenType").SelectedIndex = 1;
            Ui.Find<TextBox>(page, "textBoxAttenTemperature").Text = "12";
            Ui.Find<TextBox>(page, "textBoxAttenSalinity").Text = "30";
            Ui.Find<TextBox>(page, "textBoxAttenPH").Text = "7.9";
            Assert.Equal(new[] { 1, 12, 30, 7.9 }, new[] { pfs.m_AttenType, pfs.m_Temperature, pfs.m_Salinity, pfs.m_pH });
            Ui.Find<ComboBox>(page, "comboBoxAttenFormat").SelectedIndex = 1;
            Assert.Equal(1, pfs.m_AttenFormat);
            Ui.ClickAndAnswer(Ui.Find<Button>(page, "buttonAttenVerticalProfile"), d => labels = PickDfs(d, "/tsp.dfs1", 1, 2, 3));
            Assert.Equal(new[] { "Temperature:", "Salinity:", "pH:" }, labels);
            Assert.Equal("/tsp.dfs1", pfs.m_AttenVerticalProfileFile);
            Assert.Equal(new[] { 1, 2, 3 }, pfs.SelectedItemsAtten);

            // With type 0 the same button asks for the single attenuation item, and the new choice
            // replaces the three stored items.
            Ui.Find<ComboBox>(page, "comboBoxAttenType").SelectedIndex = 0;
            Ui.ClickAndAnswer(Ui.Find<Button>(page, "buttonAttenVerticalProfile"), d => labels = PickDfs(d, "/a.dfs1", 4));
            Assert.Equal(new[] { "Acoustic Attenuation:" }, labels);
            Assert.Equal(new[] { 4 }, pfs.SelectedItemsAtten);
            Assert.True(ui.Root.IsModified);
        }
    }
}
