/*
 * Checks the rules the section pages share. Text that is not a number, or a value equal to the
 * stored one, is neither stored nor marks the setup modified. The water phase page enables and
 * shows controls by its format and type choices. A page refreshes from its data only on another
 * view's sync and only while it is the shown page.
 */
using System.Windows.Forms;
using LANNOLOR.UA.Data;
using LANNOLOR.UA.Gui;
using Xunit;

/// <summary>
/// The rules the section pages rest on: what is stored, what marks the setup modified, what is
/// enabled and when a page refreshes
/// </summary>
public class PageRuleTests
{
    /// <summary>
    /// "fast" is not stored, and "1500" and format index 0 equal the defaults. The setup therefore
    /// stays unmodified, and the window title has no trailing asterisk.
    /// </summary>
    [Fact]
    public void NonNumbersAndUnchangedValuesAreNotStoredAndMarkNothing()
    {
        using (Ui ui = new Ui())
        {
            WaterPhasePfs pfs = ui.Section<WaterPhasePfs>();
            UserControlWaterPhase page = ui.Show<UserControlWaterPhase>(pfs);
            TextBox speed = Ui.Find<TextBox>(page, "textBoxSoundspeed");
            speed.Text = "fast";
            speed.Text = "1500";
            Ui.Find<ComboBox>(page, "comboBoxFormat").SelectedIndex = 0;
            Assert.Equal(1500, pfs.m_SoundSpeed);
            Assert.False(ui.Root.IsModified);
            Assert.Equal("Underwater acoustics setup", ui.Form.Text);

            // A trailing letter makes the whole text a non-number, so the attenuation stays 0.
            Ui.Find<TextBox>(page, "textBoxAttenAttenuation").Text = "0.5x";
            Assert.Equal(0, pfs.m_Attenuation);
            Assert.False(ui.Root.IsModified);
        }
    }

    /// <summary>
    /// Format index 1 switches the sound speed from the constant box to the profile button.
    /// Attenuation type 1 enables temperature, salinity and pH and disables the constant
    /// attenuation. Attenuation format 1 shows the file panel instead of the constant panel,
    /// whatever the type.
    /// </summary>
    [Fact]
    public void WaterPhaseEnablesTheControlsOfTheChosenFormatAndType()
    {
        using (Ui ui = new Ui())
        {
            UserControlWaterPhase page = ui.Show<UserControlWaterPhase>(ui.Section<WaterPhasePfs>());
            ComboBox format = Ui.Find<ComboBox>(page, "comboBoxFormat");
            ComboBox type = Ui.Find<ComboBox>(page, "comboBoxAttenType");
            ComboBox attenFormat = Ui.Find<ComboBox>(page, "comboBoxAttenFormat");
            TextBox speed = Ui.Find<TextBox>(page, "textBoxSoundspeed");
            Button profile = Ui.Find<Button>(page, "buttonOpen");
            TextBox atten = Ui.Find<TextBox>(page, "textBoxAttenAttenuation");
            TextBox temperature = Ui.Find<TextBox>(page, "textBoxAttenTemperature");
            Panel constant = Ui.Find<Panel>(page, "panelAttenConstant");
            Panel file = Ui.Find<Panel>(page, "panelAttenFile");

            Assert.True(speed.Enabled && !profile.Enabled);
            format.SelectedIndex = 1;
            Assert.True(!speed.Enabled && profile.Enabled);

            Assert.True(constant.Visible && !file.Visible && atten.Enabled && !temperature.Enabled);
            type.SelectedIndex = 1;
            Assert.True(constant.Visible && !atten.Enabled && temperature.Enabled);
            Assert.True(Ui.Find<TextBox>(page, "textBoxAttenSalinity").Enabled && Ui.Find<TextBox>(page, "textBoxAttenPH").Enabled);
            attenFormat.SelectedIndex = 1;
            Assert.True(!constant.Visible && file.Visible);
            type.SelectedIndex = 0;
            Assert.True(!constant.Visible && file.Visible);
        }
    }

    /// <summary>
    /// A sync whose source is the page itself leaves the box at its default 10000, while a sync
    /// from the form shows 77. Once another page is shown, SetData changes nothing until the page
    /// is shown again.
    /// </summary>
    [Fact]
    public void APageRefreshesOnAnotherViewsSyncButNotOnItsOwnNorWhileInactive()
    {
        using (Ui ui = new Ui())
        {
            RadialTransectPfs pfs = ui.Section<RadialTransectPfs>();
            UserControlRadialTransect page = ui.Show<UserControlRadialTransect>(pfs);
            TextBox length = Ui.Find<TextBox>(page, "textBoxOverallDepth");

            pfs.m_OverallDepth = 77;
            ui.Form.Controller.Syncer.RunSynced("RadialTransect.All", page, pfs);
            Assert.Equal("10000", length.Text);
            ui.Form.Controller.Syncer.RunSynced("RadialTransect.All", ui.Form, pfs);
            Assert.Equal("77", length.Text);

            ui.Show<UAControlBase>(ui.Section<DomainPfs>());
            Assert.False(page.IsActive);
            pfs.m_OverallDepth = 88;
            page.SetData();
            Assert.Equal("77", length.Text);
            ui.Show<UserControlRadialTransect>(pfs);
            Assert.Equal("88", length.Text);
        }
    }
}
