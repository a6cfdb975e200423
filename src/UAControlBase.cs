/*
 * Provides the base page for the setup editor: it holds a pfs section and a controller, draws a
 * title bar, and answers help requests. Setting Controller calls InitSyncRules so subclasses can
 * subscribe to the controller's sync points. SetData then refreshes the page through the
 * overridable SetDataCore, but only while IsActive is true. The help lookup and the title both
 * read Pfs, which goes through the virtual GetPfs and SetPfs pair so subclasses can narrow its
 * type.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LANNOLOR.SetupEditorEx.Data;
using LANNOLOR.SetupEditorEx.Gui;

namespace LANNOLOR.UA.Gui
{
    /// <summary>
    /// Common base class for all User Control pages
    /// </summary>
    public class UAControlBase : UserControl, IHelpProvider
    {
        #region Fileds

        private UAController controller;
        private UserControlTitle userControlTitle1;
        private LannolorSePfsBase pfs;
        #endregion

        #region Properties

        /// <summary>
        /// Gates SetData: an inactive page ignores refresh requests, so its controls can keep
        /// showing old values until a refresh arrives while it is active.
        /// </summary>
        [DefaultValue(false)]
        public bool IsActive { get; set; }

        /// <summary>
        /// Gets a value indicating whether the control's automatic positioning behavior should be processed
        /// </summary>
        [Browsable(false)]
        [Bindable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(false)]
        public bool AutoFocus
        {
            get;
            protected set;
        }

        #endregion


        #region IHelpProvider Members
        /// <summary>
        /// Reports success to the help system only when GetHelpTopicID found a topic, with -1 as
        /// the no-topic marker.
        /// </summary>
        bool IHelpProvider.GetHelpID(Control ctrl, ref int helpID)
        {
            helpID = GetHelpTopicID();
            return helpID != -1;
        }


        /// <summary>
        /// Returns the help topic of the nearest visible pfs section, or -1
        /// </summary>
        /// <returns></returns>
        protected virtual int GetHelpTopicID()
        {
            LannolorSePfsBase ds = this.Pfs;

            // A null Pfs skips the loop and returns -1; a hidden Pfs gives the topic of its
            // nearest visible parent, and -1 when no parent is visible.
            while (ds != null && ds.GetVisible(0) == false)
                ds = ds.Parent;
            if (ds == null)
                return -1;

            return ds.HelpTopicId;
        }

        #endregion

        public UAControlBase()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.userControlTitle1 = new LANNOLOR.UA.Gui.UserControlTitle();
            this.SuspendLayout();
            // 
            // userControlTitle1
            // 
            this.userControlTitle1.Location = new System.Drawing.Point(11, 10);
            this.userControlTitle1.Name = "userControlTitle1";
            this.userControlTitle1.Size = new System.Drawing.Size(1038, 29);
            this.userControlTitle1.TabIndex = 0;
            // 
            // UAControlBase
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.userControlTitle1);
            this.Name = "UAControlBase";
            this.Size = new System.Drawing.Size(1061, 492);
            this.SizeChanged += new System.EventHandler(this.UAControlBase_SizeChanged);
            this.ResumeLayout(false);

        }

        #region Public Interface
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(false)]
        [Browsable(false)]
        public LannolorSePfsBase Pfs
        {
            get { return GetPfs(); }
            set { SetPfs(value); }
        }


        protected virtual LannolorSePfsBase GetPfs()
        {
            return pfs;
        }


        protected virtual void SetPfs(LannolorSePfsBase val)
        {
            // Null is ignored, so once a section is assigned it can be replaced but never cleared.
            if (val == null)
                return;
            pfs = val;
        }

        /// <summary>
        /// Gets or sets the controller
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(false)]
        public virtual UAController Controller
        {
            get { return controller; }
            set
            {
                controller = value;
                InitSyncRules(controller.Syncer);
            }
        }

        protected virtual void InitSyncRules(SyncPump syncer) { }


        /// <summary>
        /// Sets the data on a control
        /// </summary>
        public void SetData()
        {
            if (IsActive)
                SetDataCore();
        }

        /// <summary>
        /// Shows the title of the pfs section
        /// </summary>
        protected virtual void SetDataCore()
        {
            this.userControlTitle1.SetText(Pfs.GetTitle(0));
            this.userControlTitle1.Refresh();
        }
        #endregion

        private void UAControlBase_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the title 20 pixels narrower than the page; with the title at x=11 and the
            // default width of 1061 it becomes 1041 wide.
            this.userControlTitle1.Width = this.Size.Width-20;
        }
    }
}
