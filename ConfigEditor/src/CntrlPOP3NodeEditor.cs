using System;
using System.Windows.Forms;

namespace ConfigEditor
{
    /// <summary>
    /// Edits the on/off flag of the POP3 node or of the watched folders; its New button, below the
    /// flag, adds new POP3 profiles or watched folders.
    /// </summary>
    public class CntrlPOP3NodeEditor : CntrlPOP3MailProfile_AccountsEditor
    {
        private CheckBox m_cbox_node_on_off;

        public CntrlPOP3NodeEditor() : this("New POP3 Profile")
        {
        }

        protected CntrlPOP3NodeEditor(string new_button_text) : base(new_button_text)
        {
            InitializeComponent();
        }

        private IOnOffNode Data
        {
            get { return (IOnOffNode)m_tree_node_data; }
        }

        internal override void UpdateControls()
        {
            m_cbox_node_on_off.Checked = Data.On.Value;
        }

        internal override void UpdateData()
        {
            Data.On.Value = m_cbox_node_on_off.Checked;
        }

        private void CntrlPOP3NodeEditor_Validated(object sender, EventArgs e)
        {
            UpdateData();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_cbox_node_on_off = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // m_cbox_node_on_off
            // 
            this.m_cbox_node_on_off.AutoSize = true;
            this.m_cbox_node_on_off.Location = new System.Drawing.Point(3, 8);
            this.m_cbox_node_on_off.Name = "m_cbox_node_on_off";
            this.m_cbox_node_on_off.Size = new System.Drawing.Size(58, 17);
            this.m_cbox_node_on_off.TabIndex = 0;
            this.m_cbox_node_on_off.Text = " on/off";
            this.m_cbox_node_on_off.UseVisualStyleBackColor = true;
            // 
            // m_btn_new
            // 
            this.m_btn_new.Location = new System.Drawing.Point(3, 35);
            this.m_btn_new.TabIndex = 1;
            // 
            // CntrlPOP3NodeEditor
            // 
            this.Controls.Add(this.m_cbox_node_on_off);
            this.Name = "CntrlPOP3NodeEditor";
            this.Validated += new System.EventHandler(this.CntrlPOP3NodeEditor_Validated);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
