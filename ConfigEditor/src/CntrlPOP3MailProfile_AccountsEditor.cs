using System;
using System.Windows.Forms;

namespace ConfigEditor
{
    /// <summary>
    /// Adds new e-mail accounts to a POP3 or MS Exchange profile, new MAPI profiles, POP3 profiles or
    /// watched folders.
    /// </summary>
    public class CntrlPOP3MailProfile_AccountsEditor : CntrlConfigElmEditorBase
    {
        private System.ComponentModel.IContainer components = null;
        protected Button m_btn_new;

        public CntrlPOP3MailProfile_AccountsEditor()
        {
            InitializeComponent();
        }

        protected CntrlPOP3MailProfile_AccountsEditor(string new_button_text) : this()
        {
            m_btn_new.Text = new_button_text;
        }

        private IProfilesNode Data
        {
            get { return (IProfilesNode)m_tree_node_data; }
        }

        /// <summary>
        /// The editor's data is written first, because selecting the new entry moves to its editor
        /// without validating this one.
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
            this.m_btn_new = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // m_btn_new
            // 
            this.m_btn_new.Location = new System.Drawing.Point(3, 8);
            this.m_btn_new.Name = "m_btn_new";
            this.m_btn_new.Size = new System.Drawing.Size(160, 23);
            this.m_btn_new.TabIndex = 0;
            this.m_btn_new.Text = "New Email Account";
            this.m_btn_new.UseVisualStyleBackColor = true;
            this.m_btn_new.Click += new System.EventHandler(this.m_btn_new_Click);
            // 
            // CntrlPOP3MailProfile_AccountsEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.m_btn_new);
            this.MinimumSize = new System.Drawing.Size(223, 87);
            this.Name = "CntrlPOP3MailProfile_AccountsEditor";
            this.Size = new System.Drawing.Size(223, 87);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
