/*
 * Conversion panel that stores a single setting: BindData attaches a string holder to the
 * ConversionVariant element of the ticket parameters, and UpdateData writes the variant of the
 * current ConversionType into it. UpdateControls has nothing to refresh. The protected constructor
 * lets a subclass reuse the layout with its own group and format captions.
 */
using System.Windows.Forms;
using DataHolders;

namespace TicketEditor
{
    /// <summary>
    /// Panel of the Searchable PDF group, and of the other groups (XML) whose one conversion type has
    /// no further options: the panel binds and writes back only ConversionVariant.
    /// </summary>
    internal class Cntrl_PDF_To_PDF : Cntrl_PDF_ToBase
    {
        private XmlStringHolder m_ConversionType; //Conversion.ConversionVariant

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;

        public Cntrl_PDF_To_PDF()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The panel of another group with one conversion type: its group box and file format texts.
        /// </summary>
        protected Cntrl_PDF_To_PDF(string group_text, string file_format_text) : this()
        {
            // Runs after this() has called InitializeComponent, so both controls already exist.
            groupBox1.Text = group_text;
            label1.Text = file_format_text;
        }

        protected override void BindData()
        {
            // Creates the element if it is missing and binds the holder to it.
            m_ConversionType = Util.CreateXmlNodeAndXmlHolder<XmlStringHolder>(m_XmlNodeParameters, Common.xml_tag_tic_ConversionVariant);
        }

        protected override void UpdateControls()
        {
        }

        public override void UpdateData()
        {
            // BindData must have run first; until then the holder is null.
            m_ConversionType.Value = Conversion.ConversionTypeToConversionVariant(ConversionType);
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(4, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(433, 93);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Searchable PDF Conversion Type  ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(148, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "File Format:  Searchable PDF";
            // 
            // Cntrl_PDF_To_PDF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "Cntrl_PDF_To_PDF";
            this.Size = new System.Drawing.Size(446, 310);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
