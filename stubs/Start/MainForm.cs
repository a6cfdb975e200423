/*
 * A plain stand-in for the setup editor host's main window: the workspace tree of the setup's
 * sections, the page of the selected section beside it, the error list below and a status bar.
 * Each page is created once per section and given the controller and its section; the shown page
 * is active and refreshed each time it is shown. The title carries a * while the setup is
 * modified, and F1 shows the help topic of the shown page in the status bar.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LANNOLOR.SetupEditorEx.Data;
using LANNOLOR.SetupEditorEx.Gui;
using LANNOLOR.UA.Data;
using LANNOLOR.UA.Gui;

namespace LANNOLOR.UA.Start
{
    /// <summary>
    /// The host's main window
    /// </summary>
    public class MainForm : Form, IMessageFilter
    {
        private const int WM_KEYDOWN = 0x100;
        private readonly Dictionary<LannolorSePfsBase, UAControlBase> pages = new Dictionary<LannolorSePfsBase, UAControlBase>();
        private SplitContainer splitContainer;
        private LannolorSeWorkspaceTreeview treeView;
        private LannolorSeErrorListView errorListView;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel statusLabel;

        public MainForm()
        {
            Controller = new UAController();
            InitializeComponent();
            Controller.LannolorSeWorkspaceTreeview = treeView;
            Controller.LannolorSeErrorListView = errorListView;
            Controller.delegateMethod = OnModified;
            OnModified();
            treeView.SelectedPfs = Controller.Root.Sections[0];
            Application.AddMessageFilter(this);
        }

        /// <summary>
        /// Gets the controller of the pages
        /// </summary>
        public UAController Controller { get; private set; }

        /// <summary>
        /// Gets the page shown now
        /// </summary>
        public UAControlBase ShownPage { get; private set; }

        /// <summary>
        /// Shows the shown page's help topic on F1 for the whole application, whatever holds the
        /// focus; F1 meant for another form, such as a dialog, is left to it, while a control on no
        /// form, such as a page taken out of the window, counts as the main window's
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != WM_KEYDOWN || ((Keys)(int)m.WParam | ModifierKeys) != Keys.F1)
                return false;
            Control target = Control.FromChildHandle(m.HWnd);
            if (target != null && target.FindForm() != null && target.FindForm() != this)
                return false;

            int helpID = -1;
            if (ShownPage != null && ((IHelpProvider)ShownPage).GetHelpID(ShownPage, ref helpID))
                statusLabel.Text = "Help topic " + helpID;
            else
                statusLabel.Text = "No help topic";
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Application.RemoveMessageFilter(this);
            base.Dispose(disposing);
        }

        private void OnModified()
        {
            Text = "Underwater acoustics setup" + (Controller.Root.IsModified ? " *" : string.Empty);
            treeView.SetData();
        }

        private void treeView_SelectedPfsChanged(object sender, EventArgs e)
        {
            LannolorSePfsBase pfs = treeView.SelectedPfs;
            UAControlBase page;
            if (!pages.TryGetValue(pfs, out page))
            {
                page = CreatePage(pfs);
                page.Dock = DockStyle.Fill;
                page.Controller = Controller;
                page.Pfs = pfs;
                pages.Add(pfs, page);
            }
            if (ShownPage != null)
            {
                ShownPage.IsActive = false;
                splitContainer.Panel2.Controls.Remove(ShownPage);
            }
            ShownPage = page;
            splitContainer.Panel2.Controls.Add(page);
            page.IsActive = true;
            page.SetData();
        }

        private static UAControlBase CreatePage(LannolorSePfsBase pfs)
        {
            if (pfs is DomainPfs)
                return new UserControlDomain();
            if (pfs is SpectralDiscretizationPfs)
                return new UserControlSpectralDiscretization();
            if (pfs is RadialTransectPfs)
                return new UserControlRadialTransect();
            if (pfs is SolutionTechniquePfs)
                return new UserControlSolutionTechnique();
            if (pfs is WaterPhasePfs)
                return new UserControlWaterPhase();
            if (pfs is SeabedListPfs)
                return new UserControlSeabed();
            if (pfs is OutputListPfs)
                return new UserControlOutputs();
            return new UserControlOutputItem();
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.treeView = new LANNOLOR.SetupEditorEx.Gui.LannolorSeWorkspaceTreeview(this.Controller.Root);
            this.errorListView = new LANNOLOR.SetupEditorEx.Gui.LannolorSeErrorListView();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer.Panel1.Controls.Add(this.treeView);
            this.splitContainer.Size = new System.Drawing.Size(1120, 598);
            this.splitContainer.SplitterDistance = 220;
            // 
            // treeView
            // 
            this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView.Name = "treeView";
            this.treeView.SelectedPfsChanged += new System.EventHandler(this.treeView_SelectedPfsChanged);
            // 
            // errorListView
            // 
            this.errorListView.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.errorListView.Height = 100;
            this.errorListView.Name = "errorListView";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.Add(this.statusLabel);
            this.statusStrip.Name = "statusStrip";
            // 
            // statusLabel
            // 
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Text = "F1: help topic of the page";
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(1120, 720);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.errorListView);
            this.Controls.Add(this.statusStrip);
            this.Name = "MainForm";
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
