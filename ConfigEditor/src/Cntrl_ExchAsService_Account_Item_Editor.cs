/*
 * Binds one mailbox node of an Exchange web-service profile to text boxes, a check box, and three
 * ticket file path editors that are bound to parts of the same node. BindData and UnBindData hand
 * those parts to the sub-editors. UpdateControls and UpdateData copy values in both directions and
 * pass each call on to every sub-editor. The Validated handler writes changes back when focus
 * leaves the control, and the Clone and Delete buttons act on the node itself.
 */
using System;
using System.Windows.Forms;

namespace ConfigEditor
{
    /// <summary>
    /// Edits one mailbox of an MS Exchange (web service) profile: its name, on flag, user name, and
    /// the job ticket files its mails are processed with; clones or deletes the account.
    /// </summary>
    public class Cntrl_ExchAsService_Account_Item_Editor : CntrlConfigElmEditorBase
    {
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private TextBox m_txt_name;
        private CheckBox m_chkbox_on;
        private Label label3;
        private TextBox m_txt_user_name;
        /// <summary>
        /// Holds both conversion ticket editors, so one Visible flag hides or shows them together.
        /// </summary>
        private Panel m_pnl_conversion;
        private Label label6;
        private CntrlFilePathEditor_Tickets m_ConversionTicketFilePathControl;
        private Label label7;
        private CntrlFilePathEditor_Tickets m_ConversionLimitsTicketFilePathControl;
        private Panel m_pnl_creation;
        private Label label8;
        private CntrlFilePathEditor_Tickets m_CreationTicketFilePathControl;
        private Button m_btn_clone;
        private Button m_btn_delete;

        public Cntrl_ExchAsService_Account_Item_Editor()
        {
            InitializeComponent();
            // Only the ticket files of the available features are shown.
            m_pnl_conversion.Visible = Common.IsConversionEnabled();
            // Hiding a panel only affects what is displayed. Its editors are still bound and
            // updated, so their values stay in the node data either way.
            m_pnl_creation.Visible = Common.IsCreationEnabled();
        }

        private TreeNodeData_ExchAsService_Account_Item Data
        {
            get { return (TreeNodeData_ExchAsService_Account_Item)m_tree_node_data; }
        }

        /// <summary>
        /// The base call runs first, then each ticket editor gets its own field of the node. From
        /// then on those editors read and write the path values, not this control.
        /// </summary>
        internal override void BindData(object tree_node_data)
        {
            base.BindData(tree_node_data);
            m_ConversionTicketFilePathControl.BindData(Data.m_jt_file_path);
            m_ConversionLimitsTicketFilePathControl.BindData(Data.m_limit_file_path);
            m_CreationTicketFilePathControl.BindData(Data.m_jt_file_path_creation);
        }

        /// <summary>
        /// Releases the sub-editors before the base, the reverse of BindData, and returns whatever
        /// the base returns.
        /// </summary>
        internal override object UnBindData()
        {
            m_ConversionTicketFilePathControl.UnBindData();
            m_ConversionLimitsTicketFilePathControl.UnBindData();
            m_CreationTicketFilePathControl.UnBindData();
            return base.UnBindData();
        }

        /// <summary>
        /// Fills only the name, flag and user name here; each path editor fills its own box from
        /// the field it was bound to.
        /// </summary>
        internal override void UpdateControls()
        {
            m_txt_name.Text = Data.m_name.Value;
            m_chkbox_on.Checked = Data.m_on.Value;
            m_txt_user_name.Text = Data.m_user_name.Value;
            m_ConversionTicketFilePathControl.UpdateControls();
            m_ConversionLimitsTicketFilePathControl.UpdateControls();
            m_CreationTicketFilePathControl.UpdateControls();
        }

        internal override void UpdateData()
        {
            Data.m_name.Value = m_txt_name.Text;
            Data.m_on.Value = m_chkbox_on.Checked;
            Data.m_user_name.Value = m_txt_user_name.Text;
            m_ConversionTicketFilePathControl.UpdateData();
            m_ConversionLimitsTicketFilePathControl.UpdateData();
            m_CreationTicketFilePathControl.UpdateData();
        }

