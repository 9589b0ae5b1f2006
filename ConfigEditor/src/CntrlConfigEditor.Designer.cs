namespace ConfigEditor
{
    partial class CntrlConfigEditor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose (bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose ();
            }
            base.Dispose (disposing);
        }

        private void InitializeComponent ()
        {
            this.components = new System.ComponentModel.Container ();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (CntrlConfigEditor));
            this.m_split_container = new System.Windows.Forms.SplitContainer ();
            this.m_tree_view = new System.Windows.Forms.TreeView ();
            this.m_image_list = new System.Windows.Forms.ImageList (this.components);
            this.m_pnl_editor = new System.Windows.Forms.Panel ();
            this.m_txt_validation_msg = new System.Windows.Forms.TextBox ();
            this.m_timer = new System.Windows.Forms.Timer (this.components);
            ((System.ComponentModel.ISupportInitialize) (this.m_split_container)).BeginInit ();
            this.m_split_container.Panel1.SuspendLayout ();
            this.m_split_container.Panel2.SuspendLayout ();
            this.m_split_container.SuspendLayout ();
            this.SuspendLayout ();
            // 
            // m_split_container
            // 
            this.m_split_container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_split_container.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.m_split_container.Location = new System.Drawing.Point (0, 0);
            this.m_split_container.Name = "m_split_container";
            // 
            // m_split_container.Panel1
            // 
            this.m_split_container.Panel1.Controls.Add (this.m_tree_view);
            // 
            // m_split_container.Panel2
            // 
            this.m_split_container.Panel2.Controls.Add (this.m_pnl_editor);
            this.m_split_container.Panel2.Controls.Add (this.m_txt_validation_msg);
            this.m_split_container.Size = new System.Drawing.Size (667, 430);
            this.m_split_container.SplitterDistance = 210;
            this.m_split_container.TabIndex = 0;
            // 
            // m_tree_view
            // 
            this.m_tree_view.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_tree_view.HideSelection = false;
            this.m_tree_view.ImageKey = "normal";
            this.m_tree_view.ImageList = this.m_image_list;
            this.m_tree_view.Location = new System.Drawing.Point (0, 0);
            this.m_tree_view.Name = "m_tree_view";
            this.m_tree_view.SelectedImageKey = "normal";
            this.m_tree_view.Size = new System.Drawing.Size (210, 430);
            this.m_tree_view.TabIndex = 0;
            this.m_tree_view.AfterSelect += new System.Windows.Forms.TreeViewEventHandler (this.m_tree_view_AfterSelect);
            // 
            // m_image_list
            // 
            this.m_image_list.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.m_image_list.ImageSize = new System.Drawing.Size (16, 16);
            this.m_image_list.TransparentColor = System.Drawing.Color.Transparent;
            this.m_image_list.Images.Add ("normal", ((System.Drawing.Image) (resources.GetObject ("normal"))));
            this.m_image_list.Images.Add ("error", ((System.Drawing.Image) (resources.GetObject ("error"))));
            this.m_image_list.Images.Add ("warning", ((System.Drawing.Image) (resources.GetObject ("warning"))));
            // 
            // m_pnl_editor
            // 
            this.m_pnl_editor.AutoScroll = true;
            this.m_pnl_editor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_pnl_editor.Location = new System.Drawing.Point (0, 0);
            this.m_pnl_editor.Name = "m_pnl_editor";
            this.m_pnl_editor.Size = new System.Drawing.Size (453, 382);
            this.m_pnl_editor.TabIndex = 0;
            this.m_pnl_editor.Resize += new System.EventHandler (this.m_pnl_editor_Resize);
            // 
            // m_txt_validation_msg
            // 
            this.m_txt_validation_msg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_txt_validation_msg.ForeColor = System.Drawing.Color.DarkRed;
            this.m_txt_validation_msg.Location = new System.Drawing.Point (0, 382);
            this.m_txt_validation_msg.Multiline = true;
            this.m_txt_validation_msg.Name = "m_txt_validation_msg";
            this.m_txt_validation_msg.ReadOnly = true;
            this.m_txt_validation_msg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.m_txt_validation_msg.Size = new System.Drawing.Size (453, 48);
            this.m_txt_validation_msg.TabIndex = 1;
            this.m_txt_validation_msg.TabStop = false;
            // 
            // m_timer
            // 
            this.m_timer.Enabled = true;
            this.m_timer.Interval = 300;
            this.m_timer.Tick += new System.EventHandler (this.m_timer_Tick);
            // 
            // CntrlConfigEditor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add (this.m_split_container);
            this.Name = "CntrlConfigEditor";
            this.Size = new System.Drawing.Size (667, 430);
            this.m_split_container.Panel1.ResumeLayout (false);
            this.m_split_container.Panel2.ResumeLayout (false);
            this.m_split_container.Panel2.PerformLayout ();
            ((System.ComponentModel.ISupportInitialize) (this.m_split_container)).EndInit ();
            this.m_split_container.ResumeLayout (false);
            this.ResumeLayout (false);
        }

        private System.Windows.Forms.SplitContainer m_split_container;
        private System.Windows.Forms.TreeView m_tree_view;
        private System.Windows.Forms.ImageList m_image_list;
        private System.Windows.Forms.Panel m_pnl_editor;
        private System.Windows.Forms.TextBox m_txt_validation_msg;
        private System.Windows.Forms.Timer m_timer;
    }
}
