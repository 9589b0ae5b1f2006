/*
 * A user control that edits one tree node's on/off flag, scan interval and priority. The
 * constructor builds the controls and sets the numeric ranges from Common. UpdateControls copies
 * the stored values into the controls, and UpdateData copies them back. The Validated handler
 * calls UpdateData, so edits reach the data when focus leaves the control. Both methods reach the
 * node through Data, so a node must be bound before either is called.
 */
using System;
using System.Windows.Forms;
using DataHolders;

namespace ConfigEditor
{
    /// <summary>
    /// Edits the MAPI node: its on flag, how often the profiles are scanned, and its priority.
    /// </summary>
    public class CntrlExchangeNodeEditor : CntrlConfigElmEditorBase
    {
        private System.ComponentModel.IContainer components = null;
        private CheckBox m_cbox_node_on_off;
        private Label label1;
        private NumericUpDown m_nud_scan_interval;
        private Label label2;
        private NumericUpDown m_nud_priority;

        public CntrlExchangeNodeEditor()
        {
            // Must run first, because it creates the NumericUpDown controls whose ranges are set
            // next.
            InitializeComponent();
            // The ranges are set before UpdateControls assigns stored values.
            m_nud_scan_interval.Minimum = Common.scan_interval_min;
            m_nud_scan_interval.Maximum = Common.scan_interval_max;
            m_nud_priority.Minimum = Common.priority_min;
            m_nud_priority.Maximum = Common.priority_max;
        }

        /// <summary>
        /// Casts the bound object, so binding a node of another type makes every access throw
        /// InvalidCastException.
        /// </summary>
        private TreeNodeData_ExchangeNode Data
        {
            get { return (TreeNodeData_ExchangeNode)m_tree_node_data; }
        }

        internal override void UpdateControls()
        {
            m_cbox_node_on_off.Checked = Data.m_on.Value;
            // A stored value outside the range set in the constructor makes the NumericUpDown
            // Value setter throw ArgumentOutOfRangeException.
            m_nud_scan_interval.Value = ((XmlIntHolder)Data.m_scan_interval).Value;
            m_nud_priority.Value = ((XmlIntHolder)Data.m_priority).Value;
        }

        internal override void UpdateData()
        {
            Data.m_on.Value = m_cbox_node_on_off.Checked;
            ((XmlIntHolder)Data.m_scan_interval).Value = (int)m_nud_scan_interval.Value;
            ((XmlIntHolder)Data.m_priority).Value = (int)m_nud_priority.Value;
        }

        private void CntrlExchangeNodeEditor_Validated(object sender, EventArgs e)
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
            this.m_cbox_node_on_off = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.m_nud_scan_interval = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.m_nud_priority = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.m_nud_scan_interval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_nud_priority)).BeginInit();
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Scan interval (seconds):";
            // 
            // m_nud_scan_interval
            // 
            this.m_nud_scan_interval.Location = new System.Drawing.Point(150, 35);
            this.m_nud_scan_interval.Name = "m_nud_scan_interval";
            this.m_nud_scan_interval.Size = new System.Drawing.Size(70, 20);
            this.m_nud_scan_interval.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Priority:";
            // 
            // m_nud_priority
            // 
            this.m_nud_priority.Location = new System.Drawing.Point(150, 61);
            this.m_nud_priority.Name = "m_nud_priority";
            this.m_nud_priority.Size = new System.Drawing.Size(70, 20);
            this.m_nud_priority.TabIndex = 4;
            // 
            // CntrlExchangeNodeEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.m_nud_priority);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.m_nud_scan_interval);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.m_cbox_node_on_off);
            this.MinimumSize = new System.Drawing.Size(223, 87);
            this.Name = "CntrlExchangeNodeEditor";
            this.Size = new System.Drawing.Size(223, 87);
            this.Validated += new System.EventHandler(this.CntrlExchangeNodeEditor_Validated);
            ((System.ComponentModel.ISupportInitialize)(this.m_nud_scan_interval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_nud_priority)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
