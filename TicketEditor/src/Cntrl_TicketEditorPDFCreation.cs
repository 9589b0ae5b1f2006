/*
 * A WinForms user control, derived from Cntrl_TicketEditorBase, whose methods read and write PDF
 * creation settings through an OptionsBridge object held in m_Options. Lengths are kept there in
 * millimetres and shown in the unit picked in m_cmb_Units: DoubleToUnits fills text boxes, and
 * UnitsToDouble turns typed text back into millimetres. Colors move between System.Drawing.Color
 * and a packed integer with red in the low byte. Each UpdateControls_* method recomputes which
 * controls on one tab are enabled or visible from the state of other controls, and for some tabs
 * refreshes their text from m_Options. Setter results go through CheckResultOnValueUpdate, which
 * shows a message box on failure.
 */
using System;
using System.Drawing;
using System.Resources;

using System.ComponentModel;
using System.Windows.Forms;

namespace TicketEditor
{
	public partial class Cntrl_TicketEditorPDFCreation : Cntrl_TicketEditorBase
	{
		/// <summary>
		/// A second OptionsBridge, created empty in the constructor as a separate instance from
		/// m_Options.
		/// </summary>
		DalteRen.PDFCreator2.OptionsBridge m_OptionsOriginal;
		/// <summary>
		/// The working options object: MakeWmrkName, the page and watermark refresh methods and the
		/// merge-list savers all read or write settings through it.
		/// </summary>
		DalteRen.PDFCreator2.OptionsBridge m_Options;

