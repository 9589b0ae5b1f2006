/*
 * Shows and edits an unsolicited-creation node. A file path editor holds the job ticket and a
 * directory path editor holds the output folder, each bound to one field of the node. BindData,
 * UnBindData, UpdateControls and UpdateData forward to both editors, ticket first. The Validated
 * handler writes the edits back when focus leaves the control.
 */
using System;
using System.Windows.Forms;

namespace ConfigEditor
{
    /// <summary>
    /// Control to view and edit the 'Unsolicited PDF Creation' section of a configuration: the
    /// creation job ticket and the output folder.
    /// </summary>
    public class Cntrl_UnsolicitedCreation_Editor : ConfigEditor.CntrlConfigElmEditorBase
    {
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private Label label2;
        private CntrlFilePathEditor m_CreationTicketFilePath;
        private CntrlDirectoryPathEditor m_output_dir;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.m_CreationTicketFilePath = new ConfigEditor.CntrlFilePathEditor();
            this.m_output_dir = new ConfigEditor.CntrlDirectoryPathEditor();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Job ticket file:";
            // 
            // m_CreationTicketFilePath
            // 
            this.m_CreationTicketFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_CreationTicketFilePath.Location = new System.Drawing.Point(90, 3);
            this.m_CreationTicketFilePath.MinimumSize = new System.Drawing.Size(286, 26);
            this.m_CreationTicketFilePath.Name = "m_CreationTicketFilePath";
            this.m_CreationTicketFilePath.Size = new System.Drawing.Size(286, 26);
            this.m_CreationTicketFilePath.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Output folder:";
            // 
            // m_output_dir
            // 
            this.m_output_dir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_output_dir.Location = new System.Drawing.Point(90, 35);
            this.m_output_dir.MinimumSize = new System.Drawing.Size(286, 26);
            this.m_output_dir.Name = "m_output_dir";
            this.m_output_dir.Size = new System.Drawing.Size(286, 26);
            this.m_output_dir.TabIndex = 3;
            // 
            // Cntrl_UnsolicitedCreation_Editor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_output_dir);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.m_CreationTicketFilePath);
            this.Controls.Add(this.label1);
            this.MinimumSize = new System.Drawing.Size(379, 64);
            this.Name = "Cntrl_UnsolicitedCreation_Editor";
            this.Size = new System.Drawing.Size(379, 64);
            this.Validated += new System.EventHandler(this.Cntrl_UnsolicitedCreation_Editor_Validated);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public Cntrl_UnsolicitedCreation_Editor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each access casts the bound node data, so a node of another type throws
        /// InvalidCastException here.
        /// </summary>
        private TreeNodeData_UnsolicitedCreation Data
        {
            get
            {
                return (TreeNodeData_UnsolicitedCreation)m_tree_node_data;
            }
        }

        internal override void BindData(object tree_node_data)
        {
            base.BindData(tree_node_data);
            m_CreationTicketFilePath.BindData(Data.m_CreationTicketFilePath);
            m_output_dir.BindData(Data.m_output_dir);
        }

        /// <summary>
        /// The two editors are released before the base, the reverse of BindData, whose base call
        /// must come first so that Data can be read.
        /// </summary>
        internal override object UnBindData()
        {
            m_CreationTicketFilePath.UnBindData();
            m_output_dir.UnBindData();
            return base.UnBindData();
        }

        internal override void UpdateControls()
        {
            m_CreationTicketFilePath.UpdateControls();
            m_output_dir.UpdateControls();
        }

        internal override void UpdateData()
        {
            m_CreationTicketFilePath.UpdateData();
            m_output_dir.UpdateData();
        }

        /// <summary>
        /// Saving on Validated means edits reach the node without a separate save step.
        /// </summary>
        private void Cntrl_UnsolicitedCreation_Editor_Validated(object sender, EventArgs e)
        {
            UpdateData();
        }
    }
}
