using System;
using System.Windows.Forms;

namespace ConfigEditor
{
    /// <summary>
    /// Edits the on/off flag of the POP3 node and adds new POP3 profiles.
    /// </summary>
    public class CntrlPOP3NodeEditor : CntrlConfigElmEditorBase
    {
        private System.ComponentModel.IContainer components = null;
        private CheckBox m_cbox_node_on_off;
        private Button m_btn_new;

        public CntrlPOP3NodeEditor()
        {
            InitializeComponent();
        }

        private TreeNodeData_POP3 Data
        {
            get { return (TreeNodeData_POP3)m_tree_node_data; }
        }

        internal override void UpdateControls()
        {
            m_cbox_node_on_off.Checked = Data.m_on.Value;
        }

        internal override void UpdateData()
        {
            Data.m_on.Value = m_cbox_node_on_off.Checked;
        }

        private void CntrlPOP3NodeEditor_Validated(object sender, EventArgs e)
        {
            UpdateData();
        }

        /// <summary>
        /// The flag is written first, because selecting the new profile moves to its editor without
        /// validating this one.
        /// </summary>
        private void m_btn_new_Click(object sender, EventArgs e)
        {
            UpdateData();
            TreeNode new_data_node = Data.CreateNewProfile();
            if (new_data_node != null)
                new_data_node.TreeView.SelectedNode = new_data_node;
        }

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
            this.m_cbox_node_on_off = new System.Windows.Forms.CheckBox();
            this.m_btn_new = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // m_cbox_node_on_off
            // 
            this.m_cbox_node_on_off.AutoSize = true;
            this.m_cbox_node_on_off.Location = new System.Drawing.Point(3, 8);
            this.m_cbox_node_on_off.Name = "m_cbox_node_on_off";
            this.m_cbox_node_on_off.Size = new System.Drawing.Size(58, 17);
            this.m_cbox_node_on_off.TabIndex = 0;
            this.m_cbox_node_on_off.Text = " on/off";
            this.m_cbox_node_on_off.UseVisualStyleBackColor = true;
            // 
            // m_btn_new
            // 
            this.m_btn_new.Location = new System.Drawing.Point(3, 35);
            this.m_btn_new.Name = "m_btn_new";
            this.m_btn_new.Size = new System.Drawing.Size(160, 23);
            this.m_btn_new.TabIndex = 1;
            this.m_btn_new.Text = "New POP3 Profile";
            this.m_btn_new.UseVisualStyleBackColor = true;
            this.m_btn_new.Click += new System.EventHandler(this.m_btn_new_Click);
            // 
            // CntrlPOP3NodeEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.m_btn_new);
            this.Controls.Add(this.m_cbox_node_on_off);
            this.MinimumSize = new System.Drawing.Size(223, 87);
            this.Name = "CntrlPOP3NodeEditor";
            this.Size = new System.Drawing.Size(223, 87);
            this.Validated += new System.EventHandler(this.CntrlPOP3NodeEditor_Validated);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
