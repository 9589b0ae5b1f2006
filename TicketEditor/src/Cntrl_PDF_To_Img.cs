using System;
using System.Windows.Forms;
using DataHolders;

namespace TicketEditor
{
    /// <summary>
    /// Panel of the Image group. The five image types are chosen in a combo box, as on the AutoCAD
    /// panel; the choice is the ticket's only parameter.
    /// </summary>
    internal partial class Cntrl_PDF_To_Img : Cntrl_PDF_ToBase
    {
        /// <summary>
        /// Combo box entry whose display text comes from ConversionTypeToGUIStr.
        /// </summary>
        class Cbx_conversion_type_item
        {
            private Conversion.ConversionType m_data;
            public Conversion.ConversionType ConversionType { get { return m_data; } }

            public Cbx_conversion_type_item(Conversion.ConversionType ct) { m_data = ct; }
            public override string ToString() { return Conversion.ConversionTypeToGUIStr(m_data); }
        }

        private XmlStringHolder m_ConversionType; //Conversion.ConversionVariant

        public Cntrl_PDF_To_Img()
        {
            InitializeComponent();

            ConversionTypeChanged += new Cntrl_PDF_ToBase.ConversionTypeChangedHandler(Cntrl_PDF_To_Img_ConversionTypeChanged);
        }

        /// <summary>
        /// Keeps the combo box in step with ConversionType, e.g. after a ticket is loaded.
        /// </summary>
        void Cntrl_PDF_To_Img_ConversionTypeChanged()
        {
            foreach (Cbx_conversion_type_item cti in m_cbx_conversion_type.Items)
            {
                if (cti.ConversionType == ConversionType)
                {
                    m_cbx_conversion_type.SelectedItem = cti;
                    return;
                }
            }
            throw new Exception(" Cntrl_PDF_To_Img Unknown PDF ConversionType: " + ConversionType.ToString());
        }

        protected override void BindData()
        {
            // Reached before any contents exist when set_conversion_types selects its first entry.
            if (Contents == null) return;

            m_ConversionType = Util.CreateXmlNodeAndXmlHolder<XmlStringHolder>(m_XmlNodeParameters, Common.xml_tag_tic_ConversionVariant);
        }

        protected override void UpdateControls()
        {
        }

        public override void UpdateData()
        {
            // The combo box choice is stored back into ConversionVariant.
            m_ConversionType.Value = Conversion.ConversionTypeToConversionVariant(ConversionType);
        }

        public override void set_conversion_types(Conversion.ConversionType[] conversion_types)
        {
            m_cbx_conversion_type.Items.Clear();
            foreach (Conversion.ConversionType ct in conversion_types)
            {
                m_cbx_conversion_type.Items.Add(new Cbx_conversion_type_item(ct));
            }
            // Selecting the first entry fires SelectedIndexChanged, which sets ConversionType to it.
            m_cbx_conversion_type.SelectedIndex = 0;
        }

        private void m_cbx_conversion_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cbx_conversion_type_item cti = (Cbx_conversion_type_item)m_cbx_conversion_type.SelectedItem;
            m_toolTip.SetToolTip(m_cbx_conversion_type, Conversion.ConversionTypeToDescription(cti.ConversionType));

            ConversionType = cti.ConversionType;
            BindData();
        }
    }
}
