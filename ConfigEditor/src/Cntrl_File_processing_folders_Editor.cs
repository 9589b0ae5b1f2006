/*
 * Shows and edits the four folder paths of a processing-folders node, each in its own directory
 * path editor. BindData hands each editor one field of the node. UnBindData, UpdateControls and
 * UpdateData forward to the four editors in the same fixed order: log, failed, processed, work.
 * When the control is validated on losing focus, it writes the edits back, so no separate save
 * step is needed.
 */
using System;
using System.Windows.Forms;

namespace ConfigEditor
{
    /// <summary>
    /// Control to view and edit the 'Common folders' section of a configuration: the log, failed
    /// files, processed files and work folders.
    /// </summary>
    public class Cntrl_File_processing_folders_Editor : ConfigEditor.CntrlConfigElmEditorBase
    {
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private CntrlDirectoryPathEditor m_LogDir;
        private CntrlDirectoryPathEditor m_FailedDir;
        private CntrlDirectoryPathEditor m_ProcessedDir;
        private CntrlDirectoryPathEditor m_WorkDir;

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
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.m_LogDir = new ConfigEditor.CntrlDirectoryPathEditor();
            this.m_FailedDir = new ConfigEditor.CntrlDirectoryPathEditor();
            this.m_ProcessedDir = new ConfigEditor.CntrlDirectoryPathEditor();
            this.m_WorkDir = new ConfigEditor.CntrlDirectoryPathEditor();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Log folder:";
            // 
            // m_LogDir
            // 
            this.m_LogDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_LogDir.Location = new System.Drawing.Point(120, 3);
            this.m_LogDir.MinimumSize = new System.Drawing.Size(286, 26);
            this.m_LogDir.Name = "m_LogDir";
            this.m_LogDir.Size = new System.Drawing.Size(286, 26);
            this.m_LogDir.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Failed files folder:";
            // 
            // m_FailedDir
            // 
            this.m_FailedDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_FailedDir.Location = new System.Drawing.Point(120, 35);
            this.m_FailedDir.MinimumSize = new System.Drawing.Size(286, 26);
            this.m_FailedDir.Name = "m_FailedDir";
            this.m_FailedDir.Size = new System.Drawing.Size(286, 26);
            this.m_FailedDir.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(114, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Processed files folder:";
            // 
            // m_ProcessedDir
            // 
            this.m_ProcessedDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ProcessedDir.Location = new System.Drawing.Point(120, 67);
            this.m_ProcessedDir.MinimumSize = new System.Drawing.Size(286, 26);
            this.m_ProcessedDir.Name = "m_ProcessedDir";
            this.m_ProcessedDir.Size = new System.Drawing.Size(286, 26);
            this.m_ProcessedDir.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Work folder:";
            // 
            // m_WorkDir
            // 
            this.m_WorkDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_WorkDir.Location = new System.Drawing.Point(120, 99);
            this.m_WorkDir.MinimumSize = new System.Drawing.Size(286, 26);
            this.m_WorkDir.Name = "m_WorkDir";
            this.m_WorkDir.Size = new System.Drawing.Size(286, 26);
            this.m_WorkDir.TabIndex = 7;
            // 
            // Cntrl_File_processing_folders_Editor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_WorkDir);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.m_ProcessedDir);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.m_FailedDir);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.m_LogDir);
            this.Controls.Add(this.label1);
            this.MinimumSize = new System.Drawing.Size(409, 128);
            this.Name = "Cntrl_File_processing_folders_Editor";
            this.Size = new System.Drawing.Size(409, 128);
            this.Validated += new System.EventHandler(this.Cntrl_File_processing_folders_Editor_Validated);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public Cntrl_File_processing_folders_Editor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each access casts the bound node data, so binding a node of another type fails here with
        /// InvalidCastException.
        /// </summary>
        private TreeNodeData_File_processing_folders Data
        {
            get
            {
                return (TreeNodeData_File_processing_folders)m_tree_node_data;
            }
        }

        internal override void BindData(object tree_node_data)
        {
            // Data reads what the base stores, so the base goes first.
            base.BindData(tree_node_data);
            m_LogDir.BindData(Data.m_LogDir);
            m_FailedDir.BindData(Data.m_FailedDir);
            m_ProcessedDir.BindData(Data.m_ProcessedDir);
            m_WorkDir.BindData(Data.m_WorkDir);
        }

        /// <summary>
        /// The sub-editors are released before the base, the reverse of BindData. The return value
        /// is whatever the base returns.
        /// </summary>
        internal override object UnBindData()
        {
            m_LogDir.UnBindData();
            m_FailedDir.UnBindData();
            m_ProcessedDir.UnBindData();
            m_WorkDir.UnBindData();
            return base.UnBindData();
        }

        /// <summary>
        /// The base is not called; each sub-editor refreshes itself from the field bound to it.
        /// </summary>
        internal override void UpdateControls()
        {
            m_LogDir.UpdateControls();
            m_FailedDir.UpdateControls();
            m_ProcessedDir.UpdateControls();
            m_WorkDir.UpdateControls();
        }

        internal override void UpdateData()
        {
            m_LogDir.UpdateData();
            m_FailedDir.UpdateData();
            m_ProcessedDir.UpdateData();
            m_WorkDir.UpdateData();
        }

        /// <summary>
        /// Validated follows a successful validation when focus leaves the control.
        /// </summary>
        private void Cntrl_File_processing_folders_Editor_Validated(object sender, EventArgs e)
        {
            UpdateData();
        }
    }
}
