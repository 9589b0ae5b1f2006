/*
 * Edits the node that holds the configurations. A drop-down list offers the names of the
 * configuration nodes directly under it, and the chosen name is stored as the current
 * configuration. The list is rebuilt from the tree each time UpdateControls runs. The choice is
 * written back on validation and before a new configuration is made, and a newly made node is then
 * selected in its tree view.
 */
using System;
using System.Windows.Forms;

namespace ConfigEditor
{
    /// <summary>
    /// Control to view and edit the 'Configurations' node: which configuration is the current one,
    /// and a button that adds a new configuration.
    /// </summary>
    public class CntrlConfigurationSEditor : ConfigEditor.CntrlConfigElmEditorBase
    {
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private ComboBox m_cmbx_current;
        private Button m_btn_new;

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
            this.m_cmbx_current = new System.Windows.Forms.ComboBox();
            this.m_btn_new = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Current configuration:";
            // 
            // m_cmbx_current
            // 
            this.m_cmbx_current.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_cmbx_current.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cmbx_current.FormattingEnabled = true;
            this.m_cmbx_current.Location = new System.Drawing.Point(122, 3);
            this.m_cmbx_current.Name = "m_cmbx_current";
            this.m_cmbx_current.Size = new System.Drawing.Size(225, 21);
            this.m_cmbx_current.TabIndex = 1;
            // 
            // m_btn_new
            // 
            this.m_btn_new.Location = new System.Drawing.Point(3, 36);
            this.m_btn_new.Name = "m_btn_new";
            this.m_btn_new.Size = new System.Drawing.Size(113, 23);
            this.m_btn_new.TabIndex = 2;
            this.m_btn_new.Text = "New configuration";
            this.m_btn_new.UseVisualStyleBackColor = true;
            this.m_btn_new.Click += new System.EventHandler(this.m_btn_new_Click);
            // 
            // CntrlConfigurationSEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_btn_new);
            this.Controls.Add(this.m_cmbx_current);
            this.Controls.Add(this.label1);
            this.MinimumSize = new System.Drawing.Size(350, 62);
            this.Name = "CntrlConfigurationSEditor";
            this.Size = new System.Drawing.Size(350, 62);
            this.Validated += new System.EventHandler(this.CntrlConfigurationSEditor_Validated);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public CntrlConfigurationSEditor()
        {
            InitializeComponent();
        }

        private ConfigurationSTND Data
        {
            get
            {
                return (ConfigurationSTND)m_tree_node_data;
            }
        }

        internal override void UpdateControls()
        {
            // The choice is among the configurations under this node, by name.
            m_cmbx_current.Items.Clear();
            // Only direct children are scanned, and children tagged with anything else are
            // skipped. Two configurations with the same name give two equal entries in the list.
            foreach (TreeNode tn in Data.TreeNode.Nodes)
            {
                ConfigurationTND cfg = tn.Tag as ConfigurationTND;
                if (cfg != null)
                    m_cmbx_current.Items.Add(cfg.m_name.Value);
            }
            // If the stored name is not in the list, for example after a rename, nothing is
            // selected, and UpdateData then keeps the old name.
            m_cmbx_current.SelectedItem = Data.CurrentConfiguration;
        }

        internal override void UpdateData()
        {
            // A current name that names no configuration stays as it is until one is chosen.
            if (m_cmbx_current.SelectedItem != null)
                Data.CurrentConfiguration = (string)m_cmbx_current.SelectedItem;
        }

        private void CntrlConfigurationSEditor_Validated(object sender, EventArgs e)
        {
            UpdateData();
        }

        private void m_btn_new_Click(object sender, EventArgs e)
        {
            // The choice is saved before the node is added, because the UpdateControls call after
            // it rebuilds the list from the tree and would lose an unsaved choice.
            UpdateData();
            TreeNode new_node = Data.CreateConfiguration();
            this.UpdateControls();
            // CreateConfiguration can return null, and in that case no node is selected.
            if (new_node != null)
                new_node.TreeView.SelectedNode = new_node;
        }
    }
}
