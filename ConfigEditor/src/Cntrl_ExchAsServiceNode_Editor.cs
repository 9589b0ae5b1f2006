/*
 * Shows and edits one settings node: an on/off flag and a certificate validation mode chosen with
 * three radio buttons. UpdateControls copies the bound data into the controls, and UpdateData
 * copies them back. Validated calls UpdateData when focus leaves the panel. The New button saves
 * the on-screen values into the data before asking the data to create a profile, then reloads the
 * controls and selects any tree node returned. The mode is kept as an int, which
 * SetSSLValidationMode and GetSSLValidationMode map to and from SslValidateMode values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace ConfigEditor
{
    /// <summary>
    /// Control to view and edit the 'Exchange Web Services' (part of Outgoing messages) configuration data
    /// </summary>
    public class Cntrl_ExchAsServiceNode_Editor:CntrlConfigElmEditorBase
    {

        /// <summary>
        /// Dispose releases this container only when it has been set; it stays null unless
        /// something assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Mirrors Data.m_on. It is a child of the control itself, not of the group box, and sits
        /// at the level of the group caption.
        /// </summary>
        private CheckBox m_cbox_node_on_off;
        private Button m_btn_new_profile;
        /// <summary>
        /// The three radio buttons share the group box as parent, so checking one unchecks the
        /// other two; together they encode one SslValidateMode value.
        /// </summary>
        private RadioButton m_radioButton_sertificate_valid_off;
        private RadioButton m_radioButton_self_singned_accept;
        private RadioButton m_radioButton_sertificate_valid_on;
        private GroupBox m_Cntrl_ExchAsServiceNode_Editor_grpbox;
        private Label label4;

        /// <summary>
        /// Disposes the container when disposing, then lets the base class dispose the child
        /// controls.
        /// </summary>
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
            m_cbox_node_on_off = new System.Windows.Forms.CheckBox();
            m_btn_new_profile = new System.Windows.Forms.Button();
            m_radioButton_sertificate_valid_off = new System.Windows.Forms.RadioButton();
            m_radioButton_self_singned_accept = new System.Windows.Forms.RadioButton();
            m_radioButton_sertificate_valid_on = new System.Windows.Forms.RadioButton();
            m_Cntrl_ExchAsServiceNode_Editor_grpbox = new System.Windows.Forms.GroupBox();
            label4 = new System.Windows.Forms.Label();
            m_Cntrl_ExchAsServiceNode_Editor_grpbox.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_cbox_node_on_off
            // 
            m_cbox_node_on_off.AutoSize = true;
            m_cbox_node_on_off.Location = new System.Drawing.Point(75, 4);
            m_cbox_node_on_off.Name = "m_cbox_node_on_off";
            m_cbox_node_on_off.Size = new System.Drawing.Size(15, 14);
            m_cbox_node_on_off.TabIndex = 1;
            m_cbox_node_on_off.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            m_cbox_node_on_off.UseVisualStyleBackColor = true;
            // 
            // m_btn_new_profile
            // 
            m_btn_new_profile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            m_btn_new_profile.ForeColor = System.Drawing.SystemColors.ControlText;
            m_btn_new_profile.Location = new System.Drawing.Point(6, 21);
            m_btn_new_profile.Name = "m_btn_new_profile";
            m_btn_new_profile.Size = new System.Drawing.Size(75, 23);
            m_btn_new_profile.TabIndex = 2;
            m_btn_new_profile.Text = "New";
            m_btn_new_profile.UseVisualStyleBackColor = true;
            m_btn_new_profile.Click += new System.EventHandler(this.m_btn_new_profile_Click);
            // 
            // m_radioButton_sertificate_valid_off
            // 
            m_radioButton_sertificate_valid_off.AutoSize = true;
            m_radioButton_sertificate_valid_off.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            m_radioButton_sertificate_valid_off.ForeColor = System.Drawing.SystemColors.ControlText;
            m_radioButton_sertificate_valid_off.Location = new System.Drawing.Point(42, 96);
            m_radioButton_sertificate_valid_off.Name = "m_radioButton_sertificate_valid_off";
            m_radioButton_sertificate_valid_off.Size = new System.Drawing.Size(66, 17);
            m_radioButton_sertificate_valid_off.TabIndex = 7;
            m_radioButton_sertificate_valid_off.Text = "Disabled";
            m_radioButton_sertificate_valid_off.UseVisualStyleBackColor = true;
            // 
            // m_radioButton_self_singned_accept
            // 
            m_radioButton_self_singned_accept.AutoSize = true;
            m_radioButton_self_singned_accept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            m_radioButton_self_singned_accept.ForeColor = System.Drawing.SystemColors.ControlText;
            m_radioButton_self_singned_accept.Location = new System.Drawing.Point(42, 73);
            m_radioButton_self_singned_accept.Name = "m_radioButton_self_singned_accept";
            m_radioButton_self_singned_accept.Size = new System.Drawing.Size(210, 17);
            m_radioButton_self_singned_accept.TabIndex = 6;
            m_radioButton_self_singned_accept.Text = "Enabled, accept self-signed certificates";
            m_radioButton_self_singned_accept.UseVisualStyleBackColor = true;
            // 
            // m_radioButton_sertificate_valid_on
            // 
            m_radioButton_sertificate_valid_on.AutoSize = true;
            m_radioButton_sertificate_valid_on.Checked = true;
            m_radioButton_sertificate_valid_on.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            m_radioButton_sertificate_valid_on.ForeColor = System.Drawing.SystemColors.ControlText;
            m_radioButton_sertificate_valid_on.Location = new System.Drawing.Point(42, 50);
            m_radioButton_sertificate_valid_on.Name = "m_radioButton_sertificate_valid_on";
            m_radioButton_sertificate_valid_on.Size = new System.Drawing.Size(64, 17);
            m_radioButton_sertificate_valid_on.TabIndex = 5;
            m_radioButton_sertificate_valid_on.TabStop = true;
            m_radioButton_sertificate_valid_on.Text = "Enabled";
            m_radioButton_sertificate_valid_on.UseVisualStyleBackColor = true;
            // 
            // m_Cntrl_ExchAsServiceNode_Editor_grpbox
            // 
            m_Cntrl_ExchAsServiceNode_Editor_grpbox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            m_Cntrl_ExchAsServiceNode_Editor_grpbox.Controls.Add(label4);
            m_Cntrl_ExchAsServiceNode_Editor_grpbox.Controls.Add(m_radioButton_sertificate_valid_off);
            m_Cntrl_ExchAsServiceNode_Editor_grpbox.Controls.Add(m_radioButton_self_singned_accept);
            m_Cntrl_ExchAsServiceNode_Editor_grpbox.Controls.Add(m_radioButton_sertificate_valid_on);
            m_Cntrl_ExchAsServiceNode_Editor_grpbox.Controls.Add(m_btn_new_profile);
            m_Cntrl_ExchAsServiceNode_Editor_grpbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            m_Cntrl_ExchAsServiceNode_Editor_grpbox.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            m_Cntrl_ExchAsServiceNode_Editor_grpbox.Location = new System.Drawing.Point(3, 3);
            m_Cntrl_ExchAsServiceNode_Editor_grpbox.MinimumSize = new System.Drawing.Size(258, 119);
            m_Cntrl_ExchAsServiceNode_Editor_grpbox.Name = "m_Cntrl_ExchAsServiceNode_Editor_grpbox";
            m_Cntrl_ExchAsServiceNode_Editor_grpbox.Size = new System.Drawing.Size(258, 119);
            m_Cntrl_ExchAsServiceNode_Editor_grpbox.TabIndex = 0;
            m_Cntrl_ExchAsServiceNode_Editor_grpbox.TabStop = false;
            m_Cntrl_ExchAsServiceNode_Editor_grpbox.Text = "Enabled          ";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label4.ForeColor = System.Drawing.SystemColors.ControlText;
            label4.Location = new System.Drawing.Point(6, 52);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(30, 13);
            label4.TabIndex = 3;
            label4.Text = "SSL:";
            // 
            // Cntrl_ExchAsServiceNode_Editor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(m_cbox_node_on_off);
            this.Controls.Add(m_Cntrl_ExchAsServiceNode_Editor_grpbox);
            this.MinimumSize = new System.Drawing.Size(264, 125);
            this.Name = "Cntrl_ExchAsServiceNode_Editor";
            this.Size = new System.Drawing.Size(264, 125);
            this.Validated += new System.EventHandler(this.Cntrl_Validated);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.Cntrl_Validating);
            m_Cntrl_ExchAsServiceNode_Editor_grpbox.ResumeLayout(false);
            m_Cntrl_ExchAsServiceNode_Editor_grpbox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// The controls stay at their designer defaults ("Enabled" checked) until UpdateControls
        /// runs against bound node data.
        /// </summary>
        public Cntrl_ExchAsServiceNode_Editor()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Casts the node data bound to this editor; any other data type throws
        /// InvalidCastException.
        /// </summary>
        private TreeNodeData_ExchAsService Data
        {
            get
            {
                return (TreeNodeData_ExchAsService)m_tree_node_data;
            }
        }

        /// <summary>
        /// Loads the flag and the mode from the bound data, so an unknown stored mode also raises
        /// its message box from here.
        /// </summary>
        internal override void UpdateControls()
        {
            m_cbox_node_on_off.Checked = Data.m_on.Value;
            // The mode is stored as an int holder; it maps onto SslValidateMode values.
            SetSSLValidationMode(((DataHolders.XmlIntHolder)Data.m_certificateValidationMode).Value);
        }

        internal override void UpdateData()
        {
            // Writes the controls back into the node data, the reverse of UpdateControls.
            Data.m_on.Value = m_cbox_node_on_off.Checked;
            ((DataHolders.XmlIntHolder)Data.m_certificateValidationMode).Value = GetSSLValidationMode();
        }

        /// <summary>
        /// Validated runs only when Validating was not cancelled, so the data is updated once the
        /// user leaves the panel.
        /// </summary>
        private void Cntrl_Validated(object sender, EventArgs e)
        {
            UpdateData();
        }
        
        private void m_btn_new_profile_Click(object sender, EventArgs e)
        {
            // Controls are refreshed from the data after the profile is created; the new node is
            // selected only when one was returned.
            UpdateData();
            // UpdateData has already run, so the data holds the on-screen flag and mode when
            // CreateNewProfile is called; a null result means no node to select.
            TreeNode new_data_node = Data.CreateNewProfile();
            // Reloads the controls from the data after the call, so the screen shows whatever the
            // data now holds.
            this.UpdateControls();
            if  (new_data_node != null)
                new_data_node.TreeView.SelectedNode = new_data_node;
        }

        /// <summary>
        /// Never cancels, so leaving the panel always goes on to Validated and UpdateData.
        /// </summary>
        private void Cntrl_Validating(object sender, CancelEventArgs e)
        {
        }

        private void SetSSLValidationMode(int mode)
        {
            // An unknown stored value checks "Enabled" and warns. The next UpdateData then writes
            // Enabled back, so the unknown value is replaced on save.
            switch (mode)
            {
                // For example, a stored value equal to (int)SslValidateMode.Disabled checks the
                // "Disabled" button and leaves the other two unchecked.
                case (int)TreeNodeData_ExchAsService.SslValidateMode.Enabled:
                        m_radioButton_sertificate_valid_on.Checked = true;
                    break;
                case (int)TreeNodeData_ExchAsService.SslValidateMode.Disabled:
                        m_radioButton_sertificate_valid_off.Checked = true;
                    break;
                case (int)TreeNodeData_ExchAsService.SslValidateMode.Accept_Selfsigned:
                        m_radioButton_self_singned_accept.Checked = true;
                    break;
                default:
                        m_radioButton_sertificate_valid_on.Checked = true;
                        System.Windows.Forms.MessageBox.Show("Unknown CertificateValidationMode");
                        break;
            }
        }

        private int GetSSLValidationMode()
        {
            // Precedence is self-signed, then disabled, otherwise Enabled, so some mode is always
            // returned.
            if (m_radioButton_self_singned_accept.Checked)
                return (int)TreeNodeData_ExchAsService.SslValidateMode.Accept_Selfsigned;
            else
                if (m_radioButton_sertificate_valid_off.Checked)
                    return (int)TreeNodeData_ExchAsService.SslValidateMode.Disabled;
                else 
                    return (int)TreeNodeData_ExchAsService.SslValidateMode.Enabled;
        }
    }
}
