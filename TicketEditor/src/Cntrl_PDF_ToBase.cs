/*
 * Base control for editing one ticket's conversion settings. It holds the ticket XML document and
 * a conversion type, and keeps the two in step. Assigning Contents raises ContentsChanging and
 * puts in a built-in default document when given null. It then finds the parameters node and
 * copies the conversion variant one way or the other. Last it calls BindData and UpdateControls,
 * which subclasses must override. On validation, UpdateData writes the controls back into the
 * document. The ConversionType setter raises ConversionTypeChanged only when the value actually
 * changes.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace TicketEditor
{
    internal partial class Cntrl_PDF_ToBase : UserControl
    {
        /// <summary>
        /// Set on every Contents assignment by searching below the document root element.
        /// Subclasses read and write their settings under this node. It is null if the node is not
        /// found.
        /// </summary>
        protected XmlNode m_XmlNodeParameters;

        /// <summary>
        /// When Contents is set to null, this value is written into the default document; otherwise
        /// the document's variant overwrites it.
        /// </summary>
        protected Conversion.ConversionType m_conversionType;

        XmlDocument m_Contents;

        public Cntrl_PDF_ToBase()
        {
            InitializeComponent();
        }

        public Conversion.ConversionType ConversionType
        {
            get { return m_conversionType; }

            set
            {
                // Compares old against new, so assigning the current type again raises no event:
                // setting the same type twice notifies once.
                Conversion.ConversionType old_value = m_conversionType;
                m_conversionType = value;
                if (old_value != m_conversionType)
                    Raise_ConversionTypeChanged();
            }
        }

        /// <summary>
        /// Does nothing here; subclasses override it to fill their list of selectable conversion
        /// types.
        /// </summary>
        public virtual void set_conversion_types(Conversion.ConversionType[] conversion_types) { }

        /// <summary>
        /// The contents of ticket file
        /// </summary>
        public XmlDocument Contents
        {
            get { return m_Contents; }

            set
            {
                // Raised before m_Contents is replaced, so handlers can drop cached nodes that
                // belong to the old document.
                Raise_ContentsChanging();
                m_Contents = value;

                // keep default or restore default contents
                bool restore_defaults = false;
                // A null assignment means "restore defaults": a fresh document is parsed from the
                // literal XML below.
                if (m_Contents == null)
                {
                    restore_defaults = true;

                    m_Contents = new XmlDocument();
                    m_Contents.LoadXml(
                    @"<PDFServer> <Parameters>
                            <ConversionVariant>ExcelAuto</ConversionVariant>
                            <Margins>0.000000</Margins>
                            <Column_Paragraph_Min_Width>1944</Column_Paragraph_Min_Width>
                            <bImagesToBkgrnd>1</bImagesToBkgrnd>
                            <VectorGraphicsToRTF>0</VectorGraphicsToRTF>
                            <bAnchorGraphicsToPar>0</bAnchorGraphicsToPar>
                            <bTrailMinusesExcel>0</bTrailMinusesExcel>
                            <bUseBWforUnknownColors>0</bUseBWforUnknownColors>
                            <bEuropNumbers>0</bEuropNumbers>
                            <bForceSpaces>1</bForceSpaces>
                            <bEliminateRepeatedChars>1</bEliminateRepeatedChars>
                            <bKeepSeparateUSD>0</bKeepSeparateUSD>
                            <DEFAULT_CONVERSION_FACTOR_DX>125</DEFAULT_CONVERSION_FACTOR_DX>
                            <UseOCR>1</UseOCR>
                            <Excel_Fonts>1</Excel_Fonts>
                            <Excel_Spacing>1</Excel_Spacing>
                            <Excel_Single_Worksheet>1</Excel_Single_Worksheet>
                            <YHLine1>20</YHLine1>
                            <YHLine2>20</YHLine2>
                            <KVLines>-1</KVLines>
                            <aVLineTypes></aVLineTypes>
                            <bKeepHyphens>0</bKeepHyphens>
                            <bDataAsTxt>1</bDataAsTxt>
                            <bExcelTableUnfold>0</bExcelTableUnfold>
                            <bCalcVLinesForOCR>1</bCalcVLinesForOCR>
                            <bHeader>0</bHeader>
                            <iHeader>36</iHeader>
                            <bFooter>0</bFooter>
                            <iFooter>36</iFooter>
                            <iMaxHeadFootFontSz>20</iMaxHeadFootFontSz>
                            <bDefaultMargins>1</bDefaultMargins>
                            <bSmartVectGr>1</bSmartVectGr>
                            <bForceSpacesOCR>1</bForceSpacesOCR>
                            <bOCR_Zoning>0</bOCR_Zoning>
                            <bConvertImagePages>0</bConvertImagePages>
                            <bForceSpaces>1</bForceSpaces>
                            <bForceSpacesForNumbers>0</bForceSpacesForNumbers>
                            <bKeepPDFfonts>0</bKeepPDFfonts>
                            <bShowInvalidUnicodeChars>0</bShowInvalidUnicodeChars>
                            <bEliminateRepeatedForExcelOnly>1</bEliminateRepeatedForExcelOnly>
                            <iResolution>1</iResolution>
                            <bDownsampleImages>1</bDownsampleImages>
                        </Parameters> </PDFServer>");
                    }

                m_XmlNodeParameters = m_Contents.DocumentElement.SelectSingleNode(Common.xml_tag_tic_Parameters);

                DataHolders.XmlStringHolder conv_holder = new DataHolders.XmlStringHolder(m_XmlNodeParameters, Common.xml_tag_tic_ConversionVariant);

                // Defaults take the conversion type from the property. A loaded document pushes
                // its variant into the property, which may raise ConversionTypeChanged before
                // BindData runs.
                if (restore_defaults)
                {
                    conv_holder.Value = Conversion.ConversionTypeToConversionVariant(m_conversionType);
                }
                else
                {
                    this.ConversionType = Conversion.ConversionVariantToConversionType(conv_holder.Value);
                }

                // BindData must come before UpdateControls, because subclasses create in BindData
                // the holders that UpdateControls reads.
                this.BindData();
                this.UpdateControls();
            }
        }

        /// <summary>
        /// Each of these three throws unless overridden. The Contents setter and validation call
        /// them, so a subclass that leaves one out fails at those points.
        /// </summary>
        protected virtual void BindData()
        {
            throw new Exception("BindData Not implemented");
        }
        protected virtual void UpdateControls()
        {
            throw new Exception("UpdateControls Not implemented");
        }
        public virtual void UpdateData()
        {
            throw new Exception("UpdateData Not implemented");
        }

        #region RaisersHelpers 
        /// <summary>
        /// Raised only from the Contents setter, before the new document is stored.
        /// </summary>
        protected event ContentsChangingHandler ContentsChanging;
        protected void Raise_ContentsChanging()
        {
            if (ContentsChanging != null)
                ContentsChanging();
        }
        public delegate void ContentsChangingHandler();

        internal event ConversionTypeChangedHandler ConversionTypeChanged;
        protected void Raise_ConversionTypeChanged()
        {
            if (ConversionTypeChanged != null)
                ConversionTypeChanged();
        }
        public delegate void ConversionTypeChangedHandler();

        #endregion

        /// <summary>
        /// If UpdateData throws, its message is shown and e.Cancel keeps focus on the control, so
        /// bad input is not left behind silently.
        /// </summary>
        private void Cntrl_PDF_ToBase_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.UpdateData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }
        }
        private void Cntrl_PDF_ToBase_Validated(object sender, System.EventArgs e)
        {
            // Runs after validation succeeded and writes the control values into the document once
            // more.
            this.UpdateData();
        }
    }
}
