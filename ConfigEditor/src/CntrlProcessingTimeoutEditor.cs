/*
 * Shows and edits a TreeNodeData_ProcessingTimeout node's m_timeout, treated as an XmlIntHolder,
 * in a NumericUpDown. The box is bounded by Common.timeout_min and Common.timeout_max.
 * UpdateControls loads the value and UpdateData stores it back. Validated calls UpdateData, so the
 * value is committed when focus leaves the editor.
 */
using System;
using System.Windows.Forms;
using DataHolders;

namespace ConfigEditor
{
    /// <summary>
    /// Control to view and edit the 'Processing timeout' setting of a configuration.
    /// </summary>
    public class CntrlProcessingTimeoutEditor : ConfigEditor.CntrlConfigElmEditorBase
    {
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private NumericUpDown m_nud_timeout;
        private Label label2;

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
            this.m_nud_timeout = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.m_nud_timeout)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Processing timeout:";
            // 
            // m_nud_timeout
            // 
            this.m_nud_timeout.Location = new System.Drawing.Point(175, 3);
            this.m_nud_timeout.Name = "m_nud_timeout";
            this.m_nud_timeout.Size = new System.Drawing.Size(57, 20);
            this.m_nud_timeout.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(238, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "(min)";
            // 
            // CntrlProcessingTimeoutEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.m_nud_timeout);
            this.Controls.Add(this.label1);
            this.MinimumSize = new System.Drawing.Size(270, 26);
            this.Name = "CntrlProcessingTimeoutEditor";
            this.Size = new System.Drawing.Size(270, 26);
            this.Validated += new System.EventHandler(this.CntrlProcessingTimeoutEditor_Validated);
            ((System.ComponentModel.ISupportInitialize)(this.m_nud_timeout)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public CntrlProcessingTimeoutEditor()
        {
            InitializeComponent();
            // The bounds are set after InitializeComponent, which creates the box.
            m_nud_timeout.Minimum = Common.timeout_min;
            m_nud_timeout.Maximum = Common.timeout_max;
        }

        /// <summary>
        /// The cast throws InvalidCastException if the bound node is not a
        /// TreeNodeData_ProcessingTimeout.
        /// </summary>
        private TreeNodeData_ProcessingTimeout Data
        {
            get
            {
                return (TreeNodeData_ProcessingTimeout)m_tree_node_data;
            }
        }

        internal override void UpdateControls()
        {
            // A stored value outside Minimum..Maximum makes NumericUpDown throw.
            m_nud_timeout.Value = ((XmlIntHolder)Data.m_timeout).Value;
        }

        /// <summary>
        /// The box's decimal value is cast to int when it is stored. The Minimum and Maximum bounds
        /// keep it within Common.timeout_min..Common.timeout_max.
        /// </summary>
        internal override void UpdateData()
        {
            ((XmlIntHolder)Data.m_timeout).Value = (int)m_nud_timeout.Value;
        }

        private void CntrlProcessingTimeoutEditor_Validated(object sender, EventArgs e)
        {
            // Storing on Validated keeps the node current when the user moves to another editor.
            UpdateData();
        }
    }
}
