/*
 * Edits a mail profile node reached through the IMailProfileNode interface: its name, on flag,
 * priority, scan and resend intervals, and resend attempt count. The constructor fixes each
 * spinner's range from Common. UpdateControls copies the node's values into the controls,
 * UpdateData copies them back, and the Validated event runs UpdateData when focus leaves the
 * control. The Clone and Delete buttons pass straight to the node's Clone and Remove.
 */
using System;
using System.Windows.Forms;
using DataHolders;

namespace ConfigEditor
{
    /// <summary>
    /// Edits one POP3 or MS Exchange (web service) profile: its name, on flag, priority, how often
    /// the mailboxes are scanned and how answers are sent again; clones or deletes the profile.
    /// </summary>
    public class CntrlPOP3MailProfileEditor : CntrlConfigElmEditorBase
    {
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private TextBox m_txt_name;
        private CheckBox m_chkbox_on;
        private Label label2;
        private NumericUpDown m_nud_priority;
        private Label label3;
        private NumericUpDown m_nud_scan_interval;
        private Label label4;
        private NumericUpDown m_nud_resend_interval;
        private Label label5;
        private NumericUpDown m_nud_resend_attemts_count;
        private Button m_btn_clone;
        private Button m_btn_delete;

        public CntrlPOP3MailProfileEditor()
        {
            InitializeComponent();
            // The ranges are set before UpdateControls assigns stored values; a value outside its
            // range makes that assignment throw.
            m_nud_priority.Minimum = Common.priority_min;
            m_nud_priority.Maximum = Common.priority_max;
            m_nud_scan_interval.Minimum = Common.scan_interval_min;
            m_nud_scan_interval.Maximum = Common.scan_interval_max;
            m_nud_resend_interval.Minimum = Common.resend_interval_min;
            m_nud_resend_interval.Maximum = Common.resend_interval_max;
            m_nud_resend_attemts_count.Minimum = Common.resend_attemts_count_min;
            m_nud_resend_attemts_count.Maximum = Common.resend_attemts_count_max;
        }

        /// <summary>
        /// The property is typed by interface, so any node type implementing IMailProfileNode can
        /// be bound; the cast throws if the bound node does not implement it.
        /// </summary>
        private IMailProfileNode Data
        {
            get { return (IMailProfileNode)m_tree_node_data; }
        }

        internal override void UpdateControls()
        {
            m_txt_name.Text = Data.Name.Value;
            m_chkbox_on.Checked = Data.On.Value;
            m_nud_priority.Value = Data.Priority.Value;
            // ScanInterval, ResendInterval and ResendAttemtsCount are read and written through an
            // XmlIntHolder cast, so each must hold that type at run time or the cast throws;
            // Priority is used through its own Value.
            m_nud_scan_interval.Value = ((XmlIntHolder)Data.ScanInterval).Value;
            m_nud_resend_interval.Value = ((XmlIntHolder)Data.ResendInterval).Value;
            m_nud_resend_attemts_count.Value = ((XmlIntHolder)Data.ResendAttemtsCount).Value;
        }

        internal override void UpdateData()
        {
            // TextBox.Text is never null, so an empty box stores an empty name.
            Data.Name.Value = m_txt_name.Text;
            Data.On.Value = m_chkbox_on.Checked;
            // The decimal spinner values are cast to int; with DecimalPlaces at 0 they are whole
            // numbers, so nothing is cut off.
            Data.Priority.Value = (int)m_nud_priority.Value;
            ((XmlIntHolder)Data.ScanInterval).Value = (int)m_nud_scan_interval.Value;
            ((XmlIntHolder)Data.ResendInterval).Value = (int)m_nud_resend_interval.Value;
            ((XmlIntHolder)Data.ResendAttemtsCount).Value = (int)m_nud_resend_attemts_count.Value;
        }

        private void CntrlPOP3MailProfileEditor_Validated(object sender, EventArgs e)
        {
            UpdateData();
        }