		/// <summary>
		/// Guard flag that is true only while UpdateControls_Wmrk_Name replaces a watermark list
		/// item, and is cleared right after.
		/// </summary>
		bool m_DoNotUpdate;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ColorDialog m_ColorDialog;
		/// <summary>
		/// Image index 0 is shown when Portrait is checked and index 1 otherwise, so the list must
		/// keep that order.
		/// </summary>
		private System.Windows.Forms.ImageList m_PageOrientationImageList;
		private System.Windows.Forms.TabPage m_pag_Wmrk;
		private System.Windows.Forms.Label m_Wmrk_lbl_Opacity2;
		private System.Windows.Forms.Label m_Wmrk_lbl_Watermarks;
		/// <summary>
		/// Item text for each entry comes from MakeWmrkName, and UpdateControls_Wmrk_Name rewrites
		/// the selected entry in place.
		/// </summary>
		private System.Windows.Forms.ListBox m_Wmrk_list_Watermarks;
		private System.Windows.Forms.TabPage m_pag_Page;
		private System.Windows.Forms.GroupBox m_Page_grp_Page_orientation;
		private System.Windows.Forms.PictureBox m_Page_pic_Page_orientation;
		private System.Windows.Forms.RadioButton m_Page_rbtn_Landscape;
		private System.Windows.Forms.RadioButton m_Page_rbtn_Portrait;
		private System.Windows.Forms.GroupBox m_Page_grp_Page_size;
		private System.Windows.Forms.Label m_Page_lbl_Page_size;
		private System.Windows.Forms.Label m_Page_lbl_Height;
		private System.Windows.Forms.Label m_Page_lbl_Width;
		private System.Windows.Forms.TextBox m_Page_txt_Height;
		private System.Windows.Forms.TextBox m_Page_txt_Width;
		private System.Windows.Forms.ComboBox m_Page_cmb_Page_name;
		private System.Windows.Forms.GroupBox m_Page_grp_File;
		private System.Windows.Forms.CheckBox m_Page_chbx_ASCII85;
		private System.Windows.Forms.Label m_Page_lbl_Resolution2;
		private System.Windows.Forms.Label m_Page_lbl_Resolution;
		private System.Windows.Forms.ComboBox m_Page_cmb_Resolution;
		private System.Windows.Forms.ComboBox m_Page_cmb_Auto_rotate;
		private System.Windows.Forms.Label m_Page_lbl_Auto_rotate;
		private System.Windows.Forms.TabPage m_pag_Sec;
		private System.Windows.Forms.GroupBox m_Security_grp_Permissions_128bit;
		private System.Windows.Forms.CheckBox m_Security_chbx_Allow_assemblying_document;
		private System.Windows.Forms.CheckBox m_Security_chbx_Allow_filling_forms;
		private System.Windows.Forms.CheckBox m_Security_chbx_Allow_copying_content_for_accessibility;
		private System.Windows.Forms.CheckBox m_Security_chbx_Lowres_printing_only;
		private System.Windows.Forms.GroupBox m_Security_grp_Permissions;
		private System.Windows.Forms.CheckBox m_Security_chbx_Allow_adding_comments;
		private System.Windows.Forms.CheckBox m_Security_chbx_Allow_modifying_document;
		private System.Windows.Forms.CheckBox m_Security_chbx_Allow_copying_content;
		private System.Windows.Forms.CheckBox m_Security_chbx_Allow_printing;
		private System.Windows.Forms.GroupBox m_Security_grp_Passwords;
		private System.Windows.Forms.TextBox m_Security_txt_Change_password;
		private System.Windows.Forms.Label m_Security_lbl_Change_password;
		private System.Windows.Forms.Label m_Security_lbl_Open_password;
		private System.Windows.Forms.TextBox m_Security_txt_Open_password;
		private System.Windows.Forms.GroupBox m_Security_grp_Encryption_level;
		private System.Windows.Forms.RadioButton m_Security_rbtn_128bit;
		private System.Windows.Forms.RadioButton m_Security_rbtn_40bit;
		private System.Windows.Forms.CheckBox m_Security_chbx_Secure_PDF;
		private System.Windows.Forms.TabPage m_pag_Cmpr;
		private System.Windows.Forms.CheckBox m_Compression_chbx_Compress_text;
		private System.Windows.Forms.GroupBox m_Compression_grp_Monochrome;
		private System.Windows.Forms.Label m_Compression_lbl_Monochrome_resolution2;
		private System.Windows.Forms.NumericUpDown m_Compression_num_Monochrome_resolution;
		private System.Windows.Forms.Label m_Compression_lbl_Monochrome_resolution;
		private System.Windows.Forms.ComboBox m_Compression_cmb_Monochrome_compression;
		private System.Windows.Forms.ComboBox m_Compression_cmb_Monochrome_downsample;
		private System.Windows.Forms.Label m_Compression_lbl_Monochrome_compression;
		private System.Windows.Forms.Label m_Compression_lbl_Monochrome_downsample;
		private System.Windows.Forms.GroupBox m_Compression_grp_Grayscale;
		private System.Windows.Forms.Label m_Compression_lbl_Grayscale_resolution2;
		private System.Windows.Forms.ComboBox m_Compression_cmb_Grayscale_quality;
		private System.Windows.Forms.NumericUpDown m_Compression_num_Grayscale_resolution;
		private System.Windows.Forms.Label m_Compression_lbl_Grayscale_quality;
		private System.Windows.Forms.Label m_Compression_lbl_Grayscale_resolution;
		private System.Windows.Forms.ComboBox m_Compression_cmb_Grayscale_compression;
		private System.Windows.Forms.ComboBox m_Compression_cmb_Grayscale_downsample;
		private System.Windows.Forms.Label m_Compression_lbl_Grayscale_compression;
		private System.Windows.Forms.Label m_Compression_lbl_Grayscale_downsample;
		private System.Windows.Forms.GroupBox m_Compression_grp_Color;
		private System.Windows.Forms.Label m_Compression_lbl_Color_resolution2;
		private System.Windows.Forms.ComboBox m_Compression_cmb_Color_quality;
		private System.Windows.Forms.NumericUpDown m_Compression_num_Color_resolution;
		private System.Windows.Forms.Label m_Compression_lbl_Color_quality;
		private System.Windows.Forms.Label m_Compression_lbl_Color_resolution;
		private System.Windows.Forms.ComboBox m_Compression_cmb_Color_compression;
		private System.Windows.Forms.ComboBox m_Compression_cmb_Color_downsample;
		private System.Windows.Forms.Label m_Compression_lbl_Color_compression;
		private System.Windows.Forms.Label m_Compression_lbl_Color_downsample;
		private System.Windows.Forms.TabPage m_pag_View;
		private System.Windows.Forms.ComboBox m_View_cmb_PMAFS;
		private System.Windows.Forms.Label m_View_lbl_PMAFS;
		private System.Windows.Forms.ComboBox m_View_cmb_Page_mode;
		private System.Windows.Forms.Label m_View_lbl_Page_mode;
		private System.Windows.Forms.CheckBox m_View_chbx_Show_title;
		private System.Windows.Forms.CheckBox m_View_chbx_Resize_window;
		private System.Windows.Forms.CheckBox m_View_chbx_Hide_menubar;
		private System.Windows.Forms.CheckBox m_View_chbx_Center_window;
		private System.Windows.Forms.CheckBox m_View_chbx_Hide_UI;
		private System.Windows.Forms.CheckBox m_View_chbx_Hide_toolbar;
		private System.Windows.Forms.GroupBox m_View_grp_Start_with;
		private System.Windows.Forms.Label m_View_lbl_Zoom_percentage;
		private System.Windows.Forms.NumericUpDown m_View_num_Zoom_percentage;
		private System.Windows.Forms.ComboBox m_View_cmb_Zoom_mode;
		private System.Windows.Forms.Label m_View_lbl_Zoom_mode;
		private System.Windows.Forms.NumericUpDown m_View_num_Page_number;
		private System.Windows.Forms.Label m_View_lbl_Page_number;
		private System.Windows.Forms.ComboBox m_View_cmb_Page_layout;
		private System.Windows.Forms.Label m_View_lbl_Page_layout;
		private System.Windows.Forms.TabPage m_pag_Col;
		private System.Windows.Forms.CheckBox m_Colors_chbx_Convert_CMYK;
		private System.Windows.Forms.TabPage m_pag_Font;
		private System.Windows.Forms.NumericUpDown m_Fonts_num_Subset_fonts;
		private System.Windows.Forms.CheckBox m_Fonts_chbx_Subset_fonts;
		private System.Windows.Forms.CheckBox m_Fonts_chbx_Embed_all_fonts;
		private System.Windows.Forms.TabPage m_pag_Doc;
		private System.Windows.Forms.TextBox m_General_txt_Keywords;
		private System.Windows.Forms.TextBox m_General_txt_Subject;
		private System.Windows.Forms.TextBox m_General_txt_Author;
		private System.Windows.Forms.TextBox m_General_txt_Title;
		private System.Windows.Forms.Label m_General_lbl_Keywords;
		private System.Windows.Forms.Label m_General_lbl_Subject;
		private System.Windows.Forms.Label m_General_lbl_Author;
		private System.Windows.Forms.Label m_General_lbl_Title;
		private System.Windows.Forms.ComboBox m_General_cmb_PDF_compatibility;
		private System.Windows.Forms.Label m_General_lbl_PDF_compatibility;
		private System.Windows.Forms.TabControl m_TabControl;
		private System.Windows.Forms.Button m_Wmrk_btn_MoveDown;
		private System.Windows.Forms.Button m_Wmrk_btn_MoveUp;
		private System.Windows.Forms.Button m_Wmrk_btn_Remove;
		private System.Windows.Forms.Button m_Wmrk_btn_Add;
		private System.Windows.Forms.GroupBox m_Wmrk_grp_General;
		private System.Windows.Forms.TextBox m_Wmrk_txt_Pages;
		private System.Windows.Forms.Label m_Wmrk_lbl_Pages;
		private System.Windows.Forms.Label m_Wmrk_lbl_Type;
		private System.Windows.Forms.CheckBox m_Wmrk_chb_AsBackground;
		private System.Windows.Forms.Label m_Wmrk_lbl_Opacity;
		private System.Windows.Forms.NumericUpDown m_Wmrk_num_Opacity;
        private System.Windows.Forms.OpenFileDialog m_OpenFileDialog;
        private System.Windows.Forms.ToolTip m_ToolTips;
        /// <summary>
        /// Its item order must match the numeric values of WatermarkType, because the Text and File
        /// refresh methods compare SelectedIndex with the cast enum values.
        /// </summary>
        private ComboBox m_Wmrk_cmb_Type;
        private GroupBox m_Wmrk_grp_File;
        private NumericUpDown m_Wmrk_num_FileAngle;
        private GroupBox m_Wmrk_grp_CenterPosition;
        private Label m_Wmrk_lbl_PosV;
        private Label m_Wmrk_lbl_PosH;
        private TextBox m_Wmrk_txt_PosH;
        private TextBox m_Wmrk_txt_PosV;
        private Label m_Wmrk_lbl_Height;
        private Label m_Wmrk_lbl_FileAngle;
        private Label m_Wmrk_lbl_Width;
        private TextBox m_Wmrk_txt_Width;
        private CheckBox m_Wmrk_chb_FillWholePage;
        private TextBox m_Wmrk_txt_Height;
        private CheckBox m_Wmrk_chb_KeepAspectRatio;
        private Button m_Wmrk_btn_Browse;
        private TextBox m_Wmrk_txt_Path;
        private Label m_Wmrk_lbl_Path;
        private NumericUpDown m_Wmrk_num_PageNumber;
        private Label m_Wmrk_lbl_PageNumber;
        private ComboBox m_Wmrk_cmb_FileSubtype;
        private Label m_Wmrk_lbl_FileSubtype;
        private GroupBox m_Wmrk_grp_Text;
        private GroupBox m_Wmrk_grp_Margins;
        private Label m_Wmrk_lbl_MarginBottom;
        private Label m_Wmrk_lbl_MarginTop;
        private TextBox m_Wmrk_txt_MarginBottom;
        private TextBox m_Wmrk_txt_MarginTop;
        private Label m_Wmrk_lbl_MarginRight;
        private Label m_Wmrk_lbl_MarginLeft;
        private TextBox m_Wmrk_txt_MarginRight;
        private TextBox m_Wmrk_txt_MarginLeft;
        private Button m_Wmrk_btn_Color;
        private ComboBox m_Wmrk_cmb_Position;
        private GroupBox m_Wmrk_grp_Position;
        private Label m_Wmrk_lbl_PosBottom;
        private Label m_Wmrk_lbl_PosLeft;
        private TextBox m_Wmrk_txt_PosBottom;
        private TextBox m_Wmrk_txt_PosLeft;
        private ComboBox m_Wmrk_cmb_TextSubtype;
        private Label m_Wmrk_lbl_TextSubtype;
        private TextBox m_Wmrk_txt_Text;
        private Label m_Wmrk_lbl_Text;
        private Label m_Wmrk_lbl_Position;
        private NumericUpDown m_Wmrk_num_TextAngle;
        private Label m_Wmrk_lbl_TextAngle;
        private Label m_Wmrk_lbl_Color;
        private NumericUpDown m_Wmrk_num_Size;
        private Label m_Wmrk_lbl_Size;
        private ComboBox m_Wmrk_cmb_Font;
        private Label m_Wmrk_lbl_Font;
        private ComboBox m_Wmrk_cmb_Format;
        private Label m_Wmrk_lbl_Format;
        /// <summary>
        /// The index picks the display unit used by the conversions: 0 is inches, 2 is points, and
        /// 1 or any other index (including -1) leaves values in millimetres.
        /// </summary>
        private ComboBox m_cmb_Units;
        private Label m_lbl_Units;
        private Label m_Page_lbl_Scaling;
        private NumericUpDown m_Page_num_Scaling;
        private TabPage m_pag_WordExcel;
        private RadioButton m_WordExcel_rbn_EntireWorkbook;
        private RadioButton m_WordExcel_rbn_CurrentSheet;
        private Label m_WordExcel_lbl_MSExcel;
        private CheckBox m_WordExcel_chk_RetainComments;
        private CheckBox m_WordExcel_chk_RetainBookmarks;
        private CheckBox m_WordExcel_chk_RetainHyperlinks;
        private CheckBox m_WordExcel_chk_ConvertHeadings;
        private TabPage m_pag_Merge;
        /// <summary>
        /// Its items are joined into one quoted, space-separated string by SaveMergeAfterList.
        /// </summary>
        private ListBox m_Merge_lst_MergeAfter;
        private Label m_Merge_lbl_MergeAfter;
        /// <summary>
        /// Its items are joined into one quoted, space-separated string by SaveMergeBeforeList.
        /// </summary>
        private ListBox m_Merge_lst_MergeBefore;
        private Label m_Merge_lbl_MergeBefore;
        private Button m_Merge_btn_AfterMoveDown;
        private Button m_Merge_btn_AfterMoveUp;
        private Button m_Merge_btn_AfterRemove;
        private Button m_Merge_btn_AfterAdd;
        private Button m_Merge_btn_BeforeMoveDown;
        private Button m_Merge_btn_BeforeMoveUp;
        private Button m_Merge_btn_BeforeRemove;
        private Button m_Merge_btn_BeforeAdd;
        private Label m_Page_lbl_Scaling2;
        private Label label1;

