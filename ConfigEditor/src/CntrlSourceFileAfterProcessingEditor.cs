/*
 * Shows one node's choice of what happens to a source file after processing as a drop-down list,
 * and maps between the list position and the enum value kept in the node data. UpdateControls
 * fills the list from the data. UpdateData writes the selection back, and the Validated handler
 * runs it when focus leaves the control.
 */
using System;
using System.Windows.Forms;

namespace ConfigEditor
{
    /// <summary>
    /// Control to view and edit the 'What to do with source file after processing' setting of a
    /// configuration.
    /// </summary>
    public class CntrlSourceFileAfterProcessingEditor : ConfigEditor.CntrlConfigElmEditorBase
    {
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private ComboBox m_cmbx_after_processing;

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
            this.m_cmbx_after_processing = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(146, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Source file after processing:";
            // 
            // m_cmbx_after_processing
            // 
            this.m_cmbx_after_processing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cmbx_after_processing.FormattingEnabled = true;
            this.m_cmbx_after_processing.Items.AddRange(new object[] {
            "Delete",
            "Move to processed files folder",
            "Leave in input folder"});
            this.m_cmbx_after_processing.Location = new System.Drawing.Point(175, 3);
            this.m_cmbx_after_processing.Name = "m_cmbx_after_processing";
            this.m_cmbx_after_processing.Size = new System.Drawing.Size(200, 21);
            this.m_cmbx_after_processing.TabIndex = 1;
            // 
            // CntrlSourceFileAfterProcessingEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_cmbx_after_processing);
            this.Controls.Add(this.label1);
            this.MinimumSize = new System.Drawing.Size(378, 27);
            this.Name = "CntrlSourceFileAfterProcessingEditor";
            this.Size = new System.Drawing.Size(378, 27);
            this.Validated += new System.EventHandler(this.CntrlSourceFileAfterProcessingEditor_Validated);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public CntrlSourceFileAfterProcessingEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Casts the node data held by the base class; if data of another type is bound, every read
        /// throws InvalidCastException.
        /// </summary>
        private TreeNodeData_SourceFileAfterProcessing Data
        {
            get
            {
                return (TreeNodeData_SourceFileAfterProcessing)m_tree_node_data;
            }
        }

        internal override void UpdateControls()
        {
            // The list follows WhatDoWithSourceFileAfterProcessing, whose values start at 1.
            m_cmbx_after_processing.SelectedIndex = (int)Data.WhatToDo - (int)Common.WhatDoWithSourceFileAfterProcessing.Delete;
        }

        internal override void UpdateData()
        {
            // Reverses the mapping in UpdateControls. With Delete = 1, index 0 stores 1 and index
            // 2 stores 3.
            Data.WhatToDo = (Common.WhatDoWithSourceFileAfterProcessing)(m_cmbx_after_processing.SelectedIndex + (int)Common.WhatDoWithSourceFileAfterProcessing.Delete);
        }

        private void CntrlSourceFileAfterProcessingEditor_Validated(object sender, EventArgs e)
        {
            UpdateData();
        }
    }
}
