namespace TicketEditor
{
    partial class Cntrl_PDF_To_Img
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox m_cbx_conversion_type;
        private System.Windows.Forms.ToolTip m_toolTip;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_cbx_conversion_type = new System.Windows.Forms.ComboBox();
            this.m_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_cbx_conversion_type
            // 
            this.m_cbx_conversion_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbx_conversion_type.FormattingEnabled = true;
            this.m_cbx_conversion_type.Location = new System.Drawing.Point(106, 36);
            this.m_cbx_conversion_type.Name = "m_cbx_conversion_type";
            this.m_cbx_conversion_type.Size = new System.Drawing.Size(85, 21);
            this.m_cbx_conversion_type.TabIndex = 1;
            this.m_cbx_conversion_type.SelectedIndexChanged += new System.EventHandler(this.m_cbx_conversion_type_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.m_cbx_conversion_type);
            this.groupBox1.Location = new System.Drawing.Point(4, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(433, 93);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Image Conversion Type  ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "File Format:";
            // 
            // Cntrl_PDF_To_Img
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "Cntrl_PDF_To_Img";
            this.Size = new System.Drawing.Size(446, 310);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