		/// <summary>
		/// Builds the designer controls, adds the watermark button tooltips, creates both option
		/// objects, calls Open_FromFile with null, and only then sets the unit index, so any unit
		/// conversion run before that point uses whatever index the designer left.
		/// </summary>
		public Cntrl_TicketEditorPDFCreation()
		{
			InitializeComponent();

			m_ToolTips.SetToolTip(m_Wmrk_btn_Add, "Add a new watermark");
			m_ToolTips.SetToolTip(m_Wmrk_btn_Remove, "Remove selected watermark");
			m_ToolTips.SetToolTip(m_Wmrk_btn_MoveUp, "Move selected watermark up");
			m_ToolTips.SetToolTip(m_Wmrk_btn_MoveDown, "Move selected watermark down");
			// Both watermark groups share one spot on the tab. They never show together, because
			// the Text and File refresh methods each show their group only when the type index
			// equals its own enum value.
			m_Wmrk_grp_Text.Location = m_Wmrk_grp_File.Location;

			// The option objects are allocated before Open_FromFile is called, so methods here
			// that dereference m_Options find it non-null.
			Contents = null;
			m_OptionsOriginal = new DalteRen.PDFCreator2.OptionsBridge();
			m_Options = new DalteRen.PDFCreator2.OptionsBridge();
			Open_FromFile(null);

			// Index 0 selects inches. From here on DoubleToUnits formats with two decimals and
			// UnitsToDouble treats typed values as inches.
			m_cmb_Units.SelectedIndex = 0;
			m_Wmrk_btn_Remove.Enabled = false;
		}

