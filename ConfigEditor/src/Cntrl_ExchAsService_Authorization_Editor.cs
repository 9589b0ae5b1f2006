/*
 * Edits an authorization node's on flag and its list of entries. Each entry is a list-view row
 * whose text is the value and whose checkbox is the Allowed flag. UpdateControls rebuilds the rows
 * from Data.AuthorizationItems, and UpdateData replaces that list with the rows in display order.
 * Validating blocks leaving the panel while the node is on and a row is blank or the list is
 * empty; otherwise Validated saves the data and the column width. Rows are added in label-edit
 * mode from the Add button or the New menu item, and removed from Remove or Delete; Remove is
 * enabled according to the selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ConfigEditor
{
    /// <summary>
    /// Edits the list of allowed sender addresses or domains; each row's checkbox is its Allowed
    /// flag.
    /// </summary>
    public class Cntrl_ExchAsService_Authorization_Editor : ConfigEditor.CntrlConfigElmEditorBase
    {
        /// <summary>
        /// Created in InitializeComponent and owns the context menu, so Dispose releases the menu
        /// through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private CheckBox m_cbox_node_on_off;
        /// <summary>
        /// LabelEdit lets row text be typed in place, CheckBoxes carries the Allowed flag, and
        /// MultiSelect is off, so at most one row is selected.
        /// </summary>
        private ListView m_lstvw_authorisations;
        private ColumnHeader m_clmnhdr_domain_emailadress;
        private Label label1;
        /// <summary>
        /// Its Opening handler enables Delete only when the pointer is over a row.
        /// </summary>
        private ContextMenuStrip m_mnu_cntxt_restriction_list;
        private ToolStripMenuItem m_mnu_cntxt_item_new;
        private ToolStripMenuItem m_mnu_cntxt_item_delete;
        private GroupBox groupBox1;
        private Button m_btn_remove;
        private Button m_btn_add;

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
            components = new System.ComponentModel.Container();
            m_cbox_node_on_off = new System.Windows.Forms.CheckBox();
            m_lstvw_authorisations = new System.Windows.Forms.ListView();
            m_clmnhdr_domain_emailadress = new System.Windows.Forms.ColumnHeader();
            m_mnu_cntxt_restriction_list = new System.Windows.Forms.ContextMenuStrip(components);
            m_mnu_cntxt_item_new = new System.Windows.Forms.ToolStripMenuItem();
            m_mnu_cntxt_item_delete = new System.Windows.Forms.ToolStripMenuItem();
            label1 = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            m_btn_remove = new System.Windows.Forms.Button();
            m_btn_add = new System.Windows.Forms.Button();
            m_mnu_cntxt_restriction_list.SuspendLayout();
            groupBox1.SuspendLayout();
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
            // m_lstvw_authorisations
            // 
            m_lstvw_authorisations.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            m_lstvw_authorisations.CheckBoxes = true;
            m_lstvw_authorisations.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            m_clmnhdr_domain_emailadress});
            m_lstvw_authorisations.ContextMenuStrip = m_mnu_cntxt_restriction_list;
            m_lstvw_authorisations.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            m_lstvw_authorisations.ForeColor = System.Drawing.SystemColors.ControlText;
            m_lstvw_authorisations.FullRowSelect = true;
            m_lstvw_authorisations.HideSelection = false;
            m_lstvw_authorisations.LabelEdit = true;
            m_lstvw_authorisations.Location = new System.Drawing.Point(6, 34);
            m_lstvw_authorisations.MinimumSize = new System.Drawing.Size(265, 250);
            m_lstvw_authorisations.MultiSelect = false;
            m_lstvw_authorisations.Name = "m_lstvw_authorisations";
            m_lstvw_authorisations.Size = new System.Drawing.Size(265, 250);
            m_lstvw_authorisations.TabIndex = 1;
            m_lstvw_authorisations.UseCompatibleStateImageBehavior = false;
            m_lstvw_authorisations.View = System.Windows.Forms.View.Details;
            m_lstvw_authorisations.MouseUp += new System.Windows.Forms.MouseEventHandler(this.m_lstvw_authorisations_MouseUp);
            // 
            // m_clmnhdr_domain_emailadress
            // 
            m_clmnhdr_domain_emailadress.Text = "E-mail address/Domain name";
            m_clmnhdr_domain_emailadress.Width = 250;
            // 
            // m_mnu_cntxt_restriction_list
            // 
            m_mnu_cntxt_restriction_list.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            m_mnu_cntxt_item_new,
            m_mnu_cntxt_item_delete});
            m_mnu_cntxt_restriction_list.Name = "m_mnu_cntxt_restriction_list";
            m_mnu_cntxt_restriction_list.Size = new System.Drawing.Size(106, 48);
            m_mnu_cntxt_restriction_list.Opening += new System.ComponentModel.CancelEventHandler(this.m_mnu_cntxt_restriction_list_Opening);
            // 
            // m_mnu_cntxt_item_new
            // 
            m_mnu_cntxt_item_new.Name = "m_mnu_cntxt_item_new";
            m_mnu_cntxt_item_new.Size = new System.Drawing.Size(105, 22);
            m_mnu_cntxt_item_new.Text = "New";
            m_mnu_cntxt_item_new.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // m_mnu_cntxt_item_delete
            // 
            m_mnu_cntxt_item_delete.Name = "m_mnu_cntxt_item_delete";
            m_mnu_cntxt_item_delete.Size = new System.Drawing.Size(105, 22);
            m_mnu_cntxt_item_delete.Text = "Delete";
            m_mnu_cntxt_item_delete.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(6, 18);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(90, 13);
            label1.TabIndex = 0;
            label1.Text = "Allow e-mails from:";
            label1.UseMnemonic = false;
            // 
            // groupBox1
            // 
            groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            groupBox1.Controls.Add(m_btn_remove);
            groupBox1.Controls.Add(m_btn_add);
            groupBox1.Controls.Add(m_lstvw_authorisations);
            groupBox1.Controls.Add(label1);
            groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            groupBox1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            groupBox1.Location = new System.Drawing.Point(3, 3);
            groupBox1.MinimumSize = new System.Drawing.Size(277, 319);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(277, 319);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Enabled          ";
            // 
            // m_btn_remove
            // 
            m_btn_remove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            m_btn_remove.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            m_btn_remove.ForeColor = System.Drawing.SystemColors.ControlText;
            m_btn_remove.Location = new System.Drawing.Point(87, 290);
            m_btn_remove.Name = "m_btn_remove";
            m_btn_remove.Size = new System.Drawing.Size(75, 23);
            m_btn_remove.TabIndex = 3;
            m_btn_remove.Text = "Remove";
            m_btn_remove.UseVisualStyleBackColor = true;
            m_btn_remove.Click += new System.EventHandler(this.m_btn_remove_Click);
            // 
            // m_btn_add
            // 
            m_btn_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            m_btn_add.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            m_btn_add.ForeColor = System.Drawing.SystemColors.ControlText;
            m_btn_add.Location = new System.Drawing.Point(6, 290);
            m_btn_add.Name = "m_btn_add";
            m_btn_add.Size = new System.Drawing.Size(75, 23);
            m_btn_add.TabIndex = 2;
            m_btn_add.Text = "Add";
            m_btn_add.UseVisualStyleBackColor = true;
            m_btn_add.Click += new System.EventHandler(this.m_btn_add_Click);
            // 
            // Cntrl_ExchAsService_Authorization_Editor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(m_cbox_node_on_off);
            this.Controls.Add(groupBox1);
            this.MinimumSize = new System.Drawing.Size(283, 325);
            this.Name = "Cntrl_ExchAsService_Authorization_Editor";
            this.Size = new System.Drawing.Size(283, 325);
            this.Load += new System.EventHandler(this.Cntrl_ExchAsService_Authorization_Editor_Load);
            this.Validated += new System.EventHandler(this.Cntrl_Validated);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.Cntrl_Validating);
            m_mnu_cntxt_restriction_list.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// The width is set after InitializeComponent, so the saved value replaces the designer's
        /// 250.
        /// </summary>
        public Cntrl_ExchAsService_Authorization_Editor()
        {
            InitializeComponent();
            // The column width is restored from user settings and written back in Cntrl_Validated.
            m_clmnhdr_domain_emailadress.Width = Properties.Settings.Default.clmnhdr_domain_emailadress_with;
        }

        /// <summary>
        /// A hard cast, so node data that does not implement IAuthorizationNode throws
        /// InvalidCastException.
        /// </summary>
        private IAuthorizationNode Data
        {
            get
            {
                return (IAuthorizationNode)m_tree_node_data;
            }
        }

        internal override void UpdateControls()
        {
            m_cbox_node_on_off.Checked = Data.On.Value;
            // Clearing first keeps repeated calls from duplicating rows.
            m_lstvw_authorisations.Items.Clear();
            ListViewItem item;
            // For example, an item with Value "x" and Allowed false becomes an unchecked row with
            // text "x".
            foreach (AuthorizationItem address in Data.AuthorizationItems)
            {
                item = new ListViewItem(address.Value);
                item.Checked = address.Allowed;
                m_lstvw_authorisations.Items.Add(item);
            }

        }

        internal override void UpdateData()
        {
            this.Data.On.Value = m_cbox_node_on_off.Checked;

            // The whole list is rebuilt in list-view order and replaces Data.AuthorizationItems.
            List<AuthorizationItem> authItems = new
                System.Collections.Generic.List<AuthorizationItem>(m_lstvw_authorisations.Items.Count);

            foreach (ListViewItem lstItem in m_lstvw_authorisations.Items)
            {
                // Row text is stored as typed, without trimming; Trim is used only for the
                // emptiness check in Validating.
                authItems.Add(new AuthorizationItem(lstItem.Text, lstItem.Checked));
            }
            // The list is replaced as a whole, so rows removed in the editor disappear from the
            // data.
            Data.AuthorizationItems = authItems;
        }

        private void Cntrl_Validated(object sender, EventArgs e)
        {
            UpdateData();
            // Stored so the next editor instance opens with the same column width.
            Properties.Settings.Default.clmnhdr_domain_emailadress_with =
                m_clmnhdr_domain_emailadress.Width;
        }

        private void Cntrl_Validating(object sender, CancelEventArgs e)
        {
            // When switched off, nothing is checked, so empty entries can be kept.
            if (!m_cbox_node_on_off.Checked)
                return;

            foreach (ListViewItem item in m_lstvw_authorisations.Items)
            {
                // Whitespace-only text counts as empty; the first such row is selected and
                // validation stops there.
                if (item.Text.Trim() == "")
                {
                    MessageBox.Show(this, 
                                    " Text should not be empty.", 
                                    "Error",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                    item.Selected = true;
                    return;
                }
            } 

            // Switching on with no entries is rejected.
            if (m_lstvw_authorisations.Items.Count <= 0 && m_cbox_node_on_off.Checked)
            {
                MessageBox.Show(this, 
                                " When User Restrictions is 'on' list of restrictions should not be empty.", 
                                "Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Adds a row but, unlike the Add button, does not refresh the Remove button's enabled
        /// state.
        /// </summary>
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts as an empty row in edit mode; if left empty, Validating rejects it while the
            // list is on.
            ListViewItem item = new ListViewItem();
            m_lstvw_authorisations.Items.Add(item);
            item.Selected = true;
            // BeginEdit needs LabelEdit, which InitializeComponent sets to true.
            item.BeginEdit();
        }

        /// <summary>
        /// Does the same thing as the Remove button; it is reached from the context menu.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (m_lstvw_authorisations.SelectedItems.Count <= 0)
                return;
            // MultiSelect is off, so at most one item is selected.
            m_lstvw_authorisations.Items.Remove(m_lstvw_authorisations.SelectedItems[0]);
        }

        private void m_mnu_cntxt_restriction_list_Opening(object sender, CancelEventArgs e)
        {
            // MousePosition is in screen coordinates; Delete is enabled only when the cursor is
            // over a row.
            Point MousePos = m_lstvw_authorisations.PointToClient(System.Windows.Forms.Control.MousePosition);
            ListViewItem item = m_lstvw_authorisations.GetItemAt(MousePos.X, MousePos.Y);
            // A click on empty space below the rows gives null, so Delete is greyed out there.
            m_mnu_cntxt_item_delete.Enabled = (item != null);
        }

        /// <summary>
        /// Works like the New menu item, and also updates the Remove button for the new selection.
        /// </summary>
        private void m_btn_add_Click(object sender, EventArgs e)
        {
            ListViewItem item = new ListViewItem();
            m_lstvw_authorisations.Items.Add(item);
            item.Selected = true;
            item.BeginEdit();
            // Refreshes the Remove button for the new selection; the handler ignores both
            // arguments.
            m_lstvw_authorisations_MouseUp(m_btn_remove, null);
        }

        /// <summary>
        /// Does nothing when no row is selected.
        /// </summary>
        private void m_btn_remove_Click(object sender, EventArgs e)
        {
            if (m_lstvw_authorisations.SelectedItems.Count <= 0)
                return;
            m_lstvw_authorisations.Items.Remove(m_lstvw_authorisations.SelectedItems[0]);
        }

        /// <summary>
        /// Sets the first enabled state of Remove; with no row selected yet, it starts disabled.
        /// </summary>
        private void Cntrl_ExchAsService_Authorization_Editor_Load(object sender, EventArgs e)
        {
            m_lstvw_authorisations_MouseUp(m_btn_remove, null);
        }

        private void m_lstvw_authorisations_MouseUp(object sender, MouseEventArgs e)
        {
            // Remove is enabled only while a row is selected. This runs on mouse up, on load and
            // after Add.
            this.m_btn_remove.Enabled = this.m_lstvw_authorisations.SelectedItems.Count > 0;
        }
    }
}
