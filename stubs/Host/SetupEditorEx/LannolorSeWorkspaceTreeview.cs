/*
 * Stand-in for the setup editor host's workspace tree view (LANNOLOR.SetupEditorEx.Gui): one node
 * per section of the setup root, titled GetTitle(0), with the items of a list section (one that
 * enumerates sections) as children. SelectedPfsChanged tells the host which section to show.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using LANNOLOR.SetupEditorEx.Data;

namespace LANNOLOR.SetupEditorEx.Gui
{
    /// <summary>
    /// The workspace tree of a setup
    /// </summary>
    public class LannolorSeWorkspaceTreeview : TreeView
    {
        private readonly LannolorSePfsRoot root;
        private bool updating;

        public LannolorSeWorkspaceTreeview(LannolorSePfsRoot root)
        {
            this.root = root;
            HideSelection = false;
            SetData();
        }

        /// <summary>
        /// Raised when the user or a page selects another section
        /// </summary>
        public event EventHandler SelectedPfsChanged;

        /// <summary>
        /// Gets or sets the section of the selected node
        /// </summary>
        public LannolorSePfsBase SelectedPfs
        {
            get { return SelectedNode == null ? null : (LannolorSePfsBase)SelectedNode.Tag; }
            set { SelectedNode = FindNode(Nodes, value); }
        }

        /// <summary>
        /// Refreshes the node titles and the items of list sections; the selection stays
        /// </summary>
        public void SetData()
        {
            updating = true;
            BeginUpdate();
            for (int i = 0; i < root.Sections.Count; i++)
            {
                if (i == Nodes.Count)
                    Nodes.Add(new TreeNode { Tag = root.Sections[i] });
                SyncNode(Nodes[i]);
            }
            EndUpdate();
            updating = false;
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (!updating && SelectedPfsChanged != null)
                SelectedPfsChanged(this, EventArgs.Empty);
        }

        private static void SyncNode(TreeNode node)
        {
            LannolorSePfsBase pfs = (LannolorSePfsBase)node.Tag;
            node.Text = pfs.GetTitle(0);
            IEnumerable list = pfs as IEnumerable;
            if (list == null)
                return;

            List<LannolorSePfsBase> items = new List<LannolorSePfsBase>();
            foreach (object item in list)
                items.Add((LannolorSePfsBase)item);
            for (int j = node.Nodes.Count - 1; j >= 0; j--)
                if (!items.Contains((LannolorSePfsBase)node.Nodes[j].Tag))
                    node.Nodes.RemoveAt(j);
            for (int j = 0; j < items.Count; j++)
            {
                if (j == node.Nodes.Count || node.Nodes[j].Tag != items[j])
                    node.Nodes.Insert(j, new TreeNode { Tag = items[j] });
                SyncNode(node.Nodes[j]);
            }
            node.Expand();
        }

        private static TreeNode FindNode(TreeNodeCollection nodes, LannolorSePfsBase pfs)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Tag == pfs)
                    return node;
                TreeNode found = FindNode(node.Nodes, pfs);
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}