        /// <summary>
        /// Builds the list label for the watermark whose values m_Options currently returns, in the
        /// form "&lt;type&gt;, &lt;detail&gt;". Free text "DRAFT" yields "Text, Text [DRAFT]", a
        /// page-number watermark yields "Text, Page number", and an image file at "a.png" yields
        /// "File, Image [a.png]". A type matching neither case returns an empty string.
        /// </summary>
        public string MakeWmrkName()
        {
            string sTemp = "";

            switch (m_Options.Get_Watermark_Type())
            {
                case DalteRen.PDFCreator2.WatermarkType.WMRK_TYPE_TEXT:
                    sTemp += "Text" + ", ";
                    switch (m_Options.Get_Watermark_Text_Subtype())
                    {
                        case DalteRen.PDFCreator2.WatermarkTextSubtype.WMRK_TEXT_SUBTYPE_PAGE_NUMBER:
                            sTemp += "Page number";
                            break;
                        case DalteRen.PDFCreator2.WatermarkTextSubtype.WMRK_TEXT_SUBTYPE_FREE_TEXT:
                            sTemp += "Text" + " [";
                            sTemp += m_Options.Get_Watermark_Text_Text();
                            sTemp += "]";
                            break;
                    }

                    break;

                case DalteRen.PDFCreator2.WatermarkType.WMRK_TYPE_FILE:
                    sTemp += "File" + ", ";
                    // The subtype only picks the "Image [" or "PDF [" prefix. The file path and
                    // closing bracket are added after the switch for any subtype.
                    switch (m_Options.Get_Watermark_File_Subtype())
                    {
                        case DalteRen.PDFCreator2.WatermarkFileSubtype.WMRK_FILE_SUBTYPE_IMAGE:
                            sTemp += "Image" + " [";
                            break;
                        case DalteRen.PDFCreator2.WatermarkFileSubtype.WMRK_FILE_SUBTYPE_PDF:
                            sTemp += "PDF" + " [";
                            break;
                    }
                    sTemp += m_Options.Get_Watermark_File_FilePath();
                    sTemp += "]";

                    break;
            }

            return sTemp;
        }

		/// <summary>
		/// Divides by 25.4 millimetres per inch, so 254 becomes 10.
		/// </summary>
		private void MMsToInches(ref double Value)
		{
			Value = Value / 25.4;
		}

