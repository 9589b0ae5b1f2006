/*
 * Shows a welcome dialog that reports the current licensing state and offers the next steps. The
 * caller sets Version before the form loads. The Load handler then pulls images and the icon from
 * resources, picks the proceed-button art and status texts by version, and shrinks the trial bar
 * in proportion to the days left. Each picture box shares its click handler with a hidden button.
 * Every click handler ends by setting DialogResult to OK, so the caller reads EnterPin to tell the
 * activation choice from the others.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;

using BriraTix;
using CustomComponents;

namespace Registration
{
	class Welcome_from : Form	{
		private Label m_lbl_proceed_1;
		private Label m_lbl_proceed_2;
		private Button m_btn_proceed;
		private Button m_btn_License_Now;
		private Button m_btn_Enter_PIN;
		private Panel m_pnl_full_trial;
		private Button m_btn_Register;
		private PictureBox m_registration_welcom_pctbox_product_icon;
		private Label m_registration_welcom_lbl_title;
		private PictureBox m_registration_welcom_pctbox_pdfs;
		private Label label1;
		private Label m_registration_welcom_lb_infotext;
		private Label label2;
		private Label label3;
		private CustomPictureBox m_pctbox_proceed;
		private CustomPictureBox m_pctbox_Register;
		private CustomPictureBox m_pctbox_License_Now;
		private CustomPictureBox m_pctbox_Enter_PIN;
		private PictureBox m_registration_welcom_pctbx_trial;
		/// <summary>
		/// Read only in the Load handler, so it must be set through Version before the form is
		/// shown; left unset, it gives the unregistered layout with proceeding disabled.
		/// </summary>
		GARMENIX.PMProxy.Sofrware_Version m_version = GARMENIX.PMProxy.Sofrware_Version.version_none;
		/// <summary>
		/// Set only by the activation click, since all choices close the dialog with the same OK
		/// result.
		/// </summary>
		bool m_enter_pin = false;

		private System.ComponentModel.IContainer components;

        public Welcome_from()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
            Text = Common.product_name_no_version;
            m_registration_welcom_lb_infotext.Text = "Thank you for downloading and installing "+Common.product_name+". We value" + Environment.NewLine
                                                    +"your feedback and positive recommendation to colleagues. You can visit our" + Environment.NewLine
                                                    +"website at: www.dalteren.com";
		}

		public GARMENIX.PMProxy.Sofrware_Version Version
		{
			set { m_version = value; }
		}

		public bool EnterPin
		{
			get { return m_enter_pin; }
		}

		/// <summary>
		/// Any resource lookup that throws, or the version_full case, raises from Load before the
		/// trial bar is sized.
		/// </summary>
		private void Welcome_from_Load(object sender, EventArgs e)
		{
			m_registration_welcom_pctbox_product_icon.BackgroundImage	= (Image)Manager.get_image_or_throw(Common.resource_name_main_icon);
			m_registration_welcom_pctbox_pdfs.BackgroundImage			= (Image)Manager.get_image_or_throw(Common.resource_name_pdf_fly_graphic);
			m_registration_welcom_pctbx_trial.BackgroundImage			= (Image)Manager.get_image_or_throw(Common.resource_name_trial_progress_bar);

			Helper.set_state_images(m_pctbox_Register, Common.resource_name_full_trial_btn);
			Helper.set_state_images(m_pctbox_License_Now, Common.resource_name_buy_now_btn);
			Helper.set_state_images(m_pctbox_Enter_PIN, Common.resource_name_active_license_btn);

			BackgroundImage				= (System.Drawing.Image)Manager.get_image_or_throw(Common.resource_name_form_base_background);
			Icon						= BriraTix.Manager.get_icon_or_throw(Common.resource_name_application_icon);
			m_registration_welcom_lbl_title.Text = Common.product_name;

			// Moves the status label to start where label2 ends, for example 29 + 56 = 85 with the
			// designer values.
			m_lbl_proceed_1.SetBounds(label2.Location.X+label2.Size.Width, m_lbl_proceed_1.Location.Y, m_lbl_proceed_1.Size.Width, m_lbl_proceed_1.Size.Height);

			m_pnl_full_trial.Enabled = true;
			// Stays 0 for version_none, which gives the trial bar a width of 0 below.
			int day = 0;
			switch(m_version)
			{
				case GARMENIX.PMProxy.Sofrware_Version.version_30_days:
					Helper.set_state_images(m_pctbox_proceed, Common.resource_name_start_full_trial_btn);
					day = GARMENIX.PMProxy.IsDayVersion_30();
					m_lbl_proceed_1.Text =  "Full Trial. " + day.ToString() + " days left.";
					m_lbl_proceed_2.Text = "Unlimited conversions";
					// Only the 30-day version disables the full-trial panel, so its register
					// picture box can't be clicked.
					m_pnl_full_trial.Enabled	= false;
					break;
				case GARMENIX.PMProxy.Sofrware_Version.version_14_days:
					Helper.set_state_images(m_pctbox_proceed, Common.resource_name_start_full_trial_btn);
					day = GARMENIX.PMProxy.IsDayVersion_14();
					m_lbl_proceed_1.Text =  "Full Trial. " + day.ToString() + " days left.";
					m_lbl_proceed_2.Text = "Unlimited conversions";
					break;
				case GARMENIX.PMProxy.Sofrware_Version.version_trial:
					Helper.set_state_images(m_pctbox_proceed, Common.resource_name_start_trial_btn);
					day = GARMENIX.PMProxy.IsTrial();
					m_lbl_proceed_1.Text =  "Limited Trial (No Registration).  " + day.ToString() + " days left.";
					m_lbl_proceed_2.Text = "3 Pages per Conversion, Watermarks on PDF";
					break;
				case GARMENIX.PMProxy.Sofrware_Version.version_full:
					Helper.set_state_images(m_pctbox_proceed, Common.resource_name_start_trial_btn);
					throw new Exception("Unexpected  Sofrware_Version.version_full");
				case GARMENIX.PMProxy.Sofrware_Version.version_none:
					Helper.set_state_images(m_pctbox_proceed, Common.resource_name_start_trial_btn);
					m_lbl_proceed_1.Text =  "Unregistered version.";
					m_lbl_proceed_2.Text = "";
					m_btn_proceed.Enabled = false;
					m_pctbox_proceed.Enabled = false;
					break;
			}

			// Replaces the designer's Fuchsia on every path that reaches this line, after the
			// switch has set the text.
			m_lbl_proceed_1.ForeColor	= Helper.get_CustomColor();

			// set trail
			int start_with = m_registration_welcom_pctbx_trial.Size.Width;
			// Integer math multiplies before dividing so small ratios don't truncate to zero: with
			// width 188, 7 days left and a maximum of 14, the width becomes 188 * 7 / 14 = 94.
			m_registration_welcom_pctbx_trial.Size = new Size(m_registration_welcom_pctbx_trial.Size.Width * day / GARMENIX.PMProxy.MaxTrialDays(),m_registration_welcom_pctbx_trial.Size.Height);
			// Shifts the bar right by the width it lost, 188 - 94 = 94 in the example above, so
			// its right edge stays at 365 + 188 = 553 and it shrinks from the left.
			m_registration_welcom_pctbx_trial.Location = new Point(m_registration_welcom_pctbx_trial.Location.X+(start_with - m_registration_welcom_pctbx_trial.Size.Width), m_registration_welcom_pctbx_trial.Location.Y);
		}

		private void m_btn_proceed_Click(object sender, EventArgs e)
		{
			// Setting DialogResult on a modally shown form closes it and returns OK to the caller.
			DialogResult = DialogResult.OK;
		}

		private void m_btn_Register_Click(object sender, EventArgs e)
		{
			Process.Start("http://www.dalteren.com/downloads/server/registration");
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Keeps the characters at even indexes and drops the odd ones, so "aXbYc" becomes "abc";
		/// an empty input returns an empty string.
		/// </summary>
		static private string Decode(string coded_str)
		{
			string ret_val = "";
			if (coded_str == string.Empty)
				return ret_val;

			char[] charArray = coded_str.ToCharArray();
			for (int i=0; i<coded_str.Length; i++)
			{
				if (i%2 == 0)
					ret_val += charArray[i];
			}

			return ret_val;
		}

        private void m_btn_License_Now_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(Common.product_web_link_purchase);
            }
            catch (Exception) { }

            // Reached even when launching the purchase page threw, because the catch swallows the
            // exception, so the dialog still closes with OK.
            DialogResult = DialogResult.OK;
        }

        private void m_btn_Enter_PIN_Click(object sender, EventArgs e)
        {
            // The flag is set before DialogResult so the caller sees it as soon as the dialog
            // returns.
            m_enter_pin = true;
            DialogResult = DialogResult.OK;
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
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
			this.m_lbl_proceed_1 = new System.Windows.Forms.Label();
			this.m_lbl_proceed_2 = new System.Windows.Forms.Label();
			this.m_btn_proceed = new System.Windows.Forms.Button();
			this.m_btn_License_Now = new System.Windows.Forms.Button();
			this.m_btn_Enter_PIN = new System.Windows.Forms.Button();
            this.m_pnl_full_trial = new System.Windows.Forms.Panel();
            this.m_btn_Register = new System.Windows.Forms.Button();
            this.m_registration_welcom_pctbox_product_icon = new System.Windows.Forms.PictureBox();
            this.m_registration_welcom_lbl_title = new System.Windows.Forms.Label();
            this.m_registration_welcom_pctbox_pdfs = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.m_registration_welcom_lb_infotext = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.m_registration_welcom_pctbx_trial = new System.Windows.Forms.PictureBox();
            this.m_pctbox_proceed = new CustomComponents.CustomPictureBox(this.components);
            this.m_pctbox_Register = new CustomComponents.CustomPictureBox(this.components);
            this.m_pctbox_License_Now = new CustomComponents.CustomPictureBox(this.components);
            this.m_pctbox_Enter_PIN = new CustomComponents.CustomPictureBox(this.components);
            this.m_pnl_full_trial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_registration_welcom_pctbox_product_icon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_registration_welcom_pctbox_pdfs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_registration_welcom_pctbx_trial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pctbox_proceed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pctbox_Register)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pctbox_License_Now)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pctbox_Enter_PIN)).BeginInit();
            this.SuspendLayout();
            // 
            // m_lbl_proceed_1
            // 
            this.m_lbl_proceed_1.AutoSize = true;
            this.m_lbl_proceed_1.BackColor = System.Drawing.Color.Transparent;
            this.m_lbl_proceed_1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lbl_proceed_1.ForeColor = System.Drawing.Color.Fuchsia;
            this.m_lbl_proceed_1.Location = new System.Drawing.Point(99, 361);
            this.m_lbl_proceed_1.Name = "m_lbl_proceed_1";
            this.m_lbl_proceed_1.Size = new System.Drawing.Size(174, 15);
            this.m_lbl_proceed_1.TabIndex = 9;
            this.m_lbl_proceed_1.Text = "Limited Trial (No Registration)";
            // 
            // m_lbl_proceed_2
            // 
            this.m_lbl_proceed_2.AutoSize = true;
            this.m_lbl_proceed_2.BackColor = System.Drawing.Color.Transparent;
            this.m_lbl_proceed_2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lbl_proceed_2.ForeColor = System.Drawing.Color.White;
            this.m_lbl_proceed_2.Location = new System.Drawing.Point(56, 314);
            this.m_lbl_proceed_2.Name = "m_lbl_proceed_2";
            this.m_lbl_proceed_2.Size = new System.Drawing.Size(257, 15);
            this.m_lbl_proceed_2.TabIndex = 7;
            this.m_lbl_proceed_2.Text = "3 Pages per Conversion, Watermarks on PDF";
            // 
            // m_btn_proceed
            // 
            this.m_btn_proceed.Location = new System.Drawing.Point(48, 214);
            this.m_btn_proceed.Name = "m_btn_proceed";
            this.m_btn_proceed.Size = new System.Drawing.Size(102, 36);
            this.m_btn_proceed.TabIndex = 3;
            this.m_btn_proceed.Text = "Start Trial";
            this.m_btn_proceed.UseVisualStyleBackColor = true;
            this.m_btn_proceed.Visible = false;
            this.m_btn_proceed.Click += new System.EventHandler(this.m_btn_proceed_Click);
            // 
            // m_btn_License_Now
            // 
            this.m_btn_License_Now.Location = new System.Drawing.Point(249, 218);
            this.m_btn_License_Now.Name = "m_btn_License_Now";
            this.m_btn_License_Now.Size = new System.Drawing.Size(92, 33);
            this.m_btn_License_Now.TabIndex = 4;
            this.m_btn_License_Now.Text = "Buy Now";
            this.m_btn_License_Now.UseVisualStyleBackColor = true;
            this.m_btn_License_Now.Visible = false;
            this.m_btn_License_Now.Click += new System.EventHandler(this.m_btn_License_Now_Click);
            // 
            // m_btn_Enter_PIN
            // 
            this.m_btn_Enter_PIN.Location = new System.Drawing.Point(114, 277);
            this.m_btn_Enter_PIN.Name = "m_btn_Enter_PIN";
            this.m_btn_Enter_PIN.Size = new System.Drawing.Size(89, 23);
            this.m_btn_Enter_PIN.TabIndex = 6;
            this.m_btn_Enter_PIN.Text = "Activate a License";
            this.m_btn_Enter_PIN.UseVisualStyleBackColor = true;
            this.m_btn_Enter_PIN.Visible = false;
            this.m_btn_Enter_PIN.Click += new System.EventHandler(this.m_btn_Enter_PIN_Click);
            // 
            // m_pnl_full_trial
            // 
            this.m_pnl_full_trial.BackColor = System.Drawing.Color.Transparent;
            this.m_pnl_full_trial.Controls.Add(this.m_pctbox_Register);
            this.m_pnl_full_trial.Controls.Add(this.m_btn_Register);
            this.m_pnl_full_trial.Location = new System.Drawing.Point(17, 263);
            this.m_pnl_full_trial.Name = "m_pnl_full_trial";
            this.m_pnl_full_trial.Size = new System.Drawing.Size(93, 43);
            this.m_pnl_full_trial.TabIndex = 5;
            // 
            // m_btn_Register
            // 
            this.m_btn_Register.Location = new System.Drawing.Point(17, 9);
            this.m_btn_Register.Name = "m_btn_Register";
            this.m_btn_Register.Size = new System.Drawing.Size(89, 23);
            this.m_btn_Register.TabIndex = 0;
            this.m_btn_Register.Text = "Full Trial";
            this.m_btn_Register.UseVisualStyleBackColor = true;
            this.m_btn_Register.Visible = false;
            this.m_btn_Register.Click += new System.EventHandler(this.m_btn_Register_Click);
            // 
            // m_registration_welcom_pctbox_product_icon
            // 
            this.m_registration_welcom_pctbox_product_icon.BackColor = System.Drawing.Color.Transparent;
            this.m_registration_welcom_pctbox_product_icon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m_registration_welcom_pctbox_product_icon.Location = new System.Drawing.Point(17, 14);
            this.m_registration_welcom_pctbox_product_icon.Name = "m_registration_welcom_pctbox_product_icon";
            this.m_registration_welcom_pctbox_product_icon.Size = new System.Drawing.Size(48, 48);
            this.m_registration_welcom_pctbox_product_icon.TabIndex = 13;
            this.m_registration_welcom_pctbox_product_icon.TabStop = false;
            // 
            // m_registration_welcom_lbl_title
            // 
            this.m_registration_welcom_lbl_title.AutoSize = true;
            this.m_registration_welcom_lbl_title.BackColor = System.Drawing.Color.Transparent;
            this.m_registration_welcom_lbl_title.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_registration_welcom_lbl_title.ForeColor = System.Drawing.Color.White;
            this.m_registration_welcom_lbl_title.Location = new System.Drawing.Point(71, 23);
            this.m_registration_welcom_lbl_title.Name = "m_registration_welcom_lbl_title";
            this.m_registration_welcom_lbl_title.Size = new System.Drawing.Size(317, 32);
            this.m_registration_welcom_lbl_title.TabIndex = 0;
            this.m_registration_welcom_lbl_title.Text = "Able2Extract PDF Server";
            // 
            // m_registration_welcom_pctbox_pdfs
            // 
            this.m_registration_welcom_pctbox_pdfs.BackColor = System.Drawing.Color.Transparent;
            this.m_registration_welcom_pctbox_pdfs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.m_registration_welcom_pctbox_pdfs.Location = new System.Drawing.Point(411, 23);
            this.m_registration_welcom_pctbox_pdfs.Name = "m_registration_welcom_pctbox_pdfs";
            this.m_registration_welcom_pctbox_pdfs.Size = new System.Drawing.Size(149, 99);
            this.m_registration_welcom_pctbox_pdfs.TabIndex = 15;
            this.m_registration_welcom_pctbox_pdfs.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(24, 94);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(219, 27);
            this.label1.TabIndex = 1;
            this.label1.Text = "Try Before You Buy";
            // 
            // m_registration_welcom_lb_infotext
            // 
            this.m_registration_welcom_lb_infotext.AutoSize = true;
            this.m_registration_welcom_lb_infotext.BackColor = System.Drawing.Color.Transparent;
            this.m_registration_welcom_lb_infotext.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.m_registration_welcom_lb_infotext.ForeColor = System.Drawing.Color.White;
            this.m_registration_welcom_lb_infotext.Location = new System.Drawing.Point(29, 143);
            this.m_registration_welcom_lb_infotext.Name = "m_registration_welcom_lb_infotext";
            this.m_registration_welcom_lb_infotext.Size = new System.Drawing.Size(133, 15);
            this.m_registration_welcom_lb_infotext.TabIndex = 2;
            this.m_registration_welcom_lb_infotext.Text = "info text - set into cs file";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(29, 361);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 15);
            this.label2.TabIndex = 8;
            this.label2.Text = "You have";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(279, 361);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 15);
            this.label3.TabIndex = 10;
            this.label3.Text = "in your free trial";
            this.label3.Visible = false;
            // 
            // m_registration_welcom_pctbx_trial
            // 
            this.m_registration_welcom_pctbx_trial.BackColor = System.Drawing.Color.Transparent;
            this.m_registration_welcom_pctbx_trial.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m_registration_welcom_pctbx_trial.Location = new System.Drawing.Point(365, 364);
            this.m_registration_welcom_pctbx_trial.Name = "m_registration_welcom_pctbx_trial";
            this.m_registration_welcom_pctbx_trial.Size = new System.Drawing.Size(188, 14);
            this.m_registration_welcom_pctbx_trial.TabIndex = 23;
            this.m_registration_welcom_pctbx_trial.TabStop = false;
            // 
            // m_pctbox_proceed
            // 
            this.m_pctbox_proceed.BackColor = System.Drawing.Color.Transparent;
            this.m_pctbox_proceed.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.m_pctbox_proceed.Image = null;
            this.m_pctbox_proceed.ImageFocused = null;
            this.m_pctbox_proceed.ImageInactive = null;
            this.m_pctbox_proceed.ImageMouseOver = null;
            this.m_pctbox_proceed.ImageNormal = null;
            this.m_pctbox_proceed.ImagePressed = null;
            this.m_pctbox_proceed.Location = new System.Drawing.Point(26, 207);
            this.m_pctbox_proceed.Name = "m_pctbox_proceed";
            this.m_pctbox_proceed.Size = new System.Drawing.Size(170, 51);
            this.m_pctbox_proceed.TabIndex = 18;
            this.m_pctbox_proceed.TabStop = false;
            this.m_pctbox_proceed.Click += new System.EventHandler(this.m_btn_proceed_Click);
            // 
            // m_pctbox_Register
            // 
            this.m_pctbox_Register.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.m_pctbox_Register.Image = null;
            this.m_pctbox_Register.ImageFocused = null;
            this.m_pctbox_Register.ImageInactive = null;
            this.m_pctbox_Register.ImageMouseOver = null;
            this.m_pctbox_Register.ImageNormal = null;
            this.m_pctbox_Register.ImagePressed = null;
            this.m_pctbox_Register.Location = new System.Drawing.Point(10, 12);
            this.m_pctbox_Register.Name = "m_pctbox_Register";
            this.m_pctbox_Register.Size = new System.Drawing.Size(83, 27);
            this.m_pctbox_Register.TabIndex = 13;
            this.m_pctbox_Register.TabStop = false;
            this.m_pctbox_Register.Click += new System.EventHandler(this.m_btn_Register_Click);
            // 
            // m_pctbox_License_Now
            // 
            this.m_pctbox_License_Now.BackColor = System.Drawing.Color.Transparent;
            this.m_pctbox_License_Now.Image = null;
            this.m_pctbox_License_Now.ImageFocused = null;
            this.m_pctbox_License_Now.ImageInactive = null;
            this.m_pctbox_License_Now.ImageMouseOver = null;
            this.m_pctbox_License_Now.ImageNormal = null;
            this.m_pctbox_License_Now.ImagePressed = null;
            this.m_pctbox_License_Now.Location = new System.Drawing.Point(231, 207);
            this.m_pctbox_License_Now.Name = "m_pctbox_License_Now";
            this.m_pctbox_License_Now.Size = new System.Drawing.Size(170, 51);
            this.m_pctbox_License_Now.TabIndex = 19;
            this.m_pctbox_License_Now.TabStop = false;
            this.m_pctbox_License_Now.Click += new System.EventHandler(this.m_btn_License_Now_Click);
            // 
            // m_pctbox_Enter_PIN
            // 
            this.m_pctbox_Enter_PIN.BackColor = System.Drawing.Color.Transparent;
            this.m_pctbox_Enter_PIN.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.m_pctbox_Enter_PIN.Image = null;
            this.m_pctbox_Enter_PIN.ImageFocused = null;
            this.m_pctbox_Enter_PIN.ImageInactive = null;
            this.m_pctbox_Enter_PIN.ImageMouseOver = null;
            this.m_pctbox_Enter_PIN.ImageNormal = null;
            this.m_pctbox_Enter_PIN.ImagePressed = null;
            this.m_pctbox_Enter_PIN.Location = new System.Drawing.Point(111, 275);
            this.m_pctbox_Enter_PIN.Name = "m_pctbox_Enter_PIN";
            this.m_pctbox_Enter_PIN.Size = new System.Drawing.Size(83, 27);
            this.m_pctbox_Enter_PIN.TabIndex = 20;
            this.m_pctbox_Enter_PIN.TabStop = false;
            this.m_pctbox_Enter_PIN.Click += new System.EventHandler(this.m_btn_Enter_PIN_Click);
            // 
            // Welcome_from
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(560, 398);
            this.ControlBox = false;
            this.Controls.Add(this.m_pctbox_proceed);
            this.Controls.Add(this.m_registration_welcom_pctbx_trial);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.m_registration_welcom_lb_infotext);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.m_registration_welcom_pctbox_pdfs);
            this.Controls.Add(this.m_registration_welcom_lbl_title);
            this.Controls.Add(this.m_registration_welcom_pctbox_product_icon);
            this.Controls.Add(this.m_pnl_full_trial);
            this.Controls.Add(this.m_lbl_proceed_2);
            this.Controls.Add(this.m_lbl_proceed_1);
            this.Controls.Add(this.m_btn_proceed);
            this.Controls.Add(this.m_pctbox_License_Now);
            this.Controls.Add(this.m_btn_License_Now);
            this.Controls.Add(this.m_pctbox_Enter_PIN);
            this.Controls.Add(this.m_btn_Enter_PIN);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximumSize = new System.Drawing.Size(700, 700);
            this.Name = "Welcome_from";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DALTEREN PDF SERVER";
            this.Load += new System.EventHandler(this.Welcome_from_Load);
            this.m_pnl_full_trial.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_registration_welcom_pctbox_product_icon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_registration_welcom_pctbox_pdfs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_registration_welcom_pctbx_trial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pctbox_proceed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pctbox_Register)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pctbox_License_Now)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pctbox_Enter_PIN)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
