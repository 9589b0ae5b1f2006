/*
 * Loads eleven integer settings under the inherited XML node m_XmlNodeParameters into checkboxes,
 * radio buttons and an OCR combo box, and writes the edited state back. BindData wraps each
 * setting in an XmlIntHolder. UpdateControls copies each holder's Exist and Value into the
 * controls, and UpdateData copies the controls back into the holders. Both of those dereference
 * the holders, so BindData has to have run first. Two event handlers keep enabled states in step:
 * word spacing gates number spacing, and the OCR combo gates the hidden image-pages checkbox.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TicketEditor
{
    /// <summary>
    /// Options panel for PDF to Word/Excel. Every option is stored as 0/1 except Horizontal_Gap and
    /// OCR_engine_usage.
    /// </summary>
    class Cntrl_PDF_ToBase_WrdExl : Cntrl_PDF_ToBase
    {
        /// <summary>
        /// One holder per setting, each tied to one tag under m_XmlNodeParameters. They stay null
        /// until BindData assigns them.
        /// </summary>
        DataHolders.XmlIntHolder m_AutoSpacing_between_words;
        DataHolders.XmlIntHolder m_AutoSpacingNumbers;
        DataHolders.XmlIntHolder m_ShowUnrecSymbolsAs;
        DataHolders.XmlIntHolder m_RetainProblemFont;
        DataHolders.XmlIntHolder m_Eliminate_Repeated_Asterisk;
        /// <summary>
        /// Holds the converted form of a gap level from 0 to 2. UpdateData converts with
        /// Common.Horizontal_Gap_To_DEFAULT_CONVERSION_FACTOR_DX, and UpdateControls converts back
        /// with the inverse function in Common.
        /// </summary>
        DataHolders.XmlIntHolder m_Horizontal_Gap;
        /// <summary>
        /// Holds 1, 2 or 3 after a save. See the index mapping in UpdateControls and UpdateData.
        /// </summary>
        DataHolders.XmlIntHolder m_OCR_engine_usage;
        DataHolders.XmlIntHolder m_AutoSpacingOCR;
        DataHolders.XmlIntHolder m_EnableOCRImages;
        DataHolders.XmlIntHolder m_ConvertImagePages;
        DataHolders.XmlIntHolder m_ForExcelOnly;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The three gap buttons share groupBox1, so checking one unchecks the others. UpdateData
        /// throws if none is checked.
        /// </summary>
        private System.Windows.Forms.RadioButton m_rbtn_Horizontal_Gap_standart;
        private System.Windows.Forms.RadioButton m_rbtn_Horizontal_Gap_smaller;
        private System.Windows.Forms.RadioButton m_rbtn_Horizontal_Gap_smallest;
        private System.Windows.Forms.CheckBox m_chbx_Eliminate_Repeated_Asterisk;
        private System.Windows.Forms.CheckBox m_chbx_AutoSpacing_between_words;
        private System.Windows.Forms.Label label1_wrdexl;
        private System.Windows.Forms.CheckBox m_EnableOCRImagesChk;
        private System.Windows.Forms.CheckBox m_AutoSpacingOCRChk;
        private System.Windows.Forms.CheckBox m_ConvertImagePagesChk;
        private System.Windows.Forms.CheckBox m_AutoSpacingNumbersChk;
        private System.Windows.Forms.CheckBox m_RetainProblemFontChk;
        private System.Windows.Forms.CheckBox m_ShowUnrecSymbolsAsChk;
        /// <summary>
        /// These two buttons sit in groupBox3, which is not visible. UpdateData never reads them.
        /// </summary>
        private System.Windows.Forms.RadioButton m_ForExcelOnlyRbn;
        private System.Windows.Forms.RadioButton m_ForAllConversionsRbn;
        /// <summary>
        /// Item order (Smart, Preserve Images, Force OCR, Disable OCR) defines the indexes that
        /// UpdateControls and UpdateData translate to and from OCR_engine_usage and
        /// ConvertImagePages. Reordering the Items list would change what gets saved. DropDownList
        /// limits input to these four entries.
        /// </summary>
        private System.Windows.Forms.ComboBox m_OCRFunctionCmb;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        /// <summary>
        /// The visible control for the ForExcelOnly tag. It sits in groupBox5 and its stored value
        /// is inverted.
        /// </summary>
        private System.Windows.Forms.CheckBox m_chbx_ForAllConversions_OR_ForExcelOnly;


        /// <summary>
        /// Builds the controls only. No holder exists yet, so UpdateControls or UpdateData called
        /// before BindData would throw on a null holder.
        /// </summary>
        public Cntrl_PDF_ToBase_WrdExl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each holder is built from the current m_XmlNodeParameters. Calling this again after that
        /// node changes rebinds every setting to the new node.
        /// </summary>
        protected override void BindData()
        {
            m_AutoSpacing_between_words = new DataHolders.XmlIntHolder(m_XmlNodeParameters, Common.xml_tag_tic_AutoSpacing_between_words);
            m_AutoSpacingNumbers = new DataHolders.XmlIntHolder(m_XmlNodeParameters, Common.xml_tag_tic_AutoSpacingNumbers);
            m_ShowUnrecSymbolsAs = new DataHolders.XmlIntHolder(m_XmlNodeParameters, Common.xml_tag_tic_ShowUnrecSymbolsAs);
            m_ForExcelOnly = new DataHolders.XmlIntHolder(m_XmlNodeParameters, Common.xml_tag_tic_ForExcelOnly);
            m_RetainProblemFont = new DataHolders.XmlIntHolder(m_XmlNodeParameters, Common.xml_tag_tic_RetainProblemFont);
            m_Eliminate_Repeated_Asterisk = new DataHolders.XmlIntHolder(m_XmlNodeParameters, Common.xml_tag_tic_Eliminate_Repeated_Asterisk);
            m_Horizontal_Gap = new DataHolders.XmlIntHolder(m_XmlNodeParameters, Common.xml_tag_tic_Horizontal_Gap);
            m_OCR_engine_usage = new DataHolders.XmlIntHolder(m_XmlNodeParameters, Common.xml_tag_tic_OCR_engine_usage);
            m_AutoSpacingOCR = new DataHolders.XmlIntHolder(m_XmlNodeParameters, Common.xml_tag_tic_AutoSpacingOCR);
            m_EnableOCRImages = new DataHolders.XmlIntHolder(m_XmlNodeParameters, Common.xml_tag_tic_EnableOCRImages);
            m_ConvertImagePages = new DataHolders.XmlIntHolder(m_XmlNodeParameters, Common.xml_tag_tic_ConvertImagePages);
        }

        /// <summary>
        /// Setting Checked or SelectedIndex here raises the wired handlers whenever the state
        /// changes, so UpdateForm and OCR_selected_index_changed can run during this method.
        /// </summary>
        protected override void UpdateControls()
        {
            // An absent setting (Exist false) loads as unchecked. Any nonzero stored value loads
            // as checked.
            if (m_AutoSpacing_between_words.Exist)
                { m_chbx_AutoSpacing_between_words.Checked = m_AutoSpacing_between_words.Value != 0; }
            else
                { m_chbx_AutoSpacing_between_words.Checked = false; }
            if (m_AutoSpacingNumbers.Exist)
                { m_AutoSpacingNumbersChk.Checked = m_AutoSpacingNumbers.Value != 0; }
            else
                { m_AutoSpacingNumbersChk.Checked = false; }
            // Set here as well because CheckedChanged, and so UpdateForm, only fires when the
            // state actually changes.
            m_AutoSpacingNumbersChk.Enabled = m_chbx_AutoSpacing_between_words.Checked;
            if (m_ShowUnrecSymbolsAs.Exist)
                { m_ShowUnrecSymbolsAsChk.Checked = m_ShowUnrecSymbolsAs.Value != 0; }
            else
                { m_ShowUnrecSymbolsAsChk.Checked = false; }
            // The checkbox is the control that gets saved: checked stores 0 and unchecked stores
            // 1. An absent tag loads as checked. The radio buttons sit in a hidden group and only
            // mirror it.
            if (m_ForExcelOnly.Exist)
                { m_ForExcelOnlyRbn.Checked = m_ForExcelOnly.Value != 0;
                // For example, a stored 1 checks the Excel radio button and leaves the checkbox
                // unchecked. A stored 0 does the reverse.
                m_chbx_ForAllConversions_OR_ForExcelOnly.Checked = m_ForExcelOnly.Value == 0;
                }
            else
            {
                m_ForExcelOnlyRbn.Checked = false;
                m_chbx_ForAllConversions_OR_ForExcelOnly.Checked = true;
            }
            // Unchecking one radio button does not check its partner, so the partner is set
            // explicitly to keep the pair opposite.
            m_ForAllConversionsRbn.Checked = !m_ForExcelOnlyRbn.Checked;
            if (m_RetainProblemFont.Exist)
                { m_RetainProblemFontChk.Checked = m_RetainProblemFont.Value != 0; }
            else
                { m_RetainProblemFontChk.Checked = false; }
            // This checkbox, like EnableOCRImages, is hidden but still carries its value through a
            // load and save. An absent tag is saved as 0.
            if (m_Eliminate_Repeated_Asterisk.Exist)
                { m_chbx_Eliminate_Repeated_Asterisk.Checked = m_Eliminate_Repeated_Asterisk.Value != 0; }
            else
                { m_chbx_Eliminate_Repeated_Asterisk.Checked = false; }
            // The conversion in Common yields a level from 0 to 2. An absent tag loads as
            // Standard. Any other level leaves them as they were.
            if (m_Horizontal_Gap.Exist)
            {
                // Only a conversion result of 0, 1 or 2 selects a button.
                switch (Common.DEFAULT_CONVERSION_FACTOR_DX_To_Horizontal_Gap(m_Horizontal_Gap.Value))
                {
                    case 0: m_rbtn_Horizontal_Gap_standart.Checked = true; break;
                    case 1: m_rbtn_Horizontal_Gap_smaller.Checked = true; break;
                    case 2: m_rbtn_Horizontal_Gap_smallest.Checked = true; break;
                    default: break;
                }
            }
            else
            { m_rbtn_Horizontal_Gap_standart.Checked = true; m_rbtn_Horizontal_Gap_smaller.Checked = false; m_rbtn_Horizontal_Gap_smallest.Checked = false; }
            if (m_OCR_engine_usage.Exist)
                {
                    // Stored 1 maps to index 0 (Smart). Stored 2 and 3 map to the same index.
                    // Anything else maps to 0. Index 1 never comes from this value; only
                    // ConvertImagePages below sets it.
                    m_OCRFunctionCmb.SelectedIndex = m_OCR_engine_usage.Value >= 1  && m_OCR_engine_usage.Value <= 3 ? (m_OCR_engine_usage.Value == 1 ? (m_OCR_engine_usage.Value - 1) : m_OCR_engine_usage.Value) : 0;
                }
            else
                 { m_OCRFunctionCmb.SelectedIndex = 0; }
            if (m_AutoSpacingOCR.Exist)
                { m_AutoSpacingOCRChk.Checked = m_AutoSpacingOCR.Value != 0; }
            else
                { m_AutoSpacingOCRChk.Checked = false; }
            if (m_EnableOCRImages.Exist)
                { m_EnableOCRImagesChk.Checked = m_EnableOCRImages.Value != 0; }
            else
                { m_EnableOCRImagesChk.Checked = false; }
            // For example, OCR_engine_usage 3 first selects index 3 (Disable OCR). A
            // ConvertImagePages of 1 then replaces it with index 1.
            if (m_ConvertImagePages.Exist)
            {
                m_ConvertImagePagesChk.Checked = m_ConvertImagePages.Value != 0;
                // Must follow the OCR index above, because a nonzero ConvertImagePages overrides
                // it with index 1 (Preserve Images).
                m_OCRFunctionCmb.SelectedIndex= m_ConvertImagePagesChk.Checked ? 1 : m_OCRFunctionCmb.SelectedIndex;
            }
            else
            { m_ConvertImagePagesChk.Checked = false; }
            // Runs last so it sees the final combo index. OCR_selected_index_changed handles later
            // changes.
            m_ConvertImagePagesChk.Enabled = m_OCRFunctionCmb.SelectedIndex == 0;
        }

        /// <summary>
        /// Every holder receives a value, so the checkbox settings are written as 0 or 1 whatever
        /// they were on load. ForExcelOnly is written inverted, and Horizontal_Gap and
        /// OCR_engine_usage are written through their conversions.
        /// </summary>
        public override void UpdateData()
        {
            m_AutoSpacing_between_words.Value = m_chbx_AutoSpacing_between_words.Checked ? 1 : 0;
            m_AutoSpacingNumbers.Value = m_AutoSpacingNumbersChk.Checked ? 1 : 0;
            m_ShowUnrecSymbolsAs.Value = m_ShowUnrecSymbolsAsChk.Checked ? 1 : 0;
            // Checked (eliminate for all conversions) stores 0 and unchecked stores 1, matching
            // the inverted load in UpdateControls.
            m_ForExcelOnly.Value = m_chbx_ForAllConversions_OR_ForExcelOnly.Checked ? 0 : 1;
            m_RetainProblemFont.Value = m_RetainProblemFontChk.Checked ? 1 : 0;
            m_Eliminate_Repeated_Asterisk.Value = m_chbx_Eliminate_Repeated_Asterisk.Checked ? 1 : 0;
            // One gap button must be checked, otherwise saving throws. An absent tag is added
            // first, so the holder has a node to write.
            DataHolders.Util.CreateOrFindXmlNode(m_XmlNodeParameters, Common.xml_tag_tic_Horizontal_Gap);
            // The button order matches the levels 0, 1 and 2 that UpdateControls reads back. A
            // round trip restores the same button only if the two conversion functions in Common
            // are inverses.
            if (m_rbtn_Horizontal_Gap_standart.Checked)
                { m_Horizontal_Gap.Value = Common.Horizontal_Gap_To_DEFAULT_CONVERSION_FACTOR_DX(0); }
            else if (m_rbtn_Horizontal_Gap_smaller.Checked)
                { m_Horizontal_Gap.Value = Common.Horizontal_Gap_To_DEFAULT_CONVERSION_FACTOR_DX(1); }
            else if (m_rbtn_Horizontal_Gap_smallest.Checked)
                { m_Horizontal_Gap.Value = Common.Horizontal_Gap_To_DEFAULT_CONVERSION_FACTOR_DX(2); }
            else
                { throw new Exception("m_Horizontal_Gap.Value not set"); }
            // Indexes 0 and 1 both store 1, 2 stores 2 and 3 stores 3. Preserve Images saves 1
            // together with ConvertImagePages 1, which reloads as index 1.
            m_OCR_engine_usage.Value = m_OCRFunctionCmb.SelectedIndex==0 ? (m_OCRFunctionCmb.SelectedIndex + 1) : (m_OCRFunctionCmb.SelectedIndex == 1 ? 1 : m_OCRFunctionCmb.SelectedIndex);
            m_AutoSpacingOCR.Value = m_AutoSpacingOCRChk.Checked ? 1 : 0;
            m_EnableOCRImages.Value = m_EnableOCRImagesChk.Checked ? 1 : 0;
            // Taken from the combo index. The hidden ConvertImagePages checkbox is never read.
            m_ConvertImagePages.Value = m_OCRFunctionCmb.SelectedIndex == 1 ? 1 : 0;
        }

        /// <summary>
        /// Wired to CheckedChanged of the word-spacing checkbox. Disabling the numbers checkbox
        /// keeps its Checked state, so a disabled but checked box still saves 1.
        /// </summary>
        private void UpdateForm(object sender, EventArgs e)
        {
            m_AutoSpacingNumbersChk.Enabled = m_chbx_AutoSpacing_between_words.Checked;
        }

        /// <summary>
        /// Wired to SelectedIndexChanged of the OCR combo. The image-pages checkbox is enabled only
        /// while Smart (index 0) is selected. It is hidden, so only its Enabled state changes.
        /// </summary>
        private void OCR_selected_index_changed(object sender, EventArgs e)
        {
            m_ConvertImagePagesChk.Enabled = m_OCRFunctionCmb.SelectedIndex == 0;
        }

        /// <summary>
        /// Disposes the components container only when called from Dispose rather than a finalizer.
        /// The base call then releases the control and its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, places and groups every control, with layout suspended until the end so it runs
        /// once. The two handler subscriptions are the only event wiring. Hidden controls are
        /// placed far below the visible groups, around y 720 to 800, and given Visible false.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.m_OCRFunctionCmb = new System.Windows.Forms.ComboBox();
            this.m_AutoSpacingOCRChk = new System.Windows.Forms.CheckBox();
            this.m_ConvertImagePagesChk = new System.Windows.Forms.CheckBox();
            this.label1_wrdexl = new System.Windows.Forms.Label();
            this.m_EnableOCRImagesChk = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.m_rbtn_Horizontal_Gap_standart = new System.Windows.Forms.RadioButton();
            this.m_rbtn_Horizontal_Gap_smaller = new System.Windows.Forms.RadioButton();
            this.m_rbtn_Horizontal_Gap_smallest = new System.Windows.Forms.RadioButton();
            this.m_chbx_Eliminate_Repeated_Asterisk = new System.Windows.Forms.CheckBox();
            this.m_chbx_AutoSpacing_between_words = new System.Windows.Forms.CheckBox();
            this.m_AutoSpacingNumbersChk = new System.Windows.Forms.CheckBox();
            this.m_RetainProblemFontChk = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.m_ForExcelOnlyRbn = new System.Windows.Forms.RadioButton();
            this.m_ForAllConversionsRbn = new System.Windows.Forms.RadioButton();
            this.m_ShowUnrecSymbolsAsChk = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.m_chbx_ForAllConversions_OR_ForExcelOnly = new System.Windows.Forms.CheckBox();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.m_OCRFunctionCmb);
            this.groupBox2.Controls.Add(this.m_AutoSpacingOCRChk);
            this.groupBox2.Location = new System.Drawing.Point(227, 170);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(210, 99);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "OCR";
            // 
            // m_OCRFunctionCmb
            // 
            this.m_OCRFunctionCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_OCRFunctionCmb.FormattingEnabled = true;
            this.m_OCRFunctionCmb.Items.AddRange(new object[] {
            "Smart",
            "Preserve Images",
            "Force OCR",
            "Disable OCR"});
            this.m_OCRFunctionCmb.Location = new System.Drawing.Point(8, 52);
            this.m_OCRFunctionCmb.Name = "m_OCRFunctionCmb";
            this.m_OCRFunctionCmb.Size = new System.Drawing.Size(145, 21);
            this.m_OCRFunctionCmb.TabIndex = 7;
            this.m_OCRFunctionCmb.SelectedIndexChanged += new System.EventHandler(this.OCR_selected_index_changed);
            // 
            // m_AutoSpacingOCRChk
            // 
            this.m_AutoSpacingOCRChk.AutoSize = true;
            this.m_AutoSpacingOCRChk.Location = new System.Drawing.Point(8, 26);
            this.m_AutoSpacingOCRChk.Name = "m_AutoSpacingOCRChk";
            this.m_AutoSpacingOCRChk.Size = new System.Drawing.Size(165, 17);
            this.m_AutoSpacingOCRChk.TabIndex = 4;
            this.m_AutoSpacingOCRChk.Text = "Auto-Spacing between words";
            this.m_AutoSpacingOCRChk.UseVisualStyleBackColor = true;
            // 
            // m_ConvertImagePagesChk
            // 
            this.m_ConvertImagePagesChk.AutoSize = true;
            this.m_ConvertImagePagesChk.Location = new System.Drawing.Point(283, 777);
            this.m_ConvertImagePagesChk.Name = "m_ConvertImagePagesChk";
            this.m_ConvertImagePagesChk.Size = new System.Drawing.Size(179, 17);
            this.m_ConvertImagePagesChk.TabIndex = 6;
            this.m_ConvertImagePagesChk.Text = "Convert Image Pages as Images";
            this.m_ConvertImagePagesChk.UseVisualStyleBackColor = true;
            this.m_ConvertImagePagesChk.Visible = false;
            // 
            // label1_wrdexl
            // 
            this.label1_wrdexl.AutoSize = true;
            this.label1_wrdexl.Location = new System.Drawing.Point(265, 797);
            this.label1_wrdexl.Name = "label1_wrdexl";
            this.label1_wrdexl.Size = new System.Drawing.Size(65, 13);
            this.label1_wrdexl.TabIndex = 3;
            this.label1_wrdexl.Text = "OCR engine";
            this.label1_wrdexl.Visible = false;
            // 
            // m_EnableOCRImagesChk
            // 
            this.m_EnableOCRImagesChk.AutoSize = true;
            this.m_EnableOCRImagesChk.Location = new System.Drawing.Point(34, 774);
            this.m_EnableOCRImagesChk.Name = "m_EnableOCRImagesChk";
            this.m_EnableOCRImagesChk.Size = new System.Drawing.Size(144, 17);
            this.m_EnableOCRImagesChk.TabIndex = 5;
            this.m_EnableOCRImagesChk.Text = "Enable images extracting";
            this.m_EnableOCRImagesChk.UseVisualStyleBackColor = true;
            this.m_EnableOCRImagesChk.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.m_rbtn_Horizontal_Gap_standart);
            this.groupBox1.Controls.Add(this.m_rbtn_Horizontal_Gap_smaller);
            this.groupBox1.Controls.Add(this.m_rbtn_Horizontal_Gap_smallest);
            this.groupBox1.Location = new System.Drawing.Point(4, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(433, 48);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Horizontal Gap between Patterns during Selection       ";
            // 
            // m_rbtn_Horizontal_Gap_standart
            // 
            this.m_rbtn_Horizontal_Gap_standart.AutoSize = true;
            this.m_rbtn_Horizontal_Gap_standart.Location = new System.Drawing.Point(302, 18);
            this.m_rbtn_Horizontal_Gap_standart.Name = "m_rbtn_Horizontal_Gap_standart";
            this.m_rbtn_Horizontal_Gap_standart.Size = new System.Drawing.Size(68, 17);
            this.m_rbtn_Horizontal_Gap_standart.TabIndex = 2;
            this.m_rbtn_Horizontal_Gap_standart.TabStop = true;
            this.m_rbtn_Horizontal_Gap_standart.Text = "Standard";
            this.m_rbtn_Horizontal_Gap_standart.UseVisualStyleBackColor = true;
            // 
            // m_rbtn_Horizontal_Gap_smaller
            // 
            this.m_rbtn_Horizontal_Gap_smaller.AutoSize = true;
            this.m_rbtn_Horizontal_Gap_smaller.Location = new System.Drawing.Point(191, 18);
            this.m_rbtn_Horizontal_Gap_smaller.Name = "m_rbtn_Horizontal_Gap_smaller";
            this.m_rbtn_Horizontal_Gap_smaller.Size = new System.Drawing.Size(59, 17);
            this.m_rbtn_Horizontal_Gap_smaller.TabIndex = 1;
            this.m_rbtn_Horizontal_Gap_smaller.TabStop = true;
            this.m_rbtn_Horizontal_Gap_smaller.Text = "Smaller";
            this.m_rbtn_Horizontal_Gap_smaller.UseVisualStyleBackColor = true;
            // 
            // m_rbtn_Horizontal_Gap_smallest
            // 
            this.m_rbtn_Horizontal_Gap_smallest.AutoSize = true;
            this.m_rbtn_Horizontal_Gap_smallest.Location = new System.Drawing.Point(62, 18);
            this.m_rbtn_Horizontal_Gap_smallest.Name = "m_rbtn_Horizontal_Gap_smallest";
            this.m_rbtn_Horizontal_Gap_smallest.Size = new System.Drawing.Size(64, 17);
            this.m_rbtn_Horizontal_Gap_smallest.TabIndex = 0;
            this.m_rbtn_Horizontal_Gap_smallest.TabStop = true;
            this.m_rbtn_Horizontal_Gap_smallest.Text = "Smallest";
            this.m_rbtn_Horizontal_Gap_smallest.UseVisualStyleBackColor = true;
            // 
            // m_chbx_Eliminate_Repeated_Asterisk
            // 
            this.m_chbx_Eliminate_Repeated_Asterisk.AutoSize = true;
            this.m_chbx_Eliminate_Repeated_Asterisk.Location = new System.Drawing.Point(34, 797);
            this.m_chbx_Eliminate_Repeated_Asterisk.Name = "m_chbx_Eliminate_Repeated_Asterisk";
            this.m_chbx_Eliminate_Repeated_Asterisk.Size = new System.Drawing.Size(225, 17);
            this.m_chbx_Eliminate_Repeated_Asterisk.TabIndex = 8;
            this.m_chbx_Eliminate_Repeated_Asterisk.Text = "Eliminate Repeated Asterisk (*) Characters";
            this.m_chbx_Eliminate_Repeated_Asterisk.UseVisualStyleBackColor = true;
            this.m_chbx_Eliminate_Repeated_Asterisk.Visible = false;
            // 
            // m_chbx_AutoSpacing_between_words
            // 
            this.m_chbx_AutoSpacing_between_words.AutoSize = true;
            this.m_chbx_AutoSpacing_between_words.Location = new System.Drawing.Point(4, 24);
            this.m_chbx_AutoSpacing_between_words.Name = "m_chbx_AutoSpacing_between_words";
            this.m_chbx_AutoSpacing_between_words.Size = new System.Drawing.Size(165, 17);
            this.m_chbx_AutoSpacing_between_words.TabIndex = 7;
            this.m_chbx_AutoSpacing_between_words.Text = "Auto-Spacing between words";
            this.m_chbx_AutoSpacing_between_words.UseVisualStyleBackColor = true;
            this.m_chbx_AutoSpacing_between_words.CheckedChanged += new System.EventHandler(this.UpdateForm);
            // 
            // m_AutoSpacingNumbersChk
            // 
            this.m_AutoSpacingNumbersChk.AutoSize = true;
            this.m_AutoSpacingNumbersChk.Location = new System.Drawing.Point(4, 58);
            this.m_AutoSpacingNumbersChk.Name = "m_AutoSpacingNumbersChk";
            this.m_AutoSpacingNumbersChk.Size = new System.Drawing.Size(205, 17);
            this.m_AutoSpacingNumbersChk.TabIndex = 12;
            this.m_AutoSpacingNumbersChk.Text = "Auto-Spacing between close &numbers";
            this.m_AutoSpacingNumbersChk.UseVisualStyleBackColor = true;
            // 
            // m_RetainProblemFontChk
            // 
            this.m_RetainProblemFontChk.AutoSize = true;
            this.m_RetainProblemFontChk.Location = new System.Drawing.Point(15, 29);
            this.m_RetainProblemFontChk.Name = "m_RetainProblemFontChk";
            this.m_RetainProblemFontChk.Size = new System.Drawing.Size(301, 17);
            this.m_RetainProblemFontChk.TabIndex = 13;
            this.m_RetainProblemFontChk.Text = "Retain Problematic Font Names from the source document";
            this.m_RetainProblemFontChk.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.m_ForExcelOnlyRbn);
            this.groupBox3.Controls.Add(this.m_ForAllConversionsRbn);
            this.groupBox3.Location = new System.Drawing.Point(16, 720);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(355, 48);
            this.groupBox3.TabIndex = 14;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Eliminate Repeated Characters (if more than 5)";
            this.groupBox3.Visible = false;
            // 
            // m_ForExcelOnlyRbn
            // 
            this.m_ForExcelOnlyRbn.AutoSize = true;
            this.m_ForExcelOnlyRbn.Location = new System.Drawing.Point(181, 19);
            this.m_ForExcelOnlyRbn.Name = "m_ForExcelOnlyRbn";
            this.m_ForExcelOnlyRbn.Size = new System.Drawing.Size(88, 17);
            this.m_ForExcelOnlyRbn.TabIndex = 1;
            this.m_ForExcelOnlyRbn.TabStop = true;
            this.m_ForExcelOnlyRbn.Text = "for &Excel only";
            this.m_ForExcelOnlyRbn.UseVisualStyleBackColor = true;
            // 
            // m_ForAllConversionsRbn
            // 
            this.m_ForAllConversionsRbn.AutoSize = true;
            this.m_ForAllConversionsRbn.Location = new System.Drawing.Point(6, 19);
            this.m_ForAllConversionsRbn.Name = "m_ForAllConversionsRbn";
            this.m_ForAllConversionsRbn.Size = new System.Drawing.Size(110, 17);
            this.m_ForAllConversionsRbn.TabIndex = 0;
            this.m_ForAllConversionsRbn.TabStop = true;
            this.m_ForAllConversionsRbn.Text = "for &all conversions";
            this.m_ForAllConversionsRbn.UseVisualStyleBackColor = true;
            // 
            // m_ShowUnrecSymbolsAsChk
            // 
            this.m_ShowUnrecSymbolsAsChk.AutoSize = true;
            this.m_ShowUnrecSymbolsAsChk.Location = new System.Drawing.Point(15, 73);
            this.m_ShowUnrecSymbolsAsChk.Name = "m_ShowUnrecSymbolsAsChk";
            this.m_ShowUnrecSymbolsAsChk.Size = new System.Drawing.Size(232, 17);
            this.m_ShowUnrecSymbolsAsChk.TabIndex = 16;
            this.m_ShowUnrecSymbolsAsChk.Text = "Show unrecognized symbols as ¤ (code A4)";
            this.m_ShowUnrecSymbolsAsChk.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.m_chbx_AutoSpacing_between_words);
            this.groupBox4.Controls.Add(this.m_AutoSpacingNumbersChk);
            this.groupBox4.Location = new System.Drawing.Point(4, 170);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(210, 99);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Spacing";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.m_chbx_ForAllConversions_OR_ForExcelOnly);
            this.groupBox5.Controls.Add(this.m_ShowUnrecSymbolsAsChk);
            this.groupBox5.Controls.Add(this.m_RetainProblemFontChk);
            this.groupBox5.Location = new System.Drawing.Point(4, 54);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(433, 110);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Fonts, Characters and Symbols   ";
            // 
            // m_chbx_ForAllConversions_OR_ForExcelOnly
            // 
            this.m_chbx_ForAllConversions_OR_ForExcelOnly.AutoSize = true;
            this.m_chbx_ForAllConversions_OR_ForExcelOnly.Location = new System.Drawing.Point(15, 51);
            this.m_chbx_ForAllConversions_OR_ForExcelOnly.Name = "m_chbx_ForAllConversions_OR_ForExcelOnly";
            this.m_chbx_ForAllConversions_OR_ForExcelOnly.Size = new System.Drawing.Size(245, 17);
            this.m_chbx_ForAllConversions_OR_ForExcelOnly.TabIndex = 17;
            this.m_chbx_ForAllConversions_OR_ForExcelOnly.Text = "Eliminate Repeated Characters (if more than 5)";
            this.m_chbx_ForAllConversions_OR_ForExcelOnly.UseVisualStyleBackColor = true;
            // 
            // Cntrl_PDF_ToBase_WrdExl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.m_ConvertImagePagesChk);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.label1_wrdexl);
            this.Controls.Add(this.m_EnableOCRImagesChk);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.m_chbx_Eliminate_Repeated_Asterisk);
            this.Name = "Cntrl_PDF_ToBase_WrdExl";
            this.Size = new System.Drawing.Size(442, 819);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
