namespace TicketEditor
{
    partial class Cntrl_TicketEditorBase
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
            this.AutoSize = true;
            this.Name = "Cntrl_TicketEditorBase";
            this.Size = new System.Drawing.Size(426, 656);
            this.Validated += new System.EventHandler(this.Cntrl_TicketEditorBase_Validated);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.Cntrl_TicketEditorBase_Validating);
            this.ResumeLayout(false);
        }
    }
}
