/*
 * Binds an Exchange binding node's six strings and one flag to text boxes and a check box.
 * UpdateControls copies the node values into the controls, and UpdateData copies them back field
 * for field in the same order. The Validated handler calls UpdateData once focus leaves the
 * control.
 */
using System;
using System.Windows.Forms;

namespace ConfigEditor
{
    /// <summary>
    /// Edits the web-service binding of an MS Exchange profile: the login, the service url, and the
    /// return and copy addresses of the messages sent back.
    /// </summary>
    public class Cntrl_ExchAsService_Binding_Editor : CntrlConfigElmEditorBase
    {
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private TextBox m_txt_url;
        private Label label2;
        private TextBox m_txt_domain;
        private Label label3;
        private TextBox m_txt_user_name;
        private Label label4;
        /// <summary>
        /// The password is shown masked by '*', but Text holds the plain characters, and these are
        /// what UpdateData stores.
        /// </summary>
        private TextBox m_txt_password;
        private Label label5;
        private TextBox m_txt_return_address;
        private Label label6;
        private TextBox m_txt_cc_to;
        /// <summary>
        /// Its state is stored separately from the CC text, so clearing the box keeps the address,
        /// and typing an address never sets the flag.
        /// </summary>
        private CheckBox m_chkbox_send_to_cc;

        public Cntrl_ExchAsService_Binding_Editor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Casts the node data held by the base class to the binding type; any other node type
        /// makes each access throw InvalidCastException.
        /// </summary>
        private TreeNodeData_ExchAsService_Binding Data
        {
            get { return (TreeNodeData_ExchAsService_Binding)m_tree_node_data; }
        }

        internal override void UpdateControls()
        {
            m_txt_url.Text = Data.m_url.Value;
            m_txt_domain.Text = Data.m_domain.Value;
            m_txt_user_name.Text = Data.m_user_name.Value;
            m_txt_password.Text = Data.m_password.Value;
            m_txt_return_address.Text = Data.m_return_address.Value;
            m_txt_cc_to.Text = Data.m_cc_to.Value;
            m_chkbox_send_to_cc.Checked = Data.m_send_to_cc.Value;
        }

        /// <summary>
        /// Writes every field, changed or not, so each Validated pass overwrites all seven values
        /// in the node.
        /// </summary>
        internal override void UpdateData()
        {
            Data.m_url.Value = m_txt_url.Text;
            Data.m_domain.Value = m_txt_domain.Text;
            Data.m_user_name.Value = m_txt_user_name.Text;
            Data.m_password.Value = m_txt_password.Text;
            Data.m_return_address.Value = m_txt_return_address.Text;
            Data.m_cc_to.Value = m_txt_cc_to.Text;
            Data.m_send_to_cc.Value = m_chkbox_send_to_cc.Checked;
        }

        private void Cntrl_ExchAsService_Binding_Editor_Validated(object sender, EventArgs e)
        {
            UpdateData();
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
            this.m_txt_url = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.m_txt_domain = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.m_txt_user_name = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.m_txt_password = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.m_txt_return_address = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.m_txt_cc_to = new System.Windows.Forms.TextBox();
            this.m_chkbox_send_to_cc = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Service URL:";
            // 
            // m_txt_url
            // 
            this.m_txt_url.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_txt_url.Location = new System.Drawing.Point(100, 3);
            this.m_txt_url.Name = "m_txt_url";
            this.m_txt_url.Size = new System.Drawing.Size(277, 20);
            this.m_txt_url.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Domain:";
            // 
            // m_txt_domain
            // 
            this.m_txt_domain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_txt_domain.Location = new System.Drawing.Point(100, 29);
            this.m_txt_domain.Name = "m_txt_domain";
            this.m_txt_domain.Size = new System.Drawing.Size(277, 20);
            this.m_txt_domain.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "User name:";
            // 
            // m_txt_user_name
            // 
            this.m_txt_user_name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_txt_user_name.Location = new System.Drawing.Point(100, 55);
            this.m_txt_user_name.Name = "m_txt_user_name";
            this.m_txt_user_name.Size = new System.Drawing.Size(277, 20);
            this.m_txt_user_name.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Password:";
            // 
            // m_txt_password
            // 
            this.m_txt_password.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_txt_password.Location = new System.Drawing.Point(100, 81);
            this.m_txt_password.Name = "m_txt_password";
            this.m_txt_password.PasswordChar = '*';
            this.m_txt_password.Size = new System.Drawing.Size(277, 20);
            this.m_txt_password.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 110);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Return address:";
            // 
            // m_txt_return_address
            // 
            this.m_txt_return_address.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_txt_return_address.Location = new System.Drawing.Point(100, 107);
            this.m_txt_return_address.Name = "m_txt_return_address";
            this.m_txt_return_address.Size = new System.Drawing.Size(277, 20);
            this.m_txt_return_address.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 136);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "CC to:";
            // 
            // m_txt_cc_to
            // 
            this.m_txt_cc_to.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_txt_cc_to.Location = new System.Drawing.Point(100, 133);
            this.m_txt_cc_to.Name = "m_txt_cc_to";
            this.m_txt_cc_to.Size = new System.Drawing.Size(277, 20);
            this.m_txt_cc_to.TabIndex = 11;
            // 
            // m_chkbox_send_to_cc
            // 
            this.m_chkbox_send_to_cc.AutoSize = true;
            this.m_chkbox_send_to_cc.Location = new System.Drawing.Point(100, 159);
            this.m_chkbox_send_to_cc.Name = "m_chkbox_send_to_cc";
            this.m_chkbox_send_to_cc.Size = new System.Drawing.Size(151, 17);
            this.m_chkbox_send_to_cc.TabIndex = 12;
            this.m_chkbox_send_to_cc.Text = "Send a copy to CC address";
            this.m_chkbox_send_to_cc.UseVisualStyleBackColor = true;
            // 
            // Cntrl_ExchAsService_Binding_Editor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.m_chkbox_send_to_cc);
            this.Controls.Add(this.m_txt_cc_to);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.m_txt_return_address);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.m_txt_password);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.m_txt_user_name);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.m_txt_domain);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.m_txt_url);
            this.Controls.Add(this.label1);
            this.MinimumSize = new System.Drawing.Size(380, 182);
            this.Name = "Cntrl_ExchAsService_Binding_Editor";
            this.Size = new System.Drawing.Size(380, 182);
            this.Validated += new System.EventHandler(this.Cntrl_ExchAsService_Binding_Editor_Validated);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
