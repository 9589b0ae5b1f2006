/*
 * Shows and edits a FileNameFilter node. UpdateControls copies its on/off and exclude flags into
 * two checkboxes and its patterns into a checkbox list view, one row per pattern. UpdateData
 * writes all three back, rebuilding the pattern list from the rows. The Add and Remove buttons
 * change only the rows, so their edits reach the data only when UpdateData runs. Unlike the other
 * section editors here, this class has no Validated handler that calls it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ConfigEditor
{
    /// <summary>
    /// Edits the file name filter of a watched folder: on/off, whether matching files are left out
    /// or are the only ones taken, and the list of name patterns, each with its own checkbox.
    /// </summary>
    public class Cntrl_FileNameFilter_Editor : CntrlConfigElmEditorBase
    {
        private System.ComponentModel.IContainer components = null;
        private CheckBox m_chkbox_on_off;
        private CheckBox m_chkbox_exclude;
        /// <summary>
        /// Each row's text is a pattern and its checkbox is that pattern's On flag.
        /// </summary>
        private ListView m_lstvw_patterns;
        private ColumnHeader m_clmnhdr_pattern;
        private Button m_btn_add;
        private Button m_btn_remove;

        public Cntrl_FileNameFilter_Editor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each access casts the bound node data, so a node of another type throws
        /// InvalidCastException here.
        /// </summary>
        private FileNameFilter Data
        {
            get { return (FileNameFilter)m_tree_node_data; }
        }

        internal override void UpdateControls()
        {
            m_chkbox_on_off.Checked = Data.m_on_off.Value;
            m_chkbox_exclude.Checked = Data.m_exclude.Value;

            // Clearing first keeps repeated calls from doubling the rows.
            m_lstvw_patterns.Items.Clear();
            foreach (StringOnOffItem pattern in Data.m_items.Items)
            {
                ListViewItem item = new ListViewItem(pattern.Value);
                item.Checked = pattern.On;
                m_lstvw_patterns.Items.Add(item);
            }
        }

        /// <summary>
        /// The list replaces the stored one in display order; rows left empty are dropped.
        /// </summary>
        internal override void UpdateData()
        {
            Data.m_on_off.Value = m_chkbox_on_off.Checked;
            Data.m_exclude.Value = m_chkbox_exclude.Checked;

            List<StringOnOffItem> patterns = new List<StringOnOffItem>(m_lstvw_patterns.Items.Count);
            foreach (ListViewItem item in m_lstvw_patterns.Items)
            {
                // Only the test trims. Rows "*.pdf", "  " and "" store just "*.pdf", and a row "
                // *.tmp " is stored with its spaces.
                if (item.Text.Trim() != "")
                    patterns.Add(new StringOnOffItem(item.Text, item.Checked));
            }
            // The new list replaces the old one rather than merging into it.
            Data.m_items.Items = patterns;
        }

        private void m_btn_add_Click(object sender, EventArgs e)
        {
            ListViewItem item = new ListViewItem();
            // A new pattern starts switched on. Selecting it and calling BeginEdit opens in-place
            // editing, which LabelEdit allows. A row left empty stays in the view, but UpdateData
            // drops it.
            item.Checked = true;
            m_lstvw_patterns.Items.Add(item);
            item.Selected = true;
            item.BeginEdit();
        }

        private void m_btn_remove_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one row is selected.
            if (m_lstvw_patterns.SelectedItems.Count <= 0)
                return;
            m_lstvw_patterns.Items.Remove(m_lstvw_patterns.SelectedItems[0]);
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
            this.m_chkbox_on_off = new System.Windows.Forms.CheckBox();
            this.m_chkbox_exclude = new System.Windows.Forms.CheckBox();
            this.m_lstvw_patterns = new System.Windows.Forms.ListView();
            this.m_clmnhdr_pattern = new System.Windows.Forms.ColumnHeader();
            this.m_btn_add = new System.Windows.Forms.Button();
            this.m_btn_remove = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // m_chkbox_on_off
            // 
            this.m_chkbox_on_off.AutoSize = true;
            this.m_chkbox_on_off.Location = new System.Drawing.Point(0, 4);
            this.m_chkbox_on_off.Name = "m_chkbox_on_off";
            this.m_chkbox_on_off.Size = new System.Drawing.Size(105, 17);
            this.m_chkbox_on_off.TabIndex = 0;
            this.m_chkbox_on_off.Text = "Filter file names";
            this.m_chkbox_on_off.UseVisualStyleBackColor = true;
            // 
            // m_chkbox_exclude
            // 
            this.m_chkbox_exclude.AutoSize = true;
            this.m_chkbox_exclude.Location = new System.Drawing.Point(120, 4);
            this.m_chkbox_exclude.Name = "m_chkbox_exclude";
            this.m_chkbox_exclude.Size = new System.Drawing.Size(138, 17);
            this.m_chkbox_exclude.TabIndex = 1;
            this.m_chkbox_exclude.Text = "Exclude matching files";
            this.m_chkbox_exclude.UseVisualStyleBackColor = true;
            // 
            // m_lstvw_patterns
            // 
            this.m_lstvw_patterns.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lstvw_patterns.CheckBoxes = true;
            this.m_lstvw_patterns.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.m_clmnhdr_pattern});
            this.m_lstvw_patterns.FullRowSelect = true;
            this.m_lstvw_patterns.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.m_lstvw_patterns.HideSelection = false;
            this.m_lstvw_patterns.LabelEdit = true;
            this.m_lstvw_patterns.Location = new System.Drawing.Point(0, 27);
            this.m_lstvw_patterns.MultiSelect = false;
            this.m_lstvw_patterns.Name = "m_lstvw_patterns";
            this.m_lstvw_patterns.Size = new System.Drawing.Size(427, 57);
            this.m_lstvw_patterns.TabIndex = 4;
            this.m_lstvw_patterns.UseCompatibleStateImageBehavior = false;
            this.m_lstvw_patterns.View = System.Windows.Forms.View.Details;
            // 
            // m_clmnhdr_pattern
            // 
            this.m_clmnhdr_pattern.Text = "File name pattern";
            this.m_clmnhdr_pattern.Width = 400;
            // 
            // m_btn_add
            // 
            this.m_btn_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btn_add.Location = new System.Drawing.Point(286, 0);
            this.m_btn_add.Name = "m_btn_add";
            this.m_btn_add.Size = new System.Drawing.Size(68, 23);
            this.m_btn_add.TabIndex = 2;
            this.m_btn_add.Text = "Add";
            this.m_btn_add.UseVisualStyleBackColor = true;
            this.m_btn_add.Click += new System.EventHandler(this.m_btn_add_Click);
            // 
            // m_btn_remove
            // 
            this.m_btn_remove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btn_remove.Location = new System.Drawing.Point(359, 0);
            this.m_btn_remove.Name = "m_btn_remove";
            this.m_btn_remove.Size = new System.Drawing.Size(68, 23);
            this.m_btn_remove.TabIndex = 3;
            this.m_btn_remove.Text = "Remove";
            this.m_btn_remove.UseVisualStyleBackColor = true;
            this.m_btn_remove.Click += new System.EventHandler(this.m_btn_remove_Click);
            // 
            // Cntrl_FileNameFilter_Editor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.m_btn_remove);
            this.Controls.Add(this.m_btn_add);
            this.Controls.Add(this.m_lstvw_patterns);
            this.Controls.Add(this.m_chkbox_exclude);
            this.Controls.Add(this.m_chkbox_on_off);
            this.MinimumSize = new System.Drawing.Size(427, 84);
            this.Name = "Cntrl_FileNameFilter_Editor";
            this.Size = new System.Drawing.Size(427, 84);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
