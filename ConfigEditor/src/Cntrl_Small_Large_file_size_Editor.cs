/*
 * A WinForms user control that edits one settings item: an on/off flag and an integer size shown
 * in megabytes. The constructor builds the child controls and bounds the spinner with limits from
 * Common. UpdateControls copies the bound node data into the controls, and UpdateData copies them
 * back. When focus leaves the control, Validating checks the spinner value with the data's own
 * validator, and Validated then writes the controls back to the data.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ConfigEditor
{
    /// <summary>
    /// Control to view and edit the 'skip files with size > X' section of settings [post_processing->Fine_tuning_processing] configuration data.
    /// </summary>
    public class Cntrl_Small_Large_file_size_Editor : ConfigEditor.CntrlConfigElmEditorBase
    {
        private System.ComponentModel.IContainer components;
        private NumericUpDown m_nud_small_large_file_size;
        private Label label1;
        private CheckBox m_chbx_on_of;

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
            m_nud_small_large_file_size = new System.Windows.Forms.NumericUpDown();
            label1 = new System.Windows.Forms.Label();
            m_chbx_on_of = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(m_nud_small_large_file_size)).BeginInit();
            this.SuspendLayout();
            // 
            // m_nud_small_large_file_size
            // 
            m_nud_small_large_file_size.Location = new System.Drawing.Point(145, 3);
            m_nud_small_large_file_size.Name = "m_nud_small_large_file_size";
            m_nud_small_large_file_size.Size = new System.Drawing.Size(57, 20);
            m_nud_small_large_file_size.TabIndex = 1;
            m_nud_small_large_file_size.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(208, 5);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(29, 13);
            label1.TabIndex = 2;
            label1.Text = "(MB)";
            // 
            // m_chbx_on_of
            // 
            m_chbx_on_of.AutoSize = true;
            m_chbx_on_of.Location = new System.Drawing.Point(3, 4);
            m_chbx_on_of.Name = "m_chbx_on_of";
            m_chbx_on_of.Size = new System.Drawing.Size(136, 17);
            m_chbx_on_of.TabIndex = 0;
            m_chbx_on_of.Text = "Ignore files bigger than:";
            m_chbx_on_of.UseVisualStyleBackColor = true;
            // 
            // Cntrl_Small_Large_file_size_Editor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(label1);
            this.Controls.Add(m_nud_small_large_file_size);
            this.Controls.Add(m_chbx_on_of);
            this.MinimumSize = new System.Drawing.Size(240, 26);
            this.Name = "Cntrl_Small_Large_file_size_Editor";
            this.Size = new System.Drawing.Size(240, 26);
            this.Validated += new System.EventHandler(this.CntrlMax_on_one_time_processed_files_Editor_Validated);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.CntrlMax_on_one_time_processed_files_Editor_Validating);
            ((System.ComponentModel.ISupportInitialize)(m_nud_small_large_file_size)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public Cntrl_Small_Large_file_size_Editor()
        {
            InitializeComponent();
            m_nud_small_large_file_size.Minimum = Common.small_large_file_size_min;
            m_nud_small_large_file_size.Maximum = Common.small_large_file_size_max;
        }

        /// <summary>
        /// Casts the base class's node data, so this throws InvalidCastException if the control is
        /// bound to any other node type.
        /// </summary>
        private TreeNodeData_Fine_tuning_processing.Small_File_Size_Boundary Data
        {
            get
            {
                return (TreeNodeData_Fine_tuning_processing.Small_File_Size_Boundary)m_tree_node_data;
            }
        }

        internal override void UpdateControls()
        {
            // A stored value outside Minimum..Maximum is clamped into the range, because
            // NumericUpDown throws ArgumentOutOfRangeException for it.
            this.m_nud_small_large_file_size.Value = Math.Min(Math.Max(((DataHolders.XmlIntHolder)Data.m_value).Value, this.m_nud_small_large_file_size.Minimum), this.m_nud_small_large_file_size.Maximum);
            this.m_chbx_on_of.Checked = Data.m_on.Value;
        }

        internal override void UpdateData()
        {
            ((DataHolders.XmlIntHolder)Data.m_value).Value = (int)this.m_nud_small_large_file_size.Value;
            Data.m_on.Value = m_chbx_on_of.Checked;
        }

        private void CntrlMax_on_one_time_processed_files_Editor_Validating(object sender, CancelEventArgs e)
        {
            Validation.ValidationMsgInserterSimple msg_holder = new Validation.ValidationMsgInserterSimple();
            // Checks the spinner value rather than the stored value, because the data is updated
            // only after validation passes.
            if(!Data.m_value.Validator.Validate(
                                   (int)this.m_nud_small_large_file_size.Value,
                                   msg_holder
                                   )
               )
            {
                MessageBox.Show(
               this,
               msg_holder.Message,
               msg_holder.DlgCaption,
               MessageBoxButtons.OK,
               MessageBoxIcon.Exclamation,
               MessageBoxDefaultButton.Button1
               );
                // Cancelling keeps focus on the control and suppresses the Validated event, so a
                // rejected value never reaches the data.
                e.Cancel = true;
            }
        }

        private void CntrlMax_on_one_time_processed_files_Editor_Validated(object sender, EventArgs e)
        {
            // Runs only after Validating did not cancel, so only a value that passed the validator
            // is stored.
            UpdateData();
        }
    }//public class Cntrl_Small_Large_file_size_Editor : ConfigEditor.CntrlConfigElmEditorBase
}