		/// <summary>
		/// Converts to inches first and then multiplies by 72 points per inch, so 25.4 mm becomes
		/// 72 pt and 216 mm becomes about 612.28 pt.
		/// </summary>
		private void MMsToPoints(ref double Value)
		{
			Value = Value / 25.4;
			Value = Value * 72;
		}

		/// <summary>
		/// Multiplies by 25.4, so 8.5 inches becomes 215.9 mm.
		/// </summary>
		private void InchesToMMs(ref double Value)
		{
			Value = Value * 25.4;
		}

		/// <summary>
		/// Goes through inches: 72 pt becomes 1 inch and then 25.4 mm, and 612 pt becomes 215.9 mm.
		/// </summary>
		private void PointsToMMs(ref double Value)
		{
			Value = Value / 72;
			Value = Value * 25.4;
		}

		private double UnitsToDouble(string Text)
		{
			double Result = System.Convert.ToDouble(Text);

			switch (m_cmb_Units.SelectedIndex)
			{
				case 0: InchesToMMs(ref Result);	break;
				case 2: PointsToMMs(ref Result);	break;
			}

			return Result;
		}

		/// <summary>
		/// Turns a millimetre value into display text, using the current culture to match the
		/// parsing in UnitsToDouble. Precision depends on the unit: 216 mm gives "8.50" in inches
		/// (216 / 25.4 = 8.5039), "612" in points (612.28 rounded), and "216.0" in millimetres.
		/// Because the text is rounded, writing a shown value back can differ slightly from the
		/// stored one.
		/// </summary>
		private string DoubleToUnits(double Value)
		{
			switch (m_cmb_Units.SelectedIndex)
			{
				case 0: MMsToInches(ref Value);		return Value.ToString("f2");
				case 2: MMsToPoints(ref Value);		return Value.ToString("f0");
				case 1:
				default: return						Value.ToString("f1");
			}
		}

