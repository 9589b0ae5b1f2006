/*
 * Edits the on/off flag of a file-monitoring tree node. UpdateControls copies the node's m_on
 * value into the checkbox, and UpdateData copies it back. The Validated handler calls UpdateData
 * when focus leaves the control.
 */
using System;
using System.Windows.Forms;

namespace ConfigEditor
{
    public partial class CntrlFileMonitoringNodeEditor : CntrlConfigElmEditorBase
    {
        public CntrlFileMonitoringNodeEditor ()
        {
            InitializeComponent ();
        }

        private TreeNodeData_FileMonitoringNode Data
        {
            get { return (TreeNodeData_FileMonitoringNode) m_tree_node_data; }
        }

        override internal void UpdateControls ()
        {
            m_cbox_node_on_off.Checked = Data.m_on.Value;
        }

        override internal void UpdateData ()
        {
            Data.m_on.Value = m_cbox_node_on_off.Checked;
        }

        private void CntrlFileMonitoringNodeEditor_Validated (object sender, EventArgs e)
        {
            UpdateData ();
        }
    }
}
