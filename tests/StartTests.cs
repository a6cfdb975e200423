/*
 * Walks the seven top-level tree entries in order and checks that each shows its own page under
 * the expected title, and that merely showing the pages leaves the setup unmodified.
 */
using System;
using LANNOLOR.UA.Data;
using LANNOLOR.UA.Gui;
using Xunit;

public class StartTests
{
    [Fact]
    public void EachTreeEntryShowsItsPageUnderItsTitle()
    {
        using (Ui ui = new Ui())
        {
            // The root's sections are ordered as the tree nodes. Seabed(1) and Outputs(0) carry
            // the default one layer and no outputs.
            Type[] pages = { typeof(UserControlDomain), typeof(UserControlSpectralDiscretization),
                typeof(UserControlRadialTransect), typeof(UserControlSolutionTechnique), typeof(UserControlWaterPhase),
                typeof(UserControlSeabed), typeof(UserControlOutputs) };
            string[] titles = { "Domain", "Spectral discretization", "Radial transect", "Solution technique",
                "Water phase", "Seabed(1)", "Outputs(0)" };
            for (int i = 0; i < pages.Length; i++)
            {
                UAControlBase page = ui.Show<UAControlBase>(ui.Root.Sections[i]);
                Assert.IsType(pages[i], page);
                Assert.Equal(titles[i], Ui.Title(page));
                Assert.Equal(titles[i], ui.Form.Controller.LannolorSeWorkspaceTreeview.Nodes[i].Text);
            }
            Assert.False(ui.Root.IsModified);
            Assert.Equal("Underwater acoustics setup", ui.Form.Text);
        }
    }
}