		private Color IntToColor(uint Value)
		{
			// The "x6" format pads to at least six lowercase hex digits. The three substrings
			// assume exactly six, so Value must fit in 24 bits.
			string Text = Value.ToString("x6");

			int r = Int32.Parse(Text.Substring(0, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
			int g = Int32.Parse(Text.Substring(2, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
			int b = Int32.Parse(Text.Substring(4, 2), System.Globalization.NumberStyles.AllowHexSpecifier);

			// Red and blue are swapped here because the packed value keeps red in its lowest byte
			// (0x00BBGGRR). For example, 0x0000FF formats as "0000ff", which gives r=0, g=0, b=255
			// and produces pure red, opaque.
			return Color.FromArgb(255, b, g, r);
		}

		/// <summary>
		/// The inverse of IntToColor: R goes in bits 0–7, G in bits 8–15 and B in bits 16–23, and
		/// alpha is dropped. For example, red (255, 0, 0) packs to 0x0000FF, which IntToColor turns
		/// back into red.
		/// </summary>
		private uint ColorToInt(Color Value)
		{
			uint r = Value.R;
			uint g = (uint)Value.G << 8;
			uint b = (uint)Value.B << 16;

			uint Result = r | g | b;

			return Result;
		}

		/// <summary>
		/// Serialises the merge-before list into one string and stores it in m_Options. For
		/// example, items a.pdf and "b c.pdf" become "a.pdf" "b c.pdf" (each in double quotes,
		/// separated by a space), so names containing spaces stay whole. An empty list stores an
		/// empty string.
		/// </summary>
		private void SaveMergeBeforeList()
		{
			string Delims = " ";
			string MergeList = "";

			for (int Idx = 0; Idx < m_Merge_lst_MergeBefore.Items.Count; Idx++)
				MergeList += "\"" + m_Merge_lst_MergeBefore.Items[Idx] + "\" ";

			// Removes only the trailing space left by the last item; spaces inside the quotes are
			// not at the end and stay.
			MergeList = MergeList.TrimEnd(Delims.ToCharArray());

			CheckResultOnValueUpdate(m_Options.Set_Misc_MergeBeforeList(MergeList));
		}

		/// <summary>
		/// Same quoted, space-separated format as SaveMergeBeforeList, but built from the
		/// merge-after list and stored with Set_Misc_MergeAfterList.
		/// </summary>
		private void SaveMergeAfterList()
		{
			string Delims = " ";
			string MergeList = "";

			for (int Idx = 0; Idx < m_Merge_lst_MergeAfter.Items.Count; Idx++)
				MergeList += "\"" + m_Merge_lst_MergeAfter.Items[Idx] + "\" ";

			MergeList = MergeList.TrimEnd(Delims.ToCharArray());

			CheckResultOnValueUpdate(m_Options.Set_Misc_MergeAfterList(MergeList));
		}

		/// <summary>
		/// Shows Msg with the error code on the next line. When the extended code (EEC) is
		/// non-zero, it is added as eight hex digits after "0x", for example 0x0000001f.
		/// </summary>
		private void ReportOptionsError(string Msg, DalteRen.PDFCreator2.Error Err)
		{
			// One shot messages

			if (Err.GetEEC() != 0)
				MessageBox.Show(this, Msg + "\n" + Err.GetErrorCode() + "\nEEC: 0x" + Err.GetEEC().ToString("x8")); //Do not localize this!
			else
				MessageBox.Show(this, Msg + "\n" + Err.GetErrorCode());
		}

		/// <summary>
		/// ErrorCode.ERR_UNKNOWN counts as success, so the user is not interrupted. Every other non-Ok
		/// code shows a message and returns false.
		/// </summary>
		private bool CheckResultOnValueUpdate(DalteRen.PDFCreator2.Error Err)
		{
			// Don't bother the user with important but not necessarily obvious changes or changes that couldn't be done

			if (   Err.GetErrorCode() != DalteRen.PDFCreator2.ErrorCode.ERR_SUCCESS
				&& Err.GetErrorCode() != DalteRen.PDFCreator2.ErrorCode.ERR_UNKNOWN)
			{
				// Returning false lets a caller tell that the options object rejected the value.
				// The Save*List methods here call it for the message box only.
				ReportOptionsError("Cannot change value", Err);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Enables the security controls in three nested tiers from the checkbox, password and
		/// radio-button state. Changing one of those inputs needs another call to keep the tiers
		/// consistent.
		/// </summary>
		private void UpdateControls_Security()
		{
			// Updates the statuses of controls on page "Security"

			bool b128_a = m_Security_chbx_Secure_PDF.Checked;
			// Tier two needs tier one plus at least one non-empty password. With Secure PDF on and
			// both passwords empty, the encryption and password groups are enabled but every
			// permission box is disabled.
			bool b128_b = ((m_Security_txt_Change_password.Text.Length > 0) || (m_Security_txt_Open_password.Text.Length > 0)) ? b128_a : false;
			// Tier three also needs 128-bit to be selected. Choosing 40-bit disables the extra
			// permission group even when passwords are set.
			bool b128_c = m_Security_rbtn_128bit.Checked ? b128_b : false;

			m_Security_grp_Encryption_level.Enabled = b128_a;
			m_Security_rbtn_40bit.Enabled = b128_a;
			m_Security_rbtn_128bit.Enabled = b128_a;

			m_Security_grp_Passwords.Enabled = b128_a;
			m_Security_lbl_Open_password.Enabled = b128_a;
			m_Security_lbl_Change_password.Enabled = b128_a;
			m_Security_txt_Open_password.Enabled = b128_a;
			m_Security_txt_Change_password.Enabled = b128_a;

			m_Security_grp_Permissions.Enabled = b128_b;
			m_Security_chbx_Allow_printing.Enabled = b128_b;
			m_Security_chbx_Allow_copying_content.Enabled = b128_b;
			m_Security_chbx_Allow_modifying_document.Enabled = b128_b;
			m_Security_chbx_Allow_adding_comments.Enabled = b128_b;

			m_Security_grp_Permissions_128bit.Enabled = b128_c;
			m_Security_chbx_Lowres_printing_only.Enabled = b128_c;
			m_Security_chbx_Allow_copying_content_for_accessibility.Enabled = b128_c;
			m_Security_chbx_Allow_filling_forms.Enabled = b128_c;
			m_Security_chbx_Allow_assemblying_document.Enabled = b128_c;
		}

		/// <summary>
		/// Refreshes the page size boxes from m_Options in the current unit, decides whether they
		/// can be edited, and swaps the orientation picture.
		/// </summary>
		private void UpdateControls_Page()
		{
			double PageWidth = m_Options.Get_Page_PaperWidth();
			double PageHeight = m_Options.Get_Page_PaperHeight();

			// A zero width or height from m_Options is shown as 216 × 279 mm instead. In inches
			// that displays as 8.50 × 10.98.
			if (PageWidth == 0)
				PageWidth = 216;

			if (PageHeight == 0)
				PageHeight = 279;

			m_Page_txt_Width.Text = DoubleToUnits(PageWidth);
			m_Page_txt_Height.Text = DoubleToUnits(PageHeight);

			// Only page-name index 0 allows typing a width and height; every other entry leaves
			// both boxes read-only but still filled.
			bool b = (m_Page_cmb_Page_name.SelectedIndex == 0);
			m_Page_txt_Width.Enabled = b;
			m_Page_txt_Height.Enabled = b;

			// Page orientation

			m_Page_pic_Page_orientation.Image = m_PageOrientationImageList.Images[m_Page_rbtn_Portrait.Checked ? 0 : 1];
		}

		/// <summary>
		/// Each quality label and combo is enabled only while its compression combo is at index 2.
		/// Monochrome has no quality control, so it is not handled here.
		/// </summary>
		private void UpdateControls_Compression()
		{
			// Updates the statuses of controls on page "Compression"

			bool b = m_Compression_cmb_Color_compression.SelectedIndex == 2;
			m_Compression_lbl_Color_quality.Enabled = b;
			m_Compression_cmb_Color_quality.Enabled = b;

			b = m_Compression_cmb_Grayscale_compression.SelectedIndex == 2;
			m_Compression_lbl_Grayscale_quality.Enabled = b;
			m_Compression_cmb_Grayscale_quality.Enabled = b;
		}

		/// <summary>
		/// Subsetting can be toggled only when all fonts are embedded, and the subset number needs
		/// both boxes checked. Unchecking Embed therefore disables the number even if Subset stays
		/// checked.
		/// </summary>
		private void UpdateControls_Font()
		{
			// Updates the statuses of controls on page "Font"

			m_Fonts_chbx_Subset_fonts.Enabled = m_Fonts_chbx_Embed_all_fonts.Checked;
			m_Fonts_num_Subset_fonts.Enabled = m_Fonts_chbx_Embed_all_fonts.Checked && m_Fonts_chbx_Subset_fonts.Checked;
		}

		/// <summary>
		/// The PMAFS combo is enabled only for page-mode index 3, and the zoom percentage only for
		/// zoom-mode index 0.
		/// </summary>
		private void UpdateControls_View()
		{
			// Updates the statuses of controls on page "View"

			bool b = m_View_cmb_Page_mode.SelectedIndex == 3;
			m_View_lbl_PMAFS.Enabled = b;
			m_View_cmb_PMAFS.Enabled = b;

			b = m_View_cmb_Zoom_mode.SelectedIndex == 0;
			m_View_num_Zoom_percentage.Enabled = b;
			m_View_lbl_Zoom_percentage.Enabled = b;
		}

        /// <summary>
        /// Precondition: a watermark must be selected. With SelectedIndex -1, the Items indexer
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        private void UpdateControls_Wmrk_Name()
        {
            m_DoNotUpdate = true; // If we change the name in the list box directly it will invoke the selection changed event, which in turn will cause an update of the name. This is a recursion we want to avoid.

            string sNewName = MakeWmrkName();
            m_Wmrk_list_Watermarks.Items[m_Wmrk_list_Watermarks.SelectedIndex] = sNewName;

            m_DoNotUpdate = false;
        }

        /// <summary>
        /// Uses Visible rather than Enabled, so with no watermark selected the general group and
        /// the type selector disappear entirely.
        /// </summary>
        private void UpdateControls_Wmrk_General()
        {
            bool Enable = m_Wmrk_list_Watermarks.SelectedIndex != -1;

            m_Wmrk_grp_General.Visible = Enable;
            m_Wmrk_lbl_Type.Visible = Enable;
            m_Wmrk_cmb_Type.Visible = Enable;
        }

        private void UpdateControls_Wmrk_Text()
        {
            // The text group is shown only when a watermark is selected and its type combo index
            // equals WMRK_TYPE_TEXT. This relies on the combo order matching the enum values.
            if ((m_Wmrk_list_Watermarks.SelectedIndex == -1) || (m_Wmrk_cmb_Type.SelectedIndex != (int)DalteRen.PDFCreator2.WatermarkType.WMRK_TYPE_TEXT))
            {
                m_Wmrk_grp_Text.Visible = false;
                return;
            }

            m_Wmrk_grp_Text.Visible = true;

            // The text subtype index sets which input is active: index 0 enables only the format
            // combo, and any other index enables only the free-text box.
            int     Subtype_Text_Start_pageno = m_Wmrk_cmb_TextSubtype.SelectedIndex;
            // Position index 0 enables the left and bottom coordinates. Any other index enables
            // the four margins instead, so exactly one of the two groups is editable.
            bool    Position_Start_coordinates = m_Wmrk_cmb_Position.SelectedIndex == 0;
            bool    Position_Start_margins = m_Wmrk_cmb_Position.SelectedIndex != 0;

            m_Wmrk_lbl_Format.Enabled = Subtype_Text_Start_pageno == 0;
            m_Wmrk_cmb_Format.Enabled = Subtype_Text_Start_pageno == 0;

            m_Wmrk_lbl_Text.Enabled = Subtype_Text_Start_pageno != 0;
            m_Wmrk_txt_Text.Enabled = Subtype_Text_Start_pageno != 0;

            m_Wmrk_grp_Position.Enabled = Position_Start_coordinates;
            m_Wmrk_lbl_PosLeft.Enabled = Position_Start_coordinates;
            m_Wmrk_txt_PosLeft.Enabled = Position_Start_coordinates;
            m_Wmrk_lbl_PosBottom.Enabled = Position_Start_coordinates;
            m_Wmrk_txt_PosBottom.Enabled = Position_Start_coordinates;

            m_Wmrk_grp_Margins.Enabled = Position_Start_margins;
            m_Wmrk_grp_Margins.Enabled = Position_Start_margins;
            m_Wmrk_lbl_MarginLeft.Enabled = Position_Start_margins;
            m_Wmrk_txt_MarginLeft.Enabled = Position_Start_margins;
            m_Wmrk_lbl_MarginRight.Enabled = Position_Start_margins;
            m_Wmrk_txt_MarginRight.Enabled = Position_Start_margins;
            m_Wmrk_lbl_MarginTop.Enabled = Position_Start_margins;
            m_Wmrk_txt_MarginTop.Enabled = Position_Start_margins;
            m_Wmrk_lbl_MarginBottom.Enabled = Position_Start_margins;
            m_Wmrk_txt_MarginBottom.Enabled = Position_Start_margins;

            // All six position and margin boxes are refilled from m_Options in the current unit,
            // including those in the disabled group, so switching the position mode shows stored
            // values straight away.
            m_Wmrk_txt_PosLeft.Text = DoubleToUnits(m_Options.Get_Watermark_Text_PositionLeft());
            m_Wmrk_txt_PosBottom.Text = DoubleToUnits(m_Options.Get_Watermark_Text_PositionBottom());

            m_Wmrk_txt_MarginLeft.Text = DoubleToUnits(m_Options.Get_Watermark_Text_MarginLeft());
            m_Wmrk_txt_MarginRight.Text = DoubleToUnits(m_Options.Get_Watermark_Text_MarginRight());
            m_Wmrk_txt_MarginTop.Text = DoubleToUnits(m_Options.Get_Watermark_Text_MarginTop());
            m_Wmrk_txt_MarginBottom.Text = DoubleToUnits(m_Options.Get_Watermark_Text_MarginBottom());
        }

        private void UpdateControls_Wmrk_File()
        {
            // The file group shows only for a selected watermark whose type index equals
            // WMRK_TYPE_FILE.
            if ((m_Wmrk_list_Watermarks.SelectedIndex == -1) || (m_Wmrk_cmb_Type.SelectedIndex != (int)DalteRen.PDFCreator2.WatermarkType.WMRK_TYPE_FILE))
            {
                m_Wmrk_grp_File.Visible = false;
                return;
            }

            m_Wmrk_grp_File.Visible = true;

            int     SubType_File = m_Wmrk_cmb_FileSubtype.SelectedIndex;
            bool    File_FillWholePage = m_Wmrk_chb_FillWholePage.Checked;
            // Note the inversion below: the page-number controls get the negation of this flag, so
            // they are enabled for every file subtype except index 0.
            bool    Enable_PageNumber = SubType_File == 0;
            // The angle needs subtype index 0 and Fill whole page unchecked. Fill whole page alone
            // disables width, height and the centre position for any subtype.
            bool    Enable_FileAngleAndPosition = SubType_File == 0 && !File_FillWholePage;
            bool    Enable_SizeAndPosition = !File_FillWholePage;

            m_Wmrk_lbl_PageNumber.Enabled = !Enable_PageNumber;
            m_Wmrk_num_PageNumber.Enabled = !Enable_PageNumber;
            m_Wmrk_lbl_Width.Enabled = Enable_SizeAndPosition;
            m_Wmrk_txt_Width.Enabled = Enable_SizeAndPosition;
            m_Wmrk_lbl_Height.Enabled = Enable_SizeAndPosition;
            m_Wmrk_txt_Height.Enabled = Enable_SizeAndPosition;
            m_Wmrk_lbl_FileAngle.Enabled = Enable_FileAngleAndPosition;
            m_Wmrk_num_FileAngle.Enabled = Enable_FileAngleAndPosition;
            m_Wmrk_grp_CenterPosition.Enabled = Enable_SizeAndPosition;
            m_Wmrk_lbl_PosH.Enabled = Enable_SizeAndPosition;
            m_Wmrk_txt_PosH.Enabled = Enable_SizeAndPosition;
            m_Wmrk_lbl_PosV.Enabled = Enable_SizeAndPosition;
            m_Wmrk_txt_PosV.Enabled = Enable_SizeAndPosition;

            // Size and centre values are refreshed from m_Options in the current unit even when
            // their boxes are disabled.
            m_Wmrk_txt_Width.Text = DoubleToUnits(m_Options.Get_Watermark_File_Width());
            m_Wmrk_txt_Height.Text = DoubleToUnits(m_Options.Get_Watermark_File_Height());
            m_Wmrk_txt_PosH.Text = DoubleToUnits(m_Options.Get_Watermark_File_CenterPositionX());
            m_Wmrk_txt_PosV.Text = DoubleToUnits(m_Options.Get_Watermark_File_CenterPositionY());
        }

        private void UpdateControls_WordExcel()
        {
        }

        /// <summary>
        /// Handles the two merge lists separately. Remove needs a selection, Move up needs a
        /// selection that is not the first item, and Move down needs one that is not the last. For
        /// example, with three items and index 2 selected, Remove and Move up are enabled and Move
        /// down is disabled. A single selected item enables neither move button.
        /// </summary>
        private void UpdateControls_Merging()
        {
            bool    bSelectedMergeBefore = m_Merge_lst_MergeBefore.SelectedIndex != -1;
            bool    bCanMoveUpMergeBefore = bSelectedMergeBefore && (m_Merge_lst_MergeBefore.SelectedIndex != 0);
            bool    bCanMoveDownMergeBefore = bSelectedMergeBefore && (m_Merge_lst_MergeBefore.SelectedIndex != m_Merge_lst_MergeBefore.Items.Count - 1);

            m_Merge_btn_BeforeRemove.Enabled = bSelectedMergeBefore;
            m_Merge_btn_BeforeMoveUp.Enabled = bCanMoveUpMergeBefore;
            m_Merge_btn_BeforeMoveDown.Enabled = bCanMoveDownMergeBefore;

            bool    bSelectedMergeAfter = m_Merge_lst_MergeAfter.SelectedIndex != -1;
            bool    bCanMoveUpMergeAfter = bSelectedMergeAfter && (m_Merge_lst_MergeAfter.SelectedIndex != 0);
            bool    bCanMoveDownMergeAfter = bSelectedMergeAfter && (m_Merge_lst_MergeAfter.SelectedIndex != m_Merge_lst_MergeAfter.Items.Count - 1);

            m_Merge_btn_AfterRemove.Enabled = bSelectedMergeAfter;
            m_Merge_btn_AfterMoveUp.Enabled = bCanMoveUpMergeAfter;
            m_Merge_btn_AfterMoveDown.Enabled = bCanMoveDownMergeAfter;
        }
	}
}
