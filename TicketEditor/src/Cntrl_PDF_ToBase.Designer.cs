namespace TicketEditor
{
    partial class Cntrl_PDF_ToBase
    {
        private System.ComponentModel.IContainer components = null;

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
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "Cntrl_PDF_ToBase";
            this.Size = new System.Drawing.Size(359, 495);
            this.Validated += new System.EventHandler(this.Cntrl_PDF_ToBase_Validated);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.Cntrl_PDF_ToBase_Validating);
            this.ResumeLayout(false);
        }
    }
}
