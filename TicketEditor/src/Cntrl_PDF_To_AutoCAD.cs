/*
 * Editor for AutoCAD conversion settings. A combo box lists the conversion types handed to
 * set_conversion_types, and two radio buttons pick the color space. The constructor hooks the base
 * events: ContentsChanging clears the cached conversion node, and ConversionTypeChanged selects
 * the matching combo item. BindData creates holders for the conversion variant and the color
 * space. UpdateControls and UpdateData map the strings "Standard" and "RGB" to the radio buttons
 * in both directions. Picking a combo item sets ConversionType and rebinds.
 */
using System;
using System.Xml;
using System.Windows.Forms;

namespace TicketEditor
{
    internal partial class Cntrl_PDF_To_AutoCAD : Cntrl_PDF_ToBase
    {


        /// <summary>
        /// Combo box item wrapping one conversion type; the combo shows the text returned by
        /// ToString.
        /// </summary>
        class Cbx_conversion_type_item 
        {
            private Conversion.ConversionType m_data;
            public Conversion.ConversionType ConversionType { get { return m_data; } }
            
            public Cbx_conversion_type_item(Conversion.ConversionType ct) {
                m_data = ct;
                ToString();
            }
            public override string ToString() { return Conversion.ConversionTypeToGUIStr(m_data); }
        }




        private DataHolders.XmlStringHolder m_AutoCADcolorSpace; // AutoCAD_ColorSpace
        private DataHolders.XmlStringHolder m_ConversionType; //Conversion.ConversionVariant

        /// <summary>
        /// Cached per document; cleared on ContentsChanging so the next BindData finds or creates
        /// it in the new document.
        /// </summary>
        XmlNode m_XmlNode_Conversion; // Autocad_Processing

        public Cntrl_PDF_To_AutoCAD()
        {
            InitializeComponent();

            // subscribe to base events :
            ContentsChanging += new Cntrl_PDF_ToBase.ContentsChangingHandler(Cntrl_PDF_To_AutoCAD_ContentsChanging);
            // Both handlers are attached in the constructor, so they are in place before any
            // Contents assignment.
            ConversionTypeChanged += new Cntrl_PDF_ToBase.ConversionTypeChangedHandler(Cntrl_PDF_To_AutoCAD_ConversionTypeChanged);
        }

        void Cntrl_PDF_To_AutoCAD_ConversionTypeChanged()
        {
            // Looks for the item matching the current type. If the list is empty or lacks that
            // type, it throws, and the exception leaves the Contents setter or combo handler that
            // caused the change.
            foreach (Cbx_conversion_type_item cti in this.m_cbx_conversion_type.Items)
            {
                if (cti.ConversionType == this.ConversionType)
                {
                    this.m_cbx_conversion_type.SelectedItem = cti;
                    return;
                }
            }
            throw new Exception(" Cntrl_PDF_To_AutoCAD Unknown PDF ConversionType: " + ConversionType.ToString());
        }

        void Cntrl_PDF_To_AutoCAD_ContentsChanging()
        {
            m_XmlNode_Conversion = null;
        }

        protected override void BindData()
        {
            // Returns without binding while no document has been assigned, e.g. when
            // set_conversion_types selects index 0 first.
            if (this.Contents == null) return;

            m_ConversionType = DataHolders.Util.CreateXmlNodeAndXmlHolder<DataHolders.XmlStringHolder>(m_XmlNodeParameters, Common.xml_tag_tic_ConversionVariant);
            bool b_initial = false;
            // b_initial marks a conversion node that did not exist before. Its values are then
            // written by UpdateData from the current radio buttons, which start with Standard
            // checked.
            if (m_XmlNode_Conversion == null)
            {
                if (this.m_XmlNodeParameters.SelectSingleNode(Common.xml_tag_tic_processing_type_conversion) == null)
                {
                    b_initial = true;
                }
                this.m_XmlNode_Conversion = DataHolders.Util.CreateOrFindXmlNode(m_XmlNodeParameters, Common.xml_tag_tic_processing_type_conversion);
            }
            m_AutoCADcolorSpace = DataHolders.Util.CreateXmlNodeAndXmlHolder<DataHolders.XmlStringHolder>(m_XmlNode_Conversion, Common.xml_tag_tic_AutoCADcolorSpace);

            if (b_initial)
                UpdateData();
        }

        protected override void UpdateControls()
        {
            // Only the exact strings "Standard" and "RGB" are accepted; anything else throws out
            // of the Contents setter.
            if (m_AutoCADcolorSpace.Value == "Standard")
            {
                this.m_rbtn_Standard.Checked = true;
            }
            else if (m_AutoCADcolorSpace.Value == "RGB")
            {
                this.m_rbtn_RGB.Checked = true;
            }
            else
            {
                throw new Exception("Unknown AutoCADcolorSpace");
            }

        }
        public override void UpdateData()
        {
            // Writes the conversion variant before the color space, so the document follows the
            // combo selection.
            m_ConversionType.Value = Conversion.ConversionTypeToConversionVariant(this.ConversionType);

            if (m_rbtn_Standard.Checked)
            {
                m_AutoCADcolorSpace.Value = "Standard";
            }
            else if (m_rbtn_RGB.Checked)
            {
                m_AutoCADcolorSpace.Value = "RGB";
            }
            else
            {
                throw new Exception("Unknown AutoCADcolorSpace");
            }

        }

        private void Cntrl_PDF_To_AutoCAD_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Replaces all items. Setting SelectedIndex to 0 raises SelectedIndexChanged, which sets
        /// ConversionType and rebinds; an empty array makes index 0 out of range, and ComboBox
        /// throws.
        /// </summary>
        public override void set_conversion_types(Conversion.ConversionType[] conversion_types)
        {
            this.m_cbx_conversion_type.Items.Clear();
            foreach (Conversion.ConversionType ct in conversion_types)
            {
                this.m_cbx_conversion_type.Items.Add(new Cbx_conversion_type_item(ct));
            }
            this.m_cbx_conversion_type.SelectedIndex = 0;
        }

        private void m_cbx_conversion_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cbx_conversion_type_item cti = (Cbx_conversion_type_item)m_cbx_conversion_type.SelectedItem;
            // configure tool tip text
            m_toolTip.SetToolTip(m_cbx_conversion_type, Conversion.ConversionTypeToDescription(cti.ConversionType ) );

            // This may raise ConversionTypeChanged, whose handler reselects the same item.
            // BindData then rebinds the holders against the new type.
            this.ConversionType = cti.ConversionType;
            this.BindData();
        }
    }
}
