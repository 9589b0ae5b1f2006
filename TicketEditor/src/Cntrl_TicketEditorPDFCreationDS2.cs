/*
 * Edits the PDF creation options held in an OptionsBridge through a set of option panels, of which
 * the list box on the left shows one at a time. The selected list index is cast to
 * ActiveCreationTicket and used to index m_creation_panels_array, so list order, enum values and
 * array order must agree. Lengths are kept in millimetres in the options and converted to and from
 * the unit chosen in m_cmb_Units (inches, millimetres or points) when shown or read. Each option
 * write is passed to CheckResultOnValueUpdate, which shows a message box on failure, and the
 * UpdateControls_ methods enable, disable or hide controls from the current values of other
 * controls.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DalteRen.PDFCreator2;

namespace TicketEditor
{
	/// <summary>
	/// Summary description for Cntrl_TicketEditor.
	/// </summary>
    public partial class Cntrl_TicketEditorPDFCreationDS2 : TicketEditor.Cntrl_TicketEditorBase
	{
		/// <summary>
		/// Both option objects are created fresh in the constructor; MakeWmrkName and the
		/// merge-list savers read and write m_Options.
		/// </summary>
		private OptionsBridge		  m_OptionsOriginal;
		private OptionsBridge		  m_Options;

		private System.ComponentModel.Container m_container_creation_panel;
		private IContainer components;

		private CustomComponents.CustomListBox m_Lbx_creation_panels;

		private Panel m_cntrl_general;
		private GroupBox groupBox3;
		private ComboBox m_cmb_Units;
		private GroupBox groupBox2;
		private TextBox m_General_txt_Keywords;
		private TextBox m_General_txt_Subject;
		private TextBox m_General_txt_Author;
		private TextBox m_General_txt_Title;
		private Label m_General_lbl_Keywords;
		private Label m_General_lbl_Subject;
		private Label m_General_lbl_Author;
		private Label m_General_lbl_Title;
		private GroupBox groupBox1;
		private ComboBox m_General_cmb_PDF_compatibility;
		private Label m_General_lbl_PDF_compatibility;

		private Panel m_cntrl_security;
		private CheckBox m_Security_chbx_Allow_assemblying_document;
		private CheckBox m_Security_chbx_Allow_filling_forms;
		private CheckBox m_Security_chbx_Allow_copying_content_for_accessibility;
		private CheckBox m_Security_chbx_Lowres_printing_only;
		private CheckBox m_Security_chbx_Allow_adding_comments;
		private CheckBox m_Security_chbx_Allow_modifying_document;
		private CheckBox m_Security_chbx_Allow_copying_content;
		private CheckBox m_Security_chbx_Allow_printing;
		private TextBox m_Security_txt_Change_password;
		private Label m_Security_lbl_Change_password;
		private Label m_Security_lbl_Open_password;
		private TextBox m_Security_txt_Open_password;
		private RadioButton m_Security_rbtn_128bit;
		private RadioButton m_Security_rbtn_40bit;
		private CheckBox m_Security_chbx_Secure_PDF;

		private Panel m_cntrl_page;
		private Label label1;
		private Label m_Page_lbl_Scaling;
		private NumericUpDown m_Page_num_Scaling;
		private PictureBox m_Page_pic_Page_orientation;
		private RadioButton m_Page_rbtn_Landscape;
		private RadioButton m_Page_rbtn_Portrait;
		private Label m_Page_lbl_Page_size;
		private Label m_Page_lbl_Height;
		private Label m_Page_lbl_Width;
		private TextBox m_Page_txt_Height;
		private TextBox m_Page_txt_Width;
		private ComboBox m_Page_cmb_Page_name;
		private CheckBox m_Page_chbx_ASCII85;
		private Label m_Page_lbl_Resolution2;
		private Label m_Page_lbl_Resolution;
		private ComboBox m_Page_cmb_Resolution;
		private ComboBox m_Page_cmb_Auto_rotate;
		private Label m_Page_lbl_Auto_rotate;

		private Panel m_cntrl_compression;
		private CheckBox m_Compression_chbx_Compress_text;
		private Label m_Compression_lbl_Monochrome_resolution2;
		private NumericUpDown m_Compression_num_Monochrome_resolution;
		private Label m_Compression_lbl_Monochrome_resolution;
		private ComboBox m_Compression_cmb_Monochrome_compression;
		private ComboBox m_Compression_cmb_Monochrome_downsample;
		private Label m_Compression_lbl_Monochrome_compression;
		private Label m_Compression_lbl_Monochrome_downsample;
		private Label m_Compression_lbl_Grayscale_resolution2;
		private ComboBox m_Compression_cmb_Grayscale_quality;
		private NumericUpDown m_Compression_num_Grayscale_resolution;
		private Label m_Compression_lbl_Grayscale_quality;
		private Label m_Compression_lbl_Grayscale_resolution;
		private ComboBox m_Compression_cmb_Grayscale_compression;
		private ComboBox m_Compression_cmb_Grayscale_downsample;
		private Label m_Compression_lbl_Grayscale_compression;
		private Label m_Compression_lbl_Grayscale_downsample;
		private Label m_Compression_lbl_Color_resolution2;
		private ComboBox m_Compression_cmb_Color_quality;
		private NumericUpDown m_Compression_num_Color_resolution;
		private Label m_Compression_lbl_Color_quality;
		private Label m_Compression_lbl_Color_resolution;
		private ComboBox m_Compression_cmb_Color_compression;
		private ComboBox m_Compression_cmb_Color_downsample;
		private Label m_Compression_lbl_Color_compression;
		private Label m_Compression_lbl_Color_downsample;

		private Panel m_cntrl_fonts;
		private Label m_Page_lbl_Scaling2;
		private NumericUpDown m_Fonts_num_Subset_fonts;
		private CheckBox m_Fonts_chbx_Subset_fonts;
		private CheckBox m_Fonts_chbx_Embed_all_fonts;

		private Panel m_cntrl_colors;
		private CheckBox m_Colors_chbx_Convert_CMYK;

		private Panel m_cntrl_view;
		private ComboBox m_View_cmb_PMAFS;
		private Label m_View_lbl_PMAFS;
		private ComboBox m_View_cmb_Page_mode;
		private Label m_View_lbl_Page_mode;
		private CheckBox m_View_chbx_Show_title;
		private CheckBox m_View_chbx_Resize_window;
		private CheckBox m_View_chbx_Hide_menubar;
		private CheckBox m_View_chbx_Center_window;
		private CheckBox m_View_chbx_Hide_UI;
		private CheckBox m_View_chbx_Hide_toolbar;
		private GroupBox m_View_grp_Start_with;
		private Label m_View_lbl_Zoom_percentage;
		private NumericUpDown m_View_num_Zoom_percentage;
		private ComboBox m_View_cmb_Zoom_mode;
		private Label m_View_lbl_Zoom_mode;
		private NumericUpDown m_View_num_Page_number;
		private Label m_View_lbl_Page_number;
		private ComboBox m_View_cmb_Page_layout;
		private Label m_View_lbl_Page_layout;

		private Panel m_cntrl_watermark;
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
		private ComboBox m_Wmrk_cmb_Type;
		private NumericUpDown m_Wmrk_num_FileAngle;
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
		private TextBox m_Wmrk_txt_Pages;
		private Label m_Wmrk_lbl_Pages;
		private CheckBox m_Wmrk_chb_AsBackground;
		private Label m_Wmrk_lbl_Opacity;
		private Label m_Wmrk_lbl_Opacity2;
		private NumericUpDown m_Wmrk_num_Opacity;
		private Label m_Wmrk_lbl_Type;
		private Button m_Wmrk_btn_MoveDown;
		private Button m_Wmrk_btn_MoveUp;
		private Button m_Wmrk_btn_Remove;
		private Button m_Wmrk_btn_Add;
		private Label m_Wmrk_lbl_Watermarks;
		private ListBox m_Wmrk_list_Watermarks;

		private Panel m_cntrl_wordexcel;
		private CheckBox m_WordExcel_chk_ConvertHeadings;
		private RadioButton m_WordExcel_rbn_EntireWorkbook;
		private RadioButton m_WordExcel_rbn_CurrentSheet;
		private Label m_WordExcel_lbl_MSExcel;
		private CheckBox m_WordExcel_chk_RetainComments;
		private CheckBox m_WordExcel_chk_RetainBookmarks;
		private CheckBox m_WordExcel_chk_RetainHyperlinks;

		private Panel m_cntrl_merging_combine_files;
		private Button m_Merge_btn_AfterMoveDown;
		private Button m_Merge_btn_AfterMoveUp;
		private Button m_Merge_btn_AfterRemove;
		private Button m_Merge_btn_AfterAdd;
		private Button m_Merge_btn_BeforeMoveDown;
		private Button m_Merge_btn_BeforeMoveUp;
		private Button m_Merge_btn_BeforeRemove;
		private Button m_Merge_btn_BeforeAdd;
		private ListBox m_Merge_lst_MergeAfter;
		private Label m_Merge_lbl_MergeAfter;
		private ListBox m_Merge_lst_MergeBefore;
		private Label m_Merge_lbl_MergeBefore;

		private ToolTip m_ToolTips;
		private OpenFileDialog m_OpenFileDialog;
		private ImageList m_PageOrientationImageList;
		private ColorDialog m_ColorDialog;
		private Label label2;
		private GroupBox m_Security_grp_Permissions;
		private GroupBox m_gb_security;
		private GroupBox m_Security_grp_Encryption_level;
		private GroupBox m_Security_grp_Permissions_128bit;
		private Label label3;
		private GroupBox m_Security_grp_Passwords;
		private Label label4;
		private Label label5;
		private CheckBox m_chbx_require_password;
		private CheckBox m_chbx_require_premission;
		private Label m_lb_black_line2;
		private GroupBox m_gb_Fonts;
		private GroupBox m_gb_colors;
		private GroupBox m_Compression_grp_Color;
		private GroupBox m_Compression_grp_Grayscale;
		private GroupBox m_Compression_grp_Monochrome;
		private GroupBox m_Page_grp_Page_orientation;
		private GroupBox m_Page_grp_Page_scale;
		private GroupBox m_Page_grp_File;
		private GroupBox m_Page_grp_Page_size;
		private GroupBox m_gb_Page;
		private CheckBox m_chbx_wordexcel_entire_workbook;
		private GroupBox m_gb_word_excel;
		private GroupBox m_gb_excel;
		private GroupBox m_View_gb_userinterface;
		private GroupBox m_View_gb_window;
		private GroupBox m_View_gb_layout;
		private GroupBox m_Wmrk_grp_Text;
		private GroupBox m_Wmrk_grp_Margins;
		private GroupBox m_Wmrk_grp_Position;
		private GroupBox m_Wmrk_grp_File;
		private GroupBox m_Wmrk_grp_CenterPosition;
		private GroupBox m_Wmrk_grp_General;
		private RadioButton m_merge_rdbtn_after;
		private RadioButton m_merge_rdbtn_before;
		private TextBox m_merge_txt_title;
		private PictureBox m_merge_pctbx_info;
		private TextBox m_merge_txt_info;
		private GroupBox m_merge_gb_combinefiles;
		private Label m_lb_black_line;
		
		/// <summary>
		/// Starts as NONE so the first selection in the panel list has no previous panel to hide.
		/// </summary>
		private ActiveCreationTicket m_active_creation_panel = ActiveCreationTicket.NONE;
		private ActiveCreationTicket m_active_creation_panel_previous = ActiveCreationTicket.NONE;
		// Panels are controls containing a group of parameters associated to one of the ActiveCreationTicket
		private Panel[] m_creation_panels_array = new Panel[  10  /* This is manually getting updated each time a panel is added */ ];

		/// <summary>
		/// The order of steps matters: controls and panel arrays must exist before the first list
		/// selection, and both option objects must exist before Open_FromFile(null) runs.
		/// </summary>
		public Cntrl_TicketEditorPDFCreationDS2()
		{
			InitializeComponent();
			FillControlsArrays();

			// Selecting entry 0 drives m_Lbx_creation_pane_SelectedIndexChanged, which indexes
			// m_creation_panels_array, so this comes after FillControlsArrays.
			m_Lbx_creation_panels.SelectedIndex = 0;

			m_ToolTips.SetToolTip(m_Wmrk_btn_Add, "Add a new watermark");
			m_ToolTips.SetToolTip(m_Wmrk_btn_Remove, "Remove selected watermark");
			m_ToolTips.SetToolTip(m_Wmrk_btn_MoveUp, "Move selected watermark up");
			m_ToolTips.SetToolTip(m_Wmrk_btn_MoveDown, "Move selected watermark down");

			// Places the text group at the same spot as the file group, so the two share one area
			// of the watermark panel.
			m_Wmrk_grp_Text.Location = m_Wmrk_grp_File.Location;

			Contents = null;
			m_OptionsOriginal = new OptionsBridge();
			m_Options = new OptionsBridge();
			Open_FromFile(null);

			// Index 0 is inches in UnitsToDouble and DoubleToUnits.
			m_cmb_Units.SelectedIndex = 0;
			m_Wmrk_btn_Remove.Enabled = false;
			m_merge_rdbtn_before.Checked = true;
		}
 
		private void m_Lbx_creation_pane_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Without this check, reselecting the same entry would set the panel visible and then,
			// as the previous panel, hide it again.
			if (m_active_creation_panel == (ActiveCreationTicket)m_Lbx_creation_panels.SelectedIndex)
			{
				return;
			}

			m_active_creation_panel_previous = m_active_creation_panel;
			// The index is cast directly, so the entries in the list box must follow the order of
			// the ActiveCreationTicket values.
			m_active_creation_panel = (ActiveCreationTicket)m_Lbx_creation_panels.SelectedIndex;

			// Make the currently selected group box of controls visible, hide others
			m_creation_panels_array[(int)m_active_creation_panel].Visible = true;
			// On the first selection the previous value is still NONE, so there is no panel to
			// hide.
			if (m_active_creation_panel_previous != ActiveCreationTicket.NONE)
			{
				m_creation_panels_array[(int)m_active_creation_panel_previous].Visible = false;
			}			
		}

		/// <summary>
		/// Builds the list caption for the current watermark in m_Options, e.g. free text "DRAFT"
		/// gives "Text, Text [DRAFT]" and an image file "logo.png" gives "File, Image [logo.png]".
		/// An unmatched type gives an empty string, and an unmatched file subtype gives "File, "
		/// followed by the bracketed path.
		/// </summary>
		public string MakeWmrkName()
		{
			string result = "";
			switch (m_Options.Get_Watermark_Type())
			{
				case WatermarkType.WMRK_TYPE_TEXT:
					result += "Text, ";
					switch (m_Options.Get_Watermark_Text_Subtype())
					{
						case WatermarkTextSubtype.WMRK_TEXT_SUBTYPE_PAGE_NUMBER:
							result += "Page number";
							break;

						case WatermarkTextSubtype.WMRK_TEXT_SUBTYPE_FREE_TEXT:
							result += "Text [";
							result += m_Options.Get_Watermark_Text_Text();
							result += "]";
							break;
					}
					break;
				case WatermarkType.WMRK_TYPE_FILE:
					result += "File, ";
					switch (m_Options.Get_Watermark_File_Subtype())
					{
						case WatermarkFileSubtype.WMRK_FILE_SUBTYPE_IMAGE:
							result += "Image [";
							break;

						case WatermarkFileSubtype.WMRK_FILE_SUBTYPE_PDF:
							result += "PDF [";
							break;
					}
					result += m_Options.Get_Watermark_File_FilePath();
					result += "]";
					break;
			}
			return result;
		}

		private void MMsToInches(ref double Value)
		{
			// There are 25.4 mm to the inch, so 50.8 mm becomes 2 inches.
			Value = Value / 25.4;
		}

		private void MMsToPoints(ref double Value)
		{
			// Goes through inches at 72 points per inch, so 10 mm gives 0.3937 inch and then about
			// 28.35 points.
			Value = Value / 25.4;		// result is in inches
			Value = Value * 72;
		}

		private void InchesToMMs(ref double Value)
		{
			Value = Value *  25.4;
		}

		private void PointsToMMs(ref double Value)
		{
			// Reverse of MMsToPoints: 72 points is 1 inch, which is 25.4 mm.
			Value = Value / 72;	// result is in inches
			Value = Value * 25.4;
		}

		private double UnitsToDouble(string Text)
		{
			double result = Convert.ToDouble(Text);

			// Returns millimetres whatever the display unit: "2" in inches gives 50.8, "72" in
			// points gives 25.4, and an index outside 0 to 2 leaves the number unchanged.
			switch (m_cmb_Units.SelectedIndex)
			{
				case 0:
					InchesToMMs(ref result);
					break;

				case 1:
					// millimeters = no conversion needed (OLB is in mms)
					break;

				case 2:
					PointsToMMs(ref result);
					break;

			}
			return result;
		}

		private string DoubleToUnits(double Value)
		{
			string result;
			// Rounding depends on the unit: 216 mm shows as "8.50" in inches (216 / 25.4 = 8.504),
			// "216.0" in millimetres and "612" in points (8.504 × 72 = 612.3).
			switch (m_cmb_Units.SelectedIndex)
			{
				case 0:
					MMsToInches(ref Value);
					result = Value.ToString("f2");

					break;

				case 1: // mm
					result = Value.ToString("f1");

					break;

				case 2:  // points
					MMsToPoints(ref Value);
					result = Value.ToString("f0");

					break;

				default:
					result = Value.ToString("f1");
					break;
			}

			return result;
		}

		private Color IntToColor(uint Value)
		{
			// Formats as six hex digits, highest byte first, which in the ColorToInt layout means
			// blue first and red last.
			string s = Value.ToString("x6");
			int r = int.Parse(s.Substring(0, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
			int g = int.Parse(s.Substring(2, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
			int b = int.Parse(s.Substring(4, 2), System.Globalization.NumberStyles.AllowHexSpecifier);

			// The variable named r holds the high byte, which is blue, and b holds the low byte,
			// which is red, so passing them as (b, g, r) restores the real colour: 0x0000FF gives
			// "0000ff" and then pure red.
			return Color.FromArgb(255, b, g, r);
		}

		private uint ColorToInt(Color Value)
		{
			// Packs red into bits 0 to 7, green into 8 to 15 and blue into 16 to 23, dropping
			// alpha; pure red gives 0x0000FF, matching IntToColor.
			uint r = Value.R;
			uint g = (uint)Value.G << 8;
			uint b = (uint)Value.B << 16;

			uint result = r | g | b;
			return result;
		}

		private void SaveMergeBeforeList()
		{
			string sSpace = " ";    // used to delete extra spaces at the end of the string
			string listString = "";
			// Each item is wrapped in double quotes and followed by a space, so items a.pdf and
			// b.pdf give "a.pdf" "b.pdf" after the trailing space is trimmed; an empty list gives
			// an empty string.
			for (int count = 0; count < m_Merge_lst_MergeBefore.Items.Count; count++)
			{
				listString += "\"" + m_Merge_lst_MergeBefore.Items[count] + "\" ";
			}
			listString = listString.TrimEnd(sSpace.ToCharArray());

			CheckResultOnValueUpdate(m_Options.Set_Misc_MergeBeforeList(listString));
		}

		private void SaveMergeAfterList()
		{
			string sSpace = " ";    // used to delete extra spaces at the end of the string
			string listString = "";
			// Same quoting and trimming as SaveMergeBeforeList, applied to the after-list.
			for (int count = 0; count < m_Merge_lst_MergeAfter.Items.Count; count++)
			{
				listString += "\"" + m_Merge_lst_MergeAfter.Items[count] + "\" ";
			}
			listString = listString.TrimEnd(sSpace.ToCharArray());

			CheckResultOnValueUpdate(m_Options.Set_Misc_MergeAfterList(listString));
		}

		private void ReportOptionsError(string Msg, Error Err)
		{
			// The extra EEC line, in eight hex digits, is added only when the error carries a
			// non-zero EEC.
			if (Err.GetEEC() != 0x00000000)
			{
				MessageBox.Show(this, Msg + "\n" + Err.GetErrorCode() + "\nEEC: 0x" + Err.GetEEC().ToString("x8"));
			}
			else
			{
				MessageBox.Show(this, Msg + "\n" + Err.GetErrorCode());
			}
		}

		private bool CheckResultOnValueUpdate(Error Err)
		{
			// ERR_SKIPPED counts as success, so options the underlying library does not handle
			// are skipped quietly instead of raising a message box.
			if ((Err.GetErrorCode() != ErrorCode.ERR_SUCCESS) && (Err.GetErrorCode() != ErrorCode.ERR_SKIPPED))
			{
				ReportOptionsError("Cannot change value", Err);
				return false;
			}
			return true;
	   }

		/// <summary>
		/// Set only inside UpdateControls_Wmrk_Name, around the replacement of the selected
		/// watermark list entry.
		/// </summary>
		private bool m_DoNotUpdate;

		/// <summary>
		/// Set the Enable field of controls in the "Security" panel
		/// </summary>
		/// <param name="bCommandManaged"> true if this method is called internaly (other Set-Method of this control is called),
		///									then affected checkboxes won't be re-checked, preserving previously fired events from beeing
		///									overwritten </param>
		private void UpdateControls_Security(bool bCommandManaged)
		{
			// These must be local because "Enable" on sub panels whose parent is the top panel is being whiped if "Enable" is set
			// on the top panel, so this is also visually respected
			bool encrypted = false;
			bool is128bit = false;
			bool bEn = false;
			{
				encrypted = m_Security_chbx_Secure_PDF.Checked;
				// The three flags build on each other: permissions need encryption plus at least
				// one non-empty password, and the 128-bit permissions also need 128-bit chosen.
				// With Secure PDF checked and both passwords empty, the level and password fields
				// are enabled but every permission box is disabled.
				bEn = m_Security_txt_Open_password.Text.Length > 0 || m_Security_txt_Change_password.Text.Length > 0 ? encrypted : false;
				is128bit = m_Security_rbtn_128bit.Checked ? bEn : false;
			}

			// Each child control is set as well as its group, so the enabled state also holds for
			// controls whose group state is changed elsewhere.
			m_Security_grp_Encryption_level.Enabled = encrypted;
			m_Security_rbtn_40bit.Enabled = encrypted;
			m_Security_rbtn_128bit.Enabled = encrypted;

			m_Security_grp_Passwords.Enabled = encrypted;
			m_Security_lbl_Open_password.Enabled = encrypted;
			m_Security_lbl_Change_password.Enabled = encrypted;
			m_Security_txt_Open_password.Enabled = encrypted;
			m_Security_txt_Change_password.Enabled = encrypted;

			m_Security_grp_Permissions.Enabled = bEn;
			m_Security_chbx_Allow_printing.Enabled = bEn;
			m_Security_chbx_Allow_copying_content.Enabled = bEn;
			m_Security_chbx_Allow_modifying_document.Enabled = bEn;
			m_Security_chbx_Allow_adding_comments.Enabled = bEn;

			m_Security_grp_Permissions_128bit.Enabled = is128bit;
			m_Security_chbx_Lowres_printing_only.Enabled = is128bit;
			m_Security_chbx_Allow_copying_content_for_accessibility.Enabled = is128bit;
			m_Security_chbx_Allow_filling_forms.Enabled = is128bit;
			m_Security_chbx_Allow_assemblying_document.Enabled = is128bit;

			// When called from another method of this control, the require boxes are left alone so
			// their own change events are not overwritten.
			if (!bCommandManaged)
			{
				m_chbx_require_password.Checked = encrypted;
				m_chbx_require_premission.Checked = encrypted;
			}
		}

		private void UpdateControls_Page()
		{
			// Widths and heights come from the options in millimetres and are converted for
			// display by DoubleToUnits.
			double width = m_Options.Get_Page_PaperWidth();
			double height = m_Options.Get_Page_PaperHeight();

			// CUSTOM
			// this is just for the "CUSTOM" condition that does not exist in the OLB.
			if (width == 0)
			{
				// A zero size falls back to 216 × 279 mm, about 8.5 × 11 inches, so the boxes
				// never show zero.
				width = 216;
			}
			if (height == 0)
			{
				height = 279;
			}

			// Values are in mm
			m_Page_txt_Width.Text = DoubleToUnits(width);
			m_Page_txt_Height.Text = DoubleToUnits(height);

			// Only the first page-name entry allows typing a width and height; every other entry
			// locks both boxes.
			bool enable = m_Page_cmb_Page_name.SelectedIndex == 0;
			m_Page_txt_Width.Enabled = enable;
			m_Page_txt_Height.Enabled = enable;

			// Image 0 is shown for portrait, image 1 for any other choice.
			m_Page_pic_Page_orientation.Image = m_PageOrientationImageList.Images[m_Page_rbtn_Portrait.Checked ? 0 : 1];
		}

		private void UpdateControls_Compression()
		{
			// The quality box applies only to compression entry 2; the colour and grayscale
			// settings are checked separately, and monochrome has no quality box.
			bool status = m_Compression_cmb_Color_compression.SelectedIndex == 2;
			m_Compression_lbl_Color_quality.Enabled = status;
			m_Compression_cmb_Color_quality.Enabled = status;

			status = m_Compression_cmb_Grayscale_compression.SelectedIndex == 2;
			m_Compression_lbl_Grayscale_quality.Enabled = status;
			m_Compression_cmb_Grayscale_quality.Enabled = status;
		}

		private void UpdateControls_Font()
		{
			// Subsetting needs embedding, and the subset number needs both boxes checked, so
			// clearing embedding disables all of them.
			m_Fonts_chbx_Subset_fonts.Enabled = m_Fonts_chbx_Embed_all_fonts.Checked;
			m_Fonts_num_Subset_fonts.Enabled = m_Fonts_chbx_Embed_all_fonts.Checked && m_Fonts_chbx_Subset_fonts.Checked;
		}

		private void UpdateControls_View()
		{
			// The PMAFS choice is only enabled when page mode entry 3 is selected.
			bool enable = m_View_cmb_Page_mode.SelectedIndex == 3;
			m_View_lbl_PMAFS.Enabled = enable;
			m_View_cmb_PMAFS.Enabled = enable;

			// The zoom percentage is only editable for zoom mode 0; other zoom modes disable it.
			enable = m_View_cmb_Zoom_mode.SelectedIndex == 0;			// ZoomPercentage 
			m_View_num_Zoom_percentage.Enabled = enable;
			m_View_lbl_Zoom_percentage.Enabled = enable;
		}
		private void UpdateControls_Wmrk_Name()
		{
			// Needs a selected watermark: with SelectedIndex at -1 the indexer below throws.
			// m_DoNotUpdate stays true while the caption is replaced.
			m_DoNotUpdate = true;

			string wmrkName = MakeWmrkName();
			m_Wmrk_list_Watermarks.Items[m_Wmrk_list_Watermarks.SelectedIndex] = wmrkName;
			
			m_DoNotUpdate = false;
		}

		private void UpdateControls_Wmrk_General()
		{
			// With no watermark selected, the general group, type label and type combo are hidden
			// rather than disabled.
			bool enabled = m_Wmrk_list_Watermarks.SelectedIndex != -1;
			m_Wmrk_grp_General.Visible = enabled;
			m_Wmrk_lbl_Type.Visible = enabled;
			m_Wmrk_cmb_Type.Visible = enabled;
		}
	}
}