        /// <summary>
        /// Validated fires after focus leaves the control and validation succeeds, so edits reach
        /// the node at that point and not on each keystroke.
        /// </summary>
        private void Cntrl_ExchAsService_Account_Item_Editor_Validated(object sender, EventArgs e)
        {
            UpdateData();
        }

        private void m_btn_clone_Click(object sender, EventArgs e)
        {
            Data.Clone();
        }

        /// <summary>
        /// The Delete button has CausesValidation off, so pending edits are not written first.
        /// </summary>
        private void m_btn_delete_Click(object sender, EventArgs e)
        {
            Data.Remove();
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
            this.m_txt_name = new System.Windows.Forms.TextBox();
            this.m_chkbox_on = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.m_txt_user_name = new System.Windows.Forms.TextBox();
            this.m_pnl_conversion = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.m_ConversionTicketFilePathControl = new ConfigEditor.CntrlFilePathEditor_Tickets();
            this.label7 = new System.Windows.Forms.Label();
            this.m_ConversionLimitsTicketFilePathControl = new ConfigEditor.CntrlFilePathEditor_Tickets();
            this.m_pnl_creation = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.m_CreationTicketFilePathControl = new ConfigEditor.CntrlFilePathEditor_Tickets();
            this.m_btn_clone = new System.Windows.Forms.Button();
            this.m_btn_delete = new System.Windows.Forms.Button();
            this.m_pnl_conversion.SuspendLayout();
            this.m_pnl_creation.SuspendLayout();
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
            this.m_txt_name.Location = new System.Drawing.Point(153, 3);
            this.m_txt_name.Name = "m_txt_name";
            this.m_txt_name.Size = new System.Drawing.Size(284, 20);
            this.m_txt_name.TabIndex = 1;
            // 
            // m_chkbox_on
            // 
            this.m_chkbox_on.AutoSize = true;
            this.m_chkbox_on.Location = new System.Drawing.Point(6, 31);
            this.m_chkbox_on.Name = "m_chkbox_on";
            this.m_chkbox_on.Size = new System.Drawing.Size(65, 17);
            this.m_chkbox_on.TabIndex = 2;
            this.m_chkbox_on.Text = "Enabled";
            this.m_chkbox_on.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "User name:";
            // 
            // m_txt_user_name
            // 
            this.m_txt_user_name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_txt_user_name.Location = new System.Drawing.Point(153, 55);
            this.m_txt_user_name.Name = "m_txt_user_name";
            this.m_txt_user_name.Size = new System.Drawing.Size(284, 20);
            this.m_txt_user_name.TabIndex = 6;
            // 
            // m_pnl_conversion
            // 
            this.m_pnl_conversion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_pnl_conversion.Controls.Add(this.label6);
            this.m_pnl_conversion.Controls.Add(this.m_ConversionTicketFilePathControl);
            this.m_pnl_conversion.Controls.Add(this.label7);
            this.m_pnl_conversion.Controls.Add(this.m_ConversionLimitsTicketFilePathControl);
            this.m_pnl_conversion.Location = new System.Drawing.Point(3, 84);
            this.m_pnl_conversion.Name = "m_pnl_conversion";
            this.m_pnl_conversion.Size = new System.Drawing.Size(437, 58);
            this.m_pnl_conversion.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(0, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(112, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Conversion Ticket file:";
            // 
            // m_ConversionTicketFilePathControl
            // 
            this.m_ConversionTicketFilePathControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ConversionTicketFilePathControl.JobTickedType = ConfigEditor.JobTickedType.Conversion;
            this.m_ConversionTicketFilePathControl.Location = new System.Drawing.Point(150, 0);
            this.m_ConversionTicketFilePathControl.MinimumSize = new System.Drawing.Size(286, 26);
            this.m_ConversionTicketFilePathControl.Name = "m_ConversionTicketFilePathControl";
            this.m_ConversionTicketFilePathControl.Size = new System.Drawing.Size(286, 26);
            this.m_ConversionTicketFilePathControl.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(0, 38);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(141, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Conversion Limits Ticket file:";
            // 
            // m_ConversionLimitsTicketFilePathControl
            // 
            this.m_ConversionLimitsTicketFilePathControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ConversionLimitsTicketFilePathControl.JobTickedType = ConfigEditor.JobTickedType.ConversionLimitation;
            this.m_ConversionLimitsTicketFilePathControl.Location = new System.Drawing.Point(150, 32);
            this.m_ConversionLimitsTicketFilePathControl.MinimumSize = new System.Drawing.Size(286, 26);
            this.m_ConversionLimitsTicketFilePathControl.Name = "m_ConversionLimitsTicketFilePathControl";
            this.m_ConversionLimitsTicketFilePathControl.Size = new System.Drawing.Size(286, 26);
            this.m_ConversionLimitsTicketFilePathControl.TabIndex = 3;
            // 
            // m_pnl_creation
            // 
            this.m_pnl_creation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_pnl_creation.Controls.Add(this.label8);
            this.m_pnl_creation.Controls.Add(this.m_CreationTicketFilePathControl);
            this.m_pnl_creation.Location = new System.Drawing.Point(3, 148);
            this.m_pnl_creation.Name = "m_pnl_creation";
            this.m_pnl_creation.Size = new System.Drawing.Size(437, 26);
            this.m_pnl_creation.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(0, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(98, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Creation Ticket file:";
            // 
            // m_CreationTicketFilePathControl
            // 
            this.m_CreationTicketFilePathControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_CreationTicketFilePathControl.JobTickedType = ConfigEditor.JobTickedType.Creation;
            this.m_CreationTicketFilePathControl.Location = new System.Drawing.Point(150, 0);
            this.m_CreationTicketFilePathControl.MinimumSize = new System.Drawing.Size(286, 26);
            this.m_CreationTicketFilePathControl.Name = "m_CreationTicketFilePathControl";
            this.m_CreationTicketFilePathControl.Size = new System.Drawing.Size(286, 26);
            this.m_CreationTicketFilePathControl.TabIndex = 1;
            // 
            // m_btn_clone
            // 
            this.m_btn_clone.Location = new System.Drawing.Point(3, 184);
            this.m_btn_clone.Name = "m_btn_clone";
            this.m_btn_clone.Size = new System.Drawing.Size(75, 23);
            this.m_btn_clone.TabIndex = 14;
            this.m_btn_clone.Text = "Clone";
            this.m_btn_clone.UseVisualStyleBackColor = true;
            this.m_btn_clone.Click += new System.EventHandler(this.m_btn_clone_Click);
            // 
            // m_btn_delete
            // 
            this.m_btn_delete.CausesValidation = false;
            this.m_btn_delete.Location = new System.Drawing.Point(84, 184);
            this.m_btn_delete.Name = "m_btn_delete";
            this.m_btn_delete.Size = new System.Drawing.Size(75, 23);
            this.m_btn_delete.TabIndex = 15;
            this.m_btn_delete.Text = "Delete";
            this.m_btn_delete.UseVisualStyleBackColor = true;
            this.m_btn_delete.Click += new System.EventHandler(this.m_btn_delete_Click);
            // 
            // Cntrl_ExchAsService_Account_Item_Editor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.m_btn_delete);
            this.Controls.Add(this.m_btn_clone);
            this.Controls.Add(this.m_pnl_creation);
            this.Controls.Add(this.m_pnl_conversion);
            this.Controls.Add(this.m_txt_user_name);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.m_chkbox_on);
            this.Controls.Add(this.m_txt_name);
            this.Controls.Add(this.label1);
            this.MinimumSize = new System.Drawing.Size(443, 212);
            this.Name = "Cntrl_ExchAsService_Account_Item_Editor";
            this.Size = new System.Drawing.Size(443, 212);
            this.Validated += new System.EventHandler(this.Cntrl_ExchAsService_Account_Item_Editor_Validated);
            this.m_pnl_conversion.ResumeLayout(false);
            this.m_pnl_conversion.PerformLayout();
            this.m_pnl_creation.ResumeLayout(false);
            this.m_pnl_creation.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
