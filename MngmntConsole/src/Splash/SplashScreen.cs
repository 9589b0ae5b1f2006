/*
 * A borderless, centered splash form that shows a product title, a trimmed version number, a legal
 * notice and a logo taken from resources. Assigning a non-null MainForm shows the splash, pumps
 * pending messages, blocks the calling thread for the timeout in milliseconds, then hides it. The
 * Load handler fills in the text and images the first time the form is shown. A tick handler hides
 * the splash and then shows the stored main form.
 */
using System;
using System.Windows.Forms;

using BriraTix;

namespace Splash
{
	/// <summary>
	/// SplashScreen class.
	/// </summary>
	public class SplashScreen : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Timer m_SpalshScreen_timer;
		private int m_timeout_SpalshScreen;
		private System.Windows.Forms.Form m_MainForm;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox m_Logo;
		private System.Windows.Forms.Label m_Title;
		private System.Windows.Forms.Label m_Message;
		private System.Windows.Forms.Label m_Version;
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="timeout">The timeout.</param>
		public SplashScreen(int timeout)
		{
			// Negative values become zero, so -1 cannot turn the later Thread.Sleep into an
			// infinite wait and other negatives cannot make it throw.
			m_timeout_SpalshScreen = (timeout < 0) ? 0 : timeout;

			InitializeComponent();
		}
	
		/// <summary>
		/// Sets the main form.
		/// </summary>
		public Form MainForm
		{
			set
			{
				m_MainForm = value;
				
				if (m_MainForm != null)
				{
					Show();
					// Lets Load run and the window paint before Sleep blocks the UI thread, which
					// handles no messages while it waits.
					Application.DoEvents();
					System.Threading.Thread.Sleep(m_timeout_SpalshScreen);
					Hide();
				}
			}
		}
	
		private void m_SpalshScreen_timer_Tick(object sender, System.EventArgs e)
		{
			// Stopping and dropping the timer means this handler does its work for one tick only.
			m_SpalshScreen_timer.Stop();
			m_SpalshScreen_timer = null;

			Hide();

			if (m_MainForm != null)
			{
				m_MainForm.Show();
				// Cleared so a later tick cannot show the main form a second time.
				m_MainForm = null;
			}
		}

		private void SplashScreen_Load(object sender, System.EventArgs e)
		{
			BackgroundImage = (System.Drawing.Bitmap)Manager.get_bitmap_or_throw(Common.resource_name_start_screen);
			m_Title.Text = Common.product_name;
			m_Version.Text = Application.ProductVersion.Substring(0, Application.ProductVersion.LastIndexOf('.'));
			
			
			m_Message.Text  = "WARNING: This computer program is protected by copyright law and international " +
							  "treaties. Unauthorized reproduction, reverse engineering or distribution of " +
							  "this program, or any portion of it, may result in severe civil and " +
							  "criminal penalties and will be prosecuted to the maximum extent " +
							  "possible under the law. The copyright incorporated into this software program is implemented " +
							  "for the purposes of promoting the use and applicability of the Adobe Portable Document Format.\n\n";
			
			m_Message.Text += "Copyright © 2000 - 2018, Dalteren.com Inc.";

			// Full and Standard append the same two lines; Lite and any other value append
			// nothing.
			switch(Common.product_type)
			{
				case Common.ProductType.Full:  
					m_Message.Text += "\nCopyright © 2002, LuraTech Imaging GmbH\n";
					m_Message.Text += "Nuance ® OCR © 1994 - 2012, Nuance, Inc.";
					break;

				case Common.ProductType.Standard:
					m_Message.Text += "\nCopyright © 2002, LuraTech Imaging GmbH\n";
					m_Message.Text += "Nuance ® OCR © 1994 - 2012, Nuance, Inc.";
					break;

				case Common.ProductType.Lite:  
					break;				
			}

			m_Logo.Image = Manager.get_bitmap_or_throw(BriraTix.ResourceNames.BitmapName.Dialog_Splash_Logo);
		}

		/// <summary>
		/// Clears up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Form Designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.m_Logo = new System.Windows.Forms.PictureBox();
			this.m_Title = new System.Windows.Forms.Label();
			this.m_Message = new System.Windows.Forms.Label();
			this.m_Version = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.m_Logo)).BeginInit();
			this.SuspendLayout();
			// 
			// m_Logo
			// 
			this.m_Logo.BackColor = System.Drawing.Color.Transparent;
			this.m_Logo.Location = new System.Drawing.Point(323, 353);
			this.m_Logo.Name = "m_Logo";
			this.m_Logo.Size = new System.Drawing.Size(157, 27);
			this.m_Logo.TabIndex = 0;
			this.m_Logo.TabStop = false;
			// 
			// m_Title
			// 
			this.m_Title.AutoSize = true;
			this.m_Title.BackColor = System.Drawing.Color.Transparent;
			this.m_Title.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_Title.ForeColor = System.Drawing.Color.White;
			this.m_Title.Location = new System.Drawing.Point(20, 173);
			this.m_Title.Name = "m_Title";
			this.m_Title.Size = new System.Drawing.Size(317, 32);
			this.m_Title.TabIndex = 1;
			this.m_Title.Text = "Able2Extract PDF Server";
			// 
			// m_Message
			// 
			this.m_Message.BackColor = System.Drawing.Color.Transparent;
			this.m_Message.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_Message.ForeColor = System.Drawing.Color.White;
			this.m_Message.Location = new System.Drawing.Point(20, 240);
			this.m_Message.Name = "m_Message";
			this.m_Message.Size = new System.Drawing.Size(460, 140);
			this.m_Message.TabIndex = 2;
			this.m_Message.Text = "WARNING: Blah blah blah\r\nblah blah blah\r\n\r\nCopyright\r\nCopyright\r\nCopyright";
			// 
			// m_Version
			// 
			this.m_Version.AutoSize = true;
			this.m_Version.BackColor = System.Drawing.Color.Transparent;
			this.m_Version.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_Version.ForeColor = System.Drawing.Color.White;
			this.m_Version.Location = new System.Drawing.Point(20, 214);
			this.m_Version.Name = "m_Version";
			this.m_Version.Size = new System.Drawing.Size(33, 13);
			this.m_Version.TabIndex = 3;
			this.m_Version.Text = "3.0.x";
			// 
			// SplashScreen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(500, 400);
			this.ControlBox = false;
			this.Controls.Add(this.m_Version);
			this.Controls.Add(this.m_Title);
			this.Controls.Add(this.m_Logo);
			this.Controls.Add(this.m_Message);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SplashScreen";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.SplashScreen_Load);
			((System.ComponentModel.ISupportInitialize)(this.m_Logo)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
