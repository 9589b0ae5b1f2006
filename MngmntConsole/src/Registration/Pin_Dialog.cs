/*
 * Modal PIN entry form: OK or Enter passes the text to the activation proxy and closes with OK
 * only when it is accepted, while Cancel or Escape closes through the cancel button's
 * DialogResult.
 */
using System;
using System.Windows.Forms;

namespace Registration
{
	/// <summary>
	/// Activation dialog: the PIN typed in is handed to the licence service. The dialog closes with
	/// DialogResult.OK only when the service accepts the PIN; otherwise it says why and stays open.
	/// </summary>
	class Pin_Dialog : Form
	{
		private Label m_lbl_pin;
		private TextBox m_txt_pin;
		private Label m_lbl_message;
		private Button m_btn_ok;
		private Button m_btn_cancel;

		public Pin_Dialog()
		{
			InitializeComponent();

			Icon = BriraTix.Manager.get_icon_or_throw(Common.resource_name_application_icon);
		}

		private void m_btn_ok_Click(object sender, EventArgs e)
		{
			if (!GARMENIX.PMProxy.ActivatePin(m_txt_pin.Text))
			{
				m_lbl_message.Text = "The PIN was not accepted. " + Common.product_name + " is not activated.";
				return;
			}
			// Setting DialogResult closes the modal dialog and returns OK to ShowDialog.
			DialogResult = DialogResult.OK;
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.m_lbl_pin = new System.Windows.Forms.Label();
			this.m_txt_pin = new System.Windows.Forms.TextBox();
			this.m_lbl_message = new System.Windows.Forms.Label();
			this.m_btn_ok = new System.Windows.Forms.Button();
			this.m_btn_cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// m_lbl_pin
			// 
			this.m_lbl_pin.AutoSize = true;
			this.m_lbl_pin.Location = new System.Drawing.Point(12, 15);
			this.m_lbl_pin.Name = "m_lbl_pin";
			this.m_lbl_pin.Size = new System.Drawing.Size(28, 13);
			this.m_lbl_pin.TabIndex = 0;
			this.m_lbl_pin.Text = "PIN:";
			// 
			// m_txt_pin
			// 
			this.m_txt_pin.Location = new System.Drawing.Point(50, 12);
			this.m_txt_pin.Name = "m_txt_pin";
			this.m_txt_pin.Size = new System.Drawing.Size(262, 20);
			this.m_txt_pin.TabIndex = 1;
			// 
			// m_lbl_message
			// 
			this.m_lbl_message.ForeColor = System.Drawing.Color.Red;
			this.m_lbl_message.Location = new System.Drawing.Point(12, 40);
			this.m_lbl_message.Name = "m_lbl_message";
			this.m_lbl_message.Size = new System.Drawing.Size(300, 30);
			this.m_lbl_message.TabIndex = 2;
			// 
			// m_btn_ok
			// 
			this.m_btn_ok.Location = new System.Drawing.Point(156, 76);
			this.m_btn_ok.Name = "m_btn_ok";
			this.m_btn_ok.Size = new System.Drawing.Size(75, 23);
			this.m_btn_ok.TabIndex = 3;
			this.m_btn_ok.Text = "OK";
			this.m_btn_ok.UseVisualStyleBackColor = true;
			this.m_btn_ok.Click += new System.EventHandler(this.m_btn_ok_Click);
			// 
			// m_btn_cancel
			// 
			this.m_btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.m_btn_cancel.Location = new System.Drawing.Point(237, 76);
			this.m_btn_cancel.Name = "m_btn_cancel";
			this.m_btn_cancel.Size = new System.Drawing.Size(75, 23);
			this.m_btn_cancel.TabIndex = 4;
			this.m_btn_cancel.Text = "Cancel";
			this.m_btn_cancel.UseVisualStyleBackColor = true;
			// 
			// Pin_Dialog
			// 
			this.AcceptButton = this.m_btn_ok;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.m_btn_cancel;
			this.ClientSize = new System.Drawing.Size(324, 111);
			this.Controls.Add(this.m_lbl_pin);
			this.Controls.Add(this.m_txt_pin);
			this.Controls.Add(this.m_lbl_message);
			this.Controls.Add(this.m_btn_ok);
			this.Controls.Add(this.m_btn_cancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Pin_Dialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Activate product";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