        private void m_btn_clone_Click(object sender, EventArgs e)
        {
            // The node does the cloning; this control neither rebinds nor refreshes afterwards.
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
            this.label2 = new System.Windows.Forms.Label();
            this.m_nud_priority = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.m_nud_scan_interval = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.m_nud_resend_interval = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.m_nud_resend_attemts_count = new System.Windows.Forms.NumericUpDown();
            this.m_btn_clone = new System.Windows.Forms.Button();
            this.m_btn_delete = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.m_nud_priority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_nud_scan_interval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_nud_resend_interval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_nud_resend_attemts_count)).BeginInit();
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
            this.m_txt_name.Location = new System.Drawing.Point(150, 3);
            this.m_txt_name.Name = "m_txt_name";
            this.m_txt_name.Size = new System.Drawing.Size(197, 20);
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
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Priority:";
            // 
            // m_nud_priority
            // 
            this.m_nud_priority.Location = new System.Drawing.Point(150, 56);
            this.m_nud_priority.Name = "m_nud_priority";
            this.m_nud_priority.Size = new System.Drawing.Size(70, 20);
            this.m_nud_priority.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(115, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Scan interval (seconds):";
            // 
            // m_nud_scan_interval
            // 
            this.m_nud_scan_interval.Location = new System.Drawing.Point(150, 82);
            this.m_nud_scan_interval.Name = "m_nud_scan_interval";
            this.m_nud_scan_interval.Size = new System.Drawing.Size(70, 20);
            this.m_nud_scan_interval.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 110);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(121, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Resend interval (seconds):";
            // 
            // m_nud_resend_interval
            // 
            this.m_nud_resend_interval.Location = new System.Drawing.Point(150, 108);
            this.m_nud_resend_interval.Name = "m_nud_resend_interval";
            this.m_nud_resend_interval.Size = new System.Drawing.Size(70, 20);
            this.m_nud_resend_interval.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 136);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Resend attempts:";
            // 
            // m_nud_resend_attemts_count
            // 
            this.m_nud_resend_attemts_count.Location = new System.Drawing.Point(150, 134);
            this.m_nud_resend_attemts_count.Name = "m_nud_resend_attemts_count";
            this.m_nud_resend_attemts_count.Size = new System.Drawing.Size(70, 20);
            this.m_nud_resend_attemts_count.TabIndex = 10;
            // 
            // m_btn_clone
            // 
            this.m_btn_clone.Location = new System.Drawing.Point(3, 170);
            this.m_btn_clone.Name = "m_btn_clone";
            this.m_btn_clone.Size = new System.Drawing.Size(75, 23);
            this.m_btn_clone.TabIndex = 11;
            this.m_btn_clone.Text = "Clone";
            this.m_btn_clone.UseVisualStyleBackColor = true;
            this.m_btn_clone.Click += new System.EventHandler(this.m_btn_clone_Click);
            // 
            // m_btn_delete
            // 
            this.m_btn_delete.CausesValidation = false;
            this.m_btn_delete.Location = new System.Drawing.Point(84, 170);
            this.m_btn_delete.Name = "m_btn_delete";
            this.m_btn_delete.Size = new System.Drawing.Size(75, 23);
            this.m_btn_delete.TabIndex = 12;
            this.m_btn_delete.Text = "Delete";
            this.m_btn_delete.UseVisualStyleBackColor = true;
            this.m_btn_delete.Click += new System.EventHandler(this.m_btn_delete_Click);
            // 
            // CntrlPOP3MailProfileEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.m_btn_delete);
            this.Controls.Add(this.m_btn_clone);
            this.Controls.Add(this.m_nud_resend_attemts_count);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.m_nud_resend_interval);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.m_nud_scan_interval);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.m_nud_priority);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.m_chkbox_on);
            this.Controls.Add(this.m_txt_name);
            this.Controls.Add(this.label1);
            this.MinimumSize = new System.Drawing.Size(350, 200);
            this.Name = "CntrlPOP3MailProfileEditor";
            this.Size = new System.Drawing.Size(350, 200);
            this.Validated += new System.EventHandler(this.CntrlPOP3MailProfileEditor_Validated);
            ((System.ComponentModel.ISupportInitialize)(this.m_nud_priority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_nud_scan_interval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_nud_resend_interval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_nud_resend_attemts_count)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
