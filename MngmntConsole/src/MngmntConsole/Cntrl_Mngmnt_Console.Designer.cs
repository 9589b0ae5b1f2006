namespace MngmntConsole
{
	partial class Cntrl_Mngmnt_Console
	{
		private System.ComponentModel.IContainer components;

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.m_trv_nodes = new System.Windows.Forms.TreeView();
			this.m_blinker_timer = new System.Windows.Forms.Timer(this.components);
			this.m_btn_pin = new System.Windows.Forms.Button();
			this.m_cntxmnu_tree_node = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.m_tmr_stop_desktop_app = new System.Windows.Forms.Timer(this.components);
			this.m_btn_init = new System.Windows.Forms.Button();
			this.m_mngmnt_console_monitor = new System.Windows.Forms.Panel();
			this.m_lbl_info_4_monitoring = new System.Windows.Forms.Label();
			this.m_mngmnt_console_manage = new CustomComponents.CustomPanel(this.components);
			this.m_manage_application_pnl = new System.Windows.Forms.Panel();
			this.m_manage_run_service_lb2 = new System.Windows.Forms.Label();
			this.m_manage_run_service_lb1 = new System.Windows.Forms.Label();
			this.m_manage_service_pctbox = new System.Windows.Forms.PictureBox();
			this.m_panel_manage_separator_1_lb = new System.Windows.Forms.Label();
			this.m_btn_start_garmenix_service = new System.Windows.Forms.Button();
			this.m_manage_service_pnl = new System.Windows.Forms.Panel();
			this.m_manage_run_application_lb2 = new System.Windows.Forms.Label();
			this.m_manage_run_application_lb1 = new System.Windows.Forms.Label();
			this.m_manage_application_pctbox = new System.Windows.Forms.PictureBox();
			this.m_btn_start_application = new System.Windows.Forms.Button();
			this.m_mngmnt_console_monitor.SuspendLayout();
			this.m_mngmnt_console_manage.SuspendLayout();
			this.m_manage_application_pnl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_manage_service_pctbox)).BeginInit();
			this.m_manage_service_pnl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_manage_application_pctbox)).BeginInit();
			this.SuspendLayout();
			// 
			// m_trv_nodes
			// 
			this.m_trv_nodes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.m_trv_nodes.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_trv_nodes.HideSelection = false;
			this.m_trv_nodes.Location = new System.Drawing.Point(0, 0);
			this.m_trv_nodes.Name = "m_trv_nodes";
			this.m_trv_nodes.Size = new System.Drawing.Size(711, 409);
			this.m_trv_nodes.TabIndex = 2;
			this.m_trv_nodes.MouseClick += new System.Windows.Forms.MouseEventHandler(this.m_trv_nodes_MouseClick);
			// 
			// m_blinker_timer
			// 
			this.m_blinker_timer.Interval = 500;
			// 
			// m_btn_pin
			// 
			this.m_btn_pin.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.m_btn_pin.Location = new System.Drawing.Point(13, 54);
			this.m_btn_pin.Name = "m_btn_pin";
			this.m_btn_pin.Size = new System.Drawing.Size(75, 52);
			this.m_btn_pin.TabIndex = 21;
			this.m_btn_pin.Text = "Activate product (enter PIN)";
			this.m_btn_pin.UseVisualStyleBackColor = true;
			this.m_btn_pin.Visible = false;
			this.m_btn_pin.Click += new System.EventHandler(this.m_btn_pin_Click);
			// 
			// m_cntxmnu_tree_node
			// 
			this.m_cntxmnu_tree_node.Name = "m_cntxmnu_pdf_conversion";
			this.m_cntxmnu_tree_node.Size = new System.Drawing.Size(61, 4);
			this.m_cntxmnu_tree_node.Opening += new System.ComponentModel.CancelEventHandler(this.m_cntxmnu_pdf_conversion_Opening);
			// 
			// m_tmr_stop_desktop_app
			// 
			this.m_tmr_stop_desktop_app.Interval = 20000;
			this.m_tmr_stop_desktop_app.Tick += new System.EventHandler(this.m_tmr_stop_desktop_app_Tick);
			// 
			// m_btn_init
			// 
			this.m_btn_init.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.m_btn_init.Location = new System.Drawing.Point(13, 9);
			this.m_btn_init.Name = "m_btn_init";
			this.m_btn_init.Size = new System.Drawing.Size(75, 23);
			this.m_btn_init.TabIndex = 18;
			this.m_btn_init.Text = "Connect";
			this.m_btn_init.UseVisualStyleBackColor = true;
			this.m_btn_init.Visible = false;
			this.m_btn_init.Click += new System.EventHandler(this.m_btn_init_Click);
			// 
			// m_mngmnt_console_monitor
			// 
			this.m_mngmnt_console_monitor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.m_mngmnt_console_monitor.BackColor = System.Drawing.Color.White;
			this.m_mngmnt_console_monitor.Controls.Add(this.m_lbl_info_4_monitoring);
			this.m_mngmnt_console_monitor.Controls.Add(this.m_btn_init);
			this.m_mngmnt_console_monitor.Controls.Add(this.m_btn_pin);
			this.m_mngmnt_console_monitor.Controls.Add(this.m_trv_nodes);
			this.m_mngmnt_console_monitor.Location = new System.Drawing.Point(0, 0);
			this.m_mngmnt_console_monitor.Name = "m_mngmnt_console_monitor";
			this.m_mngmnt_console_monitor.Size = new System.Drawing.Size(711, 409);
			this.m_mngmnt_console_monitor.TabIndex = 26;
			// 
			// m_lbl_info_4_monitoring
			// 
			this.m_lbl_info_4_monitoring.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.m_lbl_info_4_monitoring.AutoSize = true;
			this.m_lbl_info_4_monitoring.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.m_lbl_info_4_monitoring.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.m_lbl_info_4_monitoring.Location = new System.Drawing.Point(182, 194);
			this.m_lbl_info_4_monitoring.Name = "m_lbl_info_4_monitoring";
			this.m_lbl_info_4_monitoring.Size = new System.Drawing.Size(346, 20);
			this.m_lbl_info_4_monitoring.TabIndex = 22;
			this.m_lbl_info_4_monitoring.Text = "You have to start application or service first";
			// 
			// m_mngmnt_console_manage
			// 
			this.m_mngmnt_console_manage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.m_mngmnt_console_manage.BackColor = System.Drawing.Color.White;
			this.m_mngmnt_console_manage.Controls.Add(this.m_manage_application_pnl);
			this.m_mngmnt_console_manage.Controls.Add(this.m_manage_service_pnl);
			this.m_mngmnt_console_manage.Location = new System.Drawing.Point(0, 0);
			this.m_mngmnt_console_manage.Name = "m_mngmnt_console_manage";
			this.m_mngmnt_console_manage.Size = new System.Drawing.Size(711, 409);
			this.m_mngmnt_console_manage.TabIndex = 25;
			// 
			// m_manage_application_pnl
			// 
			this.m_manage_application_pnl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.m_manage_application_pnl.Controls.Add(this.m_manage_run_service_lb2);
			this.m_manage_application_pnl.Controls.Add(this.m_manage_run_service_lb1);
			this.m_manage_application_pnl.Controls.Add(this.m_manage_service_pctbox);
			this.m_manage_application_pnl.Controls.Add(this.m_panel_manage_separator_1_lb);
			this.m_manage_application_pnl.Controls.Add(this.m_btn_start_garmenix_service);
			this.m_manage_application_pnl.Location = new System.Drawing.Point(0, 0);
			this.m_manage_application_pnl.Name = "m_manage_application_pnl";
			this.m_manage_application_pnl.Size = new System.Drawing.Size(711, 204);
			this.m_manage_application_pnl.TabIndex = 26;
			// 
			// m_manage_run_service_lb2
			// 
			this.m_manage_run_service_lb2.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.m_manage_run_service_lb2.AutoSize = true;
			this.m_manage_run_service_lb2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.m_manage_run_service_lb2.Location = new System.Drawing.Point(355, 111);
			this.m_manage_run_service_lb2.Name = "m_manage_run_service_lb2";
			this.m_manage_run_service_lb2.Size = new System.Drawing.Size(89, 20);
			this.m_manage_run_service_lb2.TabIndex = 27;
			this.m_manage_run_service_lb2.Text = "not running";
			// 
			// m_manage_run_service_lb1
			// 
			this.m_manage_run_service_lb1.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.m_manage_run_service_lb1.AutoSize = true;
			this.m_manage_run_service_lb1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.m_manage_run_service_lb1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.m_manage_run_service_lb1.Location = new System.Drawing.Point(238, 66);
			this.m_manage_run_service_lb1.Name = "m_manage_run_service_lb1";
			this.m_manage_run_service_lb1.Size = new System.Drawing.Size(315, 24);
			this.m_manage_run_service_lb1.TabIndex = 26;
			this.m_manage_run_service_lb1.Text = "Run Absolute PDF Server as servcie";
			// 
			// m_manage_service_pctbox
			// 
			this.m_manage_service_pctbox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.m_manage_service_pctbox.BackColor = System.Drawing.Color.Transparent;
			this.m_manage_service_pctbox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.m_manage_service_pctbox.Location = new System.Drawing.Point(63, 70);
			this.m_manage_service_pctbox.Name = "m_manage_service_pctbox";
			this.m_manage_service_pctbox.Size = new System.Drawing.Size(65, 65);
			this.m_manage_service_pctbox.TabIndex = 25;
			this.m_manage_service_pctbox.TabStop = false;
			// 
			// m_panel_manage_separator_1_lb
			// 
			this.m_panel_manage_separator_1_lb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.m_panel_manage_separator_1_lb.Location = new System.Drawing.Point(98, 202);
			this.m_panel_manage_separator_1_lb.Name = "m_panel_manage_separator_1_lb";
			this.m_panel_manage_separator_1_lb.Size = new System.Drawing.Size(562, 22);
			this.m_panel_manage_separator_1_lb.TabIndex = 4;
			this.m_panel_manage_separator_1_lb.Text = "first separator";
			// 
			// m_btn_start_garmenix_service
			// 
			this.m_btn_start_garmenix_service.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.m_btn_start_garmenix_service.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.m_btn_start_garmenix_service.Enabled = false;
			this.m_btn_start_garmenix_service.Location = new System.Drawing.Point(241, 105);
			this.m_btn_start_garmenix_service.Name = "m_btn_start_garmenix_service";
			this.m_btn_start_garmenix_service.Size = new System.Drawing.Size(75, 25);
			this.m_btn_start_garmenix_service.TabIndex = 22;
			this.m_btn_start_garmenix_service.Text = "Start Service";
			this.m_btn_start_garmenix_service.UseVisualStyleBackColor = true;
			this.m_btn_start_garmenix_service.Click += new System.EventHandler(this.m_btn_start_garmenix_service_Click);
			// 
			// m_manage_service_pnl
			// 
			this.m_manage_service_pnl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.m_manage_service_pnl.Controls.Add(this.m_manage_run_application_lb2);
			this.m_manage_service_pnl.Controls.Add(this.m_manage_run_application_lb1);
			this.m_manage_service_pnl.Controls.Add(this.m_manage_application_pctbox);
			this.m_manage_service_pnl.Controls.Add(this.m_btn_start_application);
			this.m_manage_service_pnl.Location = new System.Drawing.Point(0, 204);
			this.m_manage_service_pnl.Name = "m_manage_service_pnl";
			this.m_manage_service_pnl.Size = new System.Drawing.Size(711, 204);
			this.m_manage_service_pnl.TabIndex = 25;
			// 
			// m_manage_run_application_lb2
			// 
			this.m_manage_run_application_lb2.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.m_manage_run_application_lb2.AutoSize = true;
			this.m_manage_run_application_lb2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.m_manage_run_application_lb2.Location = new System.Drawing.Point(355, 111);
			this.m_manage_run_application_lb2.Name = "m_manage_run_application_lb2";
			this.m_manage_run_application_lb2.Size = new System.Drawing.Size(89, 20);
			this.m_manage_run_application_lb2.TabIndex = 26;
			this.m_manage_run_application_lb2.Text = "not running";
			// 
			// m_manage_run_application_lb1
			// 
			this.m_manage_run_application_lb1.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.m_manage_run_application_lb1.AutoSize = true;
			this.m_manage_run_application_lb1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.m_manage_run_application_lb1.Location = new System.Drawing.Point(238, 66);
			this.m_manage_run_application_lb1.Name = "m_manage_run_application_lb1";
			this.m_manage_run_application_lb1.Size = new System.Drawing.Size(345, 24);
			this.m_manage_run_application_lb1.TabIndex = 25;
			this.m_manage_run_application_lb1.Text = "Run Absolute PDF Server as application";
			// 
			// m_manage_application_pctbox
			// 
			this.m_manage_application_pctbox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.m_manage_application_pctbox.BackColor = System.Drawing.Color.Transparent;
			this.m_manage_application_pctbox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.m_manage_application_pctbox.Location = new System.Drawing.Point(63, 70);
			this.m_manage_application_pctbox.Name = "m_manage_application_pctbox";
			this.m_manage_application_pctbox.Size = new System.Drawing.Size(65, 65);
			this.m_manage_application_pctbox.TabIndex = 23;
			this.m_manage_application_pctbox.TabStop = false;
			// 
			// m_btn_start_application
			// 
			this.m_btn_start_application.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.m_btn_start_application.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.m_btn_start_application.Enabled = false;
			this.m_btn_start_application.Location = new System.Drawing.Point(241, 105);
			this.m_btn_start_application.Name = "m_btn_start_application";
			this.m_btn_start_application.Size = new System.Drawing.Size(75, 25);
			this.m_btn_start_application.TabIndex = 24;
			this.m_btn_start_application.Text = "Start Application";
			this.m_btn_start_application.UseVisualStyleBackColor = true;
			this.m_btn_start_application.Click += new System.EventHandler(this.m_btn_start_application_Click);
			// 
			// Cntrl_Mngmnt_Console
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.m_mngmnt_console_monitor);
			this.Controls.Add(this.m_mngmnt_console_manage);
			this.Name = "Cntrl_Mngmnt_Console";
			this.Size = new System.Drawing.Size(711, 409);
			this.Load += new System.EventHandler(this.Cntrl_Mngmnt_Console_Load);
			this.m_mngmnt_console_monitor.ResumeLayout(false);
			this.m_mngmnt_console_monitor.PerformLayout();
			this.m_mngmnt_console_manage.ResumeLayout(false);
			this.m_manage_application_pnl.ResumeLayout(false);
			this.m_manage_application_pnl.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_manage_service_pctbox)).EndInit();
			this.m_manage_service_pnl.ResumeLayout(false);
			this.m_manage_service_pnl.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_manage_application_pctbox)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private System.Windows.Forms.Button m_btn_start_application;
		private System.Windows.Forms.Button m_btn_start_garmenix_service;
		private System.Windows.Forms.TreeView m_trv_nodes;
		private System.Windows.Forms.Timer m_blinker_timer;
		private System.Windows.Forms.Button m_btn_pin;
		private System.Windows.Forms.ContextMenuStrip m_cntxmnu_tree_node;
		private System.Windows.Forms.Timer m_tmr_stop_desktop_app;
		private System.Windows.Forms.Button m_btn_init;
		private CustomComponents.CustomPanel m_mngmnt_console_manage;
		private System.Windows.Forms.Panel m_mngmnt_console_monitor;
		private System.Windows.Forms.Panel m_manage_application_pnl;
		private System.Windows.Forms.Panel m_manage_service_pnl;
		private System.Windows.Forms.Label m_panel_manage_separator_1_lb;
		private System.Windows.Forms.PictureBox m_manage_service_pctbox;
		private System.Windows.Forms.PictureBox m_manage_application_pctbox;
		private System.Windows.Forms.Label m_manage_run_service_lb2;
		private System.Windows.Forms.Label m_manage_run_service_lb1;
		private System.Windows.Forms.Label m_manage_run_application_lb2;
		private System.Windows.Forms.Label m_manage_run_application_lb1;
		private System.Windows.Forms.Label m_lbl_info_4_monitoring;
	}
}
