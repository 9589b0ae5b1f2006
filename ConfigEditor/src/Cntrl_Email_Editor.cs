using System;
using System.Windows.Forms;

namespace ConfigEditor
{
    /// <summary>
    /// Control shown for the 'Watched e-mail accounts' section of a configuration, and for the other
    /// sections with no settings of their own; it says what their nodes below are for.
    /// </summary>
    public class Cntrl_Email_Editor : ConfigEditor.CntrlConfigElmEditorBase
    {
        private System.ComponentModel.IContainer components = null;
        private Label m_lbl_description;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_lbl_description = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_lbl_description
            // 
            this.m_lbl_description.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lbl_description.Location = new System.Drawing.Point(3, 3);
            this.m_lbl_description.Name = "m_lbl_description";
            this.m_lbl_description.Size = new System.Drawing.Size(344, 54);
            this.m_lbl_description.TabIndex = 0;
            this.m_lbl_description.Text = "Mail of the POP3 accounts below is processed by the server. Select \"POP3\" below to switch it on or off and to add profiles.";
            // 
            // Cntrl_Email_Editor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_lbl_description);
            this.MinimumSize = new System.Drawing.Size(350, 60);
            this.Name = "Cntrl_Email_Editor";
            this.Size = new System.Drawing.Size(350, 60);
            this.ResumeLayout(false);

        }
        #endregion

        public Cntrl_Email_Editor()
        {
            InitializeComponent();
        }

        protected Cntrl_Email_Editor(string description) : this()
        {
            m_lbl_description.Text = description;
        }
    }
}
