using System.Windows.Forms;

namespace ConfigEditor
{
    /// <summary>
    /// Base of the editors of the configuration tree's nodes. BindData keeps the node data the
    /// editor shows, UpdateControls shows it and UpdateData writes the controls back into it.
    /// </summary>
    public class CntrlConfigElmEditorBase : UserControl
    {
        protected object m_tree_node_data;
        private ConfigEditorContext m_context;

        internal virtual void BindData(object tree_node_data)
        {
            m_tree_node_data = tree_node_data;
        }

        /// <summary>
        /// Forgets the bound node data and returns it.
        /// </summary>
        internal virtual object UnBindData()
        {
            object tree_node_data = m_tree_node_data;
            m_tree_node_data = null;
            return tree_node_data;
        }

        internal virtual void UpdateControls()
        {
        }

        internal virtual void UpdateData()
        {
        }

        internal ConfigEditorContext Context
        {
            get { return m_context; }
            set { m_context = value; }
        }
    }
}
