using System.Drawing;
using System.Windows.Forms;

using DataHolders;

namespace TicketEditor
{
    public partial class Cntrl_TicketEditorLimits : TicketEditor.Cntrl_TicketEditorBase
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.m_nud_max_pages_to_process = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.m_nud_max_pages_to_process)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(220, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Maximum  amount of pages to be converted :";
            // 
            // m_nud_max_pages_to_process
            // 
            this.m_nud_max_pages_to_process.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.m_nud_max_pages_to_process.Location = new System.Drawing.Point(241, 57);
            this.m_nud_max_pages_to_process.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.m_nud_max_pages_to_process.Name = "m_nud_max_pages_to_process";
            this.m_nud_max_pages_to_process.Size = new System.Drawing.Size(127, 20);
            this.m_nud_max_pages_to_process.TabIndex = 1;
            this.m_nud_max_pages_to_process.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.m_nud_max_pages_to_process);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(35, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(549, 134);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Conversion Limitation";
            // 
            // Cntrl_TicketEditorLimits
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "Cntrl_TicketEditorLimits";
            this.Size = new System.Drawing.Size(615, 168);
            ((System.ComponentModel.ISupportInitialize)(this.m_nud_max_pages_to_process)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown m_nud_max_pages_to_process;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
