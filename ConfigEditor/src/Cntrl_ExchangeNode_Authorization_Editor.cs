/*
 * Edits an authorization node made of an on/off check box and a checked list of email addresses or
 * domain names, where a checked item means mail from it is allowed. UpdateControls copies the
 * node's data into the controls, and UpdateData copies it back, replacing the whole list. The
 * Validated event calls UpdateData, so data is written only after Validating passes. While the
 * node is on, validation rejects blank entries and an empty list. A context menu adds or deletes
 * entries, and the column width is kept in settings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;


namespace ConfigEditor
{
  public class Cntrl_ExchangeNode_Authorization_Editor : CntrlConfigElmEditorBase
  {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.CheckBox m_cbox_node_on_off;
		private System.Windows.Forms.ListView m_lstvw_authorisations;
		private System.Windows.Forms.ColumnHeader m_clmnhdr_domain_emailadress;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ContextMenuStrip m_mnu_cntxt_restriction_list;
		private System.Windows.Forms.ToolStripMenuItem m_mnu_cntxt_item_new;
		private System.Windows.Forms.ToolStripMenuItem m_mnu_cntxt_item_delete;
		private System.Windows.Forms.Label label2;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The list view uses check boxes, single selection and editable labels; that is how
		/// entries are typed and marked allowed. The Validating and Validated handlers are wired at
		/// the end.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.m_cbox_node_on_off = new System.Windows.Forms.CheckBox();
			this.m_lstvw_authorisations = new System.Windows.Forms.ListView();
			this.m_clmnhdr_domain_emailadress = new System.Windows.Forms.ColumnHeader();
			this.m_mnu_cntxt_restriction_list = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.m_mnu_cntxt_item_new = new System.Windows.Forms.ToolStripMenuItem();
			this.m_mnu_cntxt_item_delete = new System.Windows.Forms.ToolStripMenuItem();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.m_mnu_cntxt_restriction_list.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_cbox_node_on_off
			// 
			this.m_cbox_node_on_off.AutoSize = true;
			this.m_cbox_node_on_off.Location = new System.Drawing.Point(281, 4);
			this.m_cbox_node_on_off.Name = "m_cbox_node_on_off";
			this.m_cbox_node_on_off.Size = new System.Drawing.Size(15, 14);
			this.m_cbox_node_on_off.TabIndex = 1;
			this.m_cbox_node_on_off.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.m_cbox_node_on_off.UseVisualStyleBackColor = true;
			// 
			// m_lstvw_authorisations
			// 
			this.m_lstvw_authorisations.CheckBoxes = true;
			this.m_lstvw_authorisations.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
						this.m_clmnhdr_domain_emailadress});
			this.m_lstvw_authorisations.ContextMenuStrip = this.m_mnu_cntxt_restriction_list;
			this.m_lstvw_authorisations.FullRowSelect = true;
			this.m_lstvw_authorisations.HideSelection = false;
			this.m_lstvw_authorisations.LabelEdit = true;
			this.m_lstvw_authorisations.Location = new System.Drawing.Point(0, 73);
			this.m_lstvw_authorisations.MultiSelect = false;
			this.m_lstvw_authorisations.Name = "m_lstvw_authorisations";
			this.m_lstvw_authorisations.Size = new System.Drawing.Size(473, 369);
			this.m_lstvw_authorisations.TabIndex = 3;
			this.m_lstvw_authorisations.UseCompatibleStateImageBehavior = false;
			this.m_lstvw_authorisations.View = System.Windows.Forms.View.Details;
			// 
			// m_clmnhdr_domain_emailadress
			// 
			this.m_clmnhdr_domain_emailadress.Text = "Email address / Domain name";
			this.m_clmnhdr_domain_emailadress.Width = 216;
			// 
			// m_mnu_cntxt_restriction_list
			// 
			this.m_mnu_cntxt_restriction_list.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
						this.m_mnu_cntxt_item_new,
						this.m_mnu_cntxt_item_delete});
			this.m_mnu_cntxt_restriction_list.Name = "m_mnu_cntxt_restriction_list";
			this.m_mnu_cntxt_restriction_list.Size = new System.Drawing.Size(108, 48);
			this.m_mnu_cntxt_restriction_list.Opening += new System.ComponentModel.CancelEventHandler(this.m_mnu_cntxt_restriction_list_Opening);
			// 
			// m_mnu_cntxt_item_new
			// 
			this.m_mnu_cntxt_item_new.Name = "m_mnu_cntxt_item_new";
			this.m_mnu_cntxt_item_new.Size = new System.Drawing.Size(107, 22);
			this.m_mnu_cntxt_item_new.Text = "New";
			this.m_mnu_cntxt_item_new.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
			// 
			// m_mnu_cntxt_item_delete
			// 
			this.m_mnu_cntxt_item_delete.Name = "m_mnu_cntxt_item_delete";
			this.m_mnu_cntxt_item_delete.Size = new System.Drawing.Size(107, 22);
			this.m_mnu_cntxt_item_delete.Text = "Delete";
			this.m_mnu_cntxt_item_delete.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 57);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(234, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Restrictions (check to allow accept emails from):";
			this.label1.UseMnemonic = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.label2.Location = new System.Drawing.Point(4, 4);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(271, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "Use restrictions for individual users or domains";
			// 
			// Cntrl_ExchangeNode_Authorization_Editor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label2);
			this.Controls.Add(this.m_lstvw_authorisations);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.m_cbox_node_on_off);
			this.MinimumSize = new System.Drawing.Size(476, 456);
			this.Name = "Cntrl_ExchangeNode_Authorization_Editor";
			this.Validated += new System.EventHandler(this.Cntrl_Validated);
			this.Validating += new System.ComponentModel.CancelEventHandler(this.Cntrl_Validating);
			this.m_mnu_cntxt_restriction_list.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Casts the base class's node data to this editor's type; data of another type throws
		/// InvalidCastException on first use.
		/// </summary>
		private TreeNodeData_ExchangeNode_Authorization Data
		{
			get
			{
				return(( TreeNodeData_ExchangeNode_Authorization)m_tree_node_data);
			}
		}

    public Cntrl_ExchangeNode_Authorization_Editor()
    {
      InitializeComponent();
	  // Restores the column width that Cntrl_Validated saves.
	  this.m_clmnhdr_domain_emailadress.Width = ConfigEditor.Properties.Settings.Default.clmnhdr_domain_emailadress_with;
    }

    internal override void UpdateControls()
    {
      m_cbox_node_on_off.Checked = Data.m_on.Value;
      // remove all items and then create new items from data
      
      this.m_lstvw_authorisations.Items.Clear();

      foreach( AuthorizationItem item in  Data.AuthorizationItems)
      {
        ListViewItem tmp_item = new ListViewItem(item.Value);
        tmp_item.Checked = item.Allowed;
        this.m_lstvw_authorisations.Items.Add(tmp_item);              
      }
     
    }

    internal override void UpdateData()
    {
      Data.m_on.Value = m_cbox_node_on_off.Checked;

      // A new list is built and assigned, rather than edited in place, so the data receives every
      // entry in list order.
      List<AuthorizationItem> l = new List<AuthorizationItem>(m_lstvw_authorisations.Items.Count);
      foreach (ListViewItem item in m_lstvw_authorisations.Items)
      {
          l.Add(new AuthorizationItem(item.Text, item.Checked));
      }
      
      Data.AuthorizationItems = l;
    }

    private void Cntrl_Validated(object sender, EventArgs e)
    {
      UpdateData();
      ConfigEditor.Properties.Settings.Default.clmnhdr_domain_emailadress_with = this.m_clmnhdr_domain_emailadress.Width;
    }

    /// <summary>
    /// Runs before Validated; cancelling keeps focus here and so also skips UpdateData. Nothing is
    /// checked while the node is off.
    /// </summary>
    private void Cntrl_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {

      if( m_cbox_node_on_off.Checked == false ) 
      {
        return;
      }

      // if in one of authorizeitems is Value Is Empty then Validating fail 
      foreach(ListViewItem item in m_lstvw_authorisations.Items )
      {
        // Whitespace-only text counts as empty, and the first such item is selected so the user
        // can see it.
        if( item.Text.Trim() == "" )
        {
          MessageBox.Show(  this, " Text should not be empty."
                                , "Error"
                                , MessageBoxButtons.OK
                                , MessageBoxIcon.Error
                                , MessageBoxDefaultButton.Button1);
          e.Cancel = true;
          item.Selected=true;
          return;
        }
      }

      // if user restriction is checked and in list there is no items then Validating fail 
      if ( m_lstvw_authorisations.Items.Count <= 0 && m_cbox_node_on_off.Checked == true)
      {
        MessageBox.Show(  this, " When User Restrictions is 'on' list of restrictions should not be empty."
                          , "Error"
                          , MessageBoxButtons.OK
                          , MessageBoxIcon.Error
                          , MessageBoxDefaultButton.Button1);
        e.Cancel=true;
      }


    }

    private void newToolStripMenuItem_Click(object sender, EventArgs e)
    {
        ListViewItem item = new ListViewItem();
        this.m_lstvw_authorisations.Items.Add(item);
        // Selecting the item and calling BeginEdit lets the user type the new entry at once; if it
        // is left empty, validation rejects it while the node is on.
        item.Selected = true;
        item.BeginEdit();
    }

    private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
    {

        if (this.m_lstvw_authorisations.SelectedItems.Count <= 0)
        {
            return;
        }
        this.m_lstvw_authorisations.Items.Remove(this.m_lstvw_authorisations.SelectedItems[0]);
    }

    /// <summary>
    /// Delete is enabled only when the right-click lands on an item. GetItemAt needs list-relative
    /// coordinates, hence PointToClient on the screen mouse position.
    /// </summary>
    private void m_mnu_cntxt_restriction_list_Opening(object sender, System.ComponentModel.CancelEventArgs e)
    {

        Point point = m_lstvw_authorisations.PointToClient(Control.MousePosition);
        ListViewItem item = m_lstvw_authorisations.GetItemAt(point.X, point.Y);
        this.m_mnu_cntxt_item_delete.Enabled = (item != null);
        

    }

  }

}
