/*
 * Shows and edits a fine-tuning node. Two NumericUpDown boxes hold the file count and the timeout
 * in minutes, and two drop-down lists say what becomes of the source file after success or
 * failure. An embedded size editor is bound to its own field. The constructor fixes the numeric
 * ranges, UpdateControls and UpdateData map between the int holders and the controls, and the
 * Validated handler writes the edits back when focus leaves the control.
 */
using System;
using System.Windows.Forms;
using DataHolders;

namespace ConfigEditor
{
    /// <summary>
    /// Control to view and edit the 'File processing options' section of a configuration: how many
    /// files are processed at one time, the timeout, what becomes of the source file, and the
    /// 'skip files with size > X' setting.
    /// </summary>
    public class Cntrl_Fine_tuning_processing_Editor : ConfigEditor.CntrlConfigElmEditorBase
    {
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private NumericUpDown m_nud_max_on_one_time_processed;
        private NumericUpDown m_nud_timeout;
        private ComboBox m_cmbx_after_processing;
        private ComboBox m_cmbx_after_failed;
        private Cntrl_Small_Large_file_size_Editor m_cntrl_small_large_file_size;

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
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.m_nud_max_on_one_time_processed = new System.Windows.Forms.NumericUpDown();
            this.m_nud_timeout = new System.Windows.Forms.NumericUpDown();
            this.m_cmbx_after_processing = new System.Windows.Forms.ComboBox();
            this.m_cmbx_after_failed = new System.Windows.Forms.ComboBox();
            this.m_cntrl_small_large_file_size = new ConfigEditor.Cntrl_Small_Large_file_size_Editor();
            ((System.ComponentModel.ISupportInitialize)(this.m_nud_max_on_one_time_processed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_nud_timeout)).BeginInit();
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
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(102, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Processing timeout:";
            // 
            // m_nud_timeout
            // 
            this.m_nud_timeout.Location = new System.Drawing.Point(175, 29);
            this.m_nud_timeout.Name = "m_nud_timeout";
            this.m_nud_timeout.Size = new System.Drawing.Size(57, 20);
            this.m_nud_timeout.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(238, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "(min)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(146, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Source file after processing:";
            // 
            // m_cmbx_after_processing
            // 
            this.m_cmbx_after_processing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cmbx_after_processing.FormattingEnabled = true;
            this.m_cmbx_after_processing.Items.AddRange(new object[] {
            "Delete",
            "Move to processed files folder",
            "Leave in input folder"});
            this.m_cmbx_after_processing.Location = new System.Drawing.Point(175, 55);
            this.m_cmbx_after_processing.Name = "m_cmbx_after_processing";
            this.m_cmbx_after_processing.Size = new System.Drawing.Size(200, 21);
            this.m_cmbx_after_processing.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 85);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(131, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Source file after a failure:";
            // 
            // m_cmbx_after_failed
            // 
            this.m_cmbx_after_failed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cmbx_after_failed.FormattingEnabled = true;
            this.m_cmbx_after_failed.Items.AddRange(new object[] {
            "Delete",
            "Move to failed files folder",
            "Leave in input folder"});
            this.m_cmbx_after_failed.Location = new System.Drawing.Point(175, 82);
            this.m_cmbx_after_failed.Name = "m_cmbx_after_failed";
            this.m_cmbx_after_failed.Size = new System.Drawing.Size(200, 21);
            this.m_cmbx_after_failed.TabIndex = 8;
            // 
            // m_cntrl_small_large_file_size
            // 
            this.m_cntrl_small_large_file_size.Location = new System.Drawing.Point(0, 109);
            this.m_cntrl_small_large_file_size.MinimumSize = new System.Drawing.Size(240, 26);
            this.m_cntrl_small_large_file_size.Name = "m_cntrl_small_large_file_size";
            this.m_cntrl_small_large_file_size.Size = new System.Drawing.Size(290, 26);
            this.m_cntrl_small_large_file_size.TabIndex = 9;
            // 
            // Cntrl_Fine_tuning_processing_Editor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_cntrl_small_large_file_size);
            this.Controls.Add(this.m_cmbx_after_failed);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.m_cmbx_after_processing);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.m_nud_timeout);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.m_nud_max_on_one_time_processed);
            this.Controls.Add(this.label1);
            this.MinimumSize = new System.Drawing.Size(378, 138);
            this.Name = "Cntrl_Fine_tuning_processing_Editor";
            this.Size = new System.Drawing.Size(378, 138);
            this.Validated += new System.EventHandler(this.Cntrl_Fine_tuning_processing_Editor_Validated);
            ((System.ComponentModel.ISupportInitialize)(this.m_nud_max_on_one_time_processed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_nud_timeout)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public Cntrl_Fine_tuning_processing_Editor()
        {
            InitializeComponent();
            // The ranges are set after InitializeComponent, which leaves the boxes at the
            // NumericUpDown default of 0 to 100. They must be set before any UpdateControls call
            // assigns stored values.
            m_nud_max_on_one_time_processed.Minimum = Common.on_one_time_processed_files_min;
            m_nud_max_on_one_time_processed.Maximum = Common.on_one_time_processed_files_max;
            m_nud_timeout.Minimum = Common.timeout_min;
            m_nud_timeout.Maximum = Common.timeout_max;
        }

        private TreeNodeData_Fine_tuning_processing Data
        {
            get
            {
                return (TreeNodeData_Fine_tuning_processing)m_tree_node_data;
            }
        }

        internal override void BindData(object tree_node_data)
        {
            base.BindData(tree_node_data);
            // The size editor gets only the boundary field, not the whole node.
            m_cntrl_small_large_file_size.BindData(Data.m_small_file_size_boundary);
        }

        internal override object UnBindData()
        {
            // Released before the base, the reverse of BindData.
            m_cntrl_small_large_file_size.UnBindData();
            return base.UnBindData();
        }

        internal override void UpdateControls()
        {
            // A stored value outside Minimum..Maximum makes NumericUpDown throw.
            m_nud_max_on_one_time_processed.Value = ((XmlIntHolder)Data.m_max_on_one_time_processed).Value;
            m_nud_timeout.Value = ((XmlIntHolder)Data.m_timeout).Value;
            // The lists follow WhatDoWithSourceFileAfterProcessing, whose values start at 1.
            m_cmbx_after_processing.SelectedIndex = Data.m_sourceFileAfterProcessing.Value - (int)Common.WhatDoWithSourceFileAfterProcessing.Delete;
            // The index is the stored value minus Delete's value. Delete itself maps to 0, the
            // value one above it to 1 ("Move to failed files folder"), and two above to 2 ("Leave
            // in input folder"). Anything else is out of the list's range, and the assignment
            // throws.
            m_cmbx_after_failed.SelectedIndex = Data.m_sourceFileFailedFolder.Value - (int)Common.WhatDoWithSourceFileAfterProcessing.Delete;
            m_cntrl_small_large_file_size.UpdateControls();
        }

        /// <summary>
        /// The combo indices get Delete's value added back, the inverse of UpdateControls, so
        /// storing and then loading returns the same selection.
        /// </summary>
        internal override void UpdateData()
        {
            ((XmlIntHolder)Data.m_max_on_one_time_processed).Value = (int)m_nud_max_on_one_time_processed.Value;
            ((XmlIntHolder)Data.m_timeout).Value = (int)m_nud_timeout.Value;
            Data.m_sourceFileAfterProcessing.Value = m_cmbx_after_processing.SelectedIndex + (int)Common.WhatDoWithSourceFileAfterProcessing.Delete;
            Data.m_sourceFileFailedFolder.Value = m_cmbx_after_failed.SelectedIndex + (int)Common.WhatDoWithSourceFileAfterProcessing.Delete;
            // The size editor writes its own field.
            m_cntrl_small_large_file_size.UpdateData();
        }

        private void Cntrl_Fine_tuning_processing_Editor_Validated(object sender, EventArgs e)
        {
            UpdateData();
        }
    }
}
