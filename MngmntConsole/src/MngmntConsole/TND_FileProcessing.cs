/*
 * Builds the "File Processing" tree node. Common's feature switches decide whether it adds a PDF
 * conversion child, a PDF creation child, both or neither. Its Cancel All menu item sends a
 * conversion cancel-all request to the manager node.
 */
using System;
using System.Windows.Forms;

namespace MngmntConsole
{
    class TND_FileProcessing : TreeNodeData_Base
    {
        public TND_FileProcessing(TreeNode treeNode)
            : base(treeNode)
        {
            m_text = "File Processing";

            TreeNode child = new TreeNode();

            // The same TreeNode object is reused for the conversion child. A fresh one is made
            // only for creation, after conversion may already have claimed the first.
            if (Common.IsConversionEnabled())
            {
                m_PDFConversion = new TND_PDFConversion(child);
                child.Tag = m_PDFConversion;
                child.Text = m_PDFConversion.Text;
                m_treeNode.Nodes.Add(child);
            }

            if (Common.IsCreationEnabled())
            {
                child = new TreeNode();
                TND_PDFCreation _pdfCreation = new TND_PDFCreation(child);
                // The creation child asks the manager for its data at once. The conversion child
                // is not refreshed here.
                _pdfCreation.RefreshData();
                m_treeNode.Nodes.Add(child);
            }

            TreeNode.ContextMenuStrip = Context.GetContext().m_cntxmnu_tree_node;
        }

        public override void SetUpContexMenu(ContextMenuStrip menu)
        {
            ToolStripMenuItem item = new ToolStripMenuItem("Cancel All", null, On_Menu_Cancell_All);
            // The item is greyed out if conversion is switched off or its last statistics showed
            // nothing running. The state of creation is not checked.
            item.Enabled = m_PDFConversion != null && m_PDFConversion.Is_processing_going_on();
            menu.Items.Add(item);
        }

        private void On_Menu_Cancell_All(object sender, EventArgs e)
        {
            Message msg_to_men = new Message(global::Common.NodeID.mngmntConsole, global::Common.NodeID.manager,
               global::Common.MessageType.PDF_Convertion_CANCEL_ALL, null);
            MngmntNode.MngmntNode.SendMessage(msg_to_men);
        }
        TND_PDFConversion m_PDFConversion;
    }
}
