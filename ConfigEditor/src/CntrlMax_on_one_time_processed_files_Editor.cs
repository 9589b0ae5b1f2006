/*
 * Edits one integer setting of a tree node with a NumericUpDown. The constructor sets the
 * spinner's range from the Common limits. UpdateControls loads the stored number through an
 * XmlIntHolder cast, and UpdateData writes the spinner's value back. The Validated event calls
 * UpdateData when focus leaves the control.
 */
using System;
using System.Windows.Forms;
using DataHolders;

namespace ConfigEditor
{
    /// <summary>
    /// Control to view and edit the 'Max on one time processed files' setting of a configuration.
    /// </summary>
    public class CntrlMax_on_one_time_processed_files_Editor : ConfigEditor.CntrlConfigElmEditorBase
    {
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private NumericUpDown m_nud_max_on_one_time_processed;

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
            this.m_nud_max_on_one_time_processed = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.m_nud_max_on_one_time_processed)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(143, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Files processed at one time:";
            // 
            // m_nud_max_on_one_time_processed
            // 
            this.m_nud_max_on_one_time_processed.Location = new System.Drawing.Point(175, 3);
            this.m_nud_max_on_one_time_processed.Name = "m_nud_max_on_one_time_processed";
            this.m_nud_max_on_one_time_processed.Size = new System.Drawing.Size(57, 20);
            this.m_nud_max_on_one_time_processed.TabIndex = 1;
            // 
            // CntrlMax_on_one_time_processed_files_Editor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_nud_max_on_one_time_processed);
            this.Controls.Add(this.label1);
            this.MinimumSize = new System.Drawing.Size(270, 26);
            this.Name = "CntrlMax_on_one_time_processed_files_Editor";
            this.Size = new System.Drawing.Size(270, 26);
            this.Validated += new System.EventHandler(this.CntrlMax_on_one_time_processed_files_Editor_Validated);
            ((System.ComponentModel.ISupportInitialize)(this.m_nud_max_on_one_time_processed)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public CntrlMax_on_one_time_processed_files_Editor()
        {
            InitializeComponent();
            // The range is set after InitializeComponent, which leaves the NumericUpDown defaults
            // of 0 to 100 in place.
            m_nud_max_on_one_time_processed.Minimum = Common.on_one_time_processed_files_min;
            m_nud_max_on_one_time_processed.Maximum = Common.on_one_time_processed_files_max;
        }

        /// <summary>
        /// The cast throws InvalidCastException if a node of another type was bound.
        /// </summary>
        private TreeNodeData_Max_on_one_time_processed_files Data
        {
            get
            {
                return (TreeNodeData_Max_on_one_time_processed_files)m_tree_node_data;
            }
        }

        internal override void UpdateControls()
        {
            // A stored value outside Minimum..Maximum makes NumericUpDown throw.
            m_nud_max_on_one_time_processed.Value = ((XmlIntHolder)Data.m_max_on_one_time_processed).Value;
        }

        /// <summary>
        /// Value is a decimal, and DecimalPlaces stays at its default of 0, so the cast to int
        /// loses nothing: for example, 5m becomes 5.
        /// </summary>
        internal override void UpdateData()
        {
            ((XmlIntHolder)Data.m_max_on_one_time_processed).Value = (int)m_nud_max_on_one_time_processed.Value;
        }

        /// <summary>
        /// Writes the edits into the node once the control has been validated on losing focus.
        /// </summary>
        private void CntrlMax_on_one_time_processed_files_Editor_Validated(object sender, EventArgs e)
        {
            UpdateData();
        }
    }
}
