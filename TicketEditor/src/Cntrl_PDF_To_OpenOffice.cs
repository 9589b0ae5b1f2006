/*
 * Lets the user pick an OpenOffice.org target (Writer, Calc or Impress) for PDF conversion through
 * three radio buttons that mirror a hidden combo box of conversion types by position.
 * set_conversion_types must run first to fill the combo, after which radio i in the group box
 * stands for combo item i. A radio change selects the matching combo item, sets the base
 * ConversionType and rebinds. An external ConversionTypeChanged selects the item and checks the
 * matching radio. UpdateData then writes the chosen type as a conversion variant into the XML
 * holder that BindData created.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using DataHolders;

namespace TicketEditor
{
    partial class Cntrl_PDF_To_OpenOffice : Cntrl_PDF_ToBase
    {
        public Cntrl_PDF_To_OpenOffice()
        {
            InitializeComponent();

            ContentsChanging += new ContentsChangingHandler(Cntrl_PDF_To_OpenOffice_ContentsChanging);
            ConversionTypeChanged += new ConversionTypeChangedHandler(Cntrl_PDF_To_OpenOffice_ConversionTypeChanged);
        }

        /// <summary>
        /// Finds the combo item for the current ConversionType. Checking a different radio raises
        /// CheckedChanged, which runs the radio handler below. Throws when no item matches, for
        /// instance before set_conversion_types has filled the list.
        /// </summary>
        void Cntrl_PDF_To_OpenOffice_ConversionTypeChanged()
        {
            foreach (Cbx_conversion_type_item i in this.m_cbx_conversion_type.Items)
            {
                if (i.ConversionType == ConversionType)
                {
                    m_cbx_conversion_type.SelectedItem = i;

                    if (this.m_indexof_radio_btn != m_cbx_conversion_type.SelectedIndex)
                        ((RadioButton)m_gb_ConversionType.Controls[m_cbx_conversion_type.SelectedIndex]).Checked = true;

                    return;
                }
            }
            throw new Exception(" Cntrl_PDF_To_OpenOffice Unknown PDF ConversionType: " + ConversionType);
        }

        void Cntrl_PDF_To_OpenOffice_ContentsChanging()
        {
        }

        protected override void BindData()
        {
            // With no Contents nothing is bound, and m_ConversionType keeps its previous value,
            // which is null if it was never bound.
            if (Contents == null) return;

            m_ConversionType = Util.CreateXmlNodeAndXmlHolder<XmlStringHolder>(m_XmlNodeParameters, Common.xml_tag_tic_ConversionVariant, XmlNodeType.Element);
            
        }

        protected override void UpdateControls()
        {
        }


        public override void UpdateData()
        {
            // Relies on BindData having already created m_ConversionType.
            m_ConversionType.Value = Conversion.ConversionTypeToConversionVariant(ConversionType);
        }

        private class Cbx_conversion_type_item
        {
            Conversion.ConversionType m_data;
            public Cbx_conversion_type_item(Conversion.ConversionType ct) 
            {
                m_data = ct;
                ToString();
            }

            public override string ToString() { return Conversion.ConversionTypeToGUIStr(m_data); }

            public Conversion.ConversionType ConversionType { get { return m_data; } }
        }

        private void Cntrl_PDF_To_OpenOffice_Load(object sender, EventArgs e)
        {

        }

        public override void set_conversion_types(Conversion.ConversionType[] conversion_types)
        {
            // Item order is the radio order: with three types, indexes 0, 1 and 2 map to Writer,
            // Calc and Impress. An empty array makes SelectedIndex = 0 throw.
            m_cbx_conversion_type.Items.Clear();
            foreach (Conversion.ConversionType i in conversion_types)
                m_cbx_conversion_type.Items.Add(new Cbx_conversion_type_item(i));

            m_cbx_conversion_type.SelectedIndex = 0;

            m_indexof_radio_btn = 0;

            ((RadioButton)m_gb_ConversionType.Controls[m_indexof_radio_btn]).Checked = true;
        }

        private void m_cbx_conversion_type_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void m_gbx_conversion_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns early when the sender's index equals the stored one, so CheckedChanged
            // events from the radio already recorded do nothing.
            if (this.m_indexof_radio_btn == this.m_gb_ConversionType.Controls.IndexOf((RadioButton)sender)) return;

            m_indexof_radio_btn = this.m_gb_ConversionType.Controls.IndexOf((RadioButton)sender);

            // Needs the combo to hold at least as many items as there are radios; clicking
            // Impress, at index 2, needs three items.
            m_cbx_conversion_type.SelectedIndex = m_indexof_radio_btn;
            Cbx_conversion_type_item selected_item = (Cbx_conversion_type_item)m_cbx_conversion_type.SelectedItem;
            m_toolTip.SetToolTip(m_cbx_conversion_type, Conversion.ConversionTypeToDescription(selected_item.ConversionType));
            ConversionType = selected_item.ConversionType;
            
            BindData();
        }

    }
}
