using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace TicketEditor
{
	partial class Cntrl_TicketEditorPDFConversion
	{
		/// <summary> 
		/// Обязательная переменная конструктора.
		/// </summary>
		private IContainer components = null;

		#region Disposer

		/// <summary>
		/// Освободить все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Component Designer generated code

		/// <summary> 
		/// Требуемый метод для поддержки конструктора — не изменяйте 
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.m_pnl_conversion_cntrl = new System.Windows.Forms.Panel();
			this.m_Lbx_conversion_type = new CustomComponents.CustomListBox(this.components);
			this.SuspendLayout();
			// 
			// m_pnl_conversion_cntrl
			// 
			this.m_pnl_conversion_cntrl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.m_pnl_conversion_cntrl.Location = new System.Drawing.Point(187, 6);
			this.m_pnl_conversion_cntrl.Name = "m_pnl_conversion_cntrl";
			this.m_pnl_conversion_cntrl.Size = new System.Drawing.Size(440, 663);
			this.m_pnl_conversion_cntrl.TabIndex = 2;
			// 
			// m_Lbx_conversion_type
			// 
			this.m_Lbx_conversion_type.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.m_Lbx_conversion_type.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
						((byte)(238)));
			this.m_Lbx_conversion_type.FormattingEnabled = true;
			this.m_Lbx_conversion_type.ItemHeight = 15;
			this.m_Lbx_conversion_type.Location = new System.Drawing.Point(15, 12);
			this.m_Lbx_conversion_type.Name = "m_Lbx_conversion_type";
			this.m_Lbx_conversion_type.SelectedColor = System.Drawing.Color.Gray;
			this.m_Lbx_conversion_type.Size = new System.Drawing.Size(170, 649);
			this.m_Lbx_conversion_type.TabIndex = 3;
			this.m_Lbx_conversion_type.SelectedIndexChanged += new System.EventHandler(this.m_Lbx_conversion_type_SelectedIndexChanged);
			// 
			// Cntrl_TicketEditorPDFConversion
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.m_Lbx_conversion_type);
			this.Controls.Add(this.m_pnl_conversion_cntrl);
			this.Name = "Cntrl_TicketEditorPDFConversion";
			this.Size = new System.Drawing.Size(636, 674);
			this.Load += new System.EventHandler(this.Cntrl_TicketEditor_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private Panel m_pnl_conversion_cntrl;
		private CustomComponents.CustomListBox m_Lbx_conversion_type;
	}
}
