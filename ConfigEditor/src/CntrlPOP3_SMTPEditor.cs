/*
 * Binds a TreeNodeData_POP3_SMTP node's host, port, SSL flag, authentication flag, user name and
 * password to the form's controls. UpdateControls copies the node's values into the controls, and
 * UpdateData copies them back. The Validated handler calls UpdateData, so leaving the editor
 * stores the edits. The authentication checkbox enables or disables the two login boxes, both in
 * its CheckedChanged handler and in UpdateControls.
 */
using System;
using System.Windows.Forms;

namespace ConfigEditor
{
    /// <summary>
    /// Edits the SMTP server a POP3 profile sends its answers through: host, port, SSL and, when
    /// credentials are used, the login.
    /// </summary>
    public class CntrlPOP3_SMTPEditor : CntrlConfigElmEditorBase
    {
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private TextBox m_txt_host_name;
        private Label label2;
        private NumericUpDown m_nud_port;
        private CheckBox m_chkbox_ssl_on;
        private CheckBox m_chkbox_use_credentials_on;
        private Label label3;
        private TextBox m_txt_user_name;
        private Label label4;
        private TextBox m_txt_password;

        public CntrlPOP3_SMTPEditor()
        {
            InitializeComponent();
            // The limits can only be set after InitializeComponent has created the box. Without
            // them, NumericUpDown's default Maximum of 100 would make a stored port such as 465
            // throw in UpdateControls.
            m_nud_port.Minimum = 0;
            m_nud_port.Maximum = 65535;
        }

        /// <summary>
        /// The cast throws InvalidCastException if the editor is bound to a node of any other type.
        /// </summary>
        private TreeNodeData_POP3_SMTP Data
        {
            get { return (TreeNodeData_POP3_SMTP)m_tree_node_data; }
        }

        internal override void UpdateControls()
        {
            m_txt_host_name.Text = Data.m_domain.Value;
            // A stored port outside 0..65535 throws ArgumentOutOfRangeException here.
            m_nud_port.Value = Data.m_port.Value;
            m_chkbox_ssl_on.Checked = Data.m_ssl_on.Value;
            m_txt_user_name.Text = Data.m_user_name.Value;
            m_txt_password.Text = Data.m_password.Value;
            // Setting Checked raises CheckedChanged only on a change, so the login boxes are
            // enabled here as well.
            m_chkbox_use_credentials_on.Checked = Data.m_use_credentials_on.Value;
            m_txt_user_name.Enabled = m_txt_password.Enabled = m_chkbox_use_credentials_on.Checked;
        }

        internal override void UpdateData()
        {
            Data.m_domain.Value = m_txt_host_name.Text;
            // The box holds a decimal. Its 0..65535 range always fits an int.
            Data.m_port.Value = (int)m_nud_port.Value;
            Data.m_ssl_on.Value = m_chkbox_ssl_on.Checked;
            Data.m_use_credentials_on.Value = m_chkbox_use_credentials_on.Checked;
            // The user name and password are written back even when authentication is off, so
            // turning it off keeps the old login in the node rather than clearing it.
            Data.m_user_name.Value = m_txt_user_name.Text;
            Data.m_password.Value = m_txt_password.Text;
        }

        private void CntrlPOP3_SMTPEditor_Validated(object sender, EventArgs e)
        {
            // This commits the edits when focus leaves the whole editor, not after each keystroke.
            UpdateData();
        }

        private void m_chkbox_use_credentials_on_CheckedChanged(object sender, EventArgs e)
        {
            m_txt_user_name.Enabled = m_txt_password.Enabled = m_chkbox_use_credentials_on.Checked;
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
            this.label1 = new System.Windows.Forms.Label();
            this.m_txt_host_name = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.m_nud_port = new System.Windows.Forms.NumericUpDown();
            this.m_chkbox_ssl_on = new System.Windows.Forms.CheckBox();
            this.m_chkbox_use_credentials_on = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.m_txt_user_name = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.m_txt_password = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.m_nud_port)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "SMTP server:";
            // 
            // m_txt_host_name
            // 
            this.m_txt_host_name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_txt_host_name.Location = new System.Drawing.Point(100, 3);
            this.m_txt_host_name.Name = "m_txt_host_name";
            this.m_txt_host_name.Size = new System.Drawing.Size(247, 20);
            this.m_txt_host_name.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Port:";
            // 
            // m_nud_port
            // 
            this.m_nud_port.Location = new System.Drawing.Point(100, 30);
            this.m_nud_port.Name = "m_nud_port";
            this.m_nud_port.Size = new System.Drawing.Size(70, 20);
            this.m_nud_port.TabIndex = 3;
            // 
            // m_chkbox_ssl_on
            // 
            this.m_chkbox_ssl_on.AutoSize = true;
            this.m_chkbox_ssl_on.Location = new System.Drawing.Point(190, 31);
            this.m_chkbox_ssl_on.Name = "m_chkbox_ssl_on";
            this.m_chkbox_ssl_on.Size = new System.Drawing.Size(68, 17);
            this.m_chkbox_ssl_on.TabIndex = 4;
            this.m_chkbox_ssl_on.Text = "Use SSL";
            this.m_chkbox_ssl_on.UseVisualStyleBackColor = true;
            // 
            // m_chkbox_use_credentials_on
            // 
            this.m_chkbox_use_credentials_on.AutoSize = true;
            this.m_chkbox_use_credentials_on.Location = new System.Drawing.Point(6, 58);
            this.m_chkbox_use_credentials_on.Name = "m_chkbox_use_credentials_on";
            this.m_chkbox_use_credentials_on.Size = new System.Drawing.Size(160, 17);
            this.m_chkbox_use_credentials_on.TabIndex = 5;
            this.m_chkbox_use_credentials_on.Text = "Server requires authentication";
            this.m_chkbox_use_credentials_on.UseVisualStyleBackColor = true;
            this.m_chkbox_use_credentials_on.CheckedChanged += new System.EventHandler(this.m_chkbox_use_credentials_on_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "User name:";
            // 
            // m_txt_user_name
            // 
            this.m_txt_user_name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_txt_user_name.Location = new System.Drawing.Point(100, 83);
            this.m_txt_user_name.Name = "m_txt_user_name";
            this.m_txt_user_name.Size = new System.Drawing.Size(247, 20);
            this.m_txt_user_name.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 112);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Password:";
            // 
            // m_txt_password
            // 
            this.m_txt_password.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_txt_password.Location = new System.Drawing.Point(100, 109);
            this.m_txt_password.Name = "m_txt_password";
            this.m_txt_password.PasswordChar = '*';
            this.m_txt_password.Size = new System.Drawing.Size(247, 20);
            this.m_txt_password.TabIndex = 9;
            // 
            // CntrlPOP3_SMTPEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.m_txt_password);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.m_txt_user_name);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.m_chkbox_use_credentials_on);
            this.Controls.Add(this.m_chkbox_ssl_on);
            this.Controls.Add(this.m_nud_port);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.m_txt_host_name);
            this.Controls.Add(this.label1);
            this.MinimumSize = new System.Drawing.Size(350, 135);
            this.Name = "CntrlPOP3_SMTPEditor";
            this.Size = new System.Drawing.Size(350, 135);
            this.Validated += new System.EventHandler(this.CntrlPOP3_SMTPEditor_Validated);
            ((System.ComponentModel.ISupportInitialize)(this.m_nud_port)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
