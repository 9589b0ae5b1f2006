using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TicketEditor
{
    /// <summary>
    /// Word/Excel panel for the three Word groups (Standard, Frames, Text). It runs after the base
    /// constructor has built the controls and only shrinks the panel to 442x311.
    /// </summary>
    class Cntrl_PDF_To_Word : Cntrl_PDF_ToBase_WrdExl
    {
        private System.ComponentModel.IContainer components = null;

        public Cntrl_PDF_To_Word()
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
            // Cntrl_PDF_To_Word
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "Cntrl_PDF_To_Word";
            this.Size = new System.Drawing.Size(442, 311);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
