/*
 * Hosts the management console's main window, which switches between four views (Manage, Monitor,
 * Configure and Job Tickets) through toolbar picture boxes; each view has a content panel on the
 * left and a sidebar on the right. On Load the resource images, server-specific job ticket panels
 * and licence label are applied, then FillControlsArrays ties each toolbar box, label and sidebar
 * to an ActiveMode, and Manage is selected. Every toolbar click runs UpdateToolbar,
 * UpdateMainForm, UpdateSidebar and UpdateCustomPanels in that order, and they share m_activemode
 * and m_activemode_previous. The Configure sidebar passes its actions to the embedded config
 * editor and then refreshes its own buttons, while the Job Tickets sidebar starts TicketEditor.exe
 * with a pipe-separated command line. Closing the form can be cancelled to offer starting the
 * server from the Manage view.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Diagnostics;
using System.Threading;
using System.Xml;

using ConfigEditor;
using CustomComponents;

namespace MngmntConsole
{
    /// <summary>
    /// The content panels all sit at (0,83) and the four sidebars all sit at (710,83), so they
    /// overlap exactly and only their Visible flags decide which view is seen.
    /// </summary>
    public class MngmntConsoleFormDS2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Owns the custom components built with it, such as the toolbar boxes, labels, the two
        /// hosted controls and the timer. Dispose releases it, while plain panels and buttons are
        /// released through the form's Controls tree.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Docked to the top at 83 pixels high, which is why every content panel and sidebar starts
        /// at y = 83.
        /// </summary>
        private System.Windows.Forms.Panel m_toolbar;
        /// <summary>
        /// All four toolbar boxes share one Click handler, and the Tag set in FillControlsArrays
        /// tells them apart.
        /// </summary>
        private CustomComponents.CustomPictureBox m_main_form_toolbar_manage_pctbox;
        /// <summary>
        /// UpdateLicenseInfo sets its two text lines, and the click handler reads the second line
        /// to decide whether the purchase link is opened.
        /// </summary>
        private CustomComponents.PictureBoxCustom m_main_form_buy_now_btn;
        private CustomComponents.CustomPictureBox m_main_form_toolbar_job_tickets_pctbox;
        private CustomComponents.CustomPictureBox m_main_form_toolbar_configure_pctbox;
        private CustomComponents.CustomPictureBox m_main_form_toolbar_monitor_pctbox;

        /// <summary>
        /// Shown only in Configuration mode. UpdateMainForm hides it in every other mode.
        /// </summary>
        private System.Windows.Forms.Panel m_panel_config_editor;
        /// <summary>
        /// The constructor subscribes to this editor's closing handler and its CurrentCfgFileSaved
        /// event, and the Configure sidebar buttons call straight into it.
        /// </summary>
        private ConfigEditor.CntrlConfigFileEditor_2 m_cntrl_ConfigFileEditor;

        /// <summary>
        /// One control serves both Manage and Monitor, and SwitchMainWindow(true or false) picks
        /// which layout it shows. Its stopped flags and IsConnected drive the close prompt and the
        /// start/stop text.
        /// </summary>
        private Cntrl_Mngmnt_Console m_cntrl_console;
        private System.Windows.Forms.Panel m_panel_manage_monitor;

        /// <summary>
        /// Holds three 136-pixel-high rows at y = 0, 136 and 272, which fill 408 of its 409 pixels.
        /// UpdateCustomPanels hides the rows that do not apply to the current server.
        /// </summary>
        private CustomComponents.CustomPanel m_panel_job_tickets;

        /// <summary>
        /// The four toolbar labels are switched by Activate and DeActivate in UpdateToolbar, one at
        /// a time.
        /// </summary>
        private CustomComponents.CustomLabel m_console_manage_lb;
        private CustomComponents.CustomLabel m_console_job_tickets_lb;
        private CustomComponents.CustomLabel m_console_configure_lb;
        private CustomComponents.CustomLabel m_console_monitor_lb;

        /// <summary>
        /// The four sidebars are stored in m_console_sidebar_array by mode. FillControlsArrays
        /// hides them all, and UpdateSidebar shows one at a time.
        /// </summary>
        private System.Windows.Forms.Panel m_main_form_side_bar_configure_pnl;
        private System.Windows.Forms.Panel m_main_form_side_bar_job_tickets_pnl;
        private System.Windows.Forms.Panel m_main_form_side_bar_monitor_pnl;
        private System.Windows.Forms.Panel m_main_form_side_bar_manage_pnl;
        /// <summary>
        /// These six Configure buttons get their Enabled state from
        /// m_mnu_item_configuration_DropDownOpening according to whether a file is loaded.
        /// </summary>
        private System.Windows.Forms.Button m_configure_panel_discard_btn;
        private System.Windows.Forms.Button m_configure_panel_save_as_btn;
        private System.Windows.Forms.Button m_configure_panel_save_btn;
        private System.Windows.Forms.Button m_configure_panel_close_btn;
        private System.Windows.Forms.Button m_configure_panel_open_btn;
        private System.Windows.Forms.Button m_configure_panel_validate_btn;

        /// <summary>
        /// New and Open both start the external ticket editor, using the ticket type chosen by the
        /// radio buttons.
        /// </summary>
        private System.Windows.Forms.Button m_job_tickets_open_btn;
        private System.Windows.Forms.Button m_job_tickets_new_btn;

        private System.Windows.Forms.Panel m_job_tickets_creation_panel;
        /// <summary>
        /// Each of the three radio buttons sits in its own panel, so radioButton_CheckedChanged
        /// unchecks the others by hand.
        /// </summary>
        private System.Windows.Forms.RadioButton m_job_tickets_creation_rb;
        private System.Windows.Forms.Panel m_job_tickets_conversion_limitation_panel;
        private System.Windows.Forms.RadioButton m_job_tickets_conversion_limitation_rb;
        /// <summary>
        /// Set at runtime to a 2-pixel Fixed3D line, so it works as a divider rather than as text.
        /// </summary>
        private System.Windows.Forms.Label m_panel_job_tickets_separator_2_lb;
        private System.Windows.Forms.Panel m_job_tickets_conversion_panel;
        private System.Windows.Forms.RadioButton m_job_tickets_conversion_rb;
        private System.Windows.Forms.Label m_panel_job_tickets_separator_1_lb;
        private System.Windows.Forms.PictureBox m_jobtickets_conversion_pctbox;
        /// <summary>
        /// label1, label4 and label5 are the larger titles of the conversion, limitation and
        /// creation rows, in that order.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label m_jobtickets_conversion_lb;
        private System.Windows.Forms.Label m_jobtickets_conversion_limitations_lb;
        private System.Windows.Forms.Label m_jobtickets_creation_lb;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// The three 65x65 row icons are filled from resources in
        /// CustomInitializeComponentJobTickets.
        /// </summary>
        private System.Windows.Forms.PictureBox m_jobtickets_conversion_limitations_pctbox;
        private System.Windows.Forms.PictureBox m_jobtickets_creation_pctbox;

        private CustomPictureBox m_manage_log_btn;
        private CustomPictureBox m_manage_help_btn;

        /// <summary>
        /// Its text switches between the two monitoring strings on clicks and whenever the monitor
        /// sidebar is shown or hidden.
        /// </summary>
        private System.Windows.Forms.Button m_monitor_panel_startstop_btn;

        /// <summary>
        /// Each tick refreshes the Configure sidebar buttons through
        /// m_mnu_item_configuration_DropDownOpening.
        /// </summary>
        private System.Windows.Forms.Timer m_timer_update_config_sidebar;
        private System.Windows.Forms.PictureBox m_manage_flying_PDFs_pctbox;
        /// <summary>
        /// The creation row shows this image. The copy in the limitation row (pctbox2) is shown
        /// only when the creation row is hidden on an A2E server.
        /// </summary>
        private System.Windows.Forms.PictureBox m_jobtickets_flying_PDFs_pctbox;
        private System.Windows.Forms.PictureBox m_jobtickets_flying_PDFs_pctbox2;

        /// <summary>
        /// Disposes the components container only on an explicit dispose, and not during
        /// finalization. The base call then releases the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent

        /// <summary>
        /// Builds every control with the designer's fixed sizes, nests them in the toolbar, panels
        /// and sidebars, and wires the Click, CheckedChanged, VisibleChanged, Tick, Load and
        /// FormClosing handlers. Layout is suspended around all of this so the properties are
        /// applied in one pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_toolbar = new System.Windows.Forms.Panel();
            this.m_console_job_tickets_lb = new CustomComponents.CustomLabel(this.components);
            this.m_console_configure_lb = new CustomComponents.CustomLabel(this.components);
            this.m_console_monitor_lb = new CustomComponents.CustomLabel(this.components);
            this.m_console_manage_lb = new CustomComponents.CustomLabel(this.components);
            this.m_main_form_buy_now_btn = new CustomComponents.PictureBoxCustom(this.components);
            this.m_main_form_toolbar_job_tickets_pctbox = new CustomComponents.CustomPictureBox(this.components);
            this.m_main_form_toolbar_configure_pctbox = new CustomComponents.CustomPictureBox(this.components);
            this.m_main_form_toolbar_monitor_pctbox = new CustomComponents.CustomPictureBox(this.components);
            this.m_main_form_toolbar_manage_pctbox = new CustomComponents.CustomPictureBox(this.components);
            this.m_panel_config_editor = new System.Windows.Forms.Panel();
            this.m_cntrl_ConfigFileEditor = new ConfigEditor.CntrlConfigFileEditor_2(this.components);
            this.m_panel_manage_monitor = new System.Windows.Forms.Panel();
            this.m_manage_flying_PDFs_pctbox = new System.Windows.Forms.PictureBox();
            this.m_cntrl_console = new MngmntConsole.Cntrl_Mngmnt_Console(this.components);
            this.m_main_form_side_bar_configure_pnl = new System.Windows.Forms.Panel();
            this.m_configure_panel_validate_btn = new System.Windows.Forms.Button();
            this.m_configure_panel_discard_btn = new System.Windows.Forms.Button();
            this.m_configure_panel_save_as_btn = new System.Windows.Forms.Button();
            this.m_configure_panel_save_btn = new System.Windows.Forms.Button();
            this.m_configure_panel_close_btn = new System.Windows.Forms.Button();
            this.m_configure_panel_open_btn = new System.Windows.Forms.Button();
            this.m_main_form_side_bar_manage_pnl = new System.Windows.Forms.Panel();
            this.m_manage_log_btn = new CustomComponents.CustomPictureBox(this.components);
            this.m_manage_help_btn = new CustomComponents.CustomPictureBox(this.components);
            this.m_main_form_side_bar_monitor_pnl = new System.Windows.Forms.Panel();
            this.m_monitor_panel_startstop_btn = new System.Windows.Forms.Button();
            this.m_main_form_side_bar_job_tickets_pnl = new System.Windows.Forms.Panel();
            this.m_job_tickets_open_btn = new System.Windows.Forms.Button();
            this.m_job_tickets_new_btn = new System.Windows.Forms.Button();
            this.m_timer_update_config_sidebar = new System.Windows.Forms.Timer(this.components);
            this.m_panel_job_tickets = new CustomComponents.CustomPanel(this.components);
            this.m_job_tickets_conversion_panel = new System.Windows.Forms.Panel();
            this.m_jobtickets_conversion_lb = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.m_jobtickets_conversion_pctbox = new System.Windows.Forms.PictureBox();
            this.m_job_tickets_conversion_rb = new System.Windows.Forms.RadioButton();
            this.m_panel_job_tickets_separator_1_lb = new System.Windows.Forms.Label();
            this.m_job_tickets_conversion_limitation_panel = new System.Windows.Forms.Panel();
            this.m_jobtickets_flying_PDFs_pctbox2 = new System.Windows.Forms.PictureBox();
            this.m_jobtickets_conversion_limitations_pctbox = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.m_jobtickets_conversion_limitations_lb = new System.Windows.Forms.Label();
            this.m_job_tickets_conversion_limitation_rb = new System.Windows.Forms.RadioButton();
            this.m_panel_job_tickets_separator_2_lb = new System.Windows.Forms.Label();
            this.m_job_tickets_creation_panel = new System.Windows.Forms.Panel();
            this.m_jobtickets_flying_PDFs_pctbox = new System.Windows.Forms.PictureBox();
            this.m_jobtickets_creation_pctbox = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.m_jobtickets_creation_lb = new System.Windows.Forms.Label();
            this.m_job_tickets_creation_rb = new System.Windows.Forms.RadioButton();
            this.m_toolbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_main_form_buy_now_btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_main_form_toolbar_job_tickets_pctbox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_main_form_toolbar_configure_pctbox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_main_form_toolbar_monitor_pctbox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_main_form_toolbar_manage_pctbox)).BeginInit();
            this.m_panel_config_editor.SuspendLayout();
            this.m_panel_manage_monitor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_manage_flying_PDFs_pctbox)).BeginInit();
            this.m_main_form_side_bar_configure_pnl.SuspendLayout();
            this.m_main_form_side_bar_manage_pnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_manage_log_btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_manage_help_btn)).BeginInit();
            this.m_main_form_side_bar_monitor_pnl.SuspendLayout();
            this.m_main_form_side_bar_job_tickets_pnl.SuspendLayout();
            this.m_panel_job_tickets.SuspendLayout();
            this.m_job_tickets_conversion_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_jobtickets_conversion_pctbox)).BeginInit();
            this.m_job_tickets_conversion_limitation_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_jobtickets_flying_PDFs_pctbox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_jobtickets_conversion_limitations_pctbox)).BeginInit();
            this.m_job_tickets_creation_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_jobtickets_flying_PDFs_pctbox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_jobtickets_creation_pctbox)).BeginInit();
            this.SuspendLayout();
            // 
            // m_toolbar
            // 
            this.m_toolbar.BackColor = System.Drawing.Color.Transparent;
            this.m_toolbar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m_toolbar.Controls.Add(this.m_console_job_tickets_lb);
            this.m_toolbar.Controls.Add(this.m_console_configure_lb);
            this.m_toolbar.Controls.Add(this.m_console_monitor_lb);
            this.m_toolbar.Controls.Add(this.m_console_manage_lb);
            this.m_toolbar.Controls.Add(this.m_main_form_buy_now_btn);
            this.m_toolbar.Controls.Add(this.m_main_form_toolbar_job_tickets_pctbox);
            this.m_toolbar.Controls.Add(this.m_main_form_toolbar_configure_pctbox);
            this.m_toolbar.Controls.Add(this.m_main_form_toolbar_monitor_pctbox);
            this.m_toolbar.Controls.Add(this.m_main_form_toolbar_manage_pctbox);
            this.m_toolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_toolbar.Location = new System.Drawing.Point(0, 0);
            this.m_toolbar.Name = "m_toolbar";
            this.m_toolbar.Size = new System.Drawing.Size(925, 83);
            this.m_toolbar.TabIndex = 0;
            // 
            // m_console_job_tickets_lb
            // 
            this.m_console_job_tickets_lb.ActiveColor = System.Drawing.Color.Fuchsia;
            this.m_console_job_tickets_lb.AutoSize = true;
            this.m_console_job_tickets_lb.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.m_console_job_tickets_lb.ForeColor = System.Drawing.Color.Silver;
            this.m_console_job_tickets_lb.Location = new System.Drawing.Point(543, 35);
            this.m_console_job_tickets_lb.Name = "m_console_job_tickets_lb";
            this.m_console_job_tickets_lb.Size = new System.Drawing.Size(100, 20);
            this.m_console_job_tickets_lb.TabIndex = 8;
            this.m_console_job_tickets_lb.Text = "Job Tickets";
            // 
            // m_console_configure_lb
            // 
            this.m_console_configure_lb.ActiveColor = System.Drawing.Color.Fuchsia;
            this.m_console_configure_lb.AutoSize = true;
            this.m_console_configure_lb.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.m_console_configure_lb.ForeColor = System.Drawing.Color.Silver;
            this.m_console_configure_lb.Location = new System.Drawing.Point(395, 35);
            this.m_console_configure_lb.Name = "m_console_configure_lb";
            this.m_console_configure_lb.Size = new System.Drawing.Size(87, 20);
            this.m_console_configure_lb.TabIndex = 7;
            this.m_console_configure_lb.Text = "Configure";
            // 
            // m_console_monitor_lb
            // 
            this.m_console_monitor_lb.ActiveColor = System.Drawing.Color.Fuchsia;
            this.m_console_monitor_lb.AutoSize = true;
            this.m_console_monitor_lb.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.m_console_monitor_lb.ForeColor = System.Drawing.Color.Silver;
            this.m_console_monitor_lb.Location = new System.Drawing.Point(247, 35);
            this.m_console_monitor_lb.Name = "m_console_monitor_lb";
            this.m_console_monitor_lb.Size = new System.Drawing.Size(69, 20);
            this.m_console_monitor_lb.TabIndex = 6;
            this.m_console_monitor_lb.Text = "Monitor";
            // 
            // m_console_manage_lb
            // 
            this.m_console_manage_lb.ActiveColor = System.Drawing.Color.Fuchsia;
            this.m_console_manage_lb.AutoSize = true;
            this.m_console_manage_lb.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.m_console_manage_lb.ForeColor = System.Drawing.Color.Silver;
            this.m_console_manage_lb.Location = new System.Drawing.Point(99, 35);
            this.m_console_manage_lb.Name = "m_console_manage_lb";
            this.m_console_manage_lb.Size = new System.Drawing.Size(73, 20);
            this.m_console_manage_lb.TabIndex = 5;
            this.m_console_manage_lb.Text = "Manage";
            // 
            // m_main_form_buy_now_btn
            // 
            this.m_main_form_buy_now_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_main_form_buy_now_btn.BackColor = System.Drawing.SystemColors.Control;
            this.m_main_form_buy_now_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.m_main_form_buy_now_btn.Image = null;
            this.m_main_form_buy_now_btn.ImageFocused = null;
            this.m_main_form_buy_now_btn.ImageInactive = null;
            this.m_main_form_buy_now_btn.ImageMouseOver = null;
            this.m_main_form_buy_now_btn.ImageNormal = null;
            this.m_main_form_buy_now_btn.ImagePressed = null;
            this.m_main_form_buy_now_btn.LabelTextLine1 = "Trial Version 30 Days";
            this.m_main_form_buy_now_btn.LabelTextLine2 = "BUY NOW";
            this.m_main_form_buy_now_btn.Location = new System.Drawing.Point(727, 21);
            this.m_main_form_buy_now_btn.Name = "m_main_form_buy_now_btn";
            this.m_main_form_buy_now_btn.Size = new System.Drawing.Size(181, 45);
            this.m_main_form_buy_now_btn.TabIndex = 4;
            this.m_main_form_buy_now_btn.TabStop = false;
            this.m_main_form_buy_now_btn.Click += new System.EventHandler(this.m_main_form_buy_now_btn_Click);
            // 
            // m_main_form_toolbar_job_tickets_pctbox
            // 
            this.m_main_form_toolbar_job_tickets_pctbox.Image = null;
            this.m_main_form_toolbar_job_tickets_pctbox.ImageFocused = null;
            this.m_main_form_toolbar_job_tickets_pctbox.ImageInactive = null;
            this.m_main_form_toolbar_job_tickets_pctbox.ImageMouseOver = null;
            this.m_main_form_toolbar_job_tickets_pctbox.ImageNormal = null;
            this.m_main_form_toolbar_job_tickets_pctbox.ImagePressed = null;
            this.m_main_form_toolbar_job_tickets_pctbox.Location = new System.Drawing.Point(488, 21);
            this.m_main_form_toolbar_job_tickets_pctbox.Name = "m_main_form_toolbar_job_tickets_pctbox";
            this.m_main_form_toolbar_job_tickets_pctbox.Size = new System.Drawing.Size(45, 45);
            this.m_main_form_toolbar_job_tickets_pctbox.TabIndex = 3;
            this.m_main_form_toolbar_job_tickets_pctbox.TabStop = false;
            this.m_main_form_toolbar_job_tickets_pctbox.Text = "Job Tickets";
            this.m_main_form_toolbar_job_tickets_pctbox.Click += new System.EventHandler(this.m_main_form_toolbar_manage_pctbox_Click);
            // 
            // m_main_form_toolbar_configure_pctbox
            // 
            this.m_main_form_toolbar_configure_pctbox.Image = null;
            this.m_main_form_toolbar_configure_pctbox.ImageFocused = null;
            this.m_main_form_toolbar_configure_pctbox.ImageInactive = null;
            this.m_main_form_toolbar_configure_pctbox.ImageMouseOver = null;
            this.m_main_form_toolbar_configure_pctbox.ImageNormal = null;
            this.m_main_form_toolbar_configure_pctbox.ImagePressed = null;
            this.m_main_form_toolbar_configure_pctbox.Location = new System.Drawing.Point(340, 21);
            this.m_main_form_toolbar_configure_pctbox.Name = "m_main_form_toolbar_configure_pctbox";
            this.m_main_form_toolbar_configure_pctbox.Size = new System.Drawing.Size(45, 45);
            this.m_main_form_toolbar_configure_pctbox.TabIndex = 2;
            this.m_main_form_toolbar_configure_pctbox.TabStop = false;
            this.m_main_form_toolbar_configure_pctbox.Text = "Configure";
            this.m_main_form_toolbar_configure_pctbox.Click += new System.EventHandler(this.m_main_form_toolbar_manage_pctbox_Click);
            // 
            // m_main_form_toolbar_monitor_pctbox
            // 
            this.m_main_form_toolbar_monitor_pctbox.Image = null;
            this.m_main_form_toolbar_monitor_pctbox.ImageFocused = null;
            this.m_main_form_toolbar_monitor_pctbox.ImageInactive = null;
            this.m_main_form_toolbar_monitor_pctbox.ImageMouseOver = null;
            this.m_main_form_toolbar_monitor_pctbox.ImageNormal = null;
            this.m_main_form_toolbar_monitor_pctbox.ImagePressed = null;
            this.m_main_form_toolbar_monitor_pctbox.Location = new System.Drawing.Point(192, 21);
            this.m_main_form_toolbar_monitor_pctbox.Name = "m_main_form_toolbar_monitor_pctbox";
            this.m_main_form_toolbar_monitor_pctbox.Size = new System.Drawing.Size(45, 45);
            this.m_main_form_toolbar_monitor_pctbox.TabIndex = 1;
            this.m_main_form_toolbar_monitor_pctbox.TabStop = false;
            this.m_main_form_toolbar_monitor_pctbox.Text = "Monitor";
            this.m_main_form_toolbar_monitor_pctbox.Click += new System.EventHandler(this.m_main_form_toolbar_manage_pctbox_Click);
            // 
            // m_main_form_toolbar_manage_pctbox
            // 
            this.m_main_form_toolbar_manage_pctbox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.m_main_form_toolbar_manage_pctbox.Image = null;
            this.m_main_form_toolbar_manage_pctbox.ImageFocused = null;
            this.m_main_form_toolbar_manage_pctbox.ImageInactive = null;
            this.m_main_form_toolbar_manage_pctbox.ImageMouseOver = null;
            this.m_main_form_toolbar_manage_pctbox.ImageNormal = null;
            this.m_main_form_toolbar_manage_pctbox.ImagePressed = null;
            this.m_main_form_toolbar_manage_pctbox.Location = new System.Drawing.Point(44, 21);
            this.m_main_form_toolbar_manage_pctbox.Name = "m_main_form_toolbar_manage_pctbox";
            this.m_main_form_toolbar_manage_pctbox.Size = new System.Drawing.Size(45, 45);
            this.m_main_form_toolbar_manage_pctbox.TabIndex = 0;
            this.m_main_form_toolbar_manage_pctbox.TabStop = false;
            this.m_main_form_toolbar_manage_pctbox.Text = "Manage";
            this.m_main_form_toolbar_manage_pctbox.Click += new System.EventHandler(this.m_main_form_toolbar_manage_pctbox_Click);
            // 
            // m_panel_config_editor
            // 
            this.m_panel_config_editor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_panel_config_editor.BackColor = System.Drawing.Color.White;
            this.m_panel_config_editor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.m_panel_config_editor.Controls.Add(this.m_cntrl_ConfigFileEditor);
            this.m_panel_config_editor.Location = new System.Drawing.Point(0, 83);
            this.m_panel_config_editor.Name = "m_panel_config_editor";
            this.m_panel_config_editor.Size = new System.Drawing.Size(711, 409);
            this.m_panel_config_editor.TabIndex = 1;
            this.m_panel_config_editor.Text = "Configure";
            // 
            // m_cntrl_ConfigFileEditor
            // 
            this.m_cntrl_ConfigFileEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_cntrl_ConfigFileEditor.Location = new System.Drawing.Point(0, 0);
            this.m_cntrl_ConfigFileEditor.Name = "m_cntrl_ConfigFileEditor";
            this.m_cntrl_ConfigFileEditor.Size = new System.Drawing.Size(708, 493);
            this.m_cntrl_ConfigFileEditor.TabIndex = 0;
            // 
            // m_panel_manage_monitor
            // 
            this.m_panel_manage_monitor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_panel_manage_monitor.BackColor = System.Drawing.Color.White;
            this.m_panel_manage_monitor.Controls.Add(this.m_manage_flying_PDFs_pctbox);
            this.m_panel_manage_monitor.Controls.Add(this.m_cntrl_console);
            this.m_panel_manage_monitor.Location = new System.Drawing.Point(0, 83);
            this.m_panel_manage_monitor.Name = "m_panel_manage_monitor";
            this.m_panel_manage_monitor.Size = new System.Drawing.Size(711, 409);
            this.m_panel_manage_monitor.TabIndex = 1;
            this.m_panel_manage_monitor.Text = "Manage/Monitor";
            // 
            // m_manage_flying_PDFs_pctbox
            // 
            this.m_manage_flying_PDFs_pctbox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_manage_flying_PDFs_pctbox.BackColor = System.Drawing.Color.Transparent;
            this.m_manage_flying_PDFs_pctbox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.m_manage_flying_PDFs_pctbox.Location = new System.Drawing.Point(536, 319);
            this.m_manage_flying_PDFs_pctbox.Name = "m_manage_flying_PDFs_pctbox";
            this.m_manage_flying_PDFs_pctbox.Size = new System.Drawing.Size(140, 87);
            this.m_manage_flying_PDFs_pctbox.TabIndex = 11;
            this.m_manage_flying_PDFs_pctbox.TabStop = false;
            // 
            // m_cntrl_console
            // 
            this.m_cntrl_console.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_cntrl_console.Location = new System.Drawing.Point(0, 0);
            this.m_cntrl_console.Name = "m_cntrl_console";
            this.m_cntrl_console.Size = new System.Drawing.Size(711, 409);
            this.m_cntrl_console.TabIndex = 0;
            // 
            // m_main_form_side_bar_configure_pnl
            // 
            this.m_main_form_side_bar_configure_pnl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_main_form_side_bar_configure_pnl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m_main_form_side_bar_configure_pnl.Controls.Add(this.m_configure_panel_validate_btn);
            this.m_main_form_side_bar_configure_pnl.Controls.Add(this.m_configure_panel_discard_btn);
            this.m_main_form_side_bar_configure_pnl.Controls.Add(this.m_configure_panel_save_as_btn);
            this.m_main_form_side_bar_configure_pnl.Controls.Add(this.m_configure_panel_save_btn);
            this.m_main_form_side_bar_configure_pnl.Controls.Add(this.m_configure_panel_close_btn);
            this.m_main_form_side_bar_configure_pnl.Controls.Add(this.m_configure_panel_open_btn);
            this.m_main_form_side_bar_configure_pnl.Location = new System.Drawing.Point(710, 83);
            this.m_main_form_side_bar_configure_pnl.Name = "m_main_form_side_bar_configure_pnl";
            this.m_main_form_side_bar_configure_pnl.Size = new System.Drawing.Size(216, 409);
            this.m_main_form_side_bar_configure_pnl.TabIndex = 3;
            this.m_main_form_side_bar_configure_pnl.Text = "Configure Sidebar";
            // 
            // m_configure_panel_validate_btn
            // 
            this.m_configure_panel_validate_btn.Location = new System.Drawing.Point(50, 282);
            this.m_configure_panel_validate_btn.Name = "m_configure_panel_validate_btn";
            this.m_configure_panel_validate_btn.Size = new System.Drawing.Size(117, 32);
            this.m_configure_panel_validate_btn.TabIndex = 6;
            this.m_configure_panel_validate_btn.Text = "Validate";
            this.m_configure_panel_validate_btn.UseVisualStyleBackColor = true;
            this.m_configure_panel_validate_btn.Click += new System.EventHandler(this.m_configure_panel_validate_btn_Click);
            // 
            // m_configure_panel_discard_btn
            // 
            this.m_configure_panel_discard_btn.Location = new System.Drawing.Point(50, 222);
            this.m_configure_panel_discard_btn.Name = "m_configure_panel_discard_btn";
            this.m_configure_panel_discard_btn.Size = new System.Drawing.Size(117, 32);
            this.m_configure_panel_discard_btn.TabIndex = 5;
            this.m_configure_panel_discard_btn.Text = "Discard";
            this.m_configure_panel_discard_btn.UseVisualStyleBackColor = true;
            this.m_configure_panel_discard_btn.Click += new System.EventHandler(this.m_configure_panel_discard_btn_Click);
            // 
            // m_configure_panel_save_as_btn
            // 
            this.m_configure_panel_save_as_btn.Location = new System.Drawing.Point(50, 186);
            this.m_configure_panel_save_as_btn.Name = "m_configure_panel_save_as_btn";
            this.m_configure_panel_save_as_btn.Size = new System.Drawing.Size(117, 32);
            this.m_configure_panel_save_as_btn.TabIndex = 4;
            this.m_configure_panel_save_as_btn.Text = "Save As";
            this.m_configure_panel_save_as_btn.UseVisualStyleBackColor = true;
            this.m_configure_panel_save_as_btn.Click += new System.EventHandler(this.m_configure_panel_save_as_btn_Click);
            // 
            // m_configure_panel_save_btn
            // 
            this.m_configure_panel_save_btn.Location = new System.Drawing.Point(50, 149);
            this.m_configure_panel_save_btn.Name = "m_configure_panel_save_btn";
            this.m_configure_panel_save_btn.Size = new System.Drawing.Size(117, 32);
            this.m_configure_panel_save_btn.TabIndex = 3;
            this.m_configure_panel_save_btn.Text = "Save";
            this.m_configure_panel_save_btn.UseVisualStyleBackColor = true;
            this.m_configure_panel_save_btn.Click += new System.EventHandler(this.m_configure_panel_save_btn_Click);
            // 
            // m_configure_panel_close_btn
            // 
            this.m_configure_panel_close_btn.Location = new System.Drawing.Point(50, 89);
            this.m_configure_panel_close_btn.Name = "m_configure_panel_close_btn";
            this.m_configure_panel_close_btn.Size = new System.Drawing.Size(117, 32);
            this.m_configure_panel_close_btn.TabIndex = 2;
            this.m_configure_panel_close_btn.Text = "Close";
            this.m_configure_panel_close_btn.UseVisualStyleBackColor = true;
            this.m_configure_panel_close_btn.Click += new System.EventHandler(this.m_configure_panel_close_btn_Click);
            // 
            // m_configure_panel_open_btn
            // 
            this.m_configure_panel_open_btn.Location = new System.Drawing.Point(50, 52);
            this.m_configure_panel_open_btn.Name = "m_configure_panel_open_btn";
            this.m_configure_panel_open_btn.Size = new System.Drawing.Size(117, 32);
            this.m_configure_panel_open_btn.TabIndex = 1;
            this.m_configure_panel_open_btn.Text = "Open";
            this.m_configure_panel_open_btn.UseVisualStyleBackColor = true;
            this.m_configure_panel_open_btn.Click += new System.EventHandler(this.m_configure_panel_open_btn_Click);
            // 
            // m_main_form_side_bar_manage_pnl
            // 
            this.m_main_form_side_bar_manage_pnl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_main_form_side_bar_manage_pnl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m_main_form_side_bar_manage_pnl.Controls.Add(this.m_manage_log_btn);
            this.m_main_form_side_bar_manage_pnl.Controls.Add(this.m_manage_help_btn);
            this.m_main_form_side_bar_manage_pnl.Location = new System.Drawing.Point(710, 83);
            this.m_main_form_side_bar_manage_pnl.Name = "m_main_form_side_bar_manage_pnl";
            this.m_main_form_side_bar_manage_pnl.Size = new System.Drawing.Size(216, 409);
            this.m_main_form_side_bar_manage_pnl.TabIndex = 0;
            this.m_main_form_side_bar_manage_pnl.Text = "Manage Sidebar";
            // 
            // m_manage_log_btn
            // 
            this.m_manage_log_btn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_manage_log_btn.BackColor = System.Drawing.Color.Transparent;
            this.m_manage_log_btn.Image = null;
            this.m_manage_log_btn.ImageFocused = null;
            this.m_manage_log_btn.ImageInactive = null;
            this.m_manage_log_btn.ImageMouseOver = null;
            this.m_manage_log_btn.ImageNormal = null;
            this.m_manage_log_btn.ImagePressed = null;
            this.m_manage_log_btn.Location = new System.Drawing.Point(120, 52);
            this.m_manage_log_btn.Name = "m_manage_log_btn";
            this.m_manage_log_btn.Size = new System.Drawing.Size(66, 21);
            this.m_manage_log_btn.TabIndex = 1;
            this.m_manage_log_btn.TabStop = false;
            this.m_manage_log_btn.Click += new System.EventHandler(this.m_manage_log_btn_Click);
            // 
            // m_manage_help_btn
            // 
            this.m_manage_help_btn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_manage_help_btn.BackColor = System.Drawing.Color.Transparent;
            this.m_manage_help_btn.Image = null;
            this.m_manage_help_btn.ImageFocused = null;
            this.m_manage_help_btn.ImageInactive = null;
            this.m_manage_help_btn.ImageMouseOver = null;
            this.m_manage_help_btn.ImageNormal = null;
            this.m_manage_help_btn.ImagePressed = null;
            this.m_manage_help_btn.Location = new System.Drawing.Point(30, 52);
            this.m_manage_help_btn.Name = "m_manage_help_btn";
            this.m_manage_help_btn.Size = new System.Drawing.Size(66, 21);
            this.m_manage_help_btn.TabIndex = 0;
            this.m_manage_help_btn.TabStop = false;
            this.m_manage_help_btn.Click += new System.EventHandler(this.m_manage_help_btn_Click);
            // 
            // m_main_form_side_bar_monitor_pnl
            // 
            this.m_main_form_side_bar_monitor_pnl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_main_form_side_bar_monitor_pnl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m_main_form_side_bar_monitor_pnl.Controls.Add(this.m_monitor_panel_startstop_btn);
            this.m_main_form_side_bar_monitor_pnl.Location = new System.Drawing.Point(710, 83);
            this.m_main_form_side_bar_monitor_pnl.Name = "m_main_form_side_bar_monitor_pnl";
            this.m_main_form_side_bar_monitor_pnl.Size = new System.Drawing.Size(216, 409);
            this.m_main_form_side_bar_monitor_pnl.TabIndex = 1;
            this.m_main_form_side_bar_monitor_pnl.Text = "Monitor Sidebar";
            this.m_main_form_side_bar_monitor_pnl.VisibleChanged += new System.EventHandler(this.monitor_panel_sidebar_visible_changed);
            // 
            // m_monitor_panel_startstop_btn
            // 
            this.m_monitor_panel_startstop_btn.Location = new System.Drawing.Point(50, 52);
            this.m_monitor_panel_startstop_btn.Name = "m_monitor_panel_startstop_btn";
            this.m_monitor_panel_startstop_btn.Size = new System.Drawing.Size(117, 32);
            this.m_monitor_panel_startstop_btn.TabIndex = 0;
            this.m_monitor_panel_startstop_btn.Text = "start monitoring";
            this.m_monitor_panel_startstop_btn.UseVisualStyleBackColor = true;
            this.m_monitor_panel_startstop_btn.Click += new System.EventHandler(this.m_monitor_panel_startstop_btn_Click);
            // 
            // m_main_form_side_bar_job_tickets_pnl
            // 
            this.m_main_form_side_bar_job_tickets_pnl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_main_form_side_bar_job_tickets_pnl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m_main_form_side_bar_job_tickets_pnl.Controls.Add(this.m_job_tickets_open_btn);
            this.m_main_form_side_bar_job_tickets_pnl.Controls.Add(this.m_job_tickets_new_btn);
            this.m_main_form_side_bar_job_tickets_pnl.Location = new System.Drawing.Point(710, 83);
            this.m_main_form_side_bar_job_tickets_pnl.Name = "m_main_form_side_bar_job_tickets_pnl";
            this.m_main_form_side_bar_job_tickets_pnl.Size = new System.Drawing.Size(216, 409);
            this.m_main_form_side_bar_job_tickets_pnl.TabIndex = 2;
            this.m_main_form_side_bar_job_tickets_pnl.Text = "Job Tickets Sidebar";
            // 
            // m_job_tickets_open_btn
            // 
            this.m_job_tickets_open_btn.Location = new System.Drawing.Point(50, 89);
            this.m_job_tickets_open_btn.Name = "m_job_tickets_open_btn";
            this.m_job_tickets_open_btn.Size = new System.Drawing.Size(117, 32);
            this.m_job_tickets_open_btn.TabIndex = 2;
            this.m_job_tickets_open_btn.Text = "Open";
            this.m_job_tickets_open_btn.UseVisualStyleBackColor = true;
            this.m_job_tickets_open_btn.Click += new System.EventHandler(this.m_job_tickets_open_btn_Click);
            // 
            // m_job_tickets_new_btn
            // 
            this.m_job_tickets_new_btn.Location = new System.Drawing.Point(50, 52);
            this.m_job_tickets_new_btn.Name = "m_job_tickets_new_btn";
            this.m_job_tickets_new_btn.Size = new System.Drawing.Size(117, 32);
            this.m_job_tickets_new_btn.TabIndex = 1;
            this.m_job_tickets_new_btn.Text = "New";
            this.m_job_tickets_new_btn.UseVisualStyleBackColor = true;
            this.m_job_tickets_new_btn.Click += new System.EventHandler(this.m_job_tickets_new_btn_Click);
            // 
            // m_timer_update_config_sidebar
            // 
            this.m_timer_update_config_sidebar.Tick += new System.EventHandler(this.m_timer_update_config_sidebar_Tick);
            // 
            // m_panel_job_tickets
            // 
            this.m_panel_job_tickets.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_panel_job_tickets.BackColor = System.Drawing.Color.White;
            this.m_panel_job_tickets.Controls.Add(this.m_job_tickets_conversion_panel);
            this.m_panel_job_tickets.Controls.Add(this.m_job_tickets_conversion_limitation_panel);
            this.m_panel_job_tickets.Controls.Add(this.m_job_tickets_creation_panel);
            this.m_panel_job_tickets.Location = new System.Drawing.Point(0, 83);
            this.m_panel_job_tickets.Name = "m_panel_job_tickets";
            this.m_panel_job_tickets.Size = new System.Drawing.Size(711, 409);
            this.m_panel_job_tickets.TabIndex = 2;
            this.m_panel_job_tickets.Text = "Job Tickets";
            // 
            // m_job_tickets_conversion_panel
            // 
            this.m_job_tickets_conversion_panel.Controls.Add(this.m_jobtickets_conversion_lb);
            this.m_job_tickets_conversion_panel.Controls.Add(this.label1);
            this.m_job_tickets_conversion_panel.Controls.Add(this.m_jobtickets_conversion_pctbox);
            this.m_job_tickets_conversion_panel.Controls.Add(this.m_job_tickets_conversion_rb);
            this.m_job_tickets_conversion_panel.Controls.Add(this.m_panel_job_tickets_separator_1_lb);
            this.m_job_tickets_conversion_panel.Location = new System.Drawing.Point(0, 0);
            this.m_job_tickets_conversion_panel.Name = "m_job_tickets_conversion_panel";
            this.m_job_tickets_conversion_panel.Size = new System.Drawing.Size(711, 136);
            this.m_job_tickets_conversion_panel.TabIndex = 9;
            // 
            // m_jobtickets_conversion_lb
            // 
            this.m_jobtickets_conversion_lb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.m_jobtickets_conversion_lb.AutoSize = true;
            this.m_jobtickets_conversion_lb.Location = new System.Drawing.Point(273, 63);
            this.m_jobtickets_conversion_lb.Name = "m_jobtickets_conversion_lb";
            this.m_jobtickets_conversion_lb.Size = new System.Drawing.Size(59, 13);
            this.m_jobtickets_conversion_lb.TabIndex = 7;
            this.m_jobtickets_conversion_lb.Text = "conversion";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(273, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(161, 24);
            this.label1.TabIndex = 6;
            this.label1.Text = "Conversion Ticket";
            // 
            // m_jobtickets_conversion_pctbox
            // 
            this.m_jobtickets_conversion_pctbox.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.m_jobtickets_conversion_pctbox.BackColor = System.Drawing.Color.Transparent;
            this.m_jobtickets_conversion_pctbox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.m_jobtickets_conversion_pctbox.Location = new System.Drawing.Point(160, 36);
            this.m_jobtickets_conversion_pctbox.Name = "m_jobtickets_conversion_pctbox";
            this.m_jobtickets_conversion_pctbox.Size = new System.Drawing.Size(65, 65);
            this.m_jobtickets_conversion_pctbox.TabIndex = 5;
            this.m_jobtickets_conversion_pctbox.TabStop = false;
            // 
            // m_job_tickets_conversion_rb
            // 
            this.m_job_tickets_conversion_rb.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.m_job_tickets_conversion_rb.AutoSize = true;
            this.m_job_tickets_conversion_rb.Location = new System.Drawing.Point(37, 60);
            this.m_job_tickets_conversion_rb.Name = "m_job_tickets_conversion_rb";
            this.m_job_tickets_conversion_rb.Size = new System.Drawing.Size(106, 17);
            this.m_job_tickets_conversion_rb.TabIndex = 1;
            this.m_job_tickets_conversion_rb.TabStop = true;
            this.m_job_tickets_conversion_rb.Text = "                           ";
            this.m_job_tickets_conversion_rb.UseVisualStyleBackColor = true;
            this.m_job_tickets_conversion_rb.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // m_panel_job_tickets_separator_1_lb
            // 
            this.m_panel_job_tickets_separator_1_lb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_panel_job_tickets_separator_1_lb.Location = new System.Drawing.Point(98, 134);
            this.m_panel_job_tickets_separator_1_lb.Name = "m_panel_job_tickets_separator_1_lb";
            this.m_panel_job_tickets_separator_1_lb.Size = new System.Drawing.Size(562, 22);
            this.m_panel_job_tickets_separator_1_lb.TabIndex = 4;
            this.m_panel_job_tickets_separator_1_lb.Text = "first separator";
            // 
            // m_job_tickets_conversion_limitation_panel
            // 
            this.m_job_tickets_conversion_limitation_panel.Controls.Add(this.m_jobtickets_flying_PDFs_pctbox2);
            this.m_job_tickets_conversion_limitation_panel.Controls.Add(this.m_jobtickets_conversion_limitations_pctbox);
            this.m_job_tickets_conversion_limitation_panel.Controls.Add(this.label4);
            this.m_job_tickets_conversion_limitation_panel.Controls.Add(this.m_jobtickets_conversion_limitations_lb);
            this.m_job_tickets_conversion_limitation_panel.Controls.Add(this.m_job_tickets_conversion_limitation_rb);
            this.m_job_tickets_conversion_limitation_panel.Controls.Add(this.m_panel_job_tickets_separator_2_lb);
            this.m_job_tickets_conversion_limitation_panel.Location = new System.Drawing.Point(0, 136);
            this.m_job_tickets_conversion_limitation_panel.Name = "m_job_tickets_conversion_limitation_panel";
            this.m_job_tickets_conversion_limitation_panel.Size = new System.Drawing.Size(711, 136);
            this.m_job_tickets_conversion_limitation_panel.TabIndex = 10;
            // 
            // m_jobtickets_flying_PDFs_pctbox2
            // 
            this.m_jobtickets_flying_PDFs_pctbox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_jobtickets_flying_PDFs_pctbox2.BackColor = System.Drawing.Color.Transparent;
            this.m_jobtickets_flying_PDFs_pctbox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.m_jobtickets_flying_PDFs_pctbox2.Location = new System.Drawing.Point(536, 46);
            this.m_jobtickets_flying_PDFs_pctbox2.Name = "m_jobtickets_flying_PDFs_pctbox2";
            this.m_jobtickets_flying_PDFs_pctbox2.Size = new System.Drawing.Size(140, 87);
            this.m_jobtickets_flying_PDFs_pctbox2.TabIndex = 11;
            this.m_jobtickets_flying_PDFs_pctbox2.TabStop = false;
            // 
            // m_jobtickets_conversion_limitations_pctbox
            // 
            this.m_jobtickets_conversion_limitations_pctbox.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.m_jobtickets_conversion_limitations_pctbox.BackColor = System.Drawing.Color.Transparent;
            this.m_jobtickets_conversion_limitations_pctbox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.m_jobtickets_conversion_limitations_pctbox.Location = new System.Drawing.Point(160, 36);
            this.m_jobtickets_conversion_limitations_pctbox.Name = "m_jobtickets_conversion_limitations_pctbox";
            this.m_jobtickets_conversion_limitations_pctbox.Size = new System.Drawing.Size(65, 65);
            this.m_jobtickets_conversion_limitations_pctbox.TabIndex = 8;
            this.m_jobtickets_conversion_limitations_pctbox.TabStop = false;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(273, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(253, 24);
            this.label4.TabIndex = 8;
            this.label4.Text = "Conversion Limitations Ticket";
            // 
            // m_jobtickets_conversion_limitations_lb
            // 
            this.m_jobtickets_conversion_limitations_lb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.m_jobtickets_conversion_limitations_lb.AutoSize = true;
            this.m_jobtickets_conversion_limitations_lb.Location = new System.Drawing.Point(273, 63);
            this.m_jobtickets_conversion_limitations_lb.Name = "m_jobtickets_conversion_limitations_lb";
            this.m_jobtickets_conversion_limitations_lb.Size = new System.Drawing.Size(47, 13);
            this.m_jobtickets_conversion_limitations_lb.TabIndex = 6;
            this.m_jobtickets_conversion_limitations_lb.Text = "limitation";
            // 
            // m_job_tickets_conversion_limitation_rb
            // 
            this.m_job_tickets_conversion_limitation_rb.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.m_job_tickets_conversion_limitation_rb.AutoSize = true;
            this.m_job_tickets_conversion_limitation_rb.Location = new System.Drawing.Point(37, 60);
            this.m_job_tickets_conversion_limitation_rb.Name = "m_job_tickets_conversion_limitation_rb";
            this.m_job_tickets_conversion_limitation_rb.Size = new System.Drawing.Size(106, 17);
            this.m_job_tickets_conversion_limitation_rb.TabIndex = 2;
            this.m_job_tickets_conversion_limitation_rb.TabStop = true;
            this.m_job_tickets_conversion_limitation_rb.Text = "                           ";
            this.m_job_tickets_conversion_limitation_rb.UseVisualStyleBackColor = true;
            this.m_job_tickets_conversion_limitation_rb.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // m_panel_job_tickets_separator_2_lb
            // 
            this.m_panel_job_tickets_separator_2_lb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_panel_job_tickets_separator_2_lb.Location = new System.Drawing.Point(98, 134);
            this.m_panel_job_tickets_separator_2_lb.Name = "m_panel_job_tickets_separator_2_lb";
            this.m_panel_job_tickets_separator_2_lb.Size = new System.Drawing.Size(562, 22);
            this.m_panel_job_tickets_separator_2_lb.TabIndex = 5;
            this.m_panel_job_tickets_separator_2_lb.Text = "second separator";
            // 
            // m_job_tickets_creation_panel
            // 
            this.m_job_tickets_creation_panel.Controls.Add(this.m_jobtickets_flying_PDFs_pctbox);
            this.m_job_tickets_creation_panel.Controls.Add(this.m_jobtickets_creation_pctbox);
            this.m_job_tickets_creation_panel.Controls.Add(this.label5);
            this.m_job_tickets_creation_panel.Controls.Add(this.m_jobtickets_creation_lb);
            this.m_job_tickets_creation_panel.Controls.Add(this.m_job_tickets_creation_rb);
            this.m_job_tickets_creation_panel.Location = new System.Drawing.Point(0, 272);
            this.m_job_tickets_creation_panel.Name = "m_job_tickets_creation_panel";
            this.m_job_tickets_creation_panel.Size = new System.Drawing.Size(711, 136);
            this.m_job_tickets_creation_panel.TabIndex = 11;
            // 
            // m_jobtickets_flying_PDFs_pctbox
            // 
            this.m_jobtickets_flying_PDFs_pctbox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_jobtickets_flying_PDFs_pctbox.BackColor = System.Drawing.Color.Transparent;
            this.m_jobtickets_flying_PDFs_pctbox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.m_jobtickets_flying_PDFs_pctbox.Location = new System.Drawing.Point(536, 46);
            this.m_jobtickets_flying_PDFs_pctbox.Name = "m_jobtickets_flying_PDFs_pctbox";
            this.m_jobtickets_flying_PDFs_pctbox.Size = new System.Drawing.Size(140, 87);
            this.m_jobtickets_flying_PDFs_pctbox.TabIndex = 10;
            this.m_jobtickets_flying_PDFs_pctbox.TabStop = false;
            // 
            // m_jobtickets_creation_pctbox
            // 
            this.m_jobtickets_creation_pctbox.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.m_jobtickets_creation_pctbox.BackColor = System.Drawing.Color.Transparent;
            this.m_jobtickets_creation_pctbox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.m_jobtickets_creation_pctbox.Location = new System.Drawing.Point(160, 36);
            this.m_jobtickets_creation_pctbox.Name = "m_jobtickets_creation_pctbox";
            this.m_jobtickets_creation_pctbox.Size = new System.Drawing.Size(65, 65);
            this.m_jobtickets_creation_pctbox.TabIndex = 9;
            this.m_jobtickets_creation_pctbox.TabStop = false;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(273, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(135, 24);
            this.label5.TabIndex = 9;
            this.label5.Text = "Creation Ticket";
            // 
            // m_jobtickets_creation_lb
            // 
            this.m_jobtickets_creation_lb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.m_jobtickets_creation_lb.AutoSize = true;
            this.m_jobtickets_creation_lb.Location = new System.Drawing.Point(273, 63);
            this.m_jobtickets_creation_lb.Name = "m_jobtickets_creation_lb";
            this.m_jobtickets_creation_lb.Size = new System.Drawing.Size(45, 13);
            this.m_jobtickets_creation_lb.TabIndex = 4;
            this.m_jobtickets_creation_lb.Text = "creation";
            // 
            // m_job_tickets_creation_rb
            // 
            this.m_job_tickets_creation_rb.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.m_job_tickets_creation_rb.AutoSize = true;
            this.m_job_tickets_creation_rb.Location = new System.Drawing.Point(37, 60);
            this.m_job_tickets_creation_rb.Name = "m_job_tickets_creation_rb";
            this.m_job_tickets_creation_rb.Size = new System.Drawing.Size(106, 17);
            this.m_job_tickets_creation_rb.TabIndex = 3;
            this.m_job_tickets_creation_rb.TabStop = true;
            this.m_job_tickets_creation_rb.Text = "                           ";
            this.m_job_tickets_creation_rb.UseVisualStyleBackColor = true;
            this.m_job_tickets_creation_rb.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // MngmntConsoleFormDS2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(925, 492);
            this.Controls.Add(this.m_main_form_side_bar_configure_pnl);
            this.Controls.Add(this.m_panel_manage_monitor);
            this.Controls.Add(this.m_panel_config_editor);
            this.Controls.Add(this.m_panel_job_tickets);
            this.Controls.Add(this.m_main_form_side_bar_job_tickets_pnl);
            this.Controls.Add(this.m_main_form_side_bar_manage_pnl);
            this.Controls.Add(this.m_toolbar);
            this.Controls.Add(this.m_main_form_side_bar_monitor_pnl);
            this.MinimumSize = new System.Drawing.Size(941, 530);
            this.Name = "MngmntConsoleFormDS2";
            this.Text = "Absolute PDF Server 3.0 Management Console";
            this.Load += new System.EventHandler(this.m_cntrl_console_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.m_cntrl_console_FromClosing);
            this.m_toolbar.ResumeLayout(false);
            this.m_toolbar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_main_form_buy_now_btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_main_form_toolbar_job_tickets_pctbox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_main_form_toolbar_configure_pctbox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_main_form_toolbar_monitor_pctbox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_main_form_toolbar_manage_pctbox)).EndInit();
            this.m_panel_config_editor.ResumeLayout(false);
            this.m_panel_manage_monitor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_manage_flying_PDFs_pctbox)).EndInit();
            this.m_main_form_side_bar_configure_pnl.ResumeLayout(false);
            this.m_main_form_side_bar_manage_pnl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_manage_log_btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_manage_help_btn)).EndInit();
            this.m_main_form_side_bar_monitor_pnl.ResumeLayout(false);
            this.m_main_form_side_bar_job_tickets_pnl.ResumeLayout(false);
            this.m_panel_job_tickets.ResumeLayout(false);
            this.m_job_tickets_conversion_panel.ResumeLayout(false);
            this.m_job_tickets_conversion_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_jobtickets_conversion_pctbox)).EndInit();
            this.m_job_tickets_conversion_limitation_panel.ResumeLayout(false);
            this.m_job_tickets_conversion_limitation_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_jobtickets_flying_PDFs_pctbox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_jobtickets_conversion_limitations_pctbox)).EndInit();
            this.m_job_tickets_creation_panel.ResumeLayout(false);
            this.m_job_tickets_creation_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_jobtickets_flying_PDFs_pctbox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_jobtickets_creation_pctbox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Private

        /// <summary>
        /// The values 0 to 3 index the toolbar, label and sidebar arrays, which have length 4. NONE
        /// (4) is outside those arrays and must never be used as an index. It only marks "no view
        /// yet".
        /// </summary>
        private enum ActiveMode { Manage = 0, Monitor = 1, Configuration = 2, JobTickets = 3, NONE = 4 };

        /// <summary>
        /// Replaces the designer's lowercase "start monitoring" once the sidebars are set up.
        /// </summary>
        private static readonly string str_start_monitoring = "Start Monitoring";
        private static readonly string str_stop_monitoring = "Stop Monitoring";

        /// <summary>
        /// Holds NONE until the first toolbar switch during Load, and afterwards always holds one
        /// of the four real modes.
        /// </summary>
        private ActiveMode m_activemode;
        /// <summary>
        /// Set to the outgoing mode on each switch, so UpdateSidebar knows which sidebar to hide.
        /// </summary>
        private ActiveMode m_activemode_previous;
        /// <summary>
        /// Indexed by (int)ActiveMode. All three arrays stay null-filled until FillControlsArrays
        /// runs in Load.
        /// </summary>
        private CustomPictureBox[] m_toolbar_buttons_array;
        private CustomLabel[] m_toolbar_labels_array;
        private Panel[] m_console_sidebar_array;

        // group for RadioButtons
        private List<RadioButton> m_radioButtonGroup;

        // JobTicked actions
        private ConfigEditor.JobTickedType m_JobTickedType;
        /// <summary>
        /// Set to New or Open just before the editor process starts, and then appended to its
        /// command line.
        /// </summary>
        private ConfigEditor.JobTickedState m_JobTickedState;
        /// <summary>
        /// The type and state are sent to the ticket editor on its command line by the New and Open
        /// handlers.
        /// </summary>
        public ConfigEditor.JobTickedType JobTickedType { get { return m_JobTickedType; } set { m_JobTickedType = value; } }
        /// <summary>
        /// Written by radioButton_CheckedChanged and by the New and Open handlers.
        /// </summary>
        public ConfigEditor.JobTickedState JobTickedState { get { return m_JobTickedState; } set { m_JobTickedState = value; } }

        #endregion

        #region Constructor

        /// <summary>
        /// Prepares empty lookup arrays and a NONE mode before building the controls, then hooks
        /// the closing, saving and application-exit handlers and restores the saved window size.
        /// </summary>
        public MngmntConsoleFormDS2()
        {
            // With NONE, the first UpdateToolbar call skips deactivating a label and the first
            // UpdateSidebar call hides nothing.
            m_activemode = ActiveMode.NONE;
            m_activemode_previous = ActiveMode.NONE;
            // Four slots, one per real ActiveMode value. NONE (4) would fall outside them.
            m_toolbar_buttons_array = new CustomPictureBox[4] { null, null, null, null };
            m_toolbar_labels_array = new CustomLabel[4] { null, null, null, null };
            m_console_sidebar_array = new Panel[4] { null, null, null, null };

            // Filled only in CustomInitializeComponentJobTickets during Load, so radio button
            // changes made before then uncheck nothing.
            m_radioButtonGroup = new List<RadioButton>();

            // The controls are created here, so subscribing to m_cntrl_console and
            // m_cntrl_ConfigFileEditor events must come after this call.
            InitializeComponent();

            // subscribe on main form events to perform actions on config editor and mngmnt console panels
            this.FormClosed += new FormClosedEventHandler(m_cntrl_console.MngmntConsoleForm_FormClosed);
            // Handlers on one event run in the order they were added. The designer-wired
            // m_cntrl_console_FromClosing runs first, then the config editor's MainForm_Closing,
            // and only then the "start server?" prompt in MngmntConsoleForm2_FormClosing.
            this.FormClosing += new FormClosingEventHandler(m_cntrl_ConfigFileEditor.MainForm_Closing);
            this.FormClosing += new FormClosingEventHandler(MngmntConsoleForm2_FormClosing);

            // subscribe on config editor panel event to perform actions on config editor and mngmnt console panels
            m_cntrl_ConfigFileEditor.CurrentCfgFileSaved += new CurrentCfgFileSaved(m_cntrl_ConfigFileEditor_CurrentCfgFileSaved);

            // subscribe application exit to save valuses 
            Application.ApplicationExit += new EventHandler(Application_ApplicationExit);
            // This runs after InitializeComponent, so the saved size replaces the designer
            // ClientSize. MinimumSize (941x530) still clamps anything smaller.
            this.Size = MngmntConsole.Properties.Settings.Default.main_form_size;
        }
        
        #endregion
        
        #region Initialize

        /// <summary>
        /// Loads the toolbar background and the state images for the buy-now and mode buttons from
        /// named resources, and gives each mode label the shared active colour.
        /// </summary>
        private void CustomInitializeComponentToolbar()
        {
            m_toolbar.BackgroundImage = (System.Drawing.Image)BriraTix.Manager.get_bitmap_or_throw(Common.resource_name_main_form_toolbar_background);
            
            //the "Buy Now" button  
            Helper.set_state_images(m_main_form_buy_now_btn, Common.resource_name_main_form_toolbar_buy_now);
            // Overrides the designer's ImageLayout.None, so the button image stretches to the
            // 181x45 box.
            m_main_form_buy_now_btn.BackgroundImageLayout = ImageLayout.Stretch;
           
            //toolbar buttons
            Helper.set_state_images(m_main_form_toolbar_manage_pctbox, Common.resource_name_main_form_toolbar_manage_btn);
            // Each mode box gets its own set of state images, looked up by its resource name.
            Helper.set_state_images(m_main_form_toolbar_monitor_pctbox, Common.resource_name_main_form_toolbar_monitor_btn);
            Helper.set_state_images(m_main_form_toolbar_configure_pctbox, Common.resource_name_main_form_toolbar_configure_btn);
            Helper.set_state_images(m_main_form_toolbar_job_tickets_pctbox, Common.resource_name_main_form_toolbar_job_tickets_btn);
            Helper.set_state_images(m_main_form_toolbar_job_tickets_pctbox, Common.resource_name_main_form_toolbar_job_tickets_btn);
            
            // Replaces the designer's Fuchsia ActiveColor with the colour from Helper on all four
            // labels.
            m_console_manage_lb.ActiveColor = Helper.get_CustomColor();
            m_console_monitor_lb.ActiveColor = Helper.get_CustomColor();
            m_console_configure_lb.ActiveColor = Helper.get_CustomColor();
            m_console_job_tickets_lb.ActiveColor = Helper.get_CustomColor();
        }

        /// <summary>
        /// Gives all four sidebars the same background image and sets up the Manage and Monitor
        /// sidebar buttons.
        /// </summary>
        private void CustomInitializeComponentSidebar()
        {
            m_main_form_side_bar_configure_pnl.BackgroundImage = (System.Drawing.Image)BriraTix.Manager.get_bitmap_or_throw(Common.resource_name_main_form_background);
            m_main_form_side_bar_monitor_pnl.BackgroundImage = (System.Drawing.Image)BriraTix.Manager.get_bitmap_or_throw(Common.resource_name_main_form_background);
            m_main_form_side_bar_manage_pnl.BackgroundImage = (System.Drawing.Image)BriraTix.Manager.get_bitmap_or_throw(Common.resource_name_main_form_background);
            m_main_form_side_bar_job_tickets_pnl.BackgroundImage = (System.Drawing.Image)BriraTix.Manager.get_bitmap_or_throw(Common.resource_name_main_form_background);

            //the "Manage" panel buttons
            Helper.set_state_images(m_manage_log_btn, Common.resource_name_main_form_manage_log_btn);
            // The log and help boxes are 66x21 image buttons whose look comes entirely from these
            // state images.
            Helper.set_state_images(m_manage_help_btn, Common.resource_name_main_form_manage_help_btn);

            //the "Monitor" panel buttons
            m_monitor_panel_startstop_btn.Text = str_start_monitoring;
        }

        /// <summary>
        /// Puts the decorative image in the bottom-right of the Manage/Monitor panel, which is
        /// anchored to that corner.
        /// </summary>
        private void CustomInitializeComponentManage()        {
           m_manage_flying_PDFs_pctbox.Image = (System.Drawing.Image)BriraTix.Manager.get_bitmap_or_throw(Common.resource_name_main_form_flying_PDFs);
        }

        /// <summary>
        /// Builds the radio button group, styles the separators, picks the default ticket type for
        /// the server kind, and loads the icons and description texts.
        /// </summary>
        private void CustomInitializeComponentJobTickets()
        {
            // The handler walks the group in this order, but order does not matter, because every
            // button except the sender is unchecked.
            m_radioButtonGroup.Add(m_job_tickets_conversion_rb);
            m_radioButtonGroup.Add(m_job_tickets_conversion_limitation_rb);
            m_radioButtonGroup.Add(m_job_tickets_creation_rb);

            // set right seprator height and border style
            m_panel_job_tickets_separator_1_lb.Height = 2;
            // Fixed3D on a 2-pixel-high label draws a sunken line.
            m_panel_job_tickets_separator_1_lb.BorderStyle = BorderStyle.Fixed3D;
            m_panel_job_tickets_separator_2_lb.Height = 2;
            m_panel_job_tickets_separator_2_lb.BorderStyle = BorderStyle.Fixed3D;

            // Checking this button raises radioButton_CheckedChanged, which sets JobTickedType, so
            // a ticket type is chosen before New or Open can be clicked. It must come after the
            // group is filled above, or the other buttons would not be unchecked.
            m_job_tickets_conversion_rb.Checked = true;
            // Hidden by default, and shown again only in the A2E branch below.
            m_jobtickets_flying_PDFs_pctbox2.Visible = false;

            // A Sonic server shows only the creation ticket, so the creation button is checked
            // instead of conversion.
            if (Common.IsSonicServer())
            {
                // On a Sonic server only the creation row remains, so the two conversion rows are
                // hidden before that button is checked.
                m_job_tickets_conversion_panel.Visible = false;
                m_job_tickets_conversion_limitation_panel.Visible = false;
                m_job_tickets_creation_rb.Checked = true;
            }
            else if (Common.IsA2EServer())
            {
                // An A2E server has no creation ticket, so the separator above that panel is
                // hidden along with it.
                m_panel_job_tickets_separator_2_lb.Visible = false;
                // Hiding the creation row here also hides m_jobtickets_flying_PDFs_pctbox, which
                // lives inside it.
                m_job_tickets_creation_panel.Visible = false;
                // The first flying-PDFs image lives inside the creation panel, which is hidden
                // here, so the copy in the limitation panel is shown in its place.
                m_jobtickets_flying_PDFs_pctbox2.Visible = true;
            }

            // The three row icons and both copies of the decorative image come from the resource
            // manager.
            m_jobtickets_conversion_pctbox.Image = (System.Drawing.Image)BriraTix.Manager.get_bitmap_or_throw(Common.resource_name_main_form_job_tickets_btn_converison);
            m_jobtickets_conversion_limitations_pctbox.Image = (System.Drawing.Image)BriraTix.Manager.get_bitmap_or_throw(Common.resource_name_main_form_job_tickets_btn_converison_limitations);
            m_jobtickets_creation_pctbox.Image = (System.Drawing.Image)BriraTix.Manager.get_bitmap_or_throw(Common.resource_name_main_form_job_tickets_btn_creation);
            m_jobtickets_flying_PDFs_pctbox.Image = (System.Drawing.Image)BriraTix.Manager.get_bitmap_or_throw(Common.resource_name_main_form_flying_PDFs);
            m_jobtickets_flying_PDFs_pctbox2.Image = (System.Drawing.Image)BriraTix.Manager.get_bitmap_or_throw(Common.resource_name_main_form_flying_PDFs);

            // The texts break with Environment.NewLine, and the labels are AutoSize, so each line
            // sets the label width.
            m_jobtickets_conversion_lb.Text = "Conversion Ticket contains a set of instructions for converting" + System.Environment.NewLine + 
                                              "PDF files to other available formats. It allows the user to specify" + System.Environment.NewLine + "how files will be converted.";
            // Two lines of text, compared with three for the conversion and creation rows.
            m_jobtickets_conversion_limitations_lb.Text = "Conversion Limitations Ticket allows the user to limit the maximum" + System.Environment.NewLine + "number of pages which will be converted for each file.";
            m_jobtickets_creation_lb.Text = "Creation Ticket contains a set of instructions for creation of PDF" + System.Environment.NewLine + "files from other available formats. It allows the user to specify" + System.Environment.NewLine + "how files will be created." ;
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// Runs once when the form first loads. The order matters, because the final Manage click
        /// needs the arrays that FillControlsArrays fills just before it.
        /// </summary>
        private void m_cntrl_console_Load(object sender, System.EventArgs e)
        {
            // The icon and title from resources replace the title string set in
            // InitializeComponent.
            this.Icon = BriraTix.Manager.get_icon_or_throw(Common.resource_name_application_icon);
            this.Text = BriraTix.Manager.get_string_or_throw(Common.resource_name_management_console_window_text);
            // Sidebars are set up before the toolbar, and neither depends on the arrays.
            this.CustomInitializeComponentSidebar();
            this.CustomInitializeComponentToolbar();
            this.CustomInitializeComponentManage();
            // Checking the default radio button here also sets JobTickedType before any ticket
            // button can be clicked.
            this.CustomInitializeComponentJobTickets();
            // Sets the buy-now button's visibility and text before the window is first shown.
            this.UpdateLicenseInfo();
            // FillControlsArrays must run before the Manage click below, because UpdateToolbar
            // casts the sender's Tag to ActiveMode and indexes the arrays with it. Before this
            // call the Tags are null and the array slots are empty.
            this.FillControlsArrays();
            // m_activemode is still NONE here, so UpdateToolbar does not return early, and the
            // Manage view with its sidebar is shown at startup.
            m_main_form_toolbar_manage_pctbox_Click(m_main_form_toolbar_manage_pctbox, null);
        }

        /// <summary>
        /// Writes each mode value into a control's Tag and stores the control at that index.
        /// UpdateToolbar reads the Tag back from the clicked toolbar box.
        /// </summary>
        private void FillControlsArrays()
        {
            // Each control's Tag stores its ActiveMode, and the arrays are indexed by that same
            // value, so the index and Tag always agree.
            m_main_form_toolbar_manage_pctbox.Tag = ActiveMode.Manage;
            // For example, the Configure box gets Tag Configuration (2) and is stored in slot 2.
            m_toolbar_buttons_array[(int)m_main_form_toolbar_manage_pctbox.Tag] = m_main_form_toolbar_manage_pctbox;
            m_main_form_toolbar_monitor_pctbox.Tag = ActiveMode.Monitor;
            m_toolbar_buttons_array[(int)m_main_form_toolbar_monitor_pctbox.Tag] = m_main_form_toolbar_monitor_pctbox;
            m_main_form_toolbar_configure_pctbox.Tag = ActiveMode.Configuration;
            m_toolbar_buttons_array[(int)m_main_form_toolbar_configure_pctbox.Tag] = m_main_form_toolbar_configure_pctbox;
            m_main_form_toolbar_job_tickets_pctbox.Tag = ActiveMode.JobTickets;
            m_toolbar_buttons_array[(int)m_main_form_toolbar_job_tickets_pctbox.Tag] = m_main_form_toolbar_job_tickets_pctbox;

            // The labels use the same mapping, so the label and the button for a mode share one
            // index.
            m_console_manage_lb.Tag = ActiveMode.Manage;
            m_toolbar_labels_array[(int)m_console_manage_lb.Tag] = m_console_manage_lb;
            m_console_monitor_lb.Tag = ActiveMode.Monitor;
            m_toolbar_labels_array[(int)m_console_monitor_lb.Tag] = m_console_monitor_lb;
            m_console_configure_lb.Tag = ActiveMode.Configuration;
            m_toolbar_labels_array[(int)m_console_configure_lb.Tag] = m_console_configure_lb;
            m_console_job_tickets_lb.Tag = ActiveMode.JobTickets;
            m_toolbar_labels_array[(int)m_console_job_tickets_lb.Tag] = m_console_job_tickets_lb;

            m_main_form_side_bar_manage_pnl.Tag = ActiveMode.Manage;
            m_console_sidebar_array[(int)m_main_form_side_bar_manage_pnl.Tag] = m_main_form_side_bar_manage_pnl;
            // All sidebars start hidden so that UpdateSidebar is the only place that shows one.
            m_main_form_side_bar_manage_pnl.Visible = false;
            m_main_form_side_bar_monitor_pnl.Tag = ActiveMode.Monitor;
            m_console_sidebar_array[(int)m_main_form_side_bar_monitor_pnl.Tag] = m_main_form_side_bar_monitor_pnl;
            m_main_form_side_bar_monitor_pnl.Visible = false;
            m_main_form_side_bar_configure_pnl.Tag = ActiveMode.Configuration;
            m_console_sidebar_array[(int)m_main_form_side_bar_configure_pnl.Tag] = m_main_form_side_bar_configure_pnl;
            m_main_form_side_bar_configure_pnl.Visible = false;
            m_main_form_side_bar_job_tickets_pnl.Tag = ActiveMode.JobTickets;
            m_console_sidebar_array[(int)m_main_form_side_bar_job_tickets_pnl.Tag] = m_main_form_side_bar_job_tickets_pnl;
            m_main_form_side_bar_job_tickets_pnl.Visible = false;
        }

        /// <summary>
        /// Saves the current window size to user settings when the application exits.
        /// </summary>
        private void Application_ApplicationExit(object sender, EventArgs e)
        {
            try
            {
                // This size is read back in the constructor on the next start.
                MngmntConsole.Properties.Settings.Default.main_form_size = this.Size;
                // Any failure to save the settings is swallowed, so exit goes on, and the next
                // start keeps the previously saved size.
                MngmntConsole.Properties.Settings.Default.Save();
            }
            catch (Exception) { }
            // ApplicationExit is a static event and would keep this form referenced, so the
            // handler removes itself after its single run.
            Application.ApplicationExit -= Application_ApplicationExit;
        }

        /// <summary>
        /// Runs last in the FormClosing chain. It asks about starting the server only when the
        /// console reports both the service and the application as stopped.
        /// </summary>
        private void MngmntConsoleForm2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The message box is evaluated only if both stopped flags are true, because && stops
            // early.
            if ( m_cntrl_console.garmenix2_service_is_stopped && 
                 m_cntrl_console.garmenix2_application_is_stopped &&
                 DialogResult.Yes == MessageBox.Show(this, Common.product_name + " is not running.\nWould you like to start server ?", "Start now?", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                // Cancelling keeps the form open and switches to Manage so the user can start the
                // server. If Manage is already active, UpdateToolbar returns false and the view
                // stays as it is.
                e.Cancel = true;
                // open manage panel and try to start
                m_main_form_toolbar_manage_pctbox_Click(m_main_form_toolbar_manage_pctbox, null);
                // Answering No, or either flag being false, leaves e.Cancel untouched, so the form
                // closes unless an earlier handler cancelled it.
                return;
            }
        }

        /// <summary>
        /// Raised by the config editor after it saves the current configuration file. exit_handler
        /// marks a save that happens while exiting, and in that case no dialog is shown.
        /// </summary>
        private void m_cntrl_ConfigFileEditor_CurrentCfgFileSaved(bool exit_handler)
        {
           // check if server is running
           if (m_cntrl_console.garmenix2_service_is_stopped && m_cntrl_console.garmenix2_application_is_stopped)
           {
               // do not open dialog window in Exit handler
               if (exit_handler)
                   return;

               // Yes switches to the Manage view. No does nothing further.
               if (DialogResult.Yes == MessageBox.Show(this, "Configuration file is changed.\nWould you like to start server?", "Start now?", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                   // open manage panel and try to start
                   m_main_form_toolbar_manage_pctbox_Click(m_main_form_toolbar_manage_pctbox, null);
               // else no actions - just unloading control
           }
           else
           {
               // The console is only notified of the saved file while the service or the
               // application is running.
               m_cntrl_console.on_CurrentCfgFileSaved();
           }
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Shows the sidebar for the new mode, then hides the one for the previous mode. When both
        /// are the same, nothing changes, but UpdateToolbar's early return stops that case from
        /// reaching here.
        /// </summary>
        private void UpdateSidebar(object sender, EventArgs e)
        {
            // This relies on UpdateToolbar having already set m_activemode to a real mode. With
            // NONE, the index would be out of range.
            m_console_sidebar_array[(int)m_activemode].Visible = true;  // active sidebar
            // Skipped only on the very first switch, when the previous mode is still NONE.
            if (m_activemode_previous != ActiveMode.NONE)
                m_console_sidebar_array[(int)m_activemode_previous].Visible = false;//previous active sidebar 

        }

        /// <summary>
        /// Returns true and updates the mode fields and labels only when the clicked box's mode
        /// differs from the current one. The caller stops when false is returned.
        /// </summary>
        private bool UpdateToolbar(object sender, EventArgs e)
        {
            // The sender must be a toolbar CustomPictureBox whose Tag was set in
            // FillControlsArrays. A click on the mode that is already active returns false, so
            // nothing is redrawn.
            if (m_activemode == (ActiveMode)((CustomPictureBox)sender).Tag)
                return false;

            // Only the outgoing label is deactivated, so at most one label is active at a time.
            if (m_activemode != ActiveMode.NONE) // not first stratup
                m_toolbar_labels_array[(int)m_activemode].DeActivate();

            // The previous mode is remembered so UpdateSidebar can hide its sidebar. After the
            // first switch it is NONE, and nothing is hidden.
            m_activemode_previous = m_activemode;
            // The cast assumes a boxed ActiveMode in the Tag. A null Tag would throw before this
            // point, in the comparison above.
            m_activemode = (ActiveMode)((CustomPictureBox)sender).Tag;
            // Activated after the mode is stored, so the active label always matches m_activemode.
            m_toolbar_labels_array[(int)m_activemode].Activate();
            return true;
        }

        /// <summary>
        /// The button is visible by default and hidden for a full licence or any unlisted version.
        /// LabelTextLine2 also selects the click behaviour: only "BUY NOW" opens the purchase link.
        /// For example, a 14-day version with 9 days left shows "Full Trial 9 Days" and "BUY NOW".
        /// </summary>
        private void UpdateLicenseInfo()
        {
            // The version kind picks which day-count query and which label texts are used.
            GARMENIX.PMProxy.Sofrware_Version ver = GARMENIX.PMProxy.GetCurrentSofrware_Version();
            m_main_form_buy_now_btn.Visible = true;
            // Stays 0 for the unregistered, full and unknown cases, which show no day count.
            int trial_days = 0;

            switch (ver)
            {
                case GARMENIX.PMProxy.Sofrware_Version.version_14_days:
                    // Both timed versions show "Full Trial N Days", and they differ only in which
                    // query supplies N.
                    trial_days = GARMENIX.PMProxy.IsDayVersion_14();
                    m_main_form_buy_now_btn.LabelTextLine1 = "Full Trial " + trial_days.ToString() + " Days";
                    m_main_form_buy_now_btn.LabelTextLine2 = "BUY NOW";
                    break;
                case GARMENIX.PMProxy.Sofrware_Version.version_30_days:
                    trial_days = GARMENIX.PMProxy.IsDayVersion_30();
                    m_main_form_buy_now_btn.LabelTextLine1 = "Full Trial " + trial_days.ToString() + " Days";
                    m_main_form_buy_now_btn.LabelTextLine2 = "BUY NOW";
                    break;
                case GARMENIX.PMProxy.Sofrware_Version.version_trial:
                    // The plain trial uses different wording, for example "Trial limited. 5 Days"
                    // when the query returns 5.
                    trial_days = GARMENIX.PMProxy.IsTrial();
                    m_main_form_buy_now_btn.LabelTextLine1 = "Trial limited. " + trial_days.ToString() + " Days";
                    // This text differs from "BUY NOW", so clicking in trial mode skips the
                    // purchase link and only calls ActivatePin.
                    m_main_form_buy_now_btn.LabelTextLine2 = "Activate now";
                    break;
                case GARMENIX.PMProxy.Sofrware_Version.version_none:
                    // An unregistered copy keeps the button visible, but its second line is not
                    // "BUY NOW", so clicking only calls ActivatePin.
                    m_main_form_buy_now_btn.LabelTextLine1 = "Version";
                    m_main_form_buy_now_btn.LabelTextLine2 = "Unregistered";
                    break;
                case GARMENIX.PMProxy.Sofrware_Version.version_full:
                    // A full licence hides the button entirely, so its click handler cannot run.
                    m_main_form_buy_now_btn.Visible = false;
                    break;
                default:
                    m_main_form_buy_now_btn.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Shows the content panel for m_activemode and hides the other two, and it must run before
        /// UpdateSidebar and UpdateCustomPanels.
        /// </summary>
        private void UpdateMainForm(object sender, EventArgs e)
        {
            // Manage and Monitor share one panel and differ only in the SwitchMainWindow argument.
            // NONE matches no case and leaves the panels as they are.
            switch (m_activemode)
            {
                case ActiveMode.Manage:
                    {
                        // true selects the Manage layout of the shared console control. Monitor
                        // passes false below.
                        m_cntrl_console.SwitchMainWindow(true);
                        m_panel_manage_monitor.Visible = true;
                        m_panel_config_editor.Visible = false;
                        m_panel_job_tickets.Visible = false;
                    }
                    break;
                case ActiveMode.Monitor:
                    {
                        // The panel is the same as in Manage, so only the console's internal
                        // layout changes.
                        m_cntrl_console.SwitchMainWindow(false);
                        m_panel_manage_monitor.Visible = true;
                        m_panel_config_editor.Visible = false;
                        m_panel_job_tickets.Visible = false;
                    }
                    break;
                case ActiveMode.Configuration:
                    {
                        // The Configure sidebar buttons are refreshed before the editor panel is
                        // shown, so their enabled state matches the loaded file.
                        m_mnu_item_configuration_DropDownOpening();
                        // The editor panel becomes visible only after the sidebar buttons are
                        // refreshed.
                        m_panel_config_editor.Visible = true;
                        m_panel_manage_monitor.Visible = false;
                        m_panel_job_tickets.Visible = false;
                    }
                    break;
                case ActiveMode.JobTickets:
                    {
                        // UpdateCustomPanels then decides which of the three rows are shown.
                        m_panel_job_tickets.Visible = true;
                        m_panel_manage_monitor.Visible = false;
                        m_panel_config_editor.Visible = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// Runs after the panels are visible, because it checks Visible to choose which panel to
        /// adjust. It picks the job ticket rows for the server kind and nudges the visible panel's
        /// size to force a re-layout.
        /// </summary>
        private void UpdateCustomPanels(object sender, EventArgs e)
        {
            if (m_panel_job_tickets.Visible)
            {
                // Visibility is recomputed on every switch to Job Tickets from the server kind.
                // This overrides what CustomInitializeComponentJobTickets set, but the separators
                // are left as that method set them.
                m_job_tickets_conversion_panel.Visible = Common.IsGARMENIXServer() || Common.IsA2EServer(); 
                m_job_tickets_conversion_limitation_panel.Visible = Common.IsGARMENIXServer() || Common.IsA2EServer(); 
                m_job_tickets_creation_panel.Visible = Common.IsGARMENIXServer() || Common.IsSonicServer();

                // resize panel to call resize evt to fix first alignment
                System.Drawing.Size size = m_panel_job_tickets.Size;
                // Shrinking the panel by one pixel and restoring it raises two Resize events, so
                // the child layout is recomputed. For example, a 711x409 panel goes to 711x408 and
                // back, with no net change in size.
                int w = size.Width;
                int h = size.Height;
                m_panel_job_tickets.Size = new System.Drawing.Size(w, h - 1);
                m_panel_job_tickets.Size = new System.Drawing.Size(w, h);
            }
            // The Manage/Monitor panel gets the same one-pixel shrink and restore so the console
            // control lays out again.
            if (m_panel_manage_monitor.Visible)
            {
                int w = m_panel_manage_monitor.Size.Width;
                int h = m_panel_manage_monitor.Size.Height;
                m_panel_manage_monitor.Size = new System.Drawing.Size(w, h - 1);
                m_panel_manage_monitor.Size = new System.Drawing.Size(w, h);
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// The shared Click handler for all four toolbar boxes, and also called directly with the
        /// Manage box to switch views from code.
        /// </summary>
        private void m_main_form_toolbar_manage_pctbox_Click(object sender, System.EventArgs e)
        {
            // redraw-check
            if (!UpdateToolbar(sender, e))
                return; // was clicked the same

            // the oreder is important - do not change
            UpdateMainForm(sender, e);
            // Must follow UpdateMainForm and UpdateToolbar, which set the mode it indexes with.
            UpdateSidebar(sender, e);
            // Last, because it depends on the panel visibility that UpdateMainForm just set.
            UpdateCustomPanels(sender, e);
        }

        #region Configure panel
    
        /// <summary>
        /// Opens a file in the editor, then updates the enabled state of the sidebar buttons, which
        /// now depends on whether a file is loaded.
        /// </summary>
        private void m_configure_panel_open_btn_Click(object sender, EventArgs e)
        {
            // The editor handles any file choice and loading itself. This form only refreshes its
            // buttons afterwards.
            m_cntrl_ConfigFileEditor.open_from_file();
            m_mnu_item_configuration_DropDownOpening();
        }

        /// <summary>
        /// Closes the editor's file and disables every button except Open, showing a wait cursor
        /// while this runs.
        /// </summary>
        private void m_configure_panel_close_btn_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            m_cntrl_ConfigFileEditor.close_file();
			m_mnu_item_configuration_DropDownOpening();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Validates and then saves the current file, showing a wait cursor while this runs.
        /// </summary>
        private void m_configure_panel_save_btn_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Save runs only after validate(false) succeeds. The cursor is restored on both paths.
            if (!m_cntrl_ConfigFileEditor.validate(false))
            {
                this.Cursor = Cursors.Default;
                return;
            }

            // Button states are refreshed only after a save that follows a successful validation.
            m_cntrl_ConfigFileEditor.save(false);
            m_mnu_item_configuration_DropDownOpening();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Unlike Save, no wait cursor is shown, because save_as can bring up a dialog.
        /// </summary>
        private void m_configure_panel_save_as_btn_Click(object sender, EventArgs e)
        {
            // Save As follows the same rule: nothing is written unless validate(false) passes.
            if (!m_cntrl_ConfigFileEditor.validate(false))
                return;

            // The editor performs the save itself, and the sidebar is refreshed afterwards.
            m_cntrl_ConfigFileEditor.save_as();
            m_mnu_item_configuration_DropDownOpening();
        }

        /// <summary>
        /// Asks the editor to drop unsaved changes, then refreshes the buttons for whatever file
        /// state remains.
        /// </summary>
        private void m_configure_panel_discard_btn_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            m_cntrl_ConfigFileEditor.discard_changes();
			m_mnu_item_configuration_DropDownOpening();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Calls the editor's parameterless validate, unlike the validate(false) used before
        /// saving.
        /// </summary>
        private void m_configure_panel_validate_btn_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // A failed validation returns early and leaves the buttons as they were.
            if (!m_cntrl_ConfigFileEditor.validate())
            {
                this.Cursor = Cursors.Default;
                return;
            }

            m_mnu_item_configuration_DropDownOpening();
            this.Cursor = Cursors.Default;
        }

        #endregion

        #region Job ticked panel

        /// <summary>
        /// The three radio buttons sit in separate panels, and WinForms only makes radio buttons
        /// exclusive within one container, so exclusivity is kept by hand through
        /// m_radioButtonGroup. Unchecking the others raises this handler again, but those calls
        /// fall through because Checked is false. JobTickedType changes only when a button becomes
        /// checked.
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Ensure that the RadioButton.Checked property
            // changed to true. 
            RadioButton radioButton = (RadioButton)sender;
            // Calls made by unchecking the other buttons arrive with Checked false and fall
            // through here.
            if (radioButton.Checked)
            {
                // Keep all RadioButton objects except the one currently
                // checked in sync. Uncheck any that are checked.
                foreach (RadioButton button in m_radioButtonGroup)
                {
                    // Setting Checked to false on another button raises this handler again for
                    // that button.
                    if ((button != radioButton))
                        button.Checked = false;
                }

                // Buttons are matched by Name, and each name is distinct, so at most one
                // assignment runs.
                if (radioButton.Name == m_job_tickets_conversion_rb.Name)
                    JobTickedType = ConfigEditor.JobTickedType.Conversion;
                if (radioButton.Name == m_job_tickets_conversion_limitation_rb.Name)
                    JobTickedType = ConfigEditor.JobTickedType.ConversionLimitation;
                if (radioButton.Name == m_job_tickets_creation_rb.Name)
                    JobTickedType = ConfigEditor.JobTickedType.Creation;
            }
        }

        /// <summary>
        /// Starts the external ticket editor to create a new ticket of the selected type, and shows
        /// any startup failure in a message box.
        /// </summary>
        private void m_job_tickets_new_btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Set before the command line is built, because the line includes this value's
                // name.
                JobTickedState = ConfigEditor.JobTickedState.New;

                // The editor executable is looked up in the same folder as this application.
                FileInfo appinfo = new FileInfo(Application.ExecutablePath);
                Process proc = new Process();
                // Path.Combine joins the folder and the file name with a directory separator.
                proc.StartInfo.FileName = Path.Combine(appinfo.DirectoryName, "TicketEditor.exe");
                // GetTempFileName creates an empty file on disk on every click. The path is handed
                // to the editor, and this form does not delete it.
                string tep = Path.GetTempFileName();
                // The ticket editor receives one pipe-separated string of type, a new temp file
                // path and state, using the enum names. For example: "|Creation
                // |<temp path> |New". The spacing is passed exactly as written.
                string my_cmd_line = "|" + JobTickedType + "  |" + tep + " |" + JobTickedState;

                // Passed as a single argument string, so the receiving program must split it on
                // the pipes itself.
                proc.StartInfo.Arguments = my_cmd_line;
                // The editor is started and not waited for. A missing TicketEditor.exe or a
                // temp-file failure ends in the message box below.
                proc.Start();
            }
            catch (Exception ex)
            {
                // Shows only the exception message, with an Exclamation icon.
                MessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Starts the ticket editor in Open mode for the selected type.
        /// </summary>
        private void m_job_tickets_open_btn_Click(object sender, EventArgs e)
        {
            try
            {
                // This differs from the New handler only in the state passed to the editor.
                // JobTickedType comes from the radio button currently checked.
                JobTickedState = ConfigEditor.JobTickedState.Open;

                FileInfo appinfo = new FileInfo(Application.ExecutablePath);
                Process proc = new Process();
                proc.StartInfo.FileName = Path.Combine(appinfo.DirectoryName, "TicketEditor.exe");
                // A new empty temp file is created here as well, although the state is Open.
                string tep = Path.GetTempFileName();
                string my_cmd_line = "|" + JobTickedType + "  |" + tep + " |" + JobTickedState;

                proc.StartInfo.Arguments = my_cmd_line;
                // Not waited for. The console stays responsive while the editor runs.
                proc.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        #endregion

        #region Manage panel

        /// <summary>
        /// Opens the current configuration's log file in Notepad. PDFServer.cfg is read as XML from
        /// the application folder to find the log folder.
        /// </summary>
        private void m_manage_log_btn_Click(object sender, System.EventArgs e)
        {
            FileInfo appinfo = new FileInfo(Application.ExecutablePath);
            String aPath = appinfo.DirectoryName;
            // The path is built with a literal backslash, so this is a Windows-style path.
            aPath += "\\PDFServer.cfg";

            try
            {
                // A missing or malformed file throws from Load and lands in the catch.
                XmlDocument doc = new XmlDocument();
                // Load the document
                doc.Load(aPath);
                // The current configuration name is read first and then used to select the
                // Configuration element with that name. A missing node gives a null reference, and
                // that lands in the catch as "Can't load" with the path of PDFServer.cfg.
                XmlNode node = doc.SelectSingleNode(
                    Common.xml_tag_cfg_PDFSErver + "/" +
                    Common.xml_tag_cfg_Configurations + "/" +
                    Common.xml_tag_cfg_current);

                // InnerXml is used as the configuration name, so any markup inside the node would
                // become part of the name.
                string cur_config_name = node.InnerXml;

                // The name is put in single quotes inside the XPath predicate. For example, a
                // current name of Main gives a path ending in [name tag='Main'].
                XmlNode cur_config = doc.SelectSingleNode(
                    Common.xml_tag_cfg_PDFSErver + "/" +
                    Common.xml_tag_cfg_Configurations + "/" +
                    Common.xml_tag_cfg_Configuration + "[" + Common.xml_tag_cfg_name + "='" +
                    cur_config_name + "']");
                
                // The folder comes from the LogDir element under the file-processing folders of
                // the selected configuration.
                XmlNode delete_dir_node = cur_config.SelectSingleNode(Common.xml_tag_cfg_File_processing_folders + "/" + Common.xml_tag_cfg_LogDir);
                String delete_dir_path = delete_dir_node.InnerXml;
                // The log file is always named Log.log inside the LogDir of the current
                // configuration. Notepad is started even if that file does not exist.
                String log_path = System.IO.Path.Combine(delete_dir_path, @"Log.log");
                // Notepad is started with the log path as its only argument, and the call does not
                // wait for it.
                System.Diagnostics.Process.Start("notepad.exe", log_path);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Can't load " + aPath + "   \n" + ex.Message,
                    "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Opens the user manual PDF from the "User Manual" folder beside the executable, and
        /// reports a failure in a message box.
        /// </summary>
        private void m_manage_help_btn_Click(object sender, System.EventArgs e)
        {
            FileInfo appinfo = new FileInfo(Application.ExecutablePath);
            String aPath = appinfo.DirectoryName;
            // For example, with a product name of X the manual is expected at "<exe dir>\User
            // Manual\X 3.0.pdf". It opens with the shell's handler for .pdf.
            aPath = aPath + "\\User Manual\\" + Common.product_name + " 3.0.pdf";
            try
            {
                // Starting a document path relies on the shell file association, so a missing file
                // or a missing PDF handler throws into the catch.
                System.Diagnostics.Process.Start(aPath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Can't load " + aPath + "   \n" + ex.Message,
                    "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        #region Monitor panel

        /// <summary>
        /// Asks the console to start or stop monitoring, and shows the resulting state on the
        /// button, using a wait cursor while the call runs.
        /// </summary>
        private void m_monitor_panel_startstop_btn_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The button text follows the result of m_btn_init_Click: true shows "Stop
            // Monitoring", false shows "Start Monitoring".
            if (m_cntrl_console.m_btn_init_Click())
                this.m_monitor_panel_startstop_btn.Text = str_stop_monitoring;
            else
                this.m_monitor_panel_startstop_btn.Text = str_start_monitoring;
            // If m_btn_init_Click throws, this line is not reached and the wait cursor stays.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// VisibleChanged fires on both show and hide. Each time, the text is resynchronised with
        /// the console's connection state, so it stays correct after switching views.
        /// </summary>
        private void monitor_panel_sidebar_visible_changed(object sender, EventArgs e)
        {
            // check activity state - look at control panel
            if (m_cntrl_console.IsConnected())
                this.m_monitor_panel_startstop_btn.Text = str_stop_monitoring;
            else
                this.m_monitor_panel_startstop_btn.Text = str_start_monitoring;
        }
        #endregion

        #region Mngmnt Console Form

        /// <summary>
        /// Open is always enabled. Save, Save As, Discard, Validate and Close are enabled only
        /// while a configuration file is loaded. This is called after every file action so the
        /// buttons follow the editor state.
        /// </summary>
        private void m_mnu_item_configuration_DropDownOpening()
        {
            // Open is enabled whether or not a file is loaded.
            m_configure_panel_open_btn.Enabled = true;

            // The loaded state is the only input, and both branches set all five other buttons.
            if (m_cntrl_ConfigFileEditor.is_cfg_file_loaded())
            {
                // Reset all editors
                this.ValidateChildren();

                // ValidateChildren above runs first, so pending edits in the form's controls are
                // validated before these buttons are enabled.
                m_configure_panel_save_btn.Enabled = true;
                m_configure_panel_save_as_btn.Enabled = true;
                m_configure_panel_discard_btn.Enabled = true;
                m_configure_panel_validate_btn.Enabled = true;
                m_configure_panel_close_btn.Enabled = true;
            }
            else
            {
                // With no file loaded, only Open remains usable.
                m_configure_panel_save_btn.Enabled = false;
                m_configure_panel_save_as_btn.Enabled = false;
                m_configure_panel_discard_btn.Enabled = false;
                m_configure_panel_validate_btn.Enabled = false;
                m_configure_panel_close_btn.Enabled = false;
            }
        }

        #endregion

        /// <summary>
        /// Refreshes the Configure sidebar buttons on each tick.
        /// </summary>
        private void m_timer_update_config_sidebar_Tick(object sender, EventArgs e)
        {
            m_mnu_item_configuration_DropDownOpening();
        }

        #endregion

        /// <summary>
        /// Opens the purchase link when the second line reads "BUY NOW", and then asks the console
        /// to activate a PIN.
        /// </summary>
        private void m_main_form_buy_now_btn_Click(object sender, EventArgs e)
        {
            // The comparison is exact, so changing the label text in UpdateLicenseInfo or in the
            // designer changes which versions open the purchase link.
            if (m_main_form_buy_now_btn.LabelTextLine2 == "BUY NOW")
            {
                try
                {
                    // Failures to open the purchase link are ignored, so ActivatePin below still
                    // runs.
                    System.Diagnostics.Process.Start(Common.product_web_link_purchase);
                }
                catch (Exception){ }
            }

            // ActivatePin is called for every label text, including after the purchase link has
            // been opened.
            m_cntrl_console.ActivatePin();
        }

        /// <summary>
        /// Wired to FormClosing in InitializeComponent, so it runs first in the closing chain, but
        /// its body is empty.
        /// </summary>
        private void m_cntrl_console_FromClosing(object sender, FormClosingEventArgs e)
        { }
    }
}
