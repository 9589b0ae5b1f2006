using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TicketEditor
{
    /// <summary>
    /// Same panel as Word. It runs after the base constructor has built the controls and only
    /// shrinks the panel to 442x311.
    /// </summary>
    class Cntrl_PDF_To_Exel : Cntrl_PDF_ToBase_WrdExl
    {
        private System.ComponentModel.IContainer components = null;

        public Cntrl_PDF_To_Exel()
        {
            InitializeComponent();
        }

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
            this.SuspendLayout();
            // 
            // Cntrl_PDF_To_Exel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "Cntrl_PDF_To_Exel";
            this.Size = new System.Drawing.Size(442, 311);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
