/*
 * Drives the Seabed, Outputs and Output item pages and the help key through the Ui helper,
 * checking that each edit reaches the section's data objects, the page title, the tree node text
 * and the root's modified flag. Every test opens a fresh window, so each starts from the same new
 * setup. The tests rely on its defaults: one seabed layer at tree node 5, no outputs at tree node
 * 6, and a compressional wave speed of 1650.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LANNOLOR.UA.Data;
using LANNOLOR.UA.Gui;
using Xunit;

/// <summary>
/// The jobs of the Seabed, Outputs and Output item pages and of help, run from the start's window
/// </summary>
public class ListPageTests
{
    /// <summary>
    /// Runs a real edit cycle (begin edit, type into the editing control, commit) so the grid's own
    /// validation and value-changed handlers run as they do for a user. EndEdit must return true,
    /// so even a rejected value is expected to commit and then revert, not cancel.
    /// </summary>
    private static void EditCell(DataGridView grid, int column, int row, string text)
    {
        grid.CurrentCell = grid[column, row];
        grid.BeginEdit(true);
        grid.EditingControl.Text = text;
        Assert.True(grid.EndEdit());
    }

    /// <summary>
    /// Types the path into the save dialog's file name box and presses Save
    /// </summary>
    private static void SaveAs(Form dialog, string path)
    {
        // Removes any file left at that path first. The file name box is found as the only combo
        // box whose text is still empty.
        File.Delete(path);
        dialog.Controls.OfType<ComboBox>().Single(c => c.Text == "").Text = path;
        dialog.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
    }

    /// <summary>
    /// Returns the texts of the child nodes under one top-level tree node, in order, such as the
    /// output names under node 6.
    /// </summary>
    private static string[] TreeChildren(Ui ui, int section)
    {
        return ui.Form.Controller.LannolorSeWorkspaceTreeview.Nodes[section].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
    }

    /// <summary>
    /// Columns are layers and rows are layer properties. Column n holds Layer n-1, which is
    /// pfs[n-1]. Row 0 is the name, row 1 the thickness and row 4 the compressional attenuation.
    /// </summary>
    [Fact]
    public void SeabedLayersFollowTheLayerCountAndCellEdits()
    {
        using (Ui ui = new Ui())
        {
            SeabedListPfs pfs = ui.Section<SeabedListPfs>();
            // Removing the default layer straight from the list, before the page is shown, makes
            // the page start at a count of 0 with the items column hidden.
            pfs.RemoveAt(0);
            UserControlSeabed page = ui.Show<UserControlSeabed>(pfs);
            DataGridView grid = Ui.Find<DataGridView>(page, "dataGridViewSeabed");
            Assert.Equal(0, Ui.Find<NumericUpDown>(page, "numericUpDownSeabed").Value);
            Assert.False(grid.Columns["items"].Visible);

            // Setting the count to 3 adds three layers and the columns Layer1 to Layer3 between
            // items and Unit. It renames both the page title and the tree node to Seabed(3) and
            // marks the setup modified.
            Ui.Find<NumericUpDown>(page, "numericUpDownSeabed").Value = 3;
            Assert.Equal(3, pfs.Count);
            Assert.Equal(new[] { "items", "Layer1", "Layer2", "Layer3", "Unit" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Name));
            Assert.Equal("Seabed(3)", Ui.Title(page));
            Assert.Equal("Seabed(3)", ui.Form.Controller.LannolorSeWorkspaceTreeview.Nodes[5].Text);
            Assert.True(ui.Root.IsModified);

            // Column 2 is Layer2, so these edits land on pfs[1]. Column 3 is Layer3, which is
            // pfs[2].
            EditCell(grid, 2, 0, "Clay");
            EditCell(grid, 2, 1, "25");
            EditCell(grid, 3, 4, "0.2");
            Assert.Equal("Clay", pfs[1].m_LayerName);
            Assert.Equal(25, pfs[1].m_LayerThickness);
            Assert.Equal(0.2, pfs[2].m_CompressAttenuation);
        }
    }

    /// <summary>
    /// Grows the list to 5 layers and shrinks it to 2. Layers are dropped only from the end: the
    /// first layer is still the same object, and Layer2 keeps its edited "2000".
    /// </summary>
    [Fact]
    public void SeabedAddsAndRemovesSeveralLayersAtTheEndAndRevertsNonNumbers()
    {
        using (Ui ui = new Ui())
        {
            SeabedListPfs pfs = ui.Section<SeabedListPfs>();
            UserControlSeabed page = ui.Show<UserControlSeabed>(pfs);
            DataGridView grid = Ui.Find<DataGridView>(page, "dataGridViewSeabed");
            NumericUpDown count = Ui.Find<NumericUpDown>(page, "numericUpDownSeabed");
            SeabedItemPfs first = pfs[0];

            count.Value = 5;
            EditCell(grid, 2, 2, "2000");
            count.Value = 2;
            Assert.Equal(2, pfs.Count);
            Assert.Same(first, pfs[0]);
            Assert.Equal(new[] { "items", "Layer1", "Layer2", "Unit" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Name));
            Assert.Equal("2000", grid[2, 2].Value);
            Assert.Equal("Seabed(2)", ui.Form.Controller.LannolorSeWorkspaceTreeview.Nodes[5].Text);

            // Column 1 is Layer1, which is pfs[0], and row 3 is the compressional wave speed.
            // "fast" is not a number, so the cell reverts to the stored 1650 and the field is
            // unchanged.
            EditCell(grid, 1, 3, "fast");
            Assert.Equal("1650", grid[1, 3].Value);
            Assert.Equal(1650, pfs[0].m_CompressWaveSpeed);
        }
    }

    [Fact]
    public void OutputsAreAddedRenamedDeletedAndOpenedFromTheGrid()
    {
        using (Ui ui = new Ui())
        {
            OutputListPfs pfs = ui.Section<OutputListPfs>();
            UserControlOutputs page = ui.Show<UserControlOutputs>(pfs);
            DataGridView grid = Ui.Find<DataGridView>(page, "dataGridViewOutputMain");
            // The spacing boxes store their numbers as the text changes, with no focus change
            // needed, and they mark the setup modified.
            Ui.Find<TextBox>(page, "textBoxHorizontalSpacing").Text = "25";
            Ui.Find<TextBox>(page, "textBoxVerticalSpacing").Text = "2";
            Ui.Find<TextBox>(page, "textBoxVerticalMaximum").Text = "80";
            Assert.Equal(new[] { 25.0, 2, 80 }, new[] { pfs.m_honrizontalSpacing, pfs.m_verticalSpacing, pfs.m_verticalMaximum });
            Assert.True(ui.Root.IsModified);

            // Each New adds an included output named Output_ plus its number, adds a grid row and
            // a tree child, and updates the count in both titles.
            Ui.Find<Button>(page, "buttonNew").PerformClick();
            Ui.Find<Button>(page, "buttonNew").PerformClick();
            Assert.Equal(new[] { "Output_1", "Output_2" }, pfs.Select(o => o.Name));
            Assert.True(pfs.All(o => o.Include));
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal(new[] { "Output_1", "Output_2" }, TreeChildren(ui, 6));
            Assert.Equal("Outputs(2)", Ui.Title(page));
            Assert.Equal("Outputs(2)", ui.Form.Controller.LannolorSeWorkspaceTreeview.Nodes[6].Text);

            // Grid column 1 renames the output, and the tree child follows. Column 2 sets its
            // HorizontalInterval.
            EditCell(grid, 1, 1, "Far");
            EditCell(grid, 2, 1, "50");
            Assert.Equal("Far", pfs.Last().Name);
            Assert.Equal(50, pfs.Last().HorizontalInterval);
            Assert.Equal(new[] { "Output_1", "Far" }, TreeChildren(ui, 6));

            // Delete removes the output on the current cell's row. Row 0 is Output_1.
            grid.CurrentCell = grid[0, 0];
            Ui.Find<Button>(page, "buttonDelete").PerformClick();
            Assert.Equal(new[] { "Far" }, pfs.Select(o => o.Name));
            Assert.Equal(new[] { "Far" }, TreeChildren(ui, 6));
            // Numbers keep counting rather than reusing. After Output_1 is deleted, Far keeps
            // number 2 and the new output gets 3, where count+1 would give a duplicate 2.
            Ui.Find<Button>(page, "buttonNew").PerformClick();
            Assert.Equal(new[] { "2", "3" }, pfs.Select(o => o.OutputNo));

            // A content click on column 5 opens that row's output item page. Its title is the
            // output's name.
            Ui.ClickCell(grid, 5, 0);
            UserControlOutputItem item = Assert.IsType<UserControlOutputItem>(ui.Form.ShownPage);
            Assert.Same(pfs.First(), item.Pfs);
            Assert.Equal("Far", Ui.Title(item));
        }
    }

    /// <summary>
    /// A Delete with the list already empty must not fail, change the list or set the modified
    /// flag.
    /// </summary>
    [Fact]
    public void DeleteWithNoOutputLeftChangesNothing()
    {
        using (Ui ui = new Ui())
        {
            OutputListPfs pfs = ui.Section<OutputListPfs>();
            UserControlOutputs page = ui.Show<UserControlOutputs>(pfs);
            Ui.Find<Button>(page, "buttonNew").PerformClick();
            Ui.Find<Button>(page, "buttonDelete").PerformClick();
            // Clearing the flag here means the assert below checks only the last click, not the
            // earlier New and Delete.
            ui.Root.IsModified = false;
            Ui.Find<Button>(page, "buttonDelete").PerformClick();
            Assert.Equal(0, pfs.Count);
            Assert.False(ui.Root.IsModified);
        }
    }

    [Fact]
    public void OutputItemStoresIncludesFilesAndResults()
    {
        using (Ui ui = new Ui())
        {
            OutputListPfs outputs = ui.Section<OutputListPfs>();
            Ui.Find<Button>(ui.Show<UserControlOutputs>(outputs), "buttonNew").PerformClick();
            OutputItemPfs pfs = outputs.Single();
            UserControlOutputItem page = ui.Show<UserControlOutputItem>(pfs);
            // Cleared so the modified assert after the file pick reflects that pick alone.
            ui.Root.IsModified = false;

            string path2D = Path.Combine(Path.GetTempPath(), "ua-test.dfs2");
            // The browse button opens a save dialog, which SaveAs answers. The chosen path is
            // stored, shown in the text box and marks the setup modified.
            Ui.ClickAndAnswer(Ui.Find<Button>(page, "button2DOpen"), d => SaveAs(d, path2D));
            Assert.Equal(path2D, pfs.m_2DFilePath);
            Assert.Equal(path2D, Ui.Find<TextBox>(page, "textBox2DFilepath").Text);
            Assert.True(ui.Root.IsModified);
            // Checkbox and grid include fields hold 1 for on and 0 for off.
            Ui.Click(Ui.Find<CheckBox>(page, "checkBox2Ddelete"));
            Assert.Equal(1, pfs.m_2DDelteValueSeabed);
            Ui.ClickCell(Ui.Find<DataGridView>(page, "dataGridView2D"), 1, 3);
            Assert.Equal(1, pfs.m_2DSELOverall);

            // The 1D controls sit on the second tab. Ticking 1D include enables panelD.
            Ui.Find<TabControl>(page, "tabControlItem").SelectedIndex = 1;
            Ui.Click(Ui.Find<CheckBox>(page, "checkBox1DInclude"));
            Assert.Equal(1, pfs.m_1DInclude);
            Assert.True(Ui.Find<Panel>(page, "panelD").Enabled);
            string path1D = Path.Combine(Path.GetTempPath(), "ua-test.dfs1");
            Ui.ClickAndAnswer(Ui.Find<Button>(page, "button1DOpen"), d => SaveAs(d, path1D));
            Assert.Equal(path1D, pfs.m_1DFilePath);
            Ui.ClickCell(Ui.Find<DataGridView>(page, "dataGridView1D"), 1, 3);
            Assert.Equal(1, pfs.m_1DDepthTLOverall);
        }
    }

    /// <summary>
    /// 2D total loss starts on, so the first click on its column 1 cell turns the field and the
    /// cell to off, and the second turns them back on. Column 0 clicks, on either grid, leave the
    /// field as it is.
    /// </summary>
    [Fact]
    public void IncludeCellsAndCheckboxesToggleTheirField()
    {
        using (Ui ui = new Ui())
        {
            OutputListPfs outputs = ui.Section<OutputListPfs>();
            Ui.Find<Button>(ui.Show<UserControlOutputs>(outputs), "buttonNew").PerformClick();
            OutputItemPfs pfs = outputs.Single();
            UserControlOutputItem page = ui.Show<UserControlOutputItem>(pfs);
            DataGridView grid = Ui.Find<DataGridView>(page, "dataGridView2D");

            Ui.ClickCell(grid, 1, 0);
            Assert.Equal(0, pfs.m_2DTL);
            Assert.Equal(false, grid[1, 0].Value);
            Ui.ClickCell(grid, 1, 0);
            Assert.Equal(1, pfs.m_2DTL);
            Assert.Equal(true, grid[1, 0].Value);
            Ui.ClickCell(grid, 0, 0);
            Assert.Equal(1, pfs.m_2DTL);
            Ui.ClickCell(Ui.Find<DataGridView>(page, "dataGridView1D"), 0, 0);
            Assert.Equal(1, pfs.m_1DTL);

            // 2D include starts ticked. Each click flips m_2DInclude and enables or disables
            // panel2D to match.
            CheckBox include2D = Ui.Find<CheckBox>(page, "checkBox2DInlcude");
            Ui.Click(include2D);
            Assert.Equal(0, pfs.m_2DInclude);
            Assert.False(Ui.Find<Panel>(page, "panel2D").Enabled);
            Ui.Click(include2D);
            Assert.Equal(1, pfs.m_2DInclude);
            Assert.True(Ui.Find<Panel>(page, "panel2D").Enabled);
        }
    }

    /// <summary>
    /// Eight pages: the root's seven sections followed by the one output item, each with its
    /// expected topic number. Each F1 is a key-down message (0x100) fed through
    /// Application.FilterMessage. It is addressed to the previously shown page's handle, or to none
    /// on the first pass, yet the expected topic is always the page just shown.
    /// </summary>
    [Fact]
    public void F1ShowsEachPagesHelpTopic()
    {
        using (Ui ui = new Ui())
        {
            OutputListPfs outputs = ui.Section<OutputListPfs>();
            Ui.Find<Button>(ui.Show<UserControlOutputs>(outputs), "buttonNew").PerformClick();
            int[] topics = { 600, 700, 900, 1000, 1100, 1200, 1300, 1400 };
            var sections = ui.Root.Sections.Concat(outputs).ToArray();
            UAControlBase before = null;
            for (int i = 0; i < topics.Length; i++)
            {
                UAControlBase page = ui.Show<UAControlBase>(sections[i]);
                Message f1 = Message.Create(before == null ? System.IntPtr.Zero : before.Handle, 0x100, (System.IntPtr)Keys.F1, System.IntPtr.Zero);
                Application.FilterMessage(ref f1);
                Assert.Equal("Help topic " + topics[i], ((StatusStrip)ui.Form.Controls["statusStrip"]).Items[0].Text);
                before = page;
            }
        }
    }
}
