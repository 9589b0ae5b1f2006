namespace TicketEditor
{
    partial class Cntrl_PDF_To_AutoCAD
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox m_cbx_conversion_type;
        private System.Windows.Forms.ToolTip m_toolTip;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton m_rbtn_RGB;
        private System.Windows.Forms.RadioButton m_rbtn_Standard;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;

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
            this.m_rbtn_Standard = new System.Windows.Forms.RadioButton();
            this.m_rbtn_RGB = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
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
            // m_rbtn_Standard
            // 
            this.m_rbtn_Standard.AutoSize = true;
            this.m_rbtn_Standard.Checked = true;
            this.m_rbtn_Standard.Location = new System.Drawing.Point(15, 38);
            this.m_rbtn_Standard.Name = "m_rbtn_Standard";
            this.m_rbtn_Standard.Size = new System.Drawing.Size(68, 17);
            this.m_rbtn_Standard.TabIndex = 0;
            this.m_rbtn_Standard.TabStop = true;
            this.m_rbtn_Standard.Text = "Standard";
            this.m_toolTip.SetToolTip(this.m_rbtn_Standard, "Standard color palette compatible with AutoCAD 2000 and later versions");
            this.m_rbtn_Standard.UseVisualStyleBackColor = true;
            // 
            // m_rbtn_RGB
            // 
            this.m_rbtn_RGB.AutoSize = true;
            this.m_rbtn_RGB.Location = new System.Drawing.Point(144, 38);
            this.m_rbtn_RGB.Name = "m_rbtn_RGB";
            this.m_rbtn_RGB.Size = new System.Drawing.Size(48, 17);
            this.m_rbtn_RGB.TabIndex = 1;
            this.m_rbtn_RGB.Text = "RGB";
            this.m_toolTip.SetToolTip(this.m_rbtn_RGB, "RGB color palette compatible with AutoCAD 2004 and later versions");
            this.m_rbtn_RGB.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 267);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(132, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "AutoCAD conversion type:";
            this.label2.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.m_rbtn_RGB);
            this.groupBox1.Controls.Add(this.m_rbtn_Standard);
            this.groupBox1.Location = new System.Drawing.Point(3, 105);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(433, 93);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Color palette :  ";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.m_cbx_conversion_type);
            this.groupBox2.Location = new System.Drawing.Point(4, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(433, 93);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "AutoCAD Conversion Type  ";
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
            // Cntrl_PDF_To_AutoCAD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label2);
            this.Name = "Cntrl_PDF_To_AutoCAD";
            this.Size = new System.Drawing.Size(446, 310);
            this.Load += new System.EventHandler(this.Cntrl_PDF_To_AutoCAD_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
