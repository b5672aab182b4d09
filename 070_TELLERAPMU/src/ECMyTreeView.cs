/*
 * A tree view that swallows double-click messages and can recompute each node's check state from
 * its leaves. A parent is checked with normal text only when all its children are checked, checked
 * but grayed when they are mixed, and unchecked and grayed when none are. RefreshTreeView walks
 * every root node, and CheckAllChildNodes pushes one checked value down a whole subtree.
 */
using System;

using System.Drawing;
using System.Windows.Forms;

namespace TELLERA.PMU
{
    public class ECMyTreeView : TreeView
    {
        private enum NodeState
        {
            Unchecked=0,
            Checked,
            FullChecked
        }

        protected override void WndProc(ref Message pMessage)
        {
            // Setting Result to zero and returning without calling the base handler keeps the base
            // TreeView from processing the message.
            if (pMessage.Msg == 515)//double click
            {
                pMessage.Result = IntPtr.Zero;
                return;
            }
            base.WndProc(ref pMessage);
        }

        public void RefreshTreeView()
        {
            RefreshTreeView(this);
        }

        public void RefreshTreeView(TreeView treeView)
        {
            foreach (TreeNode node in treeView.Nodes)
            {
                RefreshTreeNode(node);
            }
        }


        /// <summary>
        /// Sets every descendant at any depth, not only the direct children; the node passed in
        /// keeps its own state.
        /// </summary>
        public void CheckAllChildNodes(TreeNode treeNode, bool nodeChecked)
        {
            foreach (TreeNode node in treeNode.Nodes)
            {
                node.Checked = nodeChecked;
                if (node.Nodes.Count > 0)
                {
                    CheckAllChildNodes(node, nodeChecked);
                }
            }
        }

        /// <summary>
        /// Works bottom-up: each child is refreshed first and its result decides the parent's
        /// state, so one call on a root updates the whole subtree.
        /// </summary>
        private NodeState RefreshTreeNode(TreeNode node)
        {
            NodeState nodeState = NodeState.Unchecked;
            if (node.Nodes.Count > 0)
            {
                Boolean inc_un = false;
                Boolean inc_ch = false;
                foreach (TreeNode c_node in node.Nodes)
                {
                    switch (RefreshTreeNode(c_node))
                    {
                        case NodeState.Unchecked:
                            inc_un = true;
                            break;
                        case NodeState.Checked:
                            inc_ch = true;
                            break;
                        case NodeState.FullChecked:
                            inc_ch = true;
                            break;
                    }
                }
                // For example, a parent with one checked and one unchecked leaf becomes Checked
                // and is shown grayed, while one with both leaves checked becomes FullChecked.
                // When a node has children, every child sets one of the two flags, so some branch
                // below always applies.
                if (inc_ch && !inc_un)
                {
                    nodeState = NodeState.FullChecked;
                }
                else if (!inc_ch & inc_un)
                {
                    nodeState = NodeState.Unchecked;
                }
                else if (inc_ch & inc_un)
                {
                    nodeState = NodeState.Checked;
                }

            }
            else if (node.Checked) nodeState = NodeState.FullChecked;



            switch (nodeState)
            {
                case NodeState.Unchecked:
                    node.Checked = false;
                    node.ForeColor = SystemColors.GrayText;
                    break;
                case NodeState.Checked:
                    node.Checked = true;
                    node.ForeColor = SystemColors.GrayText;
                    break;
                case NodeState.FullChecked:
                    node.Checked = true;
                    node.ForeColor = SystemColors.WindowText;
                    break;
            }
            return nodeState;
        }
    }
}
