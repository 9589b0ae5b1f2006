namespace ConfigEditor
{
    partial class CntrlFileMonitoringNodeEditor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose (bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose ();
            }
            base.Dispose (disposing);
        }

        private void InitializeComponent ()
        {
            this.m_cbox_node_on_off = new System.Windows.Forms.CheckBox ();
            this.SuspendLayout ();
            // 
            // m_cbox_node_on_off
            // 
            this.m_cbox_node_on_off.AutoSize = true;
            this.m_cbox_node_on_off.Location = new System.Drawing.Point (3, 8);
            this.m_cbox_node_on_off.Name = "m_cbox_node_on_off";
            this.m_cbox_node_on_off.Size = new System.Drawing.Size (58, 17);
            this.m_cbox_node_on_off.TabIndex = 6;
            this.m_cbox_node_on_off.TabStop = false;
            this.m_cbox_node_on_off.Text = " on/off";
            this.m_cbox_node_on_off.UseVisualStyleBackColor = true;
            // 
            // CntrlFileMonitoringNodeEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
            this.Controls.Add (this.m_cbox_node_on_off);
            this.MinimumSize = new System.Drawing.Size (223, 87);
            this.Name = "CntrlFileMonitoringNodeEditor";
            this.Size = new System.Drawing.Size (223, 87);
            this.Validated += new System.EventHandler (this.CntrlFileMonitoringNodeEditor_Validated);
            this.ResumeLayout (false);
            this.PerformLayout ();
        }

        private System.Windows.Forms.CheckBox m_cbox_node_on_off;
    }
}
