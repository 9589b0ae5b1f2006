/*
 * Edits one configuration node of the tree. The name box is written back into the node's name when
 * the control is validated and before the Set as current and Clone actions run. Set as current
 * writes that name into the parent configurations node. UpdateControls reads both the bound node
 * and its parent, so BindData must first be given a node whose tree node has a parent tagged with
 * the configurations data. Cloning and removing are done by the node data itself, and in this
 * control only Set as current refreshes the controls afterwards.
 */
using System;
using System.Windows.Forms;

namespace ConfigEditor
{
    /// <summary>
    /// Control to view and edit one 'Configuration' node: its name, and buttons that make it the
    /// current configuration, clone it or delete it.
    /// </summary>
    public class CntrlConfigurationEditor : ConfigEditor.CntrlConfigElmEditorBase
    {
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private TextBox m_txt_name;
        private Button m_btn_set_current;
        private Button m_btn_clone;
        private Button m_btn_delete;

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
            this.m_txt_name = new System.Windows.Forms.TextBox();
            this.m_btn_set_current = new System.Windows.Forms.Button();
            this.m_btn_clone = new System.Windows.Forms.Button();
            this.m_btn_delete = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name:";
            // 
            // m_txt_name
            // 
            this.m_txt_name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_txt_name.Location = new System.Drawing.Point(47, 3);
            this.m_txt_name.Name = "m_txt_name";
            this.m_txt_name.Size = new System.Drawing.Size(300, 20);
            this.m_txt_name.TabIndex = 1;
            // 
            // m_btn_set_current
            // 
            this.m_btn_set_current.Location = new System.Drawing.Point(3, 36);
            this.m_btn_set_current.Name = "m_btn_set_current";
            this.m_btn_set_current.Size = new System.Drawing.Size(156, 23);
            this.m_btn_set_current.TabIndex = 2;
            this.m_btn_set_current.Text = "Set as current configuration";
            this.m_btn_set_current.UseVisualStyleBackColor = true;
            this.m_btn_set_current.Click += new System.EventHandler(this.m_btn_set_current_Click);
            // 
            // m_btn_clone
            // 
            this.m_btn_clone.Location = new System.Drawing.Point(3, 65);
            this.m_btn_clone.Name = "m_btn_clone";
            this.m_btn_clone.Size = new System.Drawing.Size(75, 23);
            this.m_btn_clone.TabIndex = 3;
            this.m_btn_clone.Text = "Clone";
            this.m_btn_clone.UseVisualStyleBackColor = true;
            this.m_btn_clone.Click += new System.EventHandler(this.m_btn_clone_Click);
            // 
            // m_btn_delete
            // 
            this.m_btn_delete.CausesValidation = false;
            this.m_btn_delete.Location = new System.Drawing.Point(84, 65);
            this.m_btn_delete.Name = "m_btn_delete";
            this.m_btn_delete.Size = new System.Drawing.Size(75, 23);
            this.m_btn_delete.TabIndex = 4;
            this.m_btn_delete.Text = "Delete";
            this.m_btn_delete.UseVisualStyleBackColor = true;
            this.m_btn_delete.Click += new System.EventHandler(this.m_btn_delete_Click);
            // 
            // CntrlConfigurationEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_btn_delete);
            this.Controls.Add(this.m_btn_clone);
            this.Controls.Add(this.m_btn_set_current);
            this.Controls.Add(this.m_txt_name);
            this.Controls.Add(this.label1);
            this.MinimumSize = new System.Drawing.Size(350, 91);
            this.Name = "CntrlConfigurationEditor";
            this.Size = new System.Drawing.Size(350, 91);
            this.Validated += new System.EventHandler(this.CntrlConfigurationEditor_Validated);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public CntrlConfigurationEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This is the bound node data seen as a configuration, and every member below reads it, so
        /// BindData must have run first.
        /// </summary>
        private ConfigurationTND Data
        {
            get
            {
                return (ConfigurationTND)m_tree_node_data;
            }
        }

        /// <summary>
        /// The configurations node above this one keeps which configuration is current.
        /// </summary>
        private ConfigurationSTND Configurations
        {
            get
            {
                // If the parent's tag is some other type, this cast throws.
                return (ConfigurationSTND)Data.TreeNode.Parent.Tag;
            }
        }

        internal override void UpdateControls()
        {
            m_txt_name.Text = Data.m_name.Value;
            // The button is disabled when this name exactly equals the current one. A rename that
            // is saved and shown again enables the button again.
            m_btn_set_current.Enabled = Configurations.CurrentConfiguration != Data.m_name.Value;
            m_btn_delete.Enabled = Data.CanBeDeleted();
        }

        internal override void UpdateData()
        {
            Data.m_name.Value = m_txt_name.Text;
        }

        /// <summary>
        /// This runs when focus leaves the whole control, so a typed name is saved without any
        /// button being pressed.
        /// </summary>
        private void CntrlConfigurationEditor_Validated(object sender, EventArgs e)
        {
            UpdateData();
        }

        private void m_btn_set_current_Click(object sender, EventArgs e)
        {
            // The typed name is saved first, so the current configuration gets the name as edited.
            // UpdateControls then disables this button.
            UpdateData();
            Configurations.CurrentConfiguration = Data.m_name.Value;
            UpdateControls();
        }

        private void m_btn_clone_Click(object sender, EventArgs e)
        {
            // The name typed so far goes into the copy too.
            UpdateData();
            Data.Clone();
        }

        /// <summary>
        /// Delete does not cause validation, so what was typed is dropped with the configuration.
        /// </summary>
        private void m_btn_delete_Click(object sender, EventArgs e)
        {
            Data.Remove();
        }
    }
}
