namespace TicketEditor
{
    partial class Cntrl_PDF_To_OpenOffice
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_cbx_conversion_type = new System.Windows.Forms.ComboBox();
            this.m_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.m_rb_writer_ooffice = new System.Windows.Forms.RadioButton();
            this.m_rb_calc_ooffice = new System.Windows.Forms.RadioButton();
            this.m_rb_impress_ooffice = new System.Windows.Forms.RadioButton();
            this.m_gb_ConversionType = new System.Windows.Forms.GroupBox();
            this.m_gb_ConversionType.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_cbx_conversion_type
            // 
            this.m_cbx_conversion_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbx_conversion_type.FormattingEnabled = true;
            this.m_cbx_conversion_type.Location = new System.Drawing.Point(52, 231);
            this.m_cbx_conversion_type.Name = "m_cbx_conversion_type";
            this.m_cbx_conversion_type.Size = new System.Drawing.Size(202, 21);
            this.m_cbx_conversion_type.TabIndex = 2;
            this.m_cbx_conversion_type.Visible = false;
            this.m_cbx_conversion_type.SelectedIndexChanged += new System.EventHandler(this.m_cbx_conversion_type_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(67, 202);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(145, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "OpenOffice.org conversion type:";
            this.label2.Visible = false;
            // 
            // m_rb_writer_ooffice
            // 
            this.m_rb_writer_ooffice.AutoSize = true;
            this.m_rb_writer_ooffice.Location = new System.Drawing.Point(15, 25);
            this.m_rb_writer_ooffice.Name = "m_rb_writer_ooffice";
            this.m_rb_writer_ooffice.Size = new System.Drawing.Size(161, 17);
            this.m_rb_writer_ooffice.TabIndex = 4;
            this.m_rb_writer_ooffice.TabStop = true;
            this.m_rb_writer_ooffice.Text = "OpenOffice.org Writer";
            this.m_rb_writer_ooffice.UseVisualStyleBackColor = true;
            this.m_rb_writer_ooffice.CheckedChanged += new System.EventHandler(this.m_gbx_conversion_type_SelectedIndexChanged);
            // 
            // m_rb_calc_ooffice
            // 
            this.m_rb_calc_ooffice.AutoSize = true;
            this.m_rb_calc_ooffice.Location = new System.Drawing.Point(15, 52);
            this.m_rb_calc_ooffice.Name = "m_rb_calc_ooffice";
            this.m_rb_calc_ooffice.Size = new System.Drawing.Size(141, 17);
            this.m_rb_calc_ooffice.TabIndex = 5;
            this.m_rb_calc_ooffice.TabStop = true;
            this.m_rb_calc_ooffice.Text = "OpenOffice.org Calc";
            this.m_rb_calc_ooffice.UseVisualStyleBackColor = true;
            this.m_rb_calc_ooffice.CheckedChanged += new System.EventHandler(this.m_gbx_conversion_type_SelectedIndexChanged);
            // 
            // m_rb_impress_ooffice
            // 
            this.m_rb_impress_ooffice.AutoSize = true;
            this.m_rb_impress_ooffice.Location = new System.Drawing.Point(15, 79);
            this.m_rb_impress_ooffice.Name = "m_rb_impress_ooffice";
            this.m_rb_impress_ooffice.Size = new System.Drawing.Size(162, 17);
            this.m_rb_impress_ooffice.TabIndex = 6;
            this.m_rb_impress_ooffice.TabStop = true;
            this.m_rb_impress_ooffice.Text = "OpenOffice.org Impress";
            this.m_rb_impress_ooffice.UseVisualStyleBackColor = true;
            this.m_rb_impress_ooffice.CheckedChanged += new System.EventHandler(this.m_gbx_conversion_type_SelectedIndexChanged);
            // 
            // m_gb_ConversionType
            // 
            this.m_gb_ConversionType.Controls.Add(this.m_rb_writer_ooffice);
            this.m_gb_ConversionType.Controls.Add(this.m_rb_calc_ooffice);
            this.m_gb_ConversionType.Controls.Add(this.m_rb_impress_ooffice);
            this.m_gb_ConversionType.Location = new System.Drawing.Point(3, 1);
            this.m_gb_ConversionType.Name = "m_gb_ConversionType";
            this.m_gb_ConversionType.Size = new System.Drawing.Size(433, 120);
            this.m_gb_ConversionType.TabIndex = 0;
            this.m_gb_ConversionType.TabStop = false;
            this.m_gb_ConversionType.Text = "OpenOffice.org Conversion Type";
            // 
            // Cntrl_PDF_To_OpenOffice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_gb_ConversionType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.m_cbx_conversion_type);
            this.Name = "Cntrl_PDF_To_OpenOffice";
            this.Size = new System.Drawing.Size(440, 326);
            this.Load += new System.EventHandler(this.Cntrl_PDF_To_OpenOffice_Load);
            this.m_gb_ConversionType.ResumeLayout(false);
            this.m_gb_ConversionType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox m_cbx_conversion_type;
        private System.Windows.Forms.ToolTip m_toolTip;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton m_rb_writer_ooffice;
        private System.Windows.Forms.RadioButton m_rb_calc_ooffice;
        private System.Windows.Forms.RadioButton m_rb_impress_ooffice;
        private System.Windows.Forms.GroupBox m_gb_ConversionType;
        private DataHolders.XmlStringHolder m_ConversionType;
        private int m_indexof_radio_btn;
    }
}
