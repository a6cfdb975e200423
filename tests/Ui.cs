using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LANNOLOR.SetupEditorEx.Data;
using LANNOLOR.UA.Gui;
using LANNOLOR.UA.Start;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the start's window as a user does: selects tree entries, finds a page's controls by
/// name and answers modal dialogs.
/// </summary>
public sealed class Ui : IDisposable
{
    public readonly MainForm Form = new MainForm();

    public Ui()
    {
        Form.Show();
        Application.DoEvents();
    }

    public LannolorSePfsRoot Root
    {
        get { return Form.Controller.Root; }
    }

    public T Section<T>() where T : LannolorSePfsBase
    {
        return Root.Sections.OfType<T>().Single();
    }

    /// <summary>
    /// Selects the section in the tree and returns the page the window then shows
    /// </summary>
    public T Show<T>(LannolorSePfsBase pfs) where T : UAControlBase
    {
        Form.Controller.LannolorSeWorkspaceTreeview.SelectedPfs = pfs;
        Application.DoEvents();
        return (T)Form.ShownPage;
    }

    public static T Find<T>(Control parent, string name) where T : Control
    {
        return (T)parent.Controls.Find(name, true).Single();
    }

    public static string Title(UAControlBase page)
    {
        return Find<Label>(page, "lbTitle").Text;
    }

    /// <summary>
    /// Clicks the button and, from a timer, hands the modal form it opens to answer
    /// </summary>
    public static void ClickAndAnswer(Button button, Action<Form> answer)
    {
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
            if (dialog == null)
                return;
            timer.Stop();
            answer(dialog);
        };
        timer.Start();
        button.PerformClick();
        timer.Dispose();
    }

    /// <summary>
    /// Clicks the control as the mouse does; setting a CheckBox's Checked raises no
    /// CheckStateChanged under Mono, a click does
    /// </summary>
    public static void Click(Control control)
    {
        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { System.EventArgs.Empty });
    }

    /// <summary>
    /// Raises a grid's CellContentClick, as a click on the cell's content does
    /// </summary>
    public static void ClickCell(DataGridView grid, int column, int row)
    {
        grid.CurrentCell = grid[column, row];
        typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(grid, new object[] { new DataGridViewCellEventArgs(column, row) });
    }

    public void Dispose()
    {
        Form.Dispose();
    }
}
