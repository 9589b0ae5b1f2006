/*
 * Base for data attached to a TreeNode through its Tag. It links itself to the node, exposes the
 * shared Context and the display text, and by default refreshes by recursing into children whose
 * Tag is also a TreeNodeData_Base. Children whose Tag is some other type are skipped.
 */
using System;
using System.Windows.Forms;

namespace MngmntConsole
{
    class TreeNodeData_Base : IContextMenuAble
    {
        public TreeNodeData_Base(TreeNode treeNode)
        {
            m_treeNode = treeNode;
            treeNode.Tag = this;
        }

        public MngmntConsole.Context Context
        {
            get { return MngmntConsole.Context.GetContext(); }
        }

        public String Text
        {
            get { return m_text; }
        }

        public TreeNode TreeNode
        {
            get
            {
                return m_treeNode;
            }
        }

        public virtual void RefreshData()
        {
            foreach (TreeNode child in this.TreeNode.Nodes)
            {
                TreeNodeData_Base child_data = child.Tag as TreeNodeData_Base;
                if (child_data != null)
                {
                    child_data.RefreshData();
                }
            }
        }

        public virtual void SetUpContexMenu(ContextMenuStrip menu)
        {
            // Nodes that can show a context menu must override this, because calling the base
            // version throws.
            throw new System.Exception("SetUpContexMenu: The method or operation is not implemented.");
        }

        protected String m_text;
        protected TreeNode m_treeNode;
    }
}
