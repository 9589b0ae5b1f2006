using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace TicketEditor
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if ( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.m_main_menu = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_main_mnu_new = new System.Windows.Forms.ToolStripMenuItem();
            this.m_mnu_conversionTicketNew = new System.Windows.Forms.ToolStripMenuItem();
            this.conversionLimitationsTicketToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_mnu_creationTicketNew = new System.Windows.Forms.ToolStripMenuItem();
            this.m_main_mnu_open = new System.Windows.Forms.ToolStripMenuItem();
            this.m_mnu_Open_Conversion_ticket = new System.Windows.Forms.ToolStripMenuItem();
            this.m_mnu_Open_Conversion_limitation_ticket = new System.Windows.Forms.ToolStripMenuItem();
            this.m_mnu_Open_Creation_ticket = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.m_main_mnu_save = new System.Windows.Forms.ToolStripMenuItem();
            this.m_main_mnu_save_as = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.m_main_mnu_exit = new System.Windows.Forms.ToolStripMenuItem();
            this.dummyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dummyActionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_pnl_main = new System.Windows.Forms.Panel();
            this.m_saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.m_openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.m_main_save = new System.Windows.Forms.Button();
            this.m_main_save_as = new System.Windows.Forms.Button();
            this.m_main_exit = new System.Windows.Forms.Button();
            this.m_timer_update_config_ticketeditor = new System.Windows.Forms.Timer(this.components);
            this.m_main_menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_main_menu
            // 
            this.m_main_menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.m_main_menu.Location = new System.Drawing.Point(0, 0);
            this.m_main_menu.Name = "m_main_menu";
            this.m_main_menu.Size = new System.Drawing.Size(731, 24);
            this.m_main_menu.TabIndex = 0;
            this.m_main_menu.Text = "menuStrip1";
            this.m_main_menu.Visible = false;
            this.m_main_menu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.m_main_menu_ItemClicked);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_main_mnu_new,
            this.m_main_mnu_open,
            this.toolStripSeparator1,
            this.m_main_mnu_save,
            this.m_main_mnu_save_as,
            this.toolStripSeparator2,
            this.m_main_mnu_exit,
            this.dummyToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            this.fileToolStripMenuItem.Click += new System.EventHandler(this.fileToolStripMenuItem_Click);
            // 
            // m_main_mnu_new
            // 
            this.m_main_mnu_new.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_mnu_conversionTicketNew,
            this.conversionLimitationsTicketToolStripMenuItem,
            this.m_mnu_creationTicketNew});
            this.m_main_mnu_new.Name = "m_main_mnu_new";
            this.m_main_mnu_new.Size = new System.Drawing.Size(119, 22);
            this.m_main_mnu_new.Text = "New";
            this.m_main_mnu_new.Click += new System.EventHandler(this.m_main_mnu_new_Click);
            // 
            // m_mnu_conversionTicketNew
            // 
            this.m_mnu_conversionTicketNew.Name = "m_mnu_conversionTicketNew";
            this.m_mnu_conversionTicketNew.Size = new System.Drawing.Size(234, 22);
            this.m_mnu_conversionTicketNew.Text = "Conversion Ticket";
            this.m_mnu_conversionTicketNew.Click += new System.EventHandler(this.m_mnu_conversionTicketNew_Click);
            // 
            // conversionLimitationsTicketToolStripMenuItem
            // 
            this.conversionLimitationsTicketToolStripMenuItem.Name = "conversionLimitationsTicketToolStripMenuItem";
            this.conversionLimitationsTicketToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.conversionLimitationsTicketToolStripMenuItem.Text = "Conversion Limitations  Ticket";
            this.conversionLimitationsTicketToolStripMenuItem.Click += new System.EventHandler(this.conversionLimitationsTicketToolStripMenuItem_Click);
            // 
            // m_mnu_creationTicketNew
            // 
            this.m_mnu_creationTicketNew.Name = "m_mnu_creationTicketNew";
            this.m_mnu_creationTicketNew.Size = new System.Drawing.Size(234, 22);
            this.m_mnu_creationTicketNew.Text = "Creation Ticket";
            this.m_mnu_creationTicketNew.Click += new System.EventHandler(this.m_mnu_creationTicketNew_Click);
            // 
            // m_main_mnu_open
            // 
            this.m_main_mnu_open.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_mnu_Open_Conversion_ticket,
            this.m_mnu_Open_Conversion_limitation_ticket,
            this.m_mnu_Open_Creation_ticket});
            this.m_main_mnu_open.Name = "m_main_mnu_open";
            this.m_main_mnu_open.Size = new System.Drawing.Size(119, 22);
            this.m_main_mnu_open.Text = "Open";
            // 
            // m_mnu_Open_Conversion_ticket
            // 
            this.m_mnu_Open_Conversion_ticket.Name = "m_mnu_Open_Conversion_ticket";
            this.m_mnu_Open_Conversion_ticket.Size = new System.Drawing.Size(235, 22);
            this.m_mnu_Open_Conversion_ticket.Text = "Conversion Ticket...";
            this.m_mnu_Open_Conversion_ticket.Click += new System.EventHandler(this.m_mnu_Open_Conversion_ticket_Click);
            // 
            // m_mnu_Open_Conversion_limitation_ticket
            // 
            this.m_mnu_Open_Conversion_limitation_ticket.Name = "m_mnu_Open_Conversion_limitation_ticket";
            this.m_mnu_Open_Conversion_limitation_ticket.Size = new System.Drawing.Size(235, 22);
            this.m_mnu_Open_Conversion_limitation_ticket.Text = "Conversion Limitation Ticket...";
            this.m_mnu_Open_Conversion_limitation_ticket.Click += new System.EventHandler(this.m_mnu_Open_Conversion_limitation_ticket_Click);
            // 
            // m_mnu_Open_Creation_ticket
            // 
            this.m_mnu_Open_Creation_ticket.Name = "m_mnu_Open_Creation_ticket";
            this.m_mnu_Open_Creation_ticket.Size = new System.Drawing.Size(235, 22);
            this.m_mnu_Open_Creation_ticket.Text = "Creation Ticket...";
            this.m_mnu_Open_Creation_ticket.Click += new System.EventHandler(this.m_mnu_Open_Creation_ticket_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(116, 6);
            // 
            // m_main_mnu_save
            // 
            this.m_main_mnu_save.Name = "m_main_mnu_save";
            this.m_main_mnu_save.Size = new System.Drawing.Size(119, 22);
            this.m_main_mnu_save.Text = "Save";
            this.m_main_mnu_save.Click += new System.EventHandler(this.m_main_mnu_save_Click);
            // 
            // m_main_mnu_save_as
            // 
            this.m_main_mnu_save_as.Name = "m_main_mnu_save_as";
            this.m_main_mnu_save_as.ShowShortcutKeys = false;
            this.m_main_mnu_save_as.Size = new System.Drawing.Size(119, 22);
            this.m_main_mnu_save_as.Text = "Save As ...";
            this.m_main_mnu_save_as.Click += new System.EventHandler(this.m_main_mnu_save_as_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(116, 6);
            // 
            // m_main_mnu_exit
            // 
            this.m_main_mnu_exit.Name = "m_main_mnu_exit";
            this.m_main_mnu_exit.Size = new System.Drawing.Size(119, 22);
            this.m_main_mnu_exit.Text = "Exit";
            this.m_main_mnu_exit.Click += new System.EventHandler(this.m_main_mnu_exit_Click);
            // 
            // dummyToolStripMenuItem
            // 
            this.dummyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dummyActionToolStripMenuItem});
            this.dummyToolStripMenuItem.Name = "dummyToolStripMenuItem";
            this.dummyToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.dummyToolStripMenuItem.Text = "Dummy";
            // 
            // dummyActionToolStripMenuItem
            // 
            this.dummyActionToolStripMenuItem.Name = "dummyActionToolStripMenuItem";
            this.dummyActionToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.dummyActionToolStripMenuItem.Text = "DummyAction";
            this.dummyActionToolStripMenuItem.Click += new System.EventHandler(this.dummyActionToolStripMenuItem_Click);
            // 
            // m_pnl_main
            // 
            this.m_pnl_main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_pnl_main.Location = new System.Drawing.Point(-1, 27);
            this.m_pnl_main.MinimumSize = new System.Drawing.Size(430, 469);
            this.m_pnl_main.Name = "m_pnl_main";
            this.m_pnl_main.Size = new System.Drawing.Size(623, 672);
            this.m_pnl_main.TabIndex = 1;
            // 
            // m_main_save
            // 
            this.m_main_save.Location = new System.Drawing.Point(624, 38);
            this.m_main_save.Name = "m_main_save";
            this.m_main_save.Size = new System.Drawing.Size(59, 32);
            this.m_main_save.TabIndex = 2;
            this.m_main_save.Text = "Save";
            this.m_main_save.UseVisualStyleBackColor = true;
            this.m_main_save.Click += new System.EventHandler(this.m_main_save_Click);
            // 
            // m_main_save_as
            // 
            this.m_main_save_as.Location = new System.Drawing.Point(624, 90);
            this.m_main_save_as.Name = "m_main_save_as";
            this.m_main_save_as.Size = new System.Drawing.Size(59, 32);
            this.m_main_save_as.TabIndex = 3;
            this.m_main_save_as.Text = "Save As";
            this.m_main_save_as.UseVisualStyleBackColor = true;
            this.m_main_save_as.Click += new System.EventHandler(this.m_main_save_as_Click);
            // 
            // m_main_exit
            // 
            this.m_main_exit.Location = new System.Drawing.Point(624, 140);
            this.m_main_exit.Name = "m_main_exit";
            this.m_main_exit.Size = new System.Drawing.Size(59, 32);
            this.m_main_exit.TabIndex = 4;
            this.m_main_exit.Text = "Close";
            this.m_main_exit.UseVisualStyleBackColor = true;
            this.m_main_exit.Click += new System.EventHandler(this.m_main_exit_Click);
            // 
            // m_timer_update_config_ticketeditor
            // 
            this.m_timer_update_config_ticketeditor.Enabled = true;
            this.m_timer_update_config_ticketeditor.Interval = 500;
            this.m_timer_update_config_ticketeditor.Tick += new System.EventHandler(this.m_timer_update_config_ticketeditor_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.ClientSize = new System.Drawing.Size(690, 699);
            this.Controls.Add(this.m_main_exit);
            this.Controls.Add(this.m_main_save_as);
            this.Controls.Add(this.m_main_save);
            this.Controls.Add(this.m_pnl_main);
            this.Controls.Add(this.m_main_menu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.m_main_menu;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.Text = "Ticket Editor";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.m_main_menu.ResumeLayout(false);
            this.m_main_menu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MenuStrip m_main_menu;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem m_main_mnu_new;
        private ToolStripMenuItem m_main_mnu_open;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem m_main_mnu_save;
        private ToolStripMenuItem m_main_mnu_save_as;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem m_main_mnu_exit;
        private Panel m_pnl_main;
        private ToolStripMenuItem m_mnu_conversionTicketNew;
        private ToolStripMenuItem conversionLimitationsTicketToolStripMenuItem;
        private SaveFileDialog m_saveFileDialog;
        private OpenFileDialog m_openFileDialog;
        private ToolStripMenuItem m_mnu_creationTicketNew;
        private ToolStripMenuItem m_mnu_Open_Conversion_ticket;
        private ToolStripMenuItem m_mnu_Open_Conversion_limitation_ticket;
        private ToolStripMenuItem m_mnu_Open_Creation_ticket;
        private Button m_main_save;
        private Button m_main_save_as;
        private Button m_main_exit;
        private Timer m_timer_update_config_ticketeditor;
        private ToolStripMenuItem dummyToolStripMenuItem;
        private ToolStripMenuItem dummyActionToolStripMenuItem;        
    }
}
