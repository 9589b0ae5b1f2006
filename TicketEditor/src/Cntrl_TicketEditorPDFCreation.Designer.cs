namespace TicketEditor
{
    public partial class Cntrl_TicketEditorPDFCreation : Cntrl_TicketEditorBase
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Cntrl_TicketEditorPDFCreation));
            this.m_ColorDialog = new System.Windows.Forms.ColorDialog();
            this.m_PageOrientationImageList = new System.Windows.Forms.ImageList(this.components);
            this.m_pag_Wmrk = new System.Windows.Forms.TabPage();
            this.m_Wmrk_grp_Text = new System.Windows.Forms.GroupBox();
            this.m_Wmrk_grp_Margins = new System.Windows.Forms.GroupBox();
            this.m_Wmrk_lbl_MarginBottom = new System.Windows.Forms.Label();
            this.m_Wmrk_lbl_MarginTop = new System.Windows.Forms.Label();
            this.m_Wmrk_txt_MarginBottom = new System.Windows.Forms.TextBox();
            this.m_Wmrk_txt_MarginTop = new System.Windows.Forms.TextBox();
            this.m_Wmrk_lbl_MarginRight = new System.Windows.Forms.Label();
            this.m_Wmrk_lbl_MarginLeft = new System.Windows.Forms.Label();
            this.m_Wmrk_txt_MarginRight = new System.Windows.Forms.TextBox();
            this.m_Wmrk_txt_MarginLeft = new System.Windows.Forms.TextBox();
            this.m_Wmrk_btn_Color = new System.Windows.Forms.Button();
            this.m_Wmrk_cmb_Position = new System.Windows.Forms.ComboBox();
            this.m_Wmrk_grp_Position = new System.Windows.Forms.GroupBox();
            this.m_Wmrk_lbl_PosBottom = new System.Windows.Forms.Label();
            this.m_Wmrk_lbl_PosLeft = new System.Windows.Forms.Label();
            this.m_Wmrk_txt_PosBottom = new System.Windows.Forms.TextBox();
            this.m_Wmrk_txt_PosLeft = new System.Windows.Forms.TextBox();
            this.m_Wmrk_cmb_TextSubtype = new System.Windows.Forms.ComboBox();
            this.m_Wmrk_lbl_TextSubtype = new System.Windows.Forms.Label();
            this.m_Wmrk_txt_Text = new System.Windows.Forms.TextBox();
            this.m_Wmrk_lbl_Text = new System.Windows.Forms.Label();
            this.m_Wmrk_lbl_Position = new System.Windows.Forms.Label();
            this.m_Wmrk_num_TextAngle = new System.Windows.Forms.NumericUpDown();
            this.m_Wmrk_lbl_TextAngle = new System.Windows.Forms.Label();
            this.m_Wmrk_lbl_Color = new System.Windows.Forms.Label();
            this.m_Wmrk_num_Size = new System.Windows.Forms.NumericUpDown();
            this.m_Wmrk_lbl_Size = new System.Windows.Forms.Label();
            this.m_Wmrk_cmb_Font = new System.Windows.Forms.ComboBox();
            this.m_Wmrk_lbl_Font = new System.Windows.Forms.Label();
            this.m_Wmrk_cmb_Format = new System.Windows.Forms.ComboBox();
            this.m_Wmrk_lbl_Format = new System.Windows.Forms.Label();
            this.m_Wmrk_cmb_Type = new System.Windows.Forms.ComboBox();
            this.m_Wmrk_grp_File = new System.Windows.Forms.GroupBox();
            this.m_Wmrk_num_FileAngle = new System.Windows.Forms.NumericUpDown();
            this.m_Wmrk_grp_CenterPosition = new System.Windows.Forms.GroupBox();
            this.m_Wmrk_lbl_PosV = new System.Windows.Forms.Label();
            this.m_Wmrk_lbl_PosH = new System.Windows.Forms.Label();
            this.m_Wmrk_txt_PosH = new System.Windows.Forms.TextBox();
            this.m_Wmrk_txt_PosV = new System.Windows.Forms.TextBox();
            this.m_Wmrk_lbl_Height = new System.Windows.Forms.Label();
            this.m_Wmrk_lbl_FileAngle = new System.Windows.Forms.Label();
            this.m_Wmrk_lbl_Width = new System.Windows.Forms.Label();
            this.m_Wmrk_txt_Width = new System.Windows.Forms.TextBox();
            this.m_Wmrk_chb_FillWholePage = new System.Windows.Forms.CheckBox();
            this.m_Wmrk_txt_Height = new System.Windows.Forms.TextBox();
            this.m_Wmrk_chb_KeepAspectRatio = new System.Windows.Forms.CheckBox();
            this.m_Wmrk_btn_Browse = new System.Windows.Forms.Button();
            this.m_Wmrk_txt_Path = new System.Windows.Forms.TextBox();
            this.m_Wmrk_lbl_Path = new System.Windows.Forms.Label();
            this.m_Wmrk_num_PageNumber = new System.Windows.Forms.NumericUpDown();
            this.m_Wmrk_lbl_PageNumber = new System.Windows.Forms.Label();
            this.m_Wmrk_cmb_FileSubtype = new System.Windows.Forms.ComboBox();
            this.m_Wmrk_lbl_FileSubtype = new System.Windows.Forms.Label();
            this.m_Wmrk_grp_General = new System.Windows.Forms.GroupBox();
            this.m_Wmrk_txt_Pages = new System.Windows.Forms.TextBox();
            this.m_Wmrk_lbl_Pages = new System.Windows.Forms.Label();
            this.m_Wmrk_chb_AsBackground = new System.Windows.Forms.CheckBox();
            this.m_Wmrk_lbl_Opacity = new System.Windows.Forms.Label();
            this.m_Wmrk_lbl_Opacity2 = new System.Windows.Forms.Label();
            this.m_Wmrk_num_Opacity = new System.Windows.Forms.NumericUpDown();
            this.m_Wmrk_lbl_Type = new System.Windows.Forms.Label();
            this.m_Wmrk_btn_MoveDown = new System.Windows.Forms.Button();
            this.m_Wmrk_btn_MoveUp = new System.Windows.Forms.Button();
            this.m_Wmrk_btn_Remove = new System.Windows.Forms.Button();
            this.m_Wmrk_btn_Add = new System.Windows.Forms.Button();
            this.m_Wmrk_lbl_Watermarks = new System.Windows.Forms.Label();
            this.m_Wmrk_list_Watermarks = new System.Windows.Forms.ListBox();
            this.m_pag_Page = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.m_Page_lbl_Scaling = new System.Windows.Forms.Label();
            this.m_Page_num_Scaling = new System.Windows.Forms.NumericUpDown();
            this.m_Page_grp_Page_orientation = new System.Windows.Forms.GroupBox();
            this.m_Page_pic_Page_orientation = new System.Windows.Forms.PictureBox();
            this.m_Page_rbtn_Landscape = new System.Windows.Forms.RadioButton();
            this.m_Page_rbtn_Portrait = new System.Windows.Forms.RadioButton();
            this.m_Page_grp_Page_size = new System.Windows.Forms.GroupBox();
            this.m_Page_lbl_Page_size = new System.Windows.Forms.Label();
            this.m_Page_lbl_Height = new System.Windows.Forms.Label();
            this.m_Page_lbl_Width = new System.Windows.Forms.Label();
            this.m_Page_txt_Height = new System.Windows.Forms.TextBox();
            this.m_Page_txt_Width = new System.Windows.Forms.TextBox();
            this.m_Page_cmb_Page_name = new System.Windows.Forms.ComboBox();
            this.m_Page_grp_File = new System.Windows.Forms.GroupBox();
            this.m_Page_chbx_ASCII85 = new System.Windows.Forms.CheckBox();
            this.m_Page_lbl_Resolution2 = new System.Windows.Forms.Label();
            this.m_Page_lbl_Resolution = new System.Windows.Forms.Label();
            this.m_Page_cmb_Resolution = new System.Windows.Forms.ComboBox();
            this.m_Page_cmb_Auto_rotate = new System.Windows.Forms.ComboBox();
            this.m_Page_lbl_Auto_rotate = new System.Windows.Forms.Label();
            this.m_pag_Sec = new System.Windows.Forms.TabPage();
            this.m_Security_grp_Permissions_128bit = new System.Windows.Forms.GroupBox();
            this.m_Security_chbx_Allow_assemblying_document = new System.Windows.Forms.CheckBox();
            this.m_Security_chbx_Allow_filling_forms = new System.Windows.Forms.CheckBox();
            this.m_Security_chbx_Allow_copying_content_for_accessibility = new System.Windows.Forms.CheckBox();
            this.m_Security_chbx_Lowres_printing_only = new System.Windows.Forms.CheckBox();
            this.m_Security_grp_Permissions = new System.Windows.Forms.GroupBox();
            this.m_Security_chbx_Allow_adding_comments = new System.Windows.Forms.CheckBox();
            this.m_Security_chbx_Allow_modifying_document = new System.Windows.Forms.CheckBox();
            this.m_Security_chbx_Allow_copying_content = new System.Windows.Forms.CheckBox();
            this.m_Security_chbx_Allow_printing = new System.Windows.Forms.CheckBox();
            this.m_Security_grp_Passwords = new System.Windows.Forms.GroupBox();
            this.m_Security_txt_Change_password = new System.Windows.Forms.TextBox();
            this.m_Security_lbl_Change_password = new System.Windows.Forms.Label();
            this.m_Security_lbl_Open_password = new System.Windows.Forms.Label();
            this.m_Security_txt_Open_password = new System.Windows.Forms.TextBox();
            this.m_Security_grp_Encryption_level = new System.Windows.Forms.GroupBox();
            this.m_Security_rbtn_128bit = new System.Windows.Forms.RadioButton();
            this.m_Security_rbtn_40bit = new System.Windows.Forms.RadioButton();
            this.m_Security_chbx_Secure_PDF = new System.Windows.Forms.CheckBox();
            this.m_pag_Cmpr = new System.Windows.Forms.TabPage();
            this.m_Compression_chbx_Compress_text = new System.Windows.Forms.CheckBox();
            this.m_Compression_grp_Monochrome = new System.Windows.Forms.GroupBox();
            this.m_Compression_lbl_Monochrome_resolution2 = new System.Windows.Forms.Label();
            this.m_Compression_num_Monochrome_resolution = new System.Windows.Forms.NumericUpDown();
            this.m_Compression_lbl_Monochrome_resolution = new System.Windows.Forms.Label();
            this.m_Compression_cmb_Monochrome_compression = new System.Windows.Forms.ComboBox();
            this.m_Compression_cmb_Monochrome_downsample = new System.Windows.Forms.ComboBox();
            this.m_Compression_lbl_Monochrome_compression = new System.Windows.Forms.Label();
            this.m_Compression_lbl_Monochrome_downsample = new System.Windows.Forms.Label();
            this.m_Compression_grp_Grayscale = new System.Windows.Forms.GroupBox();
            this.m_Compression_lbl_Grayscale_resolution2 = new System.Windows.Forms.Label();
            this.m_Compression_cmb_Grayscale_quality = new System.Windows.Forms.ComboBox();
            this.m_Compression_num_Grayscale_resolution = new System.Windows.Forms.NumericUpDown();
            this.m_Compression_lbl_Grayscale_quality = new System.Windows.Forms.Label();
            this.m_Compression_lbl_Grayscale_resolution = new System.Windows.Forms.Label();
            this.m_Compression_cmb_Grayscale_compression = new System.Windows.Forms.ComboBox();
            this.m_Compression_cmb_Grayscale_downsample = new System.Windows.Forms.ComboBox();
            this.m_Compression_lbl_Grayscale_compression = new System.Windows.Forms.Label();
            this.m_Compression_lbl_Grayscale_downsample = new System.Windows.Forms.Label();
            this.m_Compression_grp_Color = new System.Windows.Forms.GroupBox();
            this.m_Compression_lbl_Color_resolution2 = new System.Windows.Forms.Label();
            this.m_Compression_cmb_Color_quality = new System.Windows.Forms.ComboBox();
            this.m_Compression_num_Color_resolution = new System.Windows.Forms.NumericUpDown();
            this.m_Compression_lbl_Color_quality = new System.Windows.Forms.Label();
            this.m_Compression_lbl_Color_resolution = new System.Windows.Forms.Label();
            this.m_Compression_cmb_Color_compression = new System.Windows.Forms.ComboBox();
            this.m_Compression_cmb_Color_downsample = new System.Windows.Forms.ComboBox();
            this.m_Compression_lbl_Color_compression = new System.Windows.Forms.Label();
            this.m_Compression_lbl_Color_downsample = new System.Windows.Forms.Label();
            this.m_pag_View = new System.Windows.Forms.TabPage();
            this.m_View_cmb_PMAFS = new System.Windows.Forms.ComboBox();
            this.m_View_lbl_PMAFS = new System.Windows.Forms.Label();
            this.m_View_cmb_Page_mode = new System.Windows.Forms.ComboBox();
            this.m_View_lbl_Page_mode = new System.Windows.Forms.Label();
            this.m_View_chbx_Show_title = new System.Windows.Forms.CheckBox();
            this.m_View_chbx_Resize_window = new System.Windows.Forms.CheckBox();
            this.m_View_chbx_Hide_menubar = new System.Windows.Forms.CheckBox();
            this.m_View_chbx_Center_window = new System.Windows.Forms.CheckBox();
            this.m_View_chbx_Hide_UI = new System.Windows.Forms.CheckBox();
            this.m_View_chbx_Hide_toolbar = new System.Windows.Forms.CheckBox();
            this.m_View_grp_Start_with = new System.Windows.Forms.GroupBox();
            this.m_View_lbl_Zoom_percentage = new System.Windows.Forms.Label();
            this.m_View_num_Zoom_percentage = new System.Windows.Forms.NumericUpDown();
            this.m_View_cmb_Zoom_mode = new System.Windows.Forms.ComboBox();
            this.m_View_lbl_Zoom_mode = new System.Windows.Forms.Label();
            this.m_View_num_Page_number = new System.Windows.Forms.NumericUpDown();
            this.m_View_lbl_Page_number = new System.Windows.Forms.Label();
            this.m_View_cmb_Page_layout = new System.Windows.Forms.ComboBox();
            this.m_View_lbl_Page_layout = new System.Windows.Forms.Label();
            this.m_pag_Col = new System.Windows.Forms.TabPage();
            this.m_Colors_chbx_Convert_CMYK = new System.Windows.Forms.CheckBox();
            this.m_pag_Font = new System.Windows.Forms.TabPage();
            this.m_Page_lbl_Scaling2 = new System.Windows.Forms.Label();
            this.m_Fonts_num_Subset_fonts = new System.Windows.Forms.NumericUpDown();
            this.m_Fonts_chbx_Subset_fonts = new System.Windows.Forms.CheckBox();
            this.m_Fonts_chbx_Embed_all_fonts = new System.Windows.Forms.CheckBox();
            this.m_pag_Doc = new System.Windows.Forms.TabPage();
            this.m_General_txt_Keywords = new System.Windows.Forms.TextBox();
            this.m_General_txt_Subject = new System.Windows.Forms.TextBox();
            this.m_General_txt_Author = new System.Windows.Forms.TextBox();
            this.m_General_txt_Title = new System.Windows.Forms.TextBox();
            this.m_General_lbl_Keywords = new System.Windows.Forms.Label();
            this.m_General_lbl_Subject = new System.Windows.Forms.Label();
            this.m_General_lbl_Author = new System.Windows.Forms.Label();
            this.m_General_lbl_Title = new System.Windows.Forms.Label();
            this.m_General_cmb_PDF_compatibility = new System.Windows.Forms.ComboBox();
            this.m_General_lbl_PDF_compatibility = new System.Windows.Forms.Label();
            this.m_TabControl = new System.Windows.Forms.TabControl();
            this.m_pag_WordExcel = new System.Windows.Forms.TabPage();
            this.m_WordExcel_chk_ConvertHeadings = new System.Windows.Forms.CheckBox();
            this.m_WordExcel_rbn_EntireWorkbook = new System.Windows.Forms.RadioButton();
            this.m_WordExcel_rbn_CurrentSheet = new System.Windows.Forms.RadioButton();
            this.m_WordExcel_lbl_MSExcel = new System.Windows.Forms.Label();
            this.m_WordExcel_chk_RetainComments = new System.Windows.Forms.CheckBox();
            this.m_WordExcel_chk_RetainBookmarks = new System.Windows.Forms.CheckBox();
            this.m_WordExcel_chk_RetainHyperlinks = new System.Windows.Forms.CheckBox();
            this.m_pag_Merge = new System.Windows.Forms.TabPage();
            this.m_Merge_btn_AfterMoveDown = new System.Windows.Forms.Button();
            this.m_Merge_btn_AfterMoveUp = new System.Windows.Forms.Button();
            this.m_Merge_btn_AfterRemove = new System.Windows.Forms.Button();
            this.m_Merge_btn_AfterAdd = new System.Windows.Forms.Button();
            this.m_Merge_btn_BeforeMoveDown = new System.Windows.Forms.Button();
            this.m_Merge_btn_BeforeMoveUp = new System.Windows.Forms.Button();
            this.m_Merge_btn_BeforeRemove = new System.Windows.Forms.Button();
            this.m_Merge_btn_BeforeAdd = new System.Windows.Forms.Button();
            this.m_Merge_lst_MergeAfter = new System.Windows.Forms.ListBox();
            this.m_Merge_lbl_MergeAfter = new System.Windows.Forms.Label();
            this.m_Merge_lst_MergeBefore = new System.Windows.Forms.ListBox();
            this.m_Merge_lbl_MergeBefore = new System.Windows.Forms.Label();
            this.m_OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.m_ToolTips = new System.Windows.Forms.ToolTip(this.components);
            this.m_cmb_Units = new System.Windows.Forms.ComboBox();
            this.m_lbl_Units = new System.Windows.Forms.Label();
            this.m_pag_Wmrk.SuspendLayout();
            this.m_Wmrk_grp_Text.SuspendLayout();
            this.m_Wmrk_grp_Margins.SuspendLayout();
            this.m_Wmrk_grp_Position.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_Wmrk_num_TextAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Wmrk_num_Size)).BeginInit();
            this.m_Wmrk_grp_File.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_Wmrk_num_FileAngle)).BeginInit();
            this.m_Wmrk_grp_CenterPosition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_Wmrk_num_PageNumber)).BeginInit();
            this.m_Wmrk_grp_General.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_Wmrk_num_Opacity)).BeginInit();
            this.m_pag_Page.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_Page_num_Scaling)).BeginInit();
            this.m_Page_grp_Page_orientation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_Page_pic_Page_orientation)).BeginInit();
            this.m_Page_grp_Page_size.SuspendLayout();
            this.m_Page_grp_File.SuspendLayout();
            this.m_pag_Sec.SuspendLayout();
            this.m_Security_grp_Permissions_128bit.SuspendLayout();
            this.m_Security_grp_Permissions.SuspendLayout();
            this.m_Security_grp_Passwords.SuspendLayout();
            this.m_Security_grp_Encryption_level.SuspendLayout();
            this.m_pag_Cmpr.SuspendLayout();
            this.m_Compression_grp_Monochrome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_Compression_num_Monochrome_resolution)).BeginInit();
            this.m_Compression_grp_Grayscale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_Compression_num_Grayscale_resolution)).BeginInit();
            this.m_Compression_grp_Color.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_Compression_num_Color_resolution)).BeginInit();
            this.m_pag_View.SuspendLayout();
            this.m_View_grp_Start_with.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_View_num_Zoom_percentage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_View_num_Page_number)).BeginInit();
            this.m_pag_Col.SuspendLayout();
            this.m_pag_Font.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_Fonts_num_Subset_fonts)).BeginInit();
            this.m_pag_Doc.SuspendLayout();
            this.m_TabControl.SuspendLayout();
            this.m_pag_WordExcel.SuspendLayout();
            this.m_pag_Merge.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_ColorDialog
            // 
            this.m_ColorDialog.AnyColor = true;
            // 
            // m_PageOrientationImageList
            // 
            this.m_PageOrientationImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("m_PageOrientationImageList.ImageStream")));
            this.m_PageOrientationImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.m_PageOrientationImageList.Images.SetKeyName(0, "Portrait.ico");
            this.m_PageOrientationImageList.Images.SetKeyName(1, "Landscape.ico");
            // 
            // m_pag_Wmrk
            // 
            this.m_pag_Wmrk.BackColor = System.Drawing.SystemColors.Control;
            this.m_pag_Wmrk.Controls.Add(this.m_Wmrk_grp_Text);
            this.m_pag_Wmrk.Controls.Add(this.m_Wmrk_cmb_Type);
            this.m_pag_Wmrk.Controls.Add(this.m_Wmrk_grp_File);
            this.m_pag_Wmrk.Controls.Add(this.m_Wmrk_grp_General);
            this.m_pag_Wmrk.Controls.Add(this.m_Wmrk_lbl_Type);
            this.m_pag_Wmrk.Controls.Add(this.m_Wmrk_btn_MoveDown);
            this.m_pag_Wmrk.Controls.Add(this.m_Wmrk_btn_MoveUp);
            this.m_pag_Wmrk.Controls.Add(this.m_Wmrk_btn_Remove);
            this.m_pag_Wmrk.Controls.Add(this.m_Wmrk_btn_Add);
            this.m_pag_Wmrk.Controls.Add(this.m_Wmrk_lbl_Watermarks);
            this.m_pag_Wmrk.Controls.Add(this.m_Wmrk_list_Watermarks);
            this.m_pag_Wmrk.Location = new System.Drawing.Point(4, 22);
            this.m_pag_Wmrk.Name = "m_pag_Wmrk";
            this.m_pag_Wmrk.Padding = new System.Windows.Forms.Padding(3);
            this.m_pag_Wmrk.Size = new System.Drawing.Size(506, 300);
            this.m_pag_Wmrk.TabIndex = 7;
            this.m_pag_Wmrk.Text = "Watermark";
            // 
            // m_Wmrk_grp_Text
            // 
            this.m_Wmrk_grp_Text.Controls.Add(this.m_Wmrk_grp_Margins);
            this.m_Wmrk_grp_Text.Controls.Add(this.m_Wmrk_btn_Color);
            this.m_Wmrk_grp_Text.Controls.Add(this.m_Wmrk_cmb_Position);
            this.m_Wmrk_grp_Text.Controls.Add(this.m_Wmrk_grp_Position);
            this.m_Wmrk_grp_Text.Controls.Add(this.m_Wmrk_cmb_TextSubtype);
            this.m_Wmrk_grp_Text.Controls.Add(this.m_Wmrk_lbl_TextSubtype);
            this.m_Wmrk_grp_Text.Controls.Add(this.m_Wmrk_txt_Text);
            this.m_Wmrk_grp_Text.Controls.Add(this.m_Wmrk_lbl_Text);
            this.m_Wmrk_grp_Text.Controls.Add(this.m_Wmrk_lbl_Position);
            this.m_Wmrk_grp_Text.Controls.Add(this.m_Wmrk_num_TextAngle);
            this.m_Wmrk_grp_Text.Controls.Add(this.m_Wmrk_lbl_TextAngle);
            this.m_Wmrk_grp_Text.Controls.Add(this.m_Wmrk_lbl_Color);
            this.m_Wmrk_grp_Text.Controls.Add(this.m_Wmrk_num_Size);
            this.m_Wmrk_grp_Text.Controls.Add(this.m_Wmrk_lbl_Size);
            this.m_Wmrk_grp_Text.Controls.Add(this.m_Wmrk_cmb_Font);
            this.m_Wmrk_grp_Text.Controls.Add(this.m_Wmrk_lbl_Font);
            this.m_Wmrk_grp_Text.Controls.Add(this.m_Wmrk_cmb_Format);
            this.m_Wmrk_grp_Text.Controls.Add(this.m_Wmrk_lbl_Format);
            this.m_Wmrk_grp_Text.Location = new System.Drawing.Point(194, 259);
            this.m_Wmrk_grp_Text.Name = "m_Wmrk_grp_Text";
            this.m_Wmrk_grp_Text.Size = new System.Drawing.Size(302, 253);
            this.m_Wmrk_grp_Text.TabIndex = 39;
            this.m_Wmrk_grp_Text.TabStop = false;
            // 
            // m_Wmrk_grp_Margins
            // 
            this.m_Wmrk_grp_Margins.Controls.Add(this.m_Wmrk_lbl_MarginBottom);
            this.m_Wmrk_grp_Margins.Controls.Add(this.m_Wmrk_lbl_MarginTop);
            this.m_Wmrk_grp_Margins.Controls.Add(this.m_Wmrk_txt_MarginBottom);
            this.m_Wmrk_grp_Margins.Controls.Add(this.m_Wmrk_txt_MarginTop);
            this.m_Wmrk_grp_Margins.Controls.Add(this.m_Wmrk_lbl_MarginRight);
            this.m_Wmrk_grp_Margins.Controls.Add(this.m_Wmrk_lbl_MarginLeft);
            this.m_Wmrk_grp_Margins.Controls.Add(this.m_Wmrk_txt_MarginRight);
            this.m_Wmrk_grp_Margins.Controls.Add(this.m_Wmrk_txt_MarginLeft);
            this.m_Wmrk_grp_Margins.Location = new System.Drawing.Point(115, 173);
            this.m_Wmrk_grp_Margins.Name = "m_Wmrk_grp_Margins";
            this.m_Wmrk_grp_Margins.Size = new System.Drawing.Size(179, 71);
            this.m_Wmrk_grp_Margins.TabIndex = 110;
            this.m_Wmrk_grp_Margins.TabStop = false;
            this.m_Wmrk_grp_Margins.Text = "Margins";
            // 
            // m_Wmrk_lbl_MarginBottom
            // 
            this.m_Wmrk_lbl_MarginBottom.AutoSize = true;
            this.m_Wmrk_lbl_MarginBottom.Location = new System.Drawing.Point(82, 45);
            this.m_Wmrk_lbl_MarginBottom.Name = "m_Wmrk_lbl_MarginBottom";
            this.m_Wmrk_lbl_MarginBottom.Size = new System.Drawing.Size(43, 13);
            this.m_Wmrk_lbl_MarginBottom.TabIndex = 11;
            this.m_Wmrk_lbl_MarginBottom.Text = "Bottom:";
            // 
            // m_Wmrk_lbl_MarginTop
            // 
            this.m_Wmrk_lbl_MarginTop.AutoSize = true;
            this.m_Wmrk_lbl_MarginTop.Location = new System.Drawing.Point(6, 45);
            this.m_Wmrk_lbl_MarginTop.Name = "m_Wmrk_lbl_MarginTop";
            this.m_Wmrk_lbl_MarginTop.Size = new System.Drawing.Size(29, 13);
            this.m_Wmrk_lbl_MarginTop.TabIndex = 10;
            this.m_Wmrk_lbl_MarginTop.Text = "Top:";
            // 
            // m_Wmrk_txt_MarginBottom
            // 
            this.m_Wmrk_txt_MarginBottom.Location = new System.Drawing.Point(125, 42);
            this.m_Wmrk_txt_MarginBottom.Name = "m_Wmrk_txt_MarginBottom";
            this.m_Wmrk_txt_MarginBottom.Size = new System.Drawing.Size(45, 20);
            this.m_Wmrk_txt_MarginBottom.TabIndex = 9;
            this.m_Wmrk_txt_MarginBottom.Leave += new System.EventHandler(this.m_Wmrk_txt_MarginBottom_Leave);
            // 
            // m_Wmrk_txt_MarginTop
            // 
            this.m_Wmrk_txt_MarginTop.Location = new System.Drawing.Point(35, 42);
            this.m_Wmrk_txt_MarginTop.Name = "m_Wmrk_txt_MarginTop";
            this.m_Wmrk_txt_MarginTop.Size = new System.Drawing.Size(45, 20);
            this.m_Wmrk_txt_MarginTop.TabIndex = 8;
            this.m_Wmrk_txt_MarginTop.Leave += new System.EventHandler(this.m_Wmrk_txt_MarginTop_Leave);
            // 
            // m_Wmrk_lbl_MarginRight
            // 
            this.m_Wmrk_lbl_MarginRight.AutoSize = true;
            this.m_Wmrk_lbl_MarginRight.Location = new System.Drawing.Point(82, 19);
            this.m_Wmrk_lbl_MarginRight.Name = "m_Wmrk_lbl_MarginRight";
            this.m_Wmrk_lbl_MarginRight.Size = new System.Drawing.Size(35, 13);
            this.m_Wmrk_lbl_MarginRight.TabIndex = 7;
            this.m_Wmrk_lbl_MarginRight.Text = "Right:";
            // 
            // m_Wmrk_lbl_MarginLeft
            // 
            this.m_Wmrk_lbl_MarginLeft.AutoSize = true;
            this.m_Wmrk_lbl_MarginLeft.Location = new System.Drawing.Point(6, 19);
            this.m_Wmrk_lbl_MarginLeft.Name = "m_Wmrk_lbl_MarginLeft";
            this.m_Wmrk_lbl_MarginLeft.Size = new System.Drawing.Size(28, 13);
            this.m_Wmrk_lbl_MarginLeft.TabIndex = 6;
            this.m_Wmrk_lbl_MarginLeft.Text = "Left:";
            // 
            // m_Wmrk_txt_MarginRight
            // 
            this.m_Wmrk_txt_MarginRight.Location = new System.Drawing.Point(125, 16);
            this.m_Wmrk_txt_MarginRight.Name = "m_Wmrk_txt_MarginRight";
            this.m_Wmrk_txt_MarginRight.Size = new System.Drawing.Size(45, 20);
            this.m_Wmrk_txt_MarginRight.TabIndex = 5;
            this.m_Wmrk_txt_MarginRight.Leave += new System.EventHandler(this.m_Wmrk_txt_MarginRight_Leave);
            // 
            // m_Wmrk_txt_MarginLeft
            // 
            this.m_Wmrk_txt_MarginLeft.Location = new System.Drawing.Point(35, 16);
            this.m_Wmrk_txt_MarginLeft.Name = "m_Wmrk_txt_MarginLeft";
            this.m_Wmrk_txt_MarginLeft.Size = new System.Drawing.Size(45, 20);
            this.m_Wmrk_txt_MarginLeft.TabIndex = 4;
            this.m_Wmrk_txt_MarginLeft.Leave += new System.EventHandler(this.m_Wmrk_txt_MarginLeft_Leave);
            // 
            // m_Wmrk_btn_Color
            // 
            this.m_Wmrk_btn_Color.BackColor = System.Drawing.Color.Black;
            this.m_Wmrk_btn_Color.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_Wmrk_btn_Color.Location = new System.Drawing.Point(181, 121);
            this.m_Wmrk_btn_Color.Name = "m_Wmrk_btn_Color";
            this.m_Wmrk_btn_Color.Size = new System.Drawing.Size(56, 21);
            this.m_Wmrk_btn_Color.TabIndex = 98;
            this.m_Wmrk_btn_Color.UseVisualStyleBackColor = false;
            this.m_Wmrk_btn_Color.Click += new System.EventHandler(this.m_Wmrk_btn_Color_Click);
            // 
            // m_Wmrk_cmb_Position
            // 
            this.m_Wmrk_cmb_Position.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_Wmrk_cmb_Position.FormattingEnabled = true;
            this.m_Wmrk_cmb_Position.Items.AddRange(new object[] {
            "Custom",
            "Relative to center",
            "Left-Top",
            "Right-Top",
            "Right-Bottom",
            "Left-Bottom",
            "Center of top edge",
            "Center of right edge",
            "Center of bottom edge",
            "Center of left edge"});
            this.m_Wmrk_cmb_Position.Location = new System.Drawing.Point(181, 146);
            this.m_Wmrk_cmb_Position.Name = "m_Wmrk_cmb_Position";
            this.m_Wmrk_cmb_Position.Size = new System.Drawing.Size(114, 21);
            this.m_Wmrk_cmb_Position.TabIndex = 101;
            this.m_Wmrk_cmb_Position.SelectedIndexChanged += new System.EventHandler(this.m_Wmrk_cmb_Position_SelectedIndexChanged);
            // 
            // m_Wmrk_grp_Position
            // 
            this.m_Wmrk_grp_Position.Controls.Add(this.m_Wmrk_lbl_PosBottom);
            this.m_Wmrk_grp_Position.Controls.Add(this.m_Wmrk_lbl_PosLeft);
            this.m_Wmrk_grp_Position.Controls.Add(this.m_Wmrk_txt_PosBottom);
            this.m_Wmrk_grp_Position.Controls.Add(this.m_Wmrk_txt_PosLeft);
            this.m_Wmrk_grp_Position.Location = new System.Drawing.Point(8, 173);
            this.m_Wmrk_grp_Position.Name = "m_Wmrk_grp_Position";
            this.m_Wmrk_grp_Position.Size = new System.Drawing.Size(101, 71);
            this.m_Wmrk_grp_Position.TabIndex = 109;
            this.m_Wmrk_grp_Position.TabStop = false;
            this.m_Wmrk_grp_Position.Text = "Position";
            // 
            // m_Wmrk_lbl_PosBottom
            // 
            this.m_Wmrk_lbl_PosBottom.AutoSize = true;
            this.m_Wmrk_lbl_PosBottom.Location = new System.Drawing.Point(3, 45);
            this.m_Wmrk_lbl_PosBottom.Name = "m_Wmrk_lbl_PosBottom";
            this.m_Wmrk_lbl_PosBottom.Size = new System.Drawing.Size(43, 13);
            this.m_Wmrk_lbl_PosBottom.TabIndex = 3;
            this.m_Wmrk_lbl_PosBottom.Text = "Bottom:";
            // 
            // m_Wmrk_lbl_PosLeft
            // 
            this.m_Wmrk_lbl_PosLeft.AutoSize = true;
            this.m_Wmrk_lbl_PosLeft.Location = new System.Drawing.Point(3, 19);
            this.m_Wmrk_lbl_PosLeft.Name = "m_Wmrk_lbl_PosLeft";
            this.m_Wmrk_lbl_PosLeft.Size = new System.Drawing.Size(28, 13);
            this.m_Wmrk_lbl_PosLeft.TabIndex = 2;
            this.m_Wmrk_lbl_PosLeft.Text = "Left:";
            // 
            // m_Wmrk_txt_PosBottom
            // 
            this.m_Wmrk_txt_PosBottom.Location = new System.Drawing.Point(47, 42);
            this.m_Wmrk_txt_PosBottom.Name = "m_Wmrk_txt_PosBottom";
            this.m_Wmrk_txt_PosBottom.Size = new System.Drawing.Size(45, 20);
            this.m_Wmrk_txt_PosBottom.TabIndex = 1;
            this.m_Wmrk_txt_PosBottom.Leave += new System.EventHandler(this.m_Wmrk_txt_PosBottom_Leave);
            // 
            // m_Wmrk_txt_PosLeft
            // 
            this.m_Wmrk_txt_PosLeft.Location = new System.Drawing.Point(47, 16);
            this.m_Wmrk_txt_PosLeft.Name = "m_Wmrk_txt_PosLeft";
            this.m_Wmrk_txt_PosLeft.Size = new System.Drawing.Size(45, 20);
            this.m_Wmrk_txt_PosLeft.TabIndex = 0;
            this.m_Wmrk_txt_PosLeft.Leave += new System.EventHandler(this.m_Wmrk_txt_PosLeft_Leave);
            // 
            // m_Wmrk_cmb_TextSubtype
            // 
            this.m_Wmrk_cmb_TextSubtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_Wmrk_cmb_TextSubtype.FormattingEnabled = true;
            this.m_Wmrk_cmb_TextSubtype.Items.AddRange(new object[] {
            "Page number",
            "Text"});
            this.m_Wmrk_cmb_TextSubtype.Location = new System.Drawing.Point(54, 14);
            this.m_Wmrk_cmb_TextSubtype.Name = "m_Wmrk_cmb_TextSubtype";
            this.m_Wmrk_cmb_TextSubtype.Size = new System.Drawing.Size(241, 21);
            this.m_Wmrk_cmb_TextSubtype.TabIndex = 108;
            this.m_Wmrk_cmb_TextSubtype.SelectedIndexChanged += new System.EventHandler(this.m_Wmrk_cmb_TextSubtype_SelectedIndexChanged);
            // 
            // m_Wmrk_lbl_TextSubtype
            // 
            this.m_Wmrk_lbl_TextSubtype.AutoSize = true;
            this.m_Wmrk_lbl_TextSubtype.Location = new System.Drawing.Point(5, 17);
            this.m_Wmrk_lbl_TextSubtype.Name = "m_Wmrk_lbl_TextSubtype";
            this.m_Wmrk_lbl_TextSubtype.Size = new System.Drawing.Size(49, 13);
            this.m_Wmrk_lbl_TextSubtype.TabIndex = 107;
            this.m_Wmrk_lbl_TextSubtype.Text = "Subtype:";
            // 
            // m_Wmrk_txt_Text
            // 
            this.m_Wmrk_txt_Text.Location = new System.Drawing.Point(54, 68);
            this.m_Wmrk_txt_Text.Name = "m_Wmrk_txt_Text";
            this.m_Wmrk_txt_Text.Size = new System.Drawing.Size(241, 20);
            this.m_Wmrk_txt_Text.TabIndex = 94;
            this.m_Wmrk_txt_Text.Leave += new System.EventHandler(this.m_Wmrk_txt_Text_Leave);
            // 
            // m_Wmrk_lbl_Text
            // 
            this.m_Wmrk_lbl_Text.AutoSize = true;
            this.m_Wmrk_lbl_Text.Location = new System.Drawing.Point(5, 71);
            this.m_Wmrk_lbl_Text.Name = "m_Wmrk_lbl_Text";
            this.m_Wmrk_lbl_Text.Size = new System.Drawing.Size(31, 13);
            this.m_Wmrk_lbl_Text.TabIndex = 106;
            this.m_Wmrk_lbl_Text.Text = "Text:";
            // 
            // m_Wmrk_lbl_Position
            // 
            this.m_Wmrk_lbl_Position.AutoSize = true;
            this.m_Wmrk_lbl_Position.Location = new System.Drawing.Point(133, 149);
            this.m_Wmrk_lbl_Position.Name = "m_Wmrk_lbl_Position";
            this.m_Wmrk_lbl_Position.Size = new System.Drawing.Size(47, 13);
            this.m_Wmrk_lbl_Position.TabIndex = 105;
            this.m_Wmrk_lbl_Position.Text = "Position:";
            // 
            // m_Wmrk_num_TextAngle
            // 
            this.m_Wmrk_num_TextAngle.Location = new System.Drawing.Point(54, 147);
            this.m_Wmrk_num_TextAngle.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.m_Wmrk_num_TextAngle.Name = "m_Wmrk_num_TextAngle";
            this.m_Wmrk_num_TextAngle.Size = new System.Drawing.Size(75, 20);
            this.m_Wmrk_num_TextAngle.TabIndex = 100;
            this.m_Wmrk_num_TextAngle.ValueChanged += new System.EventHandler(this.m_Wmrk_num_TextAngle_ValueChanged);
            // 
            // m_Wmrk_lbl_TextAngle
            // 
            this.m_Wmrk_lbl_TextAngle.AutoSize = true;
            this.m_Wmrk_lbl_TextAngle.Location = new System.Drawing.Point(5, 149);
            this.m_Wmrk_lbl_TextAngle.Name = "m_Wmrk_lbl_TextAngle";
            this.m_Wmrk_lbl_TextAngle.Size = new System.Drawing.Size(37, 13);
            this.m_Wmrk_lbl_TextAngle.TabIndex = 104;
            this.m_Wmrk_lbl_TextAngle.Text = "Angle:";
            // 
            // m_Wmrk_lbl_Color
            // 
            this.m_Wmrk_lbl_Color.AutoSize = true;
            this.m_Wmrk_lbl_Color.Location = new System.Drawing.Point(133, 125);
            this.m_Wmrk_lbl_Color.Name = "m_Wmrk_lbl_Color";
            this.m_Wmrk_lbl_Color.Size = new System.Drawing.Size(34, 13);
            this.m_Wmrk_lbl_Color.TabIndex = 103;
            this.m_Wmrk_lbl_Color.Text = "Color:";
            // 
            // m_Wmrk_num_Size
            // 
            this.m_Wmrk_num_Size.Location = new System.Drawing.Point(54, 122);
            this.m_Wmrk_num_Size.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.m_Wmrk_num_Size.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_Wmrk_num_Size.Name = "m_Wmrk_num_Size";
            this.m_Wmrk_num_Size.Size = new System.Drawing.Size(75, 20);
            this.m_Wmrk_num_Size.TabIndex = 96;
            this.m_Wmrk_num_Size.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_Wmrk_num_Size.ValueChanged += new System.EventHandler(this.m_Wmrk_num_Size_ValueChanged);
            // 
            // m_Wmrk_lbl_Size
            // 
            this.m_Wmrk_lbl_Size.AutoSize = true;
            this.m_Wmrk_lbl_Size.Location = new System.Drawing.Point(5, 124);
            this.m_Wmrk_lbl_Size.Name = "m_Wmrk_lbl_Size";
            this.m_Wmrk_lbl_Size.Size = new System.Drawing.Size(30, 13);
            this.m_Wmrk_lbl_Size.TabIndex = 102;
            this.m_Wmrk_lbl_Size.Text = "Size:";
            // 
            // m_Wmrk_cmb_Font
            // 
            this.m_Wmrk_cmb_Font.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_Wmrk_cmb_Font.FormattingEnabled = true;
            this.m_Wmrk_cmb_Font.Items.AddRange(new object[] {
            "Courier",
            "CourierBold",
            "CourierBoldOblique",
            "CourierOblique",
            "Helvetica",
            "HelveticaBold",
            "HelveticaBoldOblique",
            "HelveticaOblique",
            "TimesRoman",
            "TimesBold",
            "TimesItalic",
            "TimesBoldItalic",
            "Symbol",
            "ZapfDingbats"});
            this.m_Wmrk_cmb_Font.Location = new System.Drawing.Point(54, 95);
            this.m_Wmrk_cmb_Font.Name = "m_Wmrk_cmb_Font";
            this.m_Wmrk_cmb_Font.Size = new System.Drawing.Size(241, 21);
            this.m_Wmrk_cmb_Font.TabIndex = 95;
            this.m_Wmrk_cmb_Font.SelectedIndexChanged += new System.EventHandler(this.m_Wmrk_cmb_Font_SelectedIndexChanged);
            // 
            // m_Wmrk_lbl_Font
            // 
            this.m_Wmrk_lbl_Font.AutoSize = true;
            this.m_Wmrk_lbl_Font.Location = new System.Drawing.Point(5, 98);
            this.m_Wmrk_lbl_Font.Name = "m_Wmrk_lbl_Font";
            this.m_Wmrk_lbl_Font.Size = new System.Drawing.Size(31, 13);
            this.m_Wmrk_lbl_Font.TabIndex = 99;
            this.m_Wmrk_lbl_Font.Text = "Font:";
            // 
            // m_Wmrk_cmb_Format
            // 
            this.m_Wmrk_cmb_Format.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_Wmrk_cmb_Format.FormattingEnabled = true;
            this.m_Wmrk_cmb_Format.Items.AddRange(new object[] {
            "#",
            "# of amount",
            "#/amount",
            "Page #",
            "Page # of amount"});
            this.m_Wmrk_cmb_Format.Location = new System.Drawing.Point(54, 41);
            this.m_Wmrk_cmb_Format.Name = "m_Wmrk_cmb_Format";
            this.m_Wmrk_cmb_Format.Size = new System.Drawing.Size(241, 21);
            this.m_Wmrk_cmb_Format.TabIndex = 93;
            this.m_Wmrk_cmb_Format.SelectedIndexChanged += new System.EventHandler(this.m_Wmrk_cmb_Format_SelectedIndexChanged);
            // 
            // m_Wmrk_lbl_Format
            // 
            this.m_Wmrk_lbl_Format.AutoSize = true;
            this.m_Wmrk_lbl_Format.Location = new System.Drawing.Point(5, 44);
            this.m_Wmrk_lbl_Format.Name = "m_Wmrk_lbl_Format";
            this.m_Wmrk_lbl_Format.Size = new System.Drawing.Size(42, 13);
            this.m_Wmrk_lbl_Format.TabIndex = 97;
            this.m_Wmrk_lbl_Format.Text = "Format:";
            // 
            // m_Wmrk_cmb_Type
            // 
            this.m_Wmrk_cmb_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_Wmrk_cmb_Type.FormattingEnabled = true;
            this.m_Wmrk_cmb_Type.Items.AddRange(new object[] {
            "Text",
            "File"});
            this.m_Wmrk_cmb_Type.Location = new System.Drawing.Point(285, 7);
            this.m_Wmrk_cmb_Type.Name = "m_Wmrk_cmb_Type";
            this.m_Wmrk_cmb_Type.Size = new System.Drawing.Size(121, 21);
            this.m_Wmrk_cmb_Type.TabIndex = 41;
            this.m_Wmrk_cmb_Type.SelectedIndexChanged += new System.EventHandler(this.m_Wmrk_cmb_Type_SelectedIndexChanged);
            // 
            // m_Wmrk_grp_File
            // 
            this.m_Wmrk_grp_File.Controls.Add(this.m_Wmrk_num_FileAngle);
            this.m_Wmrk_grp_File.Controls.Add(this.m_Wmrk_grp_CenterPosition);
            this.m_Wmrk_grp_File.Controls.Add(this.m_Wmrk_lbl_Height);
            this.m_Wmrk_grp_File.Controls.Add(this.m_Wmrk_lbl_FileAngle);
            this.m_Wmrk_grp_File.Controls.Add(this.m_Wmrk_lbl_Width);
            this.m_Wmrk_grp_File.Controls.Add(this.m_Wmrk_txt_Width);
            this.m_Wmrk_grp_File.Controls.Add(this.m_Wmrk_chb_FillWholePage);
            this.m_Wmrk_grp_File.Controls.Add(this.m_Wmrk_txt_Height);
            this.m_Wmrk_grp_File.Controls.Add(this.m_Wmrk_chb_KeepAspectRatio);
            this.m_Wmrk_grp_File.Controls.Add(this.m_Wmrk_btn_Browse);
            this.m_Wmrk_grp_File.Controls.Add(this.m_Wmrk_txt_Path);
            this.m_Wmrk_grp_File.Controls.Add(this.m_Wmrk_lbl_Path);
            this.m_Wmrk_grp_File.Controls.Add(this.m_Wmrk_num_PageNumber);
            this.m_Wmrk_grp_File.Controls.Add(this.m_Wmrk_lbl_PageNumber);
            this.m_Wmrk_grp_File.Controls.Add(this.m_Wmrk_cmb_FileSubtype);
            this.m_Wmrk_grp_File.Controls.Add(this.m_Wmrk_lbl_FileSubtype);
            this.m_Wmrk_grp_File.Location = new System.Drawing.Point(194, 29);
            this.m_Wmrk_grp_File.Name = "m_Wmrk_grp_File";
            this.m_Wmrk_grp_File.Size = new System.Drawing.Size(302, 223);
            this.m_Wmrk_grp_File.TabIndex = 40;
            this.m_Wmrk_grp_File.TabStop = false;
            // 
            // m_Wmrk_num_FileAngle
            // 
            this.m_Wmrk_num_FileAngle.Location = new System.Drawing.Point(54, 142);
            this.m_Wmrk_num_FileAngle.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.m_Wmrk_num_FileAngle.Name = "m_Wmrk_num_FileAngle";
            this.m_Wmrk_num_FileAngle.Size = new System.Drawing.Size(75, 20);
            this.m_Wmrk_num_FileAngle.TabIndex = 137;
            this.m_Wmrk_num_FileAngle.ValueChanged += new System.EventHandler(this.m_Wmrk_num_FileAngle_ValueChanged);
            // 
            // m_Wmrk_grp_CenterPosition
            // 
            this.m_Wmrk_grp_CenterPosition.Controls.Add(this.m_Wmrk_lbl_PosV);
            this.m_Wmrk_grp_CenterPosition.Controls.Add(this.m_Wmrk_lbl_PosH);
            this.m_Wmrk_grp_CenterPosition.Controls.Add(this.m_Wmrk_txt_PosH);
            this.m_Wmrk_grp_CenterPosition.Controls.Add(this.m_Wmrk_txt_PosV);
            this.m_Wmrk_grp_CenterPosition.Location = new System.Drawing.Point(8, 168);
            this.m_Wmrk_grp_CenterPosition.Name = "m_Wmrk_grp_CenterPosition";
            this.m_Wmrk_grp_CenterPosition.Size = new System.Drawing.Size(287, 46);
            this.m_Wmrk_grp_CenterPosition.TabIndex = 136;
            this.m_Wmrk_grp_CenterPosition.TabStop = false;
            this.m_Wmrk_grp_CenterPosition.Text = "Position of the center";
            // 
            // m_Wmrk_lbl_PosV
            // 
            this.m_Wmrk_lbl_PosV.AutoSize = true;
            this.m_Wmrk_lbl_PosV.Location = new System.Drawing.Point(149, 19);
            this.m_Wmrk_lbl_PosV.Name = "m_Wmrk_lbl_PosV";
            this.m_Wmrk_lbl_PosV.Size = new System.Drawing.Size(45, 13);
            this.m_Wmrk_lbl_PosV.TabIndex = 70;
            this.m_Wmrk_lbl_PosV.Text = "Vertical:";
            // 
            // m_Wmrk_lbl_PosH
            // 
            this.m_Wmrk_lbl_PosH.AutoSize = true;
            this.m_Wmrk_lbl_PosH.Location = new System.Drawing.Point(3, 19);
            this.m_Wmrk_lbl_PosH.Name = "m_Wmrk_lbl_PosH";
            this.m_Wmrk_lbl_PosH.Size = new System.Drawing.Size(57, 13);
            this.m_Wmrk_lbl_PosH.TabIndex = 69;
            this.m_Wmrk_lbl_PosH.Text = "Horizontal:";
            // 
            // m_Wmrk_txt_PosH
            // 
            this.m_Wmrk_txt_PosH.Location = new System.Drawing.Point(62, 16);
            this.m_Wmrk_txt_PosH.Name = "m_Wmrk_txt_PosH";
            this.m_Wmrk_txt_PosH.Size = new System.Drawing.Size(83, 20);
            this.m_Wmrk_txt_PosH.TabIndex = 67;
            this.m_Wmrk_txt_PosH.Leave += new System.EventHandler(this.m_Wmrk_txt_PosH_Leave);
            // 
            // m_Wmrk_txt_PosV
            // 
            this.m_Wmrk_txt_PosV.Location = new System.Drawing.Point(196, 16);
            this.m_Wmrk_txt_PosV.Name = "m_Wmrk_txt_PosV";
            this.m_Wmrk_txt_PosV.Size = new System.Drawing.Size(83, 20);
            this.m_Wmrk_txt_PosV.TabIndex = 68;
            this.m_Wmrk_txt_PosV.Leave += new System.EventHandler(this.m_Wmrk_txt_PosV_Leave);
            // 
            // m_Wmrk_lbl_Height
            // 
            this.m_Wmrk_lbl_Height.AutoSize = true;
            this.m_Wmrk_lbl_Height.Location = new System.Drawing.Point(157, 119);
            this.m_Wmrk_lbl_Height.Name = "m_Wmrk_lbl_Height";
            this.m_Wmrk_lbl_Height.Size = new System.Drawing.Size(41, 13);
            this.m_Wmrk_lbl_Height.TabIndex = 134;
            this.m_Wmrk_lbl_Height.Text = "Height:";
            // 
            // m_Wmrk_lbl_FileAngle
            // 
            this.m_Wmrk_lbl_FileAngle.AutoSize = true;
            this.m_Wmrk_lbl_FileAngle.Location = new System.Drawing.Point(5, 145);
            this.m_Wmrk_lbl_FileAngle.Name = "m_Wmrk_lbl_FileAngle";
            this.m_Wmrk_lbl_FileAngle.Size = new System.Drawing.Size(37, 13);
            this.m_Wmrk_lbl_FileAngle.TabIndex = 135;
            this.m_Wmrk_lbl_FileAngle.Text = "Angle:";
            // 
            // m_Wmrk_lbl_Width
            // 
            this.m_Wmrk_lbl_Width.AutoSize = true;
            this.m_Wmrk_lbl_Width.Location = new System.Drawing.Point(5, 119);
            this.m_Wmrk_lbl_Width.Name = "m_Wmrk_lbl_Width";
            this.m_Wmrk_lbl_Width.Size = new System.Drawing.Size(38, 13);
            this.m_Wmrk_lbl_Width.TabIndex = 133;
            this.m_Wmrk_lbl_Width.Text = "Width:";
            // 
            // m_Wmrk_txt_Width
            // 
            this.m_Wmrk_txt_Width.Location = new System.Drawing.Point(54, 116);
            this.m_Wmrk_txt_Width.Name = "m_Wmrk_txt_Width";
            this.m_Wmrk_txt_Width.Size = new System.Drawing.Size(89, 20);
            this.m_Wmrk_txt_Width.TabIndex = 130;
            this.m_Wmrk_txt_Width.Leave += new System.EventHandler(this.m_Wmrk_txt_Width_Leave);
            // 
            // m_Wmrk_chb_FillWholePage
            // 
            this.m_Wmrk_chb_FillWholePage.AutoSize = true;
            this.m_Wmrk_chb_FillWholePage.Location = new System.Drawing.Point(8, 93);
            this.m_Wmrk_chb_FillWholePage.Name = "m_Wmrk_chb_FillWholePage";
            this.m_Wmrk_chb_FillWholePage.Size = new System.Drawing.Size(96, 17);
            this.m_Wmrk_chb_FillWholePage.TabIndex = 128;
            this.m_Wmrk_chb_FillWholePage.Text = "Fill whole page";
            this.m_Wmrk_chb_FillWholePage.UseVisualStyleBackColor = true;
            this.m_Wmrk_chb_FillWholePage.CheckedChanged += new System.EventHandler(this.m_Wmrk_chb_FillWholePage_CheckedChanged);
            // 
            // m_Wmrk_txt_Height
            // 
            this.m_Wmrk_txt_Height.Location = new System.Drawing.Point(206, 116);
            this.m_Wmrk_txt_Height.Name = "m_Wmrk_txt_Height";
            this.m_Wmrk_txt_Height.Size = new System.Drawing.Size(89, 20);
            this.m_Wmrk_txt_Height.TabIndex = 131;
            this.m_Wmrk_txt_Height.Leave += new System.EventHandler(this.m_Wmrk_txt_Height_Leave);
            // 
            // m_Wmrk_chb_KeepAspectRatio
            // 
            this.m_Wmrk_chb_KeepAspectRatio.AutoSize = true;
            this.m_Wmrk_chb_KeepAspectRatio.Location = new System.Drawing.Point(155, 93);
            this.m_Wmrk_chb_KeepAspectRatio.Name = "m_Wmrk_chb_KeepAspectRatio";
            this.m_Wmrk_chb_KeepAspectRatio.Size = new System.Drawing.Size(109, 17);
            this.m_Wmrk_chb_KeepAspectRatio.TabIndex = 129;
            this.m_Wmrk_chb_KeepAspectRatio.Text = "Keep aspect ratio";
            this.m_Wmrk_chb_KeepAspectRatio.UseVisualStyleBackColor = true;
            this.m_Wmrk_chb_KeepAspectRatio.CheckedChanged += new System.EventHandler(this.m_Wmrk_chb_KeepAspectRatio_CheckedChanged);
            // 
            // m_Wmrk_btn_Browse
            // 
            this.m_Wmrk_btn_Browse.Location = new System.Drawing.Point(270, 41);
            this.m_Wmrk_btn_Browse.Name = "m_Wmrk_btn_Browse";
            this.m_Wmrk_btn_Browse.Size = new System.Drawing.Size(25, 20);
            this.m_Wmrk_btn_Browse.TabIndex = 127;
            this.m_Wmrk_btn_Browse.Text = "...";
            this.m_Wmrk_btn_Browse.UseVisualStyleBackColor = true;
            this.m_Wmrk_btn_Browse.Click += new System.EventHandler(this.m_Wmrk_btn_Browse_Click);
            // 
            // m_Wmrk_txt_Path
            // 
            this.m_Wmrk_txt_Path.Location = new System.Drawing.Point(54, 41);
            this.m_Wmrk_txt_Path.Name = "m_Wmrk_txt_Path";
            this.m_Wmrk_txt_Path.Size = new System.Drawing.Size(210, 20);
            this.m_Wmrk_txt_Path.TabIndex = 126;
            this.m_Wmrk_txt_Path.Leave += new System.EventHandler(this.m_Wmrk_txt_Path_Leave);
            // 
            // m_Wmrk_lbl_Path
            // 
            this.m_Wmrk_lbl_Path.AutoSize = true;
            this.m_Wmrk_lbl_Path.Location = new System.Drawing.Point(5, 44);
            this.m_Wmrk_lbl_Path.Name = "m_Wmrk_lbl_Path";
            this.m_Wmrk_lbl_Path.Size = new System.Drawing.Size(32, 13);
            this.m_Wmrk_lbl_Path.TabIndex = 125;
            this.m_Wmrk_lbl_Path.Text = "Path:";
            // 
            // m_Wmrk_num_PageNumber
            // 
            this.m_Wmrk_num_PageNumber.Location = new System.Drawing.Point(54, 67);
            this.m_Wmrk_num_PageNumber.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.m_Wmrk_num_PageNumber.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_Wmrk_num_PageNumber.Name = "m_Wmrk_num_PageNumber";
            this.m_Wmrk_num_PageNumber.Size = new System.Drawing.Size(75, 20);
            this.m_Wmrk_num_PageNumber.TabIndex = 124;
            this.m_Wmrk_num_PageNumber.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_Wmrk_num_PageNumber.ValueChanged += new System.EventHandler(this.m_Wmrk_num_PageNumber_ValueChanged);
            // 
            // m_Wmrk_lbl_PageNumber
            // 
            this.m_Wmrk_lbl_PageNumber.AutoSize = true;
            this.m_Wmrk_lbl_PageNumber.Location = new System.Drawing.Point(5, 69);
            this.m_Wmrk_lbl_PageNumber.Name = "m_Wmrk_lbl_PageNumber";
            this.m_Wmrk_lbl_PageNumber.Size = new System.Drawing.Size(45, 13);
            this.m_Wmrk_lbl_PageNumber.TabIndex = 123;
            this.m_Wmrk_lbl_PageNumber.Text = "Page #:";
            // 
            // m_Wmrk_cmb_FileSubtype
            // 
            this.m_Wmrk_cmb_FileSubtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_Wmrk_cmb_FileSubtype.FormattingEnabled = true;
            this.m_Wmrk_cmb_FileSubtype.Items.AddRange(new object[] {
            "Image",
            "PDF"});
            this.m_Wmrk_cmb_FileSubtype.Location = new System.Drawing.Point(54, 14);
            this.m_Wmrk_cmb_FileSubtype.Name = "m_Wmrk_cmb_FileSubtype";
            this.m_Wmrk_cmb_FileSubtype.Size = new System.Drawing.Size(241, 21);
            this.m_Wmrk_cmb_FileSubtype.TabIndex = 122;
            this.m_Wmrk_cmb_FileSubtype.SelectedIndexChanged += new System.EventHandler(this.m_Wmrk_cmb_FileSubtype_SelectedIndexChanged);
            // 
            // m_Wmrk_lbl_FileSubtype
            // 
            this.m_Wmrk_lbl_FileSubtype.AutoSize = true;
            this.m_Wmrk_lbl_FileSubtype.Location = new System.Drawing.Point(5, 17);
            this.m_Wmrk_lbl_FileSubtype.Name = "m_Wmrk_lbl_FileSubtype";
            this.m_Wmrk_lbl_FileSubtype.Size = new System.Drawing.Size(49, 13);
            this.m_Wmrk_lbl_FileSubtype.TabIndex = 121;
            this.m_Wmrk_lbl_FileSubtype.Text = "Subtype:";
            // 
            // m_Wmrk_grp_General
            // 
            this.m_Wmrk_grp_General.Controls.Add(this.m_Wmrk_txt_Pages);
            this.m_Wmrk_grp_General.Controls.Add(this.m_Wmrk_lbl_Pages);
            this.m_Wmrk_grp_General.Controls.Add(this.m_Wmrk_chb_AsBackground);
            this.m_Wmrk_grp_General.Controls.Add(this.m_Wmrk_lbl_Opacity);
            this.m_Wmrk_grp_General.Controls.Add(this.m_Wmrk_lbl_Opacity2);
            this.m_Wmrk_grp_General.Controls.Add(this.m_Wmrk_num_Opacity);
            this.m_Wmrk_grp_General.Location = new System.Drawing.Point(6, 200);
            this.m_Wmrk_grp_General.Name = "m_Wmrk_grp_General";
            this.m_Wmrk_grp_General.Size = new System.Drawing.Size(182, 94);
            this.m_Wmrk_grp_General.TabIndex = 33;
            this.m_Wmrk_grp_General.TabStop = false;
            this.m_Wmrk_grp_General.Text = "General";
            // 
            // m_Wmrk_txt_Pages
            // 
            this.m_Wmrk_txt_Pages.Location = new System.Drawing.Point(56, 45);
            this.m_Wmrk_txt_Pages.Name = "m_Wmrk_txt_Pages";
            this.m_Wmrk_txt_Pages.Size = new System.Drawing.Size(114, 20);
            this.m_Wmrk_txt_Pages.TabIndex = 38;
            this.m_Wmrk_txt_Pages.Leave += new System.EventHandler(this.m_Wmrk_txt_Pages_Leave);
            // 
            // m_Wmrk_lbl_Pages
            // 
            this.m_Wmrk_lbl_Pages.AutoSize = true;
            this.m_Wmrk_lbl_Pages.Location = new System.Drawing.Point(5, 48);
            this.m_Wmrk_lbl_Pages.Name = "m_Wmrk_lbl_Pages";
            this.m_Wmrk_lbl_Pages.Size = new System.Drawing.Size(40, 13);
            this.m_Wmrk_lbl_Pages.TabIndex = 37;
            this.m_Wmrk_lbl_Pages.Text = "Pages:";
            // 
            // m_Wmrk_chb_AsBackground
            // 
            this.m_Wmrk_chb_AsBackground.AutoSize = true;
            this.m_Wmrk_chb_AsBackground.Location = new System.Drawing.Point(8, 71);
            this.m_Wmrk_chb_AsBackground.Name = "m_Wmrk_chb_AsBackground";
            this.m_Wmrk_chb_AsBackground.Size = new System.Drawing.Size(98, 17);
            this.m_Wmrk_chb_AsBackground.TabIndex = 34;
            this.m_Wmrk_chb_AsBackground.Text = "&As background";
            this.m_Wmrk_chb_AsBackground.UseVisualStyleBackColor = true;
            this.m_Wmrk_chb_AsBackground.CheckedChanged += new System.EventHandler(this.m_Wmrk_chb_AsBackground_CheckedChanged);
            // 
            // m_Wmrk_lbl_Opacity
            // 
            this.m_Wmrk_lbl_Opacity.AutoSize = true;
            this.m_Wmrk_lbl_Opacity.Location = new System.Drawing.Point(5, 21);
            this.m_Wmrk_lbl_Opacity.Name = "m_Wmrk_lbl_Opacity";
            this.m_Wmrk_lbl_Opacity.Size = new System.Drawing.Size(46, 13);
            this.m_Wmrk_lbl_Opacity.TabIndex = 32;
            this.m_Wmrk_lbl_Opacity.Text = "Opacity:";
            // 
            // m_Wmrk_lbl_Opacity2
            // 
            this.m_Wmrk_lbl_Opacity2.AutoSize = true;
            this.m_Wmrk_lbl_Opacity2.Location = new System.Drawing.Point(129, 21);
            this.m_Wmrk_lbl_Opacity2.Name = "m_Wmrk_lbl_Opacity2";
            this.m_Wmrk_lbl_Opacity2.Size = new System.Drawing.Size(15, 13);
            this.m_Wmrk_lbl_Opacity2.TabIndex = 21;
            this.m_Wmrk_lbl_Opacity2.Text = "%";
            // 
            // m_Wmrk_num_Opacity
            // 
            this.m_Wmrk_num_Opacity.Location = new System.Drawing.Point(56, 19);
            this.m_Wmrk_num_Opacity.Name = "m_Wmrk_num_Opacity";
            this.m_Wmrk_num_Opacity.Size = new System.Drawing.Size(67, 20);
            this.m_Wmrk_num_Opacity.TabIndex = 33;
            this.m_Wmrk_num_Opacity.ValueChanged += new System.EventHandler(this.m_Wmrk_num_Opacity_ValueChanged);
            // 
            // m_Wmrk_lbl_Type
            // 
            this.m_Wmrk_lbl_Type.AutoSize = true;
            this.m_Wmrk_lbl_Type.Location = new System.Drawing.Point(199, 10);
            this.m_Wmrk_lbl_Type.Name = "m_Wmrk_lbl_Type";
            this.m_Wmrk_lbl_Type.Size = new System.Drawing.Size(85, 13);
            this.m_Wmrk_lbl_Type.TabIndex = 36;
            this.m_Wmrk_lbl_Type.Text = "Watermark type:";
            // 
            // m_Wmrk_btn_MoveDown
            // 
            this.m_Wmrk_btn_MoveDown.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.m_Wmrk_btn_MoveDown.Location = new System.Drawing.Point(90, 171);
            this.m_Wmrk_btn_MoveDown.Name = "m_Wmrk_btn_MoveDown";
            this.m_Wmrk_btn_MoveDown.Size = new System.Drawing.Size(22, 22);
            this.m_Wmrk_btn_MoveDown.TabIndex = 26;
            this.m_Wmrk_btn_MoveDown.Text = "¯";
            this.m_Wmrk_btn_MoveDown.UseVisualStyleBackColor = true;
            this.m_Wmrk_btn_MoveDown.Click += new System.EventHandler(this.m_Wmrk_btn_MoveDown_Click);
            // 
            // m_Wmrk_btn_MoveUp
            // 
            this.m_Wmrk_btn_MoveUp.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.m_Wmrk_btn_MoveUp.Location = new System.Drawing.Point(62, 171);
            this.m_Wmrk_btn_MoveUp.Name = "m_Wmrk_btn_MoveUp";
            this.m_Wmrk_btn_MoveUp.Size = new System.Drawing.Size(22, 22);
            this.m_Wmrk_btn_MoveUp.TabIndex = 25;
            this.m_Wmrk_btn_MoveUp.Text = "\u00AD";
            this.m_Wmrk_btn_MoveUp.UseVisualStyleBackColor = true;
            this.m_Wmrk_btn_MoveUp.Click += new System.EventHandler(this.m_Wmrk_btn_MoveUp_Click);
            // 
            // m_Wmrk_btn_Remove
            // 
            this.m_Wmrk_btn_Remove.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.m_Wmrk_btn_Remove.Location = new System.Drawing.Point(34, 171);
            this.m_Wmrk_btn_Remove.Name = "m_Wmrk_btn_Remove";
            this.m_Wmrk_btn_Remove.Size = new System.Drawing.Size(22, 22);
            this.m_Wmrk_btn_Remove.TabIndex = 24;
            this.m_Wmrk_btn_Remove.Text = "-";
            this.m_Wmrk_btn_Remove.UseVisualStyleBackColor = true;
            this.m_Wmrk_btn_Remove.Click += new System.EventHandler(this.m_Wmrk_btn_Remove_Click);
            // 
            // m_Wmrk_btn_Add
            // 
            this.m_Wmrk_btn_Add.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.m_Wmrk_btn_Add.Location = new System.Drawing.Point(6, 171);
            this.m_Wmrk_btn_Add.Name = "m_Wmrk_btn_Add";
            this.m_Wmrk_btn_Add.Size = new System.Drawing.Size(22, 22);
            this.m_Wmrk_btn_Add.TabIndex = 23;
            this.m_Wmrk_btn_Add.Text = "+";
            this.m_Wmrk_btn_Add.UseVisualStyleBackColor = true;
            this.m_Wmrk_btn_Add.Click += new System.EventHandler(this.m_Wmrk_btn_Add_Click);
            // 
            // m_Wmrk_lbl_Watermarks
            // 
            this.m_Wmrk_lbl_Watermarks.AutoSize = true;
            this.m_Wmrk_lbl_Watermarks.Location = new System.Drawing.Point(6, 10);
            this.m_Wmrk_lbl_Watermarks.Name = "m_Wmrk_lbl_Watermarks";
            this.m_Wmrk_lbl_Watermarks.Size = new System.Drawing.Size(67, 13);
            this.m_Wmrk_lbl_Watermarks.TabIndex = 20;
            this.m_Wmrk_lbl_Watermarks.Text = "Watermarks:";
            // 
            // m_Wmrk_list_Watermarks
            // 
            this.m_Wmrk_list_Watermarks.FormattingEnabled = true;
            this.m_Wmrk_list_Watermarks.Location = new System.Drawing.Point(6, 31);
            this.m_Wmrk_list_Watermarks.Name = "m_Wmrk_list_Watermarks";
            this.m_Wmrk_list_Watermarks.Size = new System.Drawing.Size(182, 134);
            this.m_Wmrk_list_Watermarks.TabIndex = 1;
            this.m_Wmrk_list_Watermarks.SelectedIndexChanged += new System.EventHandler(this.m_Wmrk_list_Watermark_SelectedIndexChanged);
            // 
            // m_pag_Page
            // 
            this.m_pag_Page.BackColor = System.Drawing.SystemColors.Control;
            this.m_pag_Page.Controls.Add(this.label1);
            this.m_pag_Page.Controls.Add(this.m_Page_lbl_Scaling);
            this.m_pag_Page.Controls.Add(this.m_Page_num_Scaling);
            this.m_pag_Page.Controls.Add(this.m_Page_grp_Page_orientation);
            this.m_pag_Page.Controls.Add(this.m_Page_grp_Page_size);
            this.m_pag_Page.Controls.Add(this.m_Page_grp_File);
            this.m_pag_Page.Location = new System.Drawing.Point(4, 22);
            this.m_pag_Page.Name = "m_pag_Page";
            this.m_pag_Page.Padding = new System.Windows.Forms.Padding(3);
            this.m_pag_Page.Size = new System.Drawing.Size(506, 300);
            this.m_pag_Page.TabIndex = 6;
            this.m_pag_Page.Text = "Page";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(426, 251);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(15, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "%";
            // 
            // m_Page_lbl_Scaling
            // 
            this.m_Page_lbl_Scaling.AutoSize = true;
            this.m_Page_lbl_Scaling.Location = new System.Drawing.Point(314, 251);
            this.m_Page_lbl_Scaling.Name = "m_Page_lbl_Scaling";
            this.m_Page_lbl_Scaling.Size = new System.Drawing.Size(45, 13);
            this.m_Page_lbl_Scaling.TabIndex = 13;
            this.m_Page_lbl_Scaling.Text = "Scaling:";
            // 
            // m_Page_num_Scaling
            // 
            this.m_Page_num_Scaling.Location = new System.Drawing.Point(365, 249);
            this.m_Page_num_Scaling.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.m_Page_num_Scaling.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_Page_num_Scaling.Name = "m_Page_num_Scaling";
            this.m_Page_num_Scaling.Size = new System.Drawing.Size(55, 20);
            this.m_Page_num_Scaling.TabIndex = 12;
            this.m_Page_num_Scaling.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_Page_num_Scaling.ValueChanged += new System.EventHandler(this.m_Page_num_Scaling_ValueChanged);
            // 
            // m_Page_grp_Page_orientation
            // 
            this.m_Page_grp_Page_orientation.Controls.Add(this.m_Page_pic_Page_orientation);
            this.m_Page_grp_Page_orientation.Controls.Add(this.m_Page_rbtn_Landscape);
            this.m_Page_grp_Page_orientation.Controls.Add(this.m_Page_rbtn_Portrait);
            this.m_Page_grp_Page_orientation.Location = new System.Drawing.Point(6, 222);
            this.m_Page_grp_Page_orientation.Name = "m_Page_grp_Page_orientation";
            this.m_Page_grp_Page_orientation.Size = new System.Drawing.Size(252, 72);
            this.m_Page_grp_Page_orientation.TabIndex = 2;
            this.m_Page_grp_Page_orientation.TabStop = false;
            this.m_Page_grp_Page_orientation.Text = "Page orientation";
            // 
            // m_Page_pic_Page_orientation
            // 
            this.m_Page_pic_Page_orientation.Location = new System.Drawing.Point(162, 19);
            this.m_Page_pic_Page_orientation.Name = "m_Page_pic_Page_orientation";
            this.m_Page_pic_Page_orientation.Size = new System.Drawing.Size(32, 32);
            this.m_Page_pic_Page_orientation.TabIndex = 2;
            this.m_Page_pic_Page_orientation.TabStop = false;
            // 
            // m_Page_rbtn_Landscape
            // 
            this.m_Page_rbtn_Landscape.AutoSize = true;
            this.m_Page_rbtn_Landscape.Location = new System.Drawing.Point(10, 42);
            this.m_Page_rbtn_Landscape.Name = "m_Page_rbtn_Landscape";
            this.m_Page_rbtn_Landscape.Size = new System.Drawing.Size(78, 17);
            this.m_Page_rbtn_Landscape.TabIndex = 9;
            this.m_Page_rbtn_Landscape.Text = "&Landscape";
            this.m_Page_rbtn_Landscape.UseVisualStyleBackColor = true;
            this.m_Page_rbtn_Landscape.CheckedChanged += new System.EventHandler(this.m_Page_rbtn_Portrait_CheckedChanged);
            // 
            // m_Page_rbtn_Portrait
            // 
            this.m_Page_rbtn_Portrait.AutoSize = true;
            this.m_Page_rbtn_Portrait.Checked = true;
            this.m_Page_rbtn_Portrait.Location = new System.Drawing.Point(10, 19);
            this.m_Page_rbtn_Portrait.Name = "m_Page_rbtn_Portrait";
            this.m_Page_rbtn_Portrait.Size = new System.Drawing.Size(58, 17);
            this.m_Page_rbtn_Portrait.TabIndex = 8;
            this.m_Page_rbtn_Portrait.TabStop = true;
            this.m_Page_rbtn_Portrait.Text = "P&ortrait";
            this.m_Page_rbtn_Portrait.UseVisualStyleBackColor = true;
            this.m_Page_rbtn_Portrait.CheckedChanged += new System.EventHandler(this.m_Page_rbtn_Portrait_CheckedChanged);
            // 
            // m_Page_grp_Page_size
            // 
            this.m_Page_grp_Page_size.Controls.Add(this.m_Page_lbl_Page_size);
            this.m_Page_grp_Page_size.Controls.Add(this.m_Page_lbl_Height);
            this.m_Page_grp_Page_size.Controls.Add(this.m_Page_lbl_Width);
            this.m_Page_grp_Page_size.Controls.Add(this.m_Page_txt_Height);
            this.m_Page_grp_Page_size.Controls.Add(this.m_Page_txt_Width);
            this.m_Page_grp_Page_size.Controls.Add(this.m_Page_cmb_Page_name);
            this.m_Page_grp_Page_size.Location = new System.Drawing.Point(6, 110);
            this.m_Page_grp_Page_size.Name = "m_Page_grp_Page_size";
            this.m_Page_grp_Page_size.Size = new System.Drawing.Size(494, 106);
            this.m_Page_grp_Page_size.TabIndex = 1;
            this.m_Page_grp_Page_size.TabStop = false;
            this.m_Page_grp_Page_size.Text = "Page size";
            // 
            // m_Page_lbl_Page_size
            // 
            this.m_Page_lbl_Page_size.AutoSize = true;
            this.m_Page_lbl_Page_size.Location = new System.Drawing.Point(7, 21);
            this.m_Page_lbl_Page_size.Name = "m_Page_lbl_Page_size";
            this.m_Page_lbl_Page_size.Size = new System.Drawing.Size(56, 13);
            this.m_Page_lbl_Page_size.TabIndex = 11;
            this.m_Page_lbl_Page_size.Text = "Page size:";
            // 
            // m_Page_lbl_Height
            // 
            this.m_Page_lbl_Height.AutoSize = true;
            this.m_Page_lbl_Height.Location = new System.Drawing.Point(6, 74);
            this.m_Page_lbl_Height.Name = "m_Page_lbl_Height";
            this.m_Page_lbl_Height.Size = new System.Drawing.Size(41, 13);
            this.m_Page_lbl_Height.TabIndex = 10;
            this.m_Page_lbl_Height.Text = "Height:";
            // 
            // m_Page_lbl_Width
            // 
            this.m_Page_lbl_Width.AutoSize = true;
            this.m_Page_lbl_Width.Location = new System.Drawing.Point(7, 48);
            this.m_Page_lbl_Width.Name = "m_Page_lbl_Width";
            this.m_Page_lbl_Width.Size = new System.Drawing.Size(38, 13);
            this.m_Page_lbl_Width.TabIndex = 9;
            this.m_Page_lbl_Width.Text = "Width:";
            // 
            // m_Page_txt_Height
            // 
            this.m_Page_txt_Height.Location = new System.Drawing.Point(99, 71);
            this.m_Page_txt_Height.Name = "m_Page_txt_Height";
            this.m_Page_txt_Height.Size = new System.Drawing.Size(121, 20);
            this.m_Page_txt_Height.TabIndex = 6;
            this.m_Page_txt_Height.Text = "11.0";
            this.m_Page_txt_Height.Leave += new System.EventHandler(this.m_Page_txt_Height_Leave);
            // 
            // m_Page_txt_Width
            // 
            this.m_Page_txt_Width.Location = new System.Drawing.Point(99, 45);
            this.m_Page_txt_Width.Name = "m_Page_txt_Width";
            this.m_Page_txt_Width.Size = new System.Drawing.Size(121, 20);
            this.m_Page_txt_Width.TabIndex = 5;
            this.m_Page_txt_Width.Text = "8.5";
            this.m_Page_txt_Width.Leave += new System.EventHandler(this.m_Page_txt_Width_Leave);
            // 
            // m_Page_cmb_Page_name
            // 
            this.m_Page_cmb_Page_name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_Page_cmb_Page_name.FormattingEnabled = true;
            this.m_Page_cmb_Page_name.Items.AddRange(new object[] {
            "Custom",
            "11x17",
            "Ledger",
            "Legal",
            "Letter",
            "Arch E",
            "Arch D",
            "Arch C",
            "Arch B",
            "Arch A",
            "A0",
            "A1",
            "A2",
            "A3",
            "A4",
            "A5",
            "A6",
            "A7",
            "A8",
            "A9",
            "A10",
            "ISO B0",
            "ISO B1",
            "ISO B2",
            "ISO B3",
            "ISO B4",
            "ISO B5",
            "ISO B6",
            "ISO B7",
            "ISO B8",
            "ISO B9",
            "ISO B10",
            "ISO C0",
            "ISO C1",
            "ISO C2",
            "ISO C3",
            "ISO C4",
            "ISO C5",
            "ISO C6",
            "ISO C7",
            "ISO C8",
            "ISO C9",
            "ISO C10"});
            this.m_Page_cmb_Page_name.Location = new System.Drawing.Point(99, 18);
            this.m_Page_cmb_Page_name.Name = "m_Page_cmb_Page_name";
            this.m_Page_cmb_Page_name.Size = new System.Drawing.Size(121, 21);
            this.m_Page_cmb_Page_name.TabIndex = 4;
            this.m_Page_cmb_Page_name.SelectedIndexChanged += new System.EventHandler(this.m_Page_cmb_Page_name_SelectedIndexChanged);
            // 
            // m_Page_grp_File
            // 
            this.m_Page_grp_File.Controls.Add(this.m_Page_chbx_ASCII85);
            this.m_Page_grp_File.Controls.Add(this.m_Page_lbl_Resolution2);
            this.m_Page_grp_File.Controls.Add(this.m_Page_lbl_Resolution);
            this.m_Page_grp_File.Controls.Add(this.m_Page_cmb_Resolution);
            this.m_Page_grp_File.Controls.Add(this.m_Page_cmb_Auto_rotate);
            this.m_Page_grp_File.Controls.Add(this.m_Page_lbl_Auto_rotate);
            this.m_Page_grp_File.Location = new System.Drawing.Point(6, 6);
            this.m_Page_grp_File.Name = "m_Page_grp_File";
            this.m_Page_grp_File.Size = new System.Drawing.Size(494, 98);
            this.m_Page_grp_File.TabIndex = 0;
            this.m_Page_grp_File.TabStop = false;
            this.m_Page_grp_File.Text = "File";
            // 
            // m_Page_chbx_ASCII85
            // 
            this.m_Page_chbx_ASCII85.AutoSize = true;
            this.m_Page_chbx_ASCII85.Location = new System.Drawing.Point(9, 73);
            this.m_Page_chbx_ASCII85.Name = "m_Page_chbx_ASCII85";
            this.m_Page_chbx_ASCII85.Size = new System.Drawing.Size(136, 17);
            this.m_Page_chbx_ASCII85.TabIndex = 3;
            this.m_Page_chbx_ASCII85.Text = "&ASCII85 encode pages";
            this.m_Page_chbx_ASCII85.UseVisualStyleBackColor = true;
            this.m_Page_chbx_ASCII85.CheckedChanged += new System.EventHandler(this.m_Page_chbx_ASCII85_CheckedChanged);
            // 
            // m_Page_lbl_Resolution2
            // 
            this.m_Page_lbl_Resolution2.AutoSize = true;
            this.m_Page_lbl_Resolution2.Location = new System.Drawing.Point(226, 49);
            this.m_Page_lbl_Resolution2.Name = "m_Page_lbl_Resolution2";
            this.m_Page_lbl_Resolution2.Size = new System.Drawing.Size(21, 13);
            this.m_Page_lbl_Resolution2.TabIndex = 4;
            this.m_Page_lbl_Resolution2.Text = "dpi";
            // 
            // m_Page_lbl_Resolution
            // 
            this.m_Page_lbl_Resolution.AutoSize = true;
            this.m_Page_lbl_Resolution.Location = new System.Drawing.Point(6, 49);
            this.m_Page_lbl_Resolution.Name = "m_Page_lbl_Resolution";
            this.m_Page_lbl_Resolution.Size = new System.Drawing.Size(60, 13);
            this.m_Page_lbl_Resolution.TabIndex = 3;
            this.m_Page_lbl_Resolution.Text = "Resolution:";
            // 
            // m_Page_cmb_Resolution
            // 
            this.m_Page_cmb_Resolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_Page_cmb_Resolution.FormattingEnabled = true;
            this.m_Page_cmb_Resolution.Items.AddRange(new object[] {
            "72",
            "144",
            "288",
            "300",
            "600",
            "1200",
            "2400",
            "2540"});
            this.m_Page_cmb_Resolution.Location = new System.Drawing.Point(99, 46);
            this.m_Page_cmb_Resolution.Name = "m_Page_cmb_Resolution";
            this.m_Page_cmb_Resolution.Size = new System.Drawing.Size(121, 21);
            this.m_Page_cmb_Resolution.TabIndex = 2;
            this.m_Page_cmb_Resolution.SelectedIndexChanged += new System.EventHandler(this.m_Page_cmb_Resolution_SelectedIndexChanged);
            // 
            // m_Page_cmb_Auto_rotate
            // 
            this.m_Page_cmb_Auto_rotate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_Page_cmb_Auto_rotate.FormattingEnabled = true;
            this.m_Page_cmb_Auto_rotate.Items.AddRange(new object[] {
            "Off",
            "Individually",
            "Collectively by file"});
            this.m_Page_cmb_Auto_rotate.Location = new System.Drawing.Point(99, 19);
            this.m_Page_cmb_Auto_rotate.Name = "m_Page_cmb_Auto_rotate";
            this.m_Page_cmb_Auto_rotate.Size = new System.Drawing.Size(121, 21);
            this.m_Page_cmb_Auto_rotate.TabIndex = 1;
            this.m_Page_cmb_Auto_rotate.SelectedIndexChanged += new System.EventHandler(this.m_Page_cmb_Auto_rotate_SelectedIndexChanged);
            // 
            // m_Page_lbl_Auto_rotate
            // 
            this.m_Page_lbl_Auto_rotate.AutoSize = true;
            this.m_Page_lbl_Auto_rotate.Location = new System.Drawing.Point(6, 22);
            this.m_Page_lbl_Auto_rotate.Name = "m_Page_lbl_Auto_rotate";
            this.m_Page_lbl_Auto_rotate.Size = new System.Drawing.Size(94, 13);
            this.m_Page_lbl_Auto_rotate.TabIndex = 0;
            this.m_Page_lbl_Auto_rotate.Text = "Auto-rotate pages:";
            // 
            // m_pag_Sec
            // 
            this.m_pag_Sec.BackColor = System.Drawing.SystemColors.Control;
            this.m_pag_Sec.Controls.Add(this.m_Security_grp_Permissions_128bit);
            this.m_pag_Sec.Controls.Add(this.m_Security_grp_Permissions);
            this.m_pag_Sec.Controls.Add(this.m_Security_grp_Passwords);
            this.m_pag_Sec.Controls.Add(this.m_Security_grp_Encryption_level);
            this.m_pag_Sec.Controls.Add(this.m_Security_chbx_Secure_PDF);
            this.m_pag_Sec.Location = new System.Drawing.Point(4, 22);
            this.m_pag_Sec.Name = "m_pag_Sec";
            this.m_pag_Sec.Padding = new System.Windows.Forms.Padding(3);
            this.m_pag_Sec.Size = new System.Drawing.Size(506, 300);
            this.m_pag_Sec.TabIndex = 5;
            this.m_pag_Sec.Text = "Security";
            // 
            // m_Security_grp_Permissions_128bit
            // 
            this.m_Security_grp_Permissions_128bit.Controls.Add(this.m_Security_chbx_Allow_assemblying_document);
            this.m_Security_grp_Permissions_128bit.Controls.Add(this.m_Security_chbx_Allow_filling_forms);
            this.m_Security_grp_Permissions_128bit.Controls.Add(this.m_Security_chbx_Allow_copying_content_for_accessibility);
            this.m_Security_grp_Permissions_128bit.Controls.Add(this.m_Security_chbx_Lowres_printing_only);
            this.m_Security_grp_Permissions_128bit.Location = new System.Drawing.Point(247, 173);
            this.m_Security_grp_Permissions_128bit.Name = "m_Security_grp_Permissions_128bit";
            this.m_Security_grp_Permissions_128bit.Size = new System.Drawing.Size(253, 113);
            this.m_Security_grp_Permissions_128bit.TabIndex = 4;
            this.m_Security_grp_Permissions_128bit.TabStop = false;
            this.m_Security_grp_Permissions_128bit.Text = "Permissions (128 bit only)";
            // 
            // m_Security_chbx_Allow_assemblying_document
            // 
            this.m_Security_chbx_Allow_assemblying_document.AutoSize = true;
            this.m_Security_chbx_Allow_assemblying_document.Location = new System.Drawing.Point(10, 88);
            this.m_Security_chbx_Allow_assemblying_document.Name = "m_Security_chbx_Allow_assemblying_document";
            this.m_Security_chbx_Allow_assemblying_document.Size = new System.Drawing.Size(161, 17);
            this.m_Security_chbx_Allow_assemblying_document.TabIndex = 13;
            this.m_Security_chbx_Allow_assemblying_document.Text = "Allow assemblying &document";
            this.m_Security_chbx_Allow_assemblying_document.UseVisualStyleBackColor = true;
            this.m_Security_chbx_Allow_assemblying_document.CheckedChanged += new System.EventHandler(this.m_Security_chbx_Allow_assemblying_document_CheckedChanged);
            // 
            // m_Security_chbx_Allow_filling_forms
            // 
            this.m_Security_chbx_Allow_filling_forms.AutoSize = true;
            this.m_Security_chbx_Allow_filling_forms.Location = new System.Drawing.Point(10, 65);
            this.m_Security_chbx_Allow_filling_forms.Name = "m_Security_chbx_Allow_filling_forms";
            this.m_Security_chbx_Allow_filling_forms.Size = new System.Drawing.Size(116, 17);
            this.m_Security_chbx_Allow_filling_forms.TabIndex = 12;
            this.m_Security_chbx_Allow_filling_forms.Text = "Allow &filling in forms";
            this.m_Security_chbx_Allow_filling_forms.UseVisualStyleBackColor = true;
            this.m_Security_chbx_Allow_filling_forms.CheckedChanged += new System.EventHandler(this.m_Security_chbx_Allow_filling_forms_CheckedChanged);
            // 
            // m_Security_chbx_Allow_copying_content_for_accessibility
            // 
            this.m_Security_chbx_Allow_copying_content_for_accessibility.AutoSize = true;
            this.m_Security_chbx_Allow_copying_content_for_accessibility.Location = new System.Drawing.Point(10, 42);
            this.m_Security_chbx_Allow_copying_content_for_accessibility.Name = "m_Security_chbx_Allow_copying_content_for_accessibility";
            this.m_Security_chbx_Allow_copying_content_for_accessibility.Size = new System.Drawing.Size(204, 17);
            this.m_Security_chbx_Allow_copying_content_for_accessibility.TabIndex = 11;
            this.m_Security_chbx_Allow_copying_content_for_accessibility.Text = "Allow copying content for &accessibility";
            this.m_Security_chbx_Allow_copying_content_for_accessibility.UseVisualStyleBackColor = true;
            this.m_Security_chbx_Allow_copying_content_for_accessibility.CheckedChanged += new System.EventHandler(this.m_Security_chbx_Allow_copying_content_for_accessibility_CheckedChanged);
            // 
            // m_Security_chbx_Lowres_printing_only
            // 
            this.m_Security_chbx_Lowres_printing_only.AutoSize = true;
            this.m_Security_chbx_Lowres_printing_only.Location = new System.Drawing.Point(10, 19);
            this.m_Security_chbx_Lowres_printing_only.Name = "m_Security_chbx_Lowres_printing_only";
            this.m_Security_chbx_Lowres_printing_only.Size = new System.Drawing.Size(153, 17);
            this.m_Security_chbx_Lowres_printing_only.TabIndex = 10;
            this.m_Security_chbx_Lowres_printing_only.Text = "&Low-resolution printing only";
            this.m_Security_chbx_Lowres_printing_only.UseVisualStyleBackColor = true;
            this.m_Security_chbx_Lowres_printing_only.CheckedChanged += new System.EventHandler(this.m_Security_chbx_Lowres_printing_only_CheckedChanged);
            // 
            // m_Security_grp_Permissions
            // 
            this.m_Security_grp_Permissions.Controls.Add(this.m_Security_chbx_Allow_adding_comments);
            this.m_Security_grp_Permissions.Controls.Add(this.m_Security_chbx_Allow_modifying_document);
            this.m_Security_grp_Permissions.Controls.Add(this.m_Security_chbx_Allow_copying_content);
            this.m_Security_grp_Permissions.Controls.Add(this.m_Security_chbx_Allow_printing);
            this.m_Security_grp_Permissions.Location = new System.Drawing.Point(6, 173);
            this.m_Security_grp_Permissions.Name = "m_Security_grp_Permissions";
            this.m_Security_grp_Permissions.Size = new System.Drawing.Size(235, 113);
            this.m_Security_grp_Permissions.TabIndex = 3;
            this.m_Security_grp_Permissions.TabStop = false;
            this.m_Security_grp_Permissions.Text = "Permissions";
            // 
            // m_Security_chbx_Allow_adding_comments
            // 
            this.m_Security_chbx_Allow_adding_comments.AutoSize = true;
            this.m_Security_chbx_Allow_adding_comments.Location = new System.Drawing.Point(10, 88);
            this.m_Security_chbx_Allow_adding_comments.Name = "m_Security_chbx_Allow_adding_comments";
            this.m_Security_chbx_Allow_adding_comments.Size = new System.Drawing.Size(137, 17);
            this.m_Security_chbx_Allow_adding_comments.TabIndex = 9;
            this.m_Security_chbx_Allow_adding_comments.Text = "Allow adding comme&nts";
            this.m_Security_chbx_Allow_adding_comments.UseVisualStyleBackColor = true;
            this.m_Security_chbx_Allow_adding_comments.CheckedChanged += new System.EventHandler(this.m_Security_chbx_Allow_adding_comments_CheckedChanged);
            // 
            // m_Security_chbx_Allow_modifying_document
            // 
            this.m_Security_chbx_Allow_modifying_document.AutoSize = true;
            this.m_Security_chbx_Allow_modifying_document.Location = new System.Drawing.Point(10, 65);
            this.m_Security_chbx_Allow_modifying_document.Name = "m_Security_chbx_Allow_modifying_document";
            this.m_Security_chbx_Allow_modifying_document.Size = new System.Drawing.Size(148, 17);
            this.m_Security_chbx_Allow_modifying_document.TabIndex = 8;
            this.m_Security_chbx_Allow_modifying_document.Text = "Allow &modifying document";
            this.m_Security_chbx_Allow_modifying_document.UseVisualStyleBackColor = true;
            this.m_Security_chbx_Allow_modifying_document.CheckedChanged += new System.EventHandler(this.m_Security_chbx_Allow_modifying_document_CheckedChanged);
            // 
            // m_Security_chbx_Allow_copying_content
            // 
            this.m_Security_chbx_Allow_copying_content.AutoSize = true;
            this.m_Security_chbx_Allow_copying_content.Location = new System.Drawing.Point(10, 42);
            this.m_Security_chbx_Allow_copying_content.Name = "m_Security_chbx_Allow_copying_content";
            this.m_Security_chbx_Allow_copying_content.Size = new System.Drawing.Size(130, 17);
            this.m_Security_chbx_Allow_copying_content.TabIndex = 7;
            this.m_Security_chbx_Allow_copying_content.Text = "Allow &copying content";
            this.m_Security_chbx_Allow_copying_content.UseVisualStyleBackColor = true;
            this.m_Security_chbx_Allow_copying_content.CheckedChanged += new System.EventHandler(this.m_Security_chbx_Allow_copying_content_CheckedChanged);
            // 
            // m_Security_chbx_Allow_printing
            // 
            this.m_Security_chbx_Allow_printing.AutoSize = true;
            this.m_Security_chbx_Allow_printing.Location = new System.Drawing.Point(10, 19);
            this.m_Security_chbx_Allow_printing.Name = "m_Security_chbx_Allow_printing";
            this.m_Security_chbx_Allow_printing.Size = new System.Drawing.Size(88, 17);
            this.m_Security_chbx_Allow_printing.TabIndex = 6;
            this.m_Security_chbx_Allow_printing.Text = "Allow &printing";
            this.m_Security_chbx_Allow_printing.UseVisualStyleBackColor = true;
            this.m_Security_chbx_Allow_printing.CheckedChanged += new System.EventHandler(this.m_Security_chbx_Allow_printing_CheckedChanged);
            // 
            // m_Security_grp_Passwords
            // 
            this.m_Security_grp_Passwords.Controls.Add(this.m_Security_txt_Change_password);
            this.m_Security_grp_Passwords.Controls.Add(this.m_Security_lbl_Change_password);
            this.m_Security_grp_Passwords.Controls.Add(this.m_Security_lbl_Open_password);
            this.m_Security_grp_Passwords.Controls.Add(this.m_Security_txt_Open_password);
            this.m_Security_grp_Passwords.Location = new System.Drawing.Point(6, 88);
            this.m_Security_grp_Passwords.Name = "m_Security_grp_Passwords";
            this.m_Security_grp_Passwords.Size = new System.Drawing.Size(494, 79);
            this.m_Security_grp_Passwords.TabIndex = 2;
            this.m_Security_grp_Passwords.TabStop = false;
            this.m_Security_grp_Passwords.Text = "Passwords";
            // 
            // m_Security_txt_Change_password
            // 
            this.m_Security_txt_Change_password.Location = new System.Drawing.Point(190, 45);
            this.m_Security_txt_Change_password.Name = "m_Security_txt_Change_password";
            this.m_Security_txt_Change_password.Size = new System.Drawing.Size(188, 20);
            this.m_Security_txt_Change_password.TabIndex = 5;
            this.m_Security_txt_Change_password.UseSystemPasswordChar = true;
            this.m_Security_txt_Change_password.TextChanged += new System.EventHandler(this.m_Security_txt_Open_password_TextChanged);
            this.m_Security_txt_Change_password.Leave += new System.EventHandler(this.m_Security_txt_Change_password_Leave);
            // 
            // m_Security_lbl_Change_password
            // 
            this.m_Security_lbl_Change_password.AutoSize = true;
            this.m_Security_lbl_Change_password.Location = new System.Drawing.Point(6, 48);
            this.m_Security_lbl_Change_password.Name = "m_Security_lbl_Change_password";
            this.m_Security_lbl_Change_password.Size = new System.Drawing.Size(178, 13);
            this.m_Security_lbl_Change_password.TabIndex = 2;
            this.m_Security_lbl_Change_password.Text = "Change permissions and passwords:";
            // 
            // m_Security_lbl_Open_password
            // 
            this.m_Security_lbl_Open_password.AutoSize = true;
            this.m_Security_lbl_Open_password.Location = new System.Drawing.Point(6, 22);
            this.m_Security_lbl_Open_password.Name = "m_Security_lbl_Open_password";
            this.m_Security_lbl_Open_password.Size = new System.Drawing.Size(86, 13);
            this.m_Security_lbl_Open_password.TabIndex = 1;
            this.m_Security_lbl_Open_password.Text = "Open document:";
            // 
            // m_Security_txt_Open_password
            // 
            this.m_Security_txt_Open_password.Location = new System.Drawing.Point(190, 19);
            this.m_Security_txt_Open_password.Name = "m_Security_txt_Open_password";
            this.m_Security_txt_Open_password.Size = new System.Drawing.Size(188, 20);
            this.m_Security_txt_Open_password.TabIndex = 4;
            this.m_Security_txt_Open_password.UseSystemPasswordChar = true;
            this.m_Security_txt_Open_password.TextChanged += new System.EventHandler(this.m_Security_txt_Open_password_TextChanged);
            this.m_Security_txt_Open_password.Leave += new System.EventHandler(this.m_Security_txt_Open_password_Leave);
            // 
            // m_Security_grp_Encryption_level
            // 
            this.m_Security_grp_Encryption_level.Controls.Add(this.m_Security_rbtn_128bit);
            this.m_Security_grp_Encryption_level.Controls.Add(this.m_Security_rbtn_40bit);
            this.m_Security_grp_Encryption_level.Location = new System.Drawing.Point(6, 29);
            this.m_Security_grp_Encryption_level.Name = "m_Security_grp_Encryption_level";
            this.m_Security_grp_Encryption_level.Size = new System.Drawing.Size(494, 53);
            this.m_Security_grp_Encryption_level.TabIndex = 2;
            this.m_Security_grp_Encryption_level.TabStop = false;
            this.m_Security_grp_Encryption_level.Text = "Encryption level";
            // 
            // m_Security_rbtn_128bit
            // 
            this.m_Security_rbtn_128bit.AutoSize = true;
            this.m_Security_rbtn_128bit.Location = new System.Drawing.Point(193, 22);
            this.m_Security_rbtn_128bit.Name = "m_Security_rbtn_128bit";
            this.m_Security_rbtn_128bit.Size = new System.Drawing.Size(165, 17);
            this.m_Security_rbtn_128bit.TabIndex = 3;
            this.m_Security_rbtn_128bit.Text = "&128 bit (Acrobat 5.0 and later)";
            this.m_Security_rbtn_128bit.UseVisualStyleBackColor = true;
            this.m_Security_rbtn_128bit.CheckedChanged += new System.EventHandler(this.m_Security_rbtn_128bit_CheckedChanged);
            // 
            // m_Security_rbtn_40bit
            // 
            this.m_Security_rbtn_40bit.AutoSize = true;
            this.m_Security_rbtn_40bit.Checked = true;
            this.m_Security_rbtn_40bit.Location = new System.Drawing.Point(9, 22);
            this.m_Security_rbtn_40bit.Name = "m_Security_rbtn_40bit";
            this.m_Security_rbtn_40bit.Size = new System.Drawing.Size(159, 17);
            this.m_Security_rbtn_40bit.TabIndex = 2;
            this.m_Security_rbtn_40bit.TabStop = true;
            this.m_Security_rbtn_40bit.Text = "&40 bit (Acrobat 3.0 and later)";
            this.m_Security_rbtn_40bit.UseVisualStyleBackColor = true;
            this.m_Security_rbtn_40bit.CheckedChanged += new System.EventHandler(this.m_Security_rbtn_40bit_CheckedChanged);
            // 
            // m_Security_chbx_Secure_PDF
            // 
            this.m_Security_chbx_Secure_PDF.AutoSize = true;
            this.m_Security_chbx_Secure_PDF.Location = new System.Drawing.Point(6, 6);
            this.m_Security_chbx_Secure_PDF.Name = "m_Security_chbx_Secure_PDF";
            this.m_Security_chbx_Secure_PDF.Size = new System.Drawing.Size(84, 17);
            this.m_Security_chbx_Secure_PDF.TabIndex = 1;
            this.m_Security_chbx_Secure_PDF.Text = "&Secure PDF";
            this.m_Security_chbx_Secure_PDF.UseVisualStyleBackColor = true;
            this.m_Security_chbx_Secure_PDF.CheckedChanged += new System.EventHandler(this.m_Security_chbx_Secure_PDF_CheckedChanged);
            // 
            // m_pag_Cmpr
            // 
            this.m_pag_Cmpr.BackColor = System.Drawing.SystemColors.Control;
            this.m_pag_Cmpr.Controls.Add(this.m_Compression_chbx_Compress_text);
            this.m_pag_Cmpr.Controls.Add(this.m_Compression_grp_Monochrome);
            this.m_pag_Cmpr.Controls.Add(this.m_Compression_grp_Grayscale);
            this.m_pag_Cmpr.Controls.Add(this.m_Compression_grp_Color);
            this.m_pag_Cmpr.Location = new System.Drawing.Point(4, 22);
            this.m_pag_Cmpr.Name = "m_pag_Cmpr";
            this.m_pag_Cmpr.Padding = new System.Windows.Forms.Padding(3);
            this.m_pag_Cmpr.Size = new System.Drawing.Size(506, 300);
            this.m_pag_Cmpr.TabIndex = 4;
            this.m_pag_Cmpr.Text = "Compression";
            // 
            // m_Compression_chbx_Compress_text
            // 
            this.m_Compression_chbx_Compress_text.AutoSize = true;
            this.m_Compression_chbx_Compress_text.Location = new System.Drawing.Point(15, 276);
            this.m_Compression_chbx_Compress_text.Name = "m_Compression_chbx_Compress_text";
            this.m_Compression_chbx_Compress_text.Size = new System.Drawing.Size(92, 17);
            this.m_Compression_chbx_Compress_text.TabIndex = 12;
            this.m_Compression_chbx_Compress_text.Text = "&Compress text";
            this.m_Compression_chbx_Compress_text.UseVisualStyleBackColor = true;
            this.m_Compression_chbx_Compress_text.CheckedChanged += new System.EventHandler(this.m_Compression_chbx_Compress_text_CheckedChanged);
            // 
            // m_Compression_grp_Monochrome
            // 
            this.m_Compression_grp_Monochrome.Controls.Add(this.m_Compression_lbl_Monochrome_resolution2);
            this.m_Compression_grp_Monochrome.Controls.Add(this.m_Compression_num_Monochrome_resolution);
            this.m_Compression_grp_Monochrome.Controls.Add(this.m_Compression_lbl_Monochrome_resolution);
            this.m_Compression_grp_Monochrome.Controls.Add(this.m_Compression_cmb_Monochrome_compression);
            this.m_Compression_grp_Monochrome.Controls.Add(this.m_Compression_cmb_Monochrome_downsample);
            this.m_Compression_grp_Monochrome.Controls.Add(this.m_Compression_lbl_Monochrome_compression);
            this.m_Compression_grp_Monochrome.Controls.Add(this.m_Compression_lbl_Monochrome_downsample);
            this.m_Compression_grp_Monochrome.Location = new System.Drawing.Point(6, 186);
            this.m_Compression_grp_Monochrome.Name = "m_Compression_grp_Monochrome";
            this.m_Compression_grp_Monochrome.Size = new System.Drawing.Size(494, 84);
            this.m_Compression_grp_Monochrome.TabIndex = 2;
            this.m_Compression_grp_Monochrome.TabStop = false;
            this.m_Compression_grp_Monochrome.Text = "Monochrome images";
            // 
            // m_Compression_lbl_Monochrome_resolution2
            // 
            this.m_Compression_lbl_Monochrome_resolution2.AutoSize = true;
            this.m_Compression_lbl_Monochrome_resolution2.Location = new System.Drawing.Point(351, 25);
            this.m_Compression_lbl_Monochrome_resolution2.Name = "m_Compression_lbl_Monochrome_resolution2";
            this.m_Compression_lbl_Monochrome_resolution2.Size = new System.Drawing.Size(21, 13);
            this.m_Compression_lbl_Monochrome_resolution2.TabIndex = 17;
            this.m_Compression_lbl_Monochrome_resolution2.Text = "dpi";
            // 
            // m_Compression_num_Monochrome_resolution
            // 
            this.m_Compression_num_Monochrome_resolution.Location = new System.Drawing.Point(277, 22);
            this.m_Compression_num_Monochrome_resolution.Maximum = new decimal(new int[] {
            2400,
            0,
            0,
            0});
            this.m_Compression_num_Monochrome_resolution.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.m_Compression_num_Monochrome_resolution.Name = "m_Compression_num_Monochrome_resolution";
            this.m_Compression_num_Monochrome_resolution.Size = new System.Drawing.Size(68, 20);
            this.m_Compression_num_Monochrome_resolution.TabIndex = 11;
            this.m_Compression_num_Monochrome_resolution.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.m_Compression_num_Monochrome_resolution.ValueChanged += new System.EventHandler(this.m_Compression_num_Monochrome_resolution_ValueChanged);
            // 
            // m_Compression_lbl_Monochrome_resolution
            // 
            this.m_Compression_lbl_Monochrome_resolution.AutoSize = true;
            this.m_Compression_lbl_Monochrome_resolution.Location = new System.Drawing.Point(211, 25);
            this.m_Compression_lbl_Monochrome_resolution.Name = "m_Compression_lbl_Monochrome_resolution";
            this.m_Compression_lbl_Monochrome_resolution.Size = new System.Drawing.Size(60, 13);
            this.m_Compression_lbl_Monochrome_resolution.TabIndex = 13;
            this.m_Compression_lbl_Monochrome_resolution.Text = "Resolution:";
            // 
            // m_Compression_cmb_Monochrome_compression
            // 
            this.m_Compression_cmb_Monochrome_compression.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_Compression_cmb_Monochrome_compression.FormattingEnabled = true;
            this.m_Compression_cmb_Monochrome_compression.Items.AddRange(new object[] {
            "Off",
            "CCITT",
            "Run length",
            "ZIP",
            "LZW"});
            this.m_Compression_cmb_Monochrome_compression.Location = new System.Drawing.Point(81, 50);
            this.m_Compression_cmb_Monochrome_compression.Name = "m_Compression_cmb_Monochrome_compression";
            this.m_Compression_cmb_Monochrome_compression.Size = new System.Drawing.Size(121, 21);
            this.m_Compression_cmb_Monochrome_compression.TabIndex = 10;
            this.m_Compression_cmb_Monochrome_compression.SelectedIndexChanged += new System.EventHandler(this.m_Compression_cmb_Monochrome_compression_SelectedIndexChanged);
            // 
            // m_Compression_cmb_Monochrome_downsample
            // 
            this.m_Compression_cmb_Monochrome_downsample.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_Compression_cmb_Monochrome_downsample.FormattingEnabled = true;
            this.m_Compression_cmb_Monochrome_downsample.Items.AddRange(new object[] {
            "Off",
            "Average",
            "Subsample",
            "Bicubic"});
            this.m_Compression_cmb_Monochrome_downsample.Location = new System.Drawing.Point(81, 22);
            this.m_Compression_cmb_Monochrome_downsample.Name = "m_Compression_cmb_Monochrome_downsample";
            this.m_Compression_cmb_Monochrome_downsample.Size = new System.Drawing.Size(121, 21);
            this.m_Compression_cmb_Monochrome_downsample.TabIndex = 9;
            this.m_Compression_cmb_Monochrome_downsample.SelectedIndexChanged += new System.EventHandler(this.m_Compression_cmb_Monochrome_downsample_SelectedIndexChanged);
            // 
            // m_Compression_lbl_Monochrome_compression
            // 
            this.m_Compression_lbl_Monochrome_compression.AutoSize = true;
            this.m_Compression_lbl_Monochrome_compression.Location = new System.Drawing.Point(9, 53);
            this.m_Compression_lbl_Monochrome_compression.Name = "m_Compression_lbl_Monochrome_compression";
            this.m_Compression_lbl_Monochrome_compression.Size = new System.Drawing.Size(70, 13);
            this.m_Compression_lbl_Monochrome_compression.TabIndex = 10;
            this.m_Compression_lbl_Monochrome_compression.Text = "Compression:";
            // 
            // m_Compression_lbl_Monochrome_downsample
            // 
            this.m_Compression_lbl_Monochrome_downsample.AutoSize = true;
            this.m_Compression_lbl_Monochrome_downsample.Location = new System.Drawing.Point(9, 25);
            this.m_Compression_lbl_Monochrome_downsample.Name = "m_Compression_lbl_Monochrome_downsample";
            this.m_Compression_lbl_Monochrome_downsample.Size = new System.Drawing.Size(71, 13);
            this.m_Compression_lbl_Monochrome_downsample.TabIndex = 9;
            this.m_Compression_lbl_Monochrome_downsample.Text = "Downsample:";
            // 
            // m_Compression_grp_Grayscale
            // 
            this.m_Compression_grp_Grayscale.Controls.Add(this.m_Compression_lbl_Grayscale_resolution2);
            this.m_Compression_grp_Grayscale.Controls.Add(this.m_Compression_cmb_Grayscale_quality);
            this.m_Compression_grp_Grayscale.Controls.Add(this.m_Compression_num_Grayscale_resolution);
            this.m_Compression_grp_Grayscale.Controls.Add(this.m_Compression_lbl_Grayscale_quality);
            this.m_Compression_grp_Grayscale.Controls.Add(this.m_Compression_lbl_Grayscale_resolution);
            this.m_Compression_grp_Grayscale.Controls.Add(this.m_Compression_cmb_Grayscale_compression);
            this.m_Compression_grp_Grayscale.Controls.Add(this.m_Compression_cmb_Grayscale_downsample);
            this.m_Compression_grp_Grayscale.Controls.Add(this.m_Compression_lbl_Grayscale_compression);
            this.m_Compression_grp_Grayscale.Controls.Add(this.m_Compression_lbl_Grayscale_downsample);
            this.m_Compression_grp_Grayscale.Location = new System.Drawing.Point(6, 96);
            this.m_Compression_grp_Grayscale.Name = "m_Compression_grp_Grayscale";
            this.m_Compression_grp_Grayscale.Size = new System.Drawing.Size(494, 84);
            this.m_Compression_grp_Grayscale.TabIndex = 1;
            this.m_Compression_grp_Grayscale.TabStop = false;
            this.m_Compression_grp_Grayscale.Text = "Grayscale images";
            // 
            // m_Compression_lbl_Grayscale_resolution2
            // 
            this.m_Compression_lbl_Grayscale_resolution2.AutoSize = true;
            this.m_Compression_lbl_Grayscale_resolution2.Location = new System.Drawing.Point(352, 25);
            this.m_Compression_lbl_Grayscale_resolution2.Name = "m_Compression_lbl_Grayscale_resolution2";
            this.m_Compression_lbl_Grayscale_resolution2.Size = new System.Drawing.Size(21, 13);
            this.m_Compression_lbl_Grayscale_resolution2.TabIndex = 17;
            this.m_Compression_lbl_Grayscale_resolution2.Text = "dpi";
            // 
            // m_Compression_cmb_Grayscale_quality
            // 
            this.m_Compression_cmb_Grayscale_quality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_Compression_cmb_Grayscale_quality.FormattingEnabled = true;
            this.m_Compression_cmb_Grayscale_quality.Items.AddRange(new object[] {
            "Minimum",
            "Low",
            "Medium",
            "High",
            "Maximum"});
            this.m_Compression_cmb_Grayscale_quality.Location = new System.Drawing.Point(252, 50);
            this.m_Compression_cmb_Grayscale_quality.Name = "m_Compression_cmb_Grayscale_quality";
            this.m_Compression_cmb_Grayscale_quality.Size = new System.Drawing.Size(121, 21);
            this.m_Compression_cmb_Grayscale_quality.TabIndex = 8;
            this.m_Compression_cmb_Grayscale_quality.SelectedIndexChanged += new System.EventHandler(this.m_Compression_cmb_Grayscale_quality_SelectedIndexChanged);
            // 
            // m_Compression_num_Grayscale_resolution
            // 
            this.m_Compression_num_Grayscale_resolution.Location = new System.Drawing.Point(278, 22);
            this.m_Compression_num_Grayscale_resolution.Maximum = new decimal(new int[] {
            2400,
            0,
            0,
            0});
            this.m_Compression_num_Grayscale_resolution.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.m_Compression_num_Grayscale_resolution.Name = "m_Compression_num_Grayscale_resolution";
            this.m_Compression_num_Grayscale_resolution.Size = new System.Drawing.Size(68, 20);
            this.m_Compression_num_Grayscale_resolution.TabIndex = 7;
            this.m_Compression_num_Grayscale_resolution.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.m_Compression_num_Grayscale_resolution.ValueChanged += new System.EventHandler(this.m_Compression_num_Grayscale_resolution_ValueChanged);
            // 
            // m_Compression_lbl_Grayscale_quality
            // 
            this.m_Compression_lbl_Grayscale_quality.AutoSize = true;
            this.m_Compression_lbl_Grayscale_quality.Location = new System.Drawing.Point(212, 53);
            this.m_Compression_lbl_Grayscale_quality.Name = "m_Compression_lbl_Grayscale_quality";
            this.m_Compression_lbl_Grayscale_quality.Size = new System.Drawing.Size(42, 13);
            this.m_Compression_lbl_Grayscale_quality.TabIndex = 14;
            this.m_Compression_lbl_Grayscale_quality.Text = "Quality:";
            // 
            // m_Compression_lbl_Grayscale_resolution
            // 
            this.m_Compression_lbl_Grayscale_resolution.AutoSize = true;
            this.m_Compression_lbl_Grayscale_resolution.Location = new System.Drawing.Point(212, 25);
            this.m_Compression_lbl_Grayscale_resolution.Name = "m_Compression_lbl_Grayscale_resolution";
            this.m_Compression_lbl_Grayscale_resolution.Size = new System.Drawing.Size(60, 13);
            this.m_Compression_lbl_Grayscale_resolution.TabIndex = 13;
            this.m_Compression_lbl_Grayscale_resolution.Text = "Resolution:";
            // 
            // m_Compression_cmb_Grayscale_compression
            // 
            this.m_Compression_cmb_Grayscale_compression.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_Compression_cmb_Grayscale_compression.FormattingEnabled = true;
            this.m_Compression_cmb_Grayscale_compression.Items.AddRange(new object[] {
            "Off",
            "Automatic (JPEG)",
            "JPEG",
            "ZIP",
            "LZW"});
            this.m_Compression_cmb_Grayscale_compression.Location = new System.Drawing.Point(82, 50);
            this.m_Compression_cmb_Grayscale_compression.Name = "m_Compression_cmb_Grayscale_compression";
            this.m_Compression_cmb_Grayscale_compression.Size = new System.Drawing.Size(121, 21);
            this.m_Compression_cmb_Grayscale_compression.TabIndex = 6;
            this.m_Compression_cmb_Grayscale_compression.SelectedIndexChanged += new System.EventHandler(this.m_Compression_cmb_Grayscale_compression_SelectedIndexChanged);
            // 
            // m_Compression_cmb_Grayscale_downsample
            // 
            this.m_Compression_cmb_Grayscale_downsample.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_Compression_cmb_Grayscale_downsample.FormattingEnabled = true;
            this.m_Compression_cmb_Grayscale_downsample.Items.AddRange(new object[] {
            "Off",
            "Average",
            "Subsample",
            "Bicubic"});
            this.m_Compression_cmb_Grayscale_downsample.Location = new System.Drawing.Point(82, 22);
            this.m_Compression_cmb_Grayscale_downsample.Name = "m_Compression_cmb_Grayscale_downsample";
            this.m_Compression_cmb_Grayscale_downsample.Size = new System.Drawing.Size(121, 21);
            this.m_Compression_cmb_Grayscale_downsample.TabIndex = 5;
            this.m_Compression_cmb_Grayscale_downsample.SelectedIndexChanged += new System.EventHandler(this.m_Compression_cmb_Grayscale_downsample_SelectedIndexChanged);
            // 
            // m_Compression_lbl_Grayscale_compression
            // 
            this.m_Compression_lbl_Grayscale_compression.AutoSize = true;
            this.m_Compression_lbl_Grayscale_compression.Location = new System.Drawing.Point(10, 53);
            this.m_Compression_lbl_Grayscale_compression.Name = "m_Compression_lbl_Grayscale_compression";
            this.m_Compression_lbl_Grayscale_compression.Size = new System.Drawing.Size(70, 13);
            this.m_Compression_lbl_Grayscale_compression.TabIndex = 10;
            this.m_Compression_lbl_Grayscale_compression.Text = "Compression:";
            // 
            // m_Compression_lbl_Grayscale_downsample
            // 
            this.m_Compression_lbl_Grayscale_downsample.AutoSize = true;
            this.m_Compression_lbl_Grayscale_downsample.Location = new System.Drawing.Point(10, 25);
            this.m_Compression_lbl_Grayscale_downsample.Name = "m_Compression_lbl_Grayscale_downsample";
            this.m_Compression_lbl_Grayscale_downsample.Size = new System.Drawing.Size(71, 13);
            this.m_Compression_lbl_Grayscale_downsample.TabIndex = 9;
            this.m_Compression_lbl_Grayscale_downsample.Text = "Downsample:";
            // 
            // m_Compression_grp_Color
            // 
            this.m_Compression_grp_Color.Controls.Add(this.m_Compression_lbl_Color_resolution2);
            this.m_Compression_grp_Color.Controls.Add(this.m_Compression_cmb_Color_quality);
            this.m_Compression_grp_Color.Controls.Add(this.m_Compression_num_Color_resolution);
            this.m_Compression_grp_Color.Controls.Add(this.m_Compression_lbl_Color_quality);
            this.m_Compression_grp_Color.Controls.Add(this.m_Compression_lbl_Color_resolution);
            this.m_Compression_grp_Color.Controls.Add(this.m_Compression_cmb_Color_compression);
            this.m_Compression_grp_Color.Controls.Add(this.m_Compression_cmb_Color_downsample);
            this.m_Compression_grp_Color.Controls.Add(this.m_Compression_lbl_Color_compression);
            this.m_Compression_grp_Color.Controls.Add(this.m_Compression_lbl_Color_downsample);
            this.m_Compression_grp_Color.Location = new System.Drawing.Point(6, 6);
            this.m_Compression_grp_Color.Name = "m_Compression_grp_Color";
            this.m_Compression_grp_Color.Size = new System.Drawing.Size(494, 84);
            this.m_Compression_grp_Color.TabIndex = 0;
            this.m_Compression_grp_Color.TabStop = false;
            this.m_Compression_grp_Color.Text = "Color images";
            // 
            // m_Compression_lbl_Color_resolution2
            // 
            this.m_Compression_lbl_Color_resolution2.AutoSize = true;
            this.m_Compression_lbl_Color_resolution2.Location = new System.Drawing.Point(352, 26);
            this.m_Compression_lbl_Color_resolution2.Name = "m_Compression_lbl_Color_resolution2";
            this.m_Compression_lbl_Color_resolution2.Size = new System.Drawing.Size(21, 13);
            this.m_Compression_lbl_Color_resolution2.TabIndex = 8;
            this.m_Compression_lbl_Color_resolution2.Text = "dpi";
            // 
            // m_Compression_cmb_Color_quality
            // 
            this.m_Compression_cmb_Color_quality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_Compression_cmb_Color_quality.FormattingEnabled = true;
            this.m_Compression_cmb_Color_quality.Items.AddRange(new object[] {
            "Minimum",
            "Low",
            "Medium",
            "High",
            "Maximum"});
            this.m_Compression_cmb_Color_quality.Location = new System.Drawing.Point(252, 51);
            this.m_Compression_cmb_Color_quality.Name = "m_Compression_cmb_Color_quality";
            this.m_Compression_cmb_Color_quality.Size = new System.Drawing.Size(121, 21);
            this.m_Compression_cmb_Color_quality.TabIndex = 4;
            this.m_Compression_cmb_Color_quality.SelectedIndexChanged += new System.EventHandler(this.m_Compression_cmb_Color_quality_SelectedIndexChanged);
            // 
            // m_Compression_num_Color_resolution
            // 
            this.m_Compression_num_Color_resolution.Location = new System.Drawing.Point(278, 23);
            this.m_Compression_num_Color_resolution.Maximum = new decimal(new int[] {
            2400,
            0,
            0,
            0});
            this.m_Compression_num_Color_resolution.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.m_Compression_num_Color_resolution.Name = "m_Compression_num_Color_resolution";
            this.m_Compression_num_Color_resolution.Size = new System.Drawing.Size(68, 20);
            this.m_Compression_num_Color_resolution.TabIndex = 3;
            this.m_Compression_num_Color_resolution.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.m_Compression_num_Color_resolution.ValueChanged += new System.EventHandler(this.m_Compression_num_Color_resolution_ValueChanged);
            // 
            // m_Compression_lbl_Color_quality
            // 
            this.m_Compression_lbl_Color_quality.AutoSize = true;
            this.m_Compression_lbl_Color_quality.Location = new System.Drawing.Point(212, 54);
            this.m_Compression_lbl_Color_quality.Name = "m_Compression_lbl_Color_quality";
            this.m_Compression_lbl_Color_quality.Size = new System.Drawing.Size(42, 13);
            this.m_Compression_lbl_Color_quality.TabIndex = 5;
            this.m_Compression_lbl_Color_quality.Text = "Quality:";
            // 
            // m_Compression_lbl_Color_resolution
            // 
            this.m_Compression_lbl_Color_resolution.AutoSize = true;
            this.m_Compression_lbl_Color_resolution.Location = new System.Drawing.Point(212, 26);
            this.m_Compression_lbl_Color_resolution.Name = "m_Compression_lbl_Color_resolution";
            this.m_Compression_lbl_Color_resolution.Size = new System.Drawing.Size(60, 13);
            this.m_Compression_lbl_Color_resolution.TabIndex = 4;
            this.m_Compression_lbl_Color_resolution.Text = "Resolution:";
            // 
            // m_Compression_cmb_Color_compression
            // 
            this.m_Compression_cmb_Color_compression.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_Compression_cmb_Color_compression.FormattingEnabled = true;
            this.m_Compression_cmb_Color_compression.Items.AddRange(new object[] {
            "Off",
            "Automatic (JPEG)",
            "JPEG",
            "ZIP",
            "LZW"});
            this.m_Compression_cmb_Color_compression.Location = new System.Drawing.Point(82, 51);
            this.m_Compression_cmb_Color_compression.Name = "m_Compression_cmb_Color_compression";
            this.m_Compression_cmb_Color_compression.Size = new System.Drawing.Size(121, 21);
            this.m_Compression_cmb_Color_compression.TabIndex = 2;
            this.m_Compression_cmb_Color_compression.SelectedIndexChanged += new System.EventHandler(this.m_Compression_cmb_Color_compression_SelectedIndexChanged);
            // 
            // m_Compression_cmb_Color_downsample
            // 
            this.m_Compression_cmb_Color_downsample.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_Compression_cmb_Color_downsample.FormattingEnabled = true;
            this.m_Compression_cmb_Color_downsample.Items.AddRange(new object[] {
            "Off",
            "Average",
            "Subsample",
            "Bicubic"});
            this.m_Compression_cmb_Color_downsample.Location = new System.Drawing.Point(81, 23);
            this.m_Compression_cmb_Color_downsample.Name = "m_Compression_cmb_Color_downsample";
            this.m_Compression_cmb_Color_downsample.Size = new System.Drawing.Size(121, 21);
            this.m_Compression_cmb_Color_downsample.TabIndex = 1;
            this.m_Compression_cmb_Color_downsample.SelectedIndexChanged += new System.EventHandler(this.m_Compression_cmb_Color_downsample_SelectedIndexChanged);
            // 
            // m_Compression_lbl_Color_compression
            // 
            this.m_Compression_lbl_Color_compression.AutoSize = true;
            this.m_Compression_lbl_Color_compression.Location = new System.Drawing.Point(10, 54);
            this.m_Compression_lbl_Color_compression.Name = "m_Compression_lbl_Color_compression";
            this.m_Compression_lbl_Color_compression.Size = new System.Drawing.Size(70, 13);
            this.m_Compression_lbl_Color_compression.TabIndex = 1;
            this.m_Compression_lbl_Color_compression.Text = "Compression:";
            // 
            // m_Compression_lbl_Color_downsample
            // 
            this.m_Compression_lbl_Color_downsample.AutoSize = true;
            this.m_Compression_lbl_Color_downsample.Location = new System.Drawing.Point(10, 26);
            this.m_Compression_lbl_Color_downsample.Name = "m_Compression_lbl_Color_downsample";
            this.m_Compression_lbl_Color_downsample.Size = new System.Drawing.Size(71, 13);
            this.m_Compression_lbl_Color_downsample.TabIndex = 0;
            this.m_Compression_lbl_Color_downsample.Text = "Downsample:";
            // 
            // m_pag_View
            // 
            this.m_pag_View.BackColor = System.Drawing.SystemColors.Control;
            this.m_pag_View.Controls.Add(this.m_View_cmb_PMAFS);
            this.m_pag_View.Controls.Add(this.m_View_lbl_PMAFS);
            this.m_pag_View.Controls.Add(this.m_View_cmb_Page_mode);
            this.m_pag_View.Controls.Add(this.m_View_lbl_Page_mode);
            this.m_pag_View.Controls.Add(this.m_View_chbx_Show_title);
            this.m_pag_View.Controls.Add(this.m_View_chbx_Resize_window);
            this.m_pag_View.Controls.Add(this.m_View_chbx_Hide_menubar);
            this.m_pag_View.Controls.Add(this.m_View_chbx_Center_window);
            this.m_pag_View.Controls.Add(this.m_View_chbx_Hide_UI);
            this.m_pag_View.Controls.Add(this.m_View_chbx_Hide_toolbar);
            this.m_pag_View.Controls.Add(this.m_View_grp_Start_with);
            this.m_pag_View.Controls.Add(this.m_View_cmb_Page_layout);
            this.m_pag_View.Controls.Add(this.m_View_lbl_Page_layout);
            this.m_pag_View.Location = new System.Drawing.Point(4, 22);
            this.m_pag_View.Name = "m_pag_View";
            this.m_pag_View.Padding = new System.Windows.Forms.Padding(3);
            this.m_pag_View.Size = new System.Drawing.Size(506, 300);
            this.m_pag_View.TabIndex = 3;
            this.m_pag_View.Text = "View";
            // 
            // m_View_cmb_PMAFS
            // 
            this.m_View_cmb_PMAFS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_View_cmb_PMAFS.FormattingEnabled = true;
            this.m_View_cmb_PMAFS.Items.AddRange(new object[] {
            "Normal view",
            "Outline pane",
            "Thumbnail pane"});
            this.m_View_cmb_PMAFS.Location = new System.Drawing.Point(157, 107);
            this.m_View_cmb_PMAFS.Name = "m_View_cmb_PMAFS";
            this.m_View_cmb_PMAFS.Size = new System.Drawing.Size(164, 21);
            this.m_View_cmb_PMAFS.TabIndex = 8;
            this.m_View_cmb_PMAFS.SelectedIndexChanged += new System.EventHandler(this.m_View_cmb_PMAFS_SelectedIndexChanged);
            // 
            // m_View_lbl_PMAFS
            // 
            this.m_View_lbl_PMAFS.AutoSize = true;
            this.m_View_lbl_PMAFS.Location = new System.Drawing.Point(12, 110);
            this.m_View_lbl_PMAFS.Name = "m_View_lbl_PMAFS";
            this.m_View_lbl_PMAFS.Size = new System.Drawing.Size(139, 13);
            this.m_View_lbl_PMAFS.TabIndex = 27;
            this.m_View_lbl_PMAFS.Text = "Page mode after full screen:";
            // 
            // m_View_cmb_Page_mode
            // 
            this.m_View_cmb_Page_mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_View_cmb_Page_mode.FormattingEnabled = true;
            this.m_View_cmb_Page_mode.Items.AddRange(new object[] {
            "Normal view",
            "Outline pane",
            "Thumbnail pane",
            "Full screen"});
            this.m_View_cmb_Page_mode.Location = new System.Drawing.Point(157, 80);
            this.m_View_cmb_Page_mode.Name = "m_View_cmb_Page_mode";
            this.m_View_cmb_Page_mode.Size = new System.Drawing.Size(164, 21);
            this.m_View_cmb_Page_mode.TabIndex = 7;
            this.m_View_cmb_Page_mode.SelectedIndexChanged += new System.EventHandler(this.m_View_cmb_Page_mode_SelectedIndexChanged);
            // 
            // m_View_lbl_Page_mode
            // 
            this.m_View_lbl_Page_mode.AutoSize = true;
            this.m_View_lbl_Page_mode.Location = new System.Drawing.Point(12, 83);
            this.m_View_lbl_Page_mode.Name = "m_View_lbl_Page_mode";
            this.m_View_lbl_Page_mode.Size = new System.Drawing.Size(64, 13);
            this.m_View_lbl_Page_mode.TabIndex = 25;
            this.m_View_lbl_Page_mode.Text = "Page mode:";
            // 
            // m_View_chbx_Show_title
            // 
            this.m_View_chbx_Show_title.AutoSize = true;
            this.m_View_chbx_Show_title.Location = new System.Drawing.Point(199, 57);
            this.m_View_chbx_Show_title.Name = "m_View_chbx_Show_title";
            this.m_View_chbx_Show_title.Size = new System.Drawing.Size(122, 17);
            this.m_View_chbx_Show_title.TabIndex = 6;
            this.m_View_chbx_Show_title.Text = "&Show document title";
            this.m_View_chbx_Show_title.UseVisualStyleBackColor = true;
            this.m_View_chbx_Show_title.CheckedChanged += new System.EventHandler(this.m_View_chbx_Show_title_CheckedChanged);
            // 
            // m_View_chbx_Resize_window
            // 
            this.m_View_chbx_Resize_window.AutoSize = true;
            this.m_View_chbx_Resize_window.Location = new System.Drawing.Point(199, 34);
            this.m_View_chbx_Resize_window.Name = "m_View_chbx_Resize_window";
            this.m_View_chbx_Resize_window.Size = new System.Drawing.Size(176, 17);
            this.m_View_chbx_Resize_window.TabIndex = 5;
            this.m_View_chbx_Resize_window.Text = "&Resize window to first page size";
            this.m_View_chbx_Resize_window.UseVisualStyleBackColor = true;
            this.m_View_chbx_Resize_window.CheckedChanged += new System.EventHandler(this.m_View_chbx_Resize_window_CheckedChanged);
            // 
            // m_View_chbx_Hide_menubar
            // 
            this.m_View_chbx_Hide_menubar.AutoSize = true;
            this.m_View_chbx_Hide_menubar.Location = new System.Drawing.Point(199, 11);
            this.m_View_chbx_Hide_menubar.Name = "m_View_chbx_Hide_menubar";
            this.m_View_chbx_Hide_menubar.Size = new System.Drawing.Size(92, 17);
            this.m_View_chbx_Hide_menubar.TabIndex = 4;
            this.m_View_chbx_Hide_menubar.Text = "Hide &menubar";
            this.m_View_chbx_Hide_menubar.UseVisualStyleBackColor = true;
            this.m_View_chbx_Hide_menubar.CheckedChanged += new System.EventHandler(this.m_View_chbx_Hide_menubar_CheckedChanged);
            // 
            // m_View_chbx_Center_window
            // 
            this.m_View_chbx_Center_window.AutoSize = true;
            this.m_View_chbx_Center_window.Location = new System.Drawing.Point(15, 57);
            this.m_View_chbx_Center_window.Name = "m_View_chbx_Center_window";
            this.m_View_chbx_Center_window.Size = new System.Drawing.Size(96, 17);
            this.m_View_chbx_Center_window.TabIndex = 3;
            this.m_View_chbx_Center_window.Text = "&Center window";
            this.m_View_chbx_Center_window.UseVisualStyleBackColor = true;
            this.m_View_chbx_Center_window.CheckedChanged += new System.EventHandler(this.m_View_chbx_Center_window_CheckedChanged);
            // 
            // m_View_chbx_Hide_UI
            // 
            this.m_View_chbx_Hide_UI.AutoSize = true;
            this.m_View_chbx_Hide_UI.Location = new System.Drawing.Point(15, 34);
            this.m_View_chbx_Hide_UI.Name = "m_View_chbx_Hide_UI";
            this.m_View_chbx_Hide_UI.Size = new System.Drawing.Size(154, 17);
            this.m_View_chbx_Hide_UI.TabIndex = 2;
            this.m_View_chbx_Hide_UI.Text = "Hide &window user interface";
            this.m_View_chbx_Hide_UI.UseVisualStyleBackColor = true;
            this.m_View_chbx_Hide_UI.CheckedChanged += new System.EventHandler(this.m_View_chbx_Hide_UI_CheckedChanged);
            // 
            // m_View_chbx_Hide_toolbar
            // 
            this.m_View_chbx_Hide_toolbar.AutoSize = true;
            this.m_View_chbx_Hide_toolbar.Location = new System.Drawing.Point(15, 11);
            this.m_View_chbx_Hide_toolbar.Name = "m_View_chbx_Hide_toolbar";
            this.m_View_chbx_Hide_toolbar.Size = new System.Drawing.Size(83, 17);
            this.m_View_chbx_Hide_toolbar.TabIndex = 1;
            this.m_View_chbx_Hide_toolbar.Text = "Hide &toolbar";
            this.m_View_chbx_Hide_toolbar.UseVisualStyleBackColor = true;
            this.m_View_chbx_Hide_toolbar.CheckedChanged += new System.EventHandler(this.m_View_chbx_Hide_toolbar_CheckedChanged);
            // 
            // m_View_grp_Start_with
            // 
            this.m_View_grp_Start_with.Controls.Add(this.m_View_lbl_Zoom_percentage);
            this.m_View_grp_Start_with.Controls.Add(this.m_View_num_Zoom_percentage);
            this.m_View_grp_Start_with.Controls.Add(this.m_View_cmb_Zoom_mode);
            this.m_View_grp_Start_with.Controls.Add(this.m_View_lbl_Zoom_mode);
            this.m_View_grp_Start_with.Controls.Add(this.m_View_num_Page_number);
            this.m_View_grp_Start_with.Controls.Add(this.m_View_lbl_Page_number);
            this.m_View_grp_Start_with.Location = new System.Drawing.Point(6, 161);
            this.m_View_grp_Start_with.Name = "m_View_grp_Start_with";
            this.m_View_grp_Start_with.Size = new System.Drawing.Size(494, 54);
            this.m_View_grp_Start_with.TabIndex = 14;
            this.m_View_grp_Start_with.TabStop = false;
            this.m_View_grp_Start_with.Text = "Start with";
            // 
            // m_View_lbl_Zoom_percentage
            // 
            this.m_View_lbl_Zoom_percentage.AutoSize = true;
            this.m_View_lbl_Zoom_percentage.Location = new System.Drawing.Point(361, 23);
            this.m_View_lbl_Zoom_percentage.Name = "m_View_lbl_Zoom_percentage";
            this.m_View_lbl_Zoom_percentage.Size = new System.Drawing.Size(15, 13);
            this.m_View_lbl_Zoom_percentage.TabIndex = 14;
            this.m_View_lbl_Zoom_percentage.Text = "%";
            // 
            // m_View_num_Zoom_percentage
            // 
            this.m_View_num_Zoom_percentage.Location = new System.Drawing.Point(310, 20);
            this.m_View_num_Zoom_percentage.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.m_View_num_Zoom_percentage.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.m_View_num_Zoom_percentage.Name = "m_View_num_Zoom_percentage";
            this.m_View_num_Zoom_percentage.Size = new System.Drawing.Size(45, 20);
            this.m_View_num_Zoom_percentage.TabIndex = 12;
            this.m_View_num_Zoom_percentage.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.m_View_num_Zoom_percentage.ValueChanged += new System.EventHandler(this.m_View_num_Zoom_percentage_ValueChanged);
            // 
            // m_View_cmb_Zoom_mode
            // 
            this.m_View_cmb_Zoom_mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_View_cmb_Zoom_mode.FormattingEnabled = true;
            this.m_View_cmb_Zoom_mode.Items.AddRange(new object[] {
            "Custom",
            "Fit window",
            "Fit width"});
            this.m_View_cmb_Zoom_mode.Location = new System.Drawing.Point(180, 20);
            this.m_View_cmb_Zoom_mode.Name = "m_View_cmb_Zoom_mode";
            this.m_View_cmb_Zoom_mode.Size = new System.Drawing.Size(122, 21);
            this.m_View_cmb_Zoom_mode.TabIndex = 11;
            this.m_View_cmb_Zoom_mode.SelectedIndexChanged += new System.EventHandler(this.m_View_cmb_Zoom_mode_SelectedIndexChanged);
            // 
            // m_View_lbl_Zoom_mode
            // 
            this.m_View_lbl_Zoom_mode.AutoSize = true;
            this.m_View_lbl_Zoom_mode.Location = new System.Drawing.Point(109, 23);
            this.m_View_lbl_Zoom_mode.Name = "m_View_lbl_Zoom_mode";
            this.m_View_lbl_Zoom_mode.Size = new System.Drawing.Size(66, 13);
            this.m_View_lbl_Zoom_mode.TabIndex = 2;
            this.m_View_lbl_Zoom_mode.Text = "Zoom mode:";
            // 
            // m_View_num_Page_number
            // 
            this.m_View_num_Page_number.Location = new System.Drawing.Point(45, 21);
            this.m_View_num_Page_number.Maximum = new decimal(new int[] {
            1874919424,
            2328306,
            0,
            0});
            this.m_View_num_Page_number.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_View_num_Page_number.Name = "m_View_num_Page_number";
            this.m_View_num_Page_number.Size = new System.Drawing.Size(55, 20);
            this.m_View_num_Page_number.TabIndex = 10;
            this.m_View_num_Page_number.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_View_num_Page_number.ValueChanged += new System.EventHandler(this.m_View_num_Page_number_ValueChanged);
            // 
            // m_View_lbl_Page_number
            // 
            this.m_View_lbl_Page_number.AutoSize = true;
            this.m_View_lbl_Page_number.Location = new System.Drawing.Point(6, 23);
            this.m_View_lbl_Page_number.Name = "m_View_lbl_Page_number";
            this.m_View_lbl_Page_number.Size = new System.Drawing.Size(35, 13);
            this.m_View_lbl_Page_number.TabIndex = 0;
            this.m_View_lbl_Page_number.Text = "Page:";
            // 
            // m_View_cmb_Page_layout
            // 
            this.m_View_cmb_Page_layout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_View_cmb_Page_layout.FormattingEnabled = true;
            this.m_View_cmb_Page_layout.Items.AddRange(new object[] {
            "Single page",
            "One column",
            "Two columns, first page on left",
            "Two columns, first page on right"});
            this.m_View_cmb_Page_layout.Location = new System.Drawing.Point(157, 134);
            this.m_View_cmb_Page_layout.Name = "m_View_cmb_Page_layout";
            this.m_View_cmb_Page_layout.Size = new System.Drawing.Size(164, 21);
            this.m_View_cmb_Page_layout.TabIndex = 9;
            this.m_View_cmb_Page_layout.SelectedIndexChanged += new System.EventHandler(this.m_View_cmb_Page_layout_SelectedIndexChanged);
            // 
            // m_View_lbl_Page_layout
            // 
            this.m_View_lbl_Page_layout.AutoSize = true;
            this.m_View_lbl_Page_layout.Location = new System.Drawing.Point(12, 137);
            this.m_View_lbl_Page_layout.Name = "m_View_lbl_Page_layout";
            this.m_View_lbl_Page_layout.Size = new System.Drawing.Size(66, 13);
            this.m_View_lbl_Page_layout.TabIndex = 12;
            this.m_View_lbl_Page_layout.Text = "Page layout:";
            // 
            // m_pag_Col
            // 
            this.m_pag_Col.BackColor = System.Drawing.SystemColors.Control;
            this.m_pag_Col.Controls.Add(this.m_Colors_chbx_Convert_CMYK);
            this.m_pag_Col.Location = new System.Drawing.Point(4, 22);
            this.m_pag_Col.Name = "m_pag_Col";
            this.m_pag_Col.Padding = new System.Windows.Forms.Padding(3);
            this.m_pag_Col.Size = new System.Drawing.Size(506, 300);
            this.m_pag_Col.TabIndex = 2;
            this.m_pag_Col.Text = "Colors";
            // 
            // m_Colors_chbx_Convert_CMYK
            // 
            this.m_Colors_chbx_Convert_CMYK.AutoSize = true;
            this.m_Colors_chbx_Convert_CMYK.Location = new System.Drawing.Point(6, 6);
            this.m_Colors_chbx_Convert_CMYK.Name = "m_Colors_chbx_Convert_CMYK";
            this.m_Colors_chbx_Convert_CMYK.Size = new System.Drawing.Size(170, 17);
            this.m_Colors_chbx_Convert_CMYK.TabIndex = 1;
            this.m_Colors_chbx_Convert_CMYK.Text = "&Convert CMYK images to RGB";
            this.m_Colors_chbx_Convert_CMYK.UseVisualStyleBackColor = true;
            this.m_Colors_chbx_Convert_CMYK.CheckedChanged += new System.EventHandler(this.m_Colors_chbx_Convert_CMYK_CheckedChanged);
            // 
            // m_pag_Font
            // 
            this.m_pag_Font.BackColor = System.Drawing.SystemColors.Control;
            this.m_pag_Font.Controls.Add(this.m_Page_lbl_Scaling2);
            this.m_pag_Font.Controls.Add(this.m_Fonts_num_Subset_fonts);
            this.m_pag_Font.Controls.Add(this.m_Fonts_chbx_Subset_fonts);
            this.m_pag_Font.Controls.Add(this.m_Fonts_chbx_Embed_all_fonts);
            this.m_pag_Font.Location = new System.Drawing.Point(4, 22);
            this.m_pag_Font.Name = "m_pag_Font";
            this.m_pag_Font.Padding = new System.Windows.Forms.Padding(3);
            this.m_pag_Font.Size = new System.Drawing.Size(506, 300);
            this.m_pag_Font.TabIndex = 1;
            this.m_pag_Font.Text = "Fonts";
            // 
            // m_Page_lbl_Scaling2
            // 
            this.m_Page_lbl_Scaling2.AutoSize = true;
            this.m_Page_lbl_Scaling2.Location = new System.Drawing.Point(396, 30);
            this.m_Page_lbl_Scaling2.Name = "m_Page_lbl_Scaling2";
            this.m_Page_lbl_Scaling2.Size = new System.Drawing.Size(15, 13);
            this.m_Page_lbl_Scaling2.TabIndex = 12;
            this.m_Page_lbl_Scaling2.Text = "%";
            // 
            // m_Fonts_num_Subset_fonts
            // 
            this.m_Fonts_num_Subset_fonts.Location = new System.Drawing.Point(332, 28);
            this.m_Fonts_num_Subset_fonts.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_Fonts_num_Subset_fonts.Name = "m_Fonts_num_Subset_fonts";
            this.m_Fonts_num_Subset_fonts.Size = new System.Drawing.Size(58, 20);
            this.m_Fonts_num_Subset_fonts.TabIndex = 3;
            this.m_Fonts_num_Subset_fonts.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_Fonts_num_Subset_fonts.ValueChanged += new System.EventHandler(this.m_Fonts_num_Subset_fonts_ValueChanged);
            // 
            // m_Fonts_chbx_Subset_fonts
            // 
            this.m_Fonts_chbx_Subset_fonts.AutoSize = true;
            this.m_Fonts_chbx_Subset_fonts.Location = new System.Drawing.Point(6, 29);
            this.m_Fonts_chbx_Subset_fonts.Name = "m_Fonts_chbx_Subset_fonts";
            this.m_Fonts_chbx_Subset_fonts.Size = new System.Drawing.Size(320, 17);
            this.m_Fonts_chbx_Subset_fonts.TabIndex = 2;
            this.m_Fonts_chbx_Subset_fonts.Text = "&Subset fonts when percentage of characters used is less than:";
            this.m_Fonts_chbx_Subset_fonts.UseVisualStyleBackColor = true;
            this.m_Fonts_chbx_Subset_fonts.CheckedChanged += new System.EventHandler(this.m_Fonts_chbx_Subset_fonts_CheckedChanged);
            // 
            // m_Fonts_chbx_Embed_all_fonts
            // 
            this.m_Fonts_chbx_Embed_all_fonts.AutoSize = true;
            this.m_Fonts_chbx_Embed_all_fonts.Location = new System.Drawing.Point(6, 6);
            this.m_Fonts_chbx_Embed_all_fonts.Name = "m_Fonts_chbx_Embed_all_fonts";
            this.m_Fonts_chbx_Embed_all_fonts.Size = new System.Drawing.Size(98, 17);
            this.m_Fonts_chbx_Embed_all_fonts.TabIndex = 1;
            this.m_Fonts_chbx_Embed_all_fonts.Text = "&Embed all fonts";
            this.m_Fonts_chbx_Embed_all_fonts.UseVisualStyleBackColor = true;
            this.m_Fonts_chbx_Embed_all_fonts.CheckedChanged += new System.EventHandler(this.m_Fonts_chbx_Embed_all_fonts_CheckedChanged);
            // 
            // m_pag_Doc
            // 
            this.m_pag_Doc.BackColor = System.Drawing.SystemColors.Control;
            this.m_pag_Doc.Controls.Add(this.m_General_txt_Keywords);
            this.m_pag_Doc.Controls.Add(this.m_General_txt_Subject);
            this.m_pag_Doc.Controls.Add(this.m_General_txt_Author);
            this.m_pag_Doc.Controls.Add(this.m_General_txt_Title);
            this.m_pag_Doc.Controls.Add(this.m_General_lbl_Keywords);
            this.m_pag_Doc.Controls.Add(this.m_General_lbl_Subject);
            this.m_pag_Doc.Controls.Add(this.m_General_lbl_Author);
            this.m_pag_Doc.Controls.Add(this.m_General_lbl_Title);
            this.m_pag_Doc.Controls.Add(this.m_General_cmb_PDF_compatibility);
            this.m_pag_Doc.Controls.Add(this.m_General_lbl_PDF_compatibility);
            this.m_pag_Doc.Location = new System.Drawing.Point(4, 22);
            this.m_pag_Doc.Name = "m_pag_Doc";
            this.m_pag_Doc.Padding = new System.Windows.Forms.Padding(3);
            this.m_pag_Doc.Size = new System.Drawing.Size(506, 300);
            this.m_pag_Doc.TabIndex = 0;
            this.m_pag_Doc.Text = "General";
            // 
            // m_General_txt_Keywords
            // 
            this.m_General_txt_Keywords.Location = new System.Drawing.Point(103, 114);
            this.m_General_txt_Keywords.Name = "m_General_txt_Keywords";
            this.m_General_txt_Keywords.Size = new System.Drawing.Size(287, 20);
            this.m_General_txt_Keywords.TabIndex = 5;
            this.m_General_txt_Keywords.Leave += new System.EventHandler(this.m_General_txt_Keywords_Leave);
            // 
            // m_General_txt_Subject
            // 
            this.m_General_txt_Subject.Location = new System.Drawing.Point(103, 88);
            this.m_General_txt_Subject.Name = "m_General_txt_Subject";
            this.m_General_txt_Subject.Size = new System.Drawing.Size(287, 20);
            this.m_General_txt_Subject.TabIndex = 4;
            this.m_General_txt_Subject.Leave += new System.EventHandler(this.m_General_txt_Subject_Leave);
            // 
            // m_General_txt_Author
            // 
            this.m_General_txt_Author.Location = new System.Drawing.Point(103, 62);
            this.m_General_txt_Author.Name = "m_General_txt_Author";
            this.m_General_txt_Author.Size = new System.Drawing.Size(287, 20);
            this.m_General_txt_Author.TabIndex = 3;
            this.m_General_txt_Author.Leave += new System.EventHandler(this.m_General_txt_Author_Leave);
            // 
            // m_General_txt_Title
            // 
            this.m_General_txt_Title.Location = new System.Drawing.Point(103, 36);
            this.m_General_txt_Title.Name = "m_General_txt_Title";
            this.m_General_txt_Title.Size = new System.Drawing.Size(287, 20);
            this.m_General_txt_Title.TabIndex = 2;
            this.m_General_txt_Title.Leave += new System.EventHandler(this.m_General_txt_Title_Leave);
            // 
            // m_General_lbl_Keywords
            // 
            this.m_General_lbl_Keywords.AutoSize = true;
            this.m_General_lbl_Keywords.Location = new System.Drawing.Point(6, 117);
            this.m_General_lbl_Keywords.Name = "m_General_lbl_Keywords";
            this.m_General_lbl_Keywords.Size = new System.Drawing.Size(56, 13);
            this.m_General_lbl_Keywords.TabIndex = 15;
            this.m_General_lbl_Keywords.Text = "Keywords:";
            // 
            // m_General_lbl_Subject
            // 
            this.m_General_lbl_Subject.AutoSize = true;
            this.m_General_lbl_Subject.Location = new System.Drawing.Point(6, 91);
            this.m_General_lbl_Subject.Name = "m_General_lbl_Subject";
            this.m_General_lbl_Subject.Size = new System.Drawing.Size(46, 13);
            this.m_General_lbl_Subject.TabIndex = 14;
            this.m_General_lbl_Subject.Text = "Subject:";
            // 
            // m_General_lbl_Author
            // 
            this.m_General_lbl_Author.AutoSize = true;
            this.m_General_lbl_Author.Location = new System.Drawing.Point(6, 65);
            this.m_General_lbl_Author.Name = "m_General_lbl_Author";
            this.m_General_lbl_Author.Size = new System.Drawing.Size(41, 13);
            this.m_General_lbl_Author.TabIndex = 13;
            this.m_General_lbl_Author.Text = "Author:";
            // 
            // m_General_lbl_Title
            // 
            this.m_General_lbl_Title.AutoSize = true;
            this.m_General_lbl_Title.Location = new System.Drawing.Point(6, 39);
            this.m_General_lbl_Title.Name = "m_General_lbl_Title";
            this.m_General_lbl_Title.Size = new System.Drawing.Size(30, 13);
            this.m_General_lbl_Title.TabIndex = 12;
            this.m_General_lbl_Title.Text = "Title:";
            // 
            // m_General_cmb_PDF_compatibility
            // 
            this.m_General_cmb_PDF_compatibility.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_General_cmb_PDF_compatibility.FormattingEnabled = true;
            this.m_General_cmb_PDF_compatibility.Items.AddRange(new object[] {
            "PDF v1.2 (Acrobat 3)",
            "PDF v1.3 (Acrobat 4)",
            "PDF v1.4 (Acrobat 5)",
            "PDF v1.5 (Acrobat 6)",
            "PDF v1.6 (Acrobat 7)"});
            this.m_General_cmb_PDF_compatibility.Location = new System.Drawing.Point(103, 9);
            this.m_General_cmb_PDF_compatibility.Name = "m_General_cmb_PDF_compatibility";
            this.m_General_cmb_PDF_compatibility.Size = new System.Drawing.Size(128, 21);
            this.m_General_cmb_PDF_compatibility.TabIndex = 1;
            this.m_General_cmb_PDF_compatibility.SelectedIndexChanged += new System.EventHandler(this.m_General_cmb_PDF_compatibility_SelectedIndexChanged);
            // 
            // m_General_lbl_PDF_compatibility
            // 
            this.m_General_lbl_PDF_compatibility.AutoSize = true;
            this.m_General_lbl_PDF_compatibility.Location = new System.Drawing.Point(6, 12);
            this.m_General_lbl_PDF_compatibility.Name = "m_General_lbl_PDF_compatibility";
            this.m_General_lbl_PDF_compatibility.Size = new System.Drawing.Size(91, 13);
            this.m_General_lbl_PDF_compatibility.TabIndex = 10;
            this.m_General_lbl_PDF_compatibility.Text = "PDF compatibility:";
            // 
            // m_TabControl
            // 
            this.m_TabControl.Controls.Add(this.m_pag_Doc);
            this.m_TabControl.Controls.Add(this.m_pag_Sec);
            this.m_TabControl.Controls.Add(this.m_pag_Page);
            this.m_TabControl.Controls.Add(this.m_pag_Cmpr);
            this.m_TabControl.Controls.Add(this.m_pag_Font);
            this.m_TabControl.Controls.Add(this.m_pag_Col);
            this.m_TabControl.Controls.Add(this.m_pag_View);
            this.m_TabControl.Controls.Add(this.m_pag_Wmrk);
            this.m_TabControl.Controls.Add(this.m_pag_WordExcel);
            this.m_TabControl.Controls.Add(this.m_pag_Merge);
            this.m_TabControl.Location = new System.Drawing.Point(3, 3);
            this.m_TabControl.Name = "m_TabControl";
            this.m_TabControl.SelectedIndex = 0;
            this.m_TabControl.Size = new System.Drawing.Size(514, 326);
            this.m_TabControl.TabIndex = 0;
            // 
            // m_pag_WordExcel
            // 
            this.m_pag_WordExcel.Controls.Add(this.m_WordExcel_chk_ConvertHeadings);
            this.m_pag_WordExcel.Controls.Add(this.m_WordExcel_rbn_EntireWorkbook);
            this.m_pag_WordExcel.Controls.Add(this.m_WordExcel_rbn_CurrentSheet);
            this.m_pag_WordExcel.Controls.Add(this.m_WordExcel_lbl_MSExcel);
            this.m_pag_WordExcel.Controls.Add(this.m_WordExcel_chk_RetainComments);
            this.m_pag_WordExcel.Controls.Add(this.m_WordExcel_chk_RetainBookmarks);
            this.m_pag_WordExcel.Controls.Add(this.m_WordExcel_chk_RetainHyperlinks);
            this.m_pag_WordExcel.Location = new System.Drawing.Point(4, 22);
            this.m_pag_WordExcel.Name = "m_pag_WordExcel";
            this.m_pag_WordExcel.Padding = new System.Windows.Forms.Padding(3);
            this.m_pag_WordExcel.Size = new System.Drawing.Size(506, 300);
            this.m_pag_WordExcel.TabIndex = 8;
            this.m_pag_WordExcel.Text = "Word/Excel";
            // 
            // m_WordExcel_chk_ConvertHeadings
            // 
            this.m_WordExcel_chk_ConvertHeadings.AutoSize = true;
            this.m_WordExcel_chk_ConvertHeadings.Location = new System.Drawing.Point(6, 75);
            this.m_WordExcel_chk_ConvertHeadings.Name = "m_WordExcel_chk_ConvertHeadings";
            this.m_WordExcel_chk_ConvertHeadings.Size = new System.Drawing.Size(176, 17);
            this.m_WordExcel_chk_ConvertHeadings.TabIndex = 6;
            this.m_WordExcel_chk_ConvertHeadings.Text = "Convert headings to bookmarks";
            this.m_WordExcel_chk_ConvertHeadings.UseVisualStyleBackColor = true;
            this.m_WordExcel_chk_ConvertHeadings.CheckedChanged += new System.EventHandler(this.m_WordExcel_chk_ConvertHeadings_CheckedChanged);
            // 
            // m_WordExcel_rbn_EntireWorkbook
            // 
            this.m_WordExcel_rbn_EntireWorkbook.AutoSize = true;
            this.m_WordExcel_rbn_EntireWorkbook.Location = new System.Drawing.Point(25, 134);
            this.m_WordExcel_rbn_EntireWorkbook.Name = "m_WordExcel_rbn_EntireWorkbook";
            this.m_WordExcel_rbn_EntireWorkbook.Size = new System.Drawing.Size(102, 17);
            this.m_WordExcel_rbn_EntireWorkbook.TabIndex = 5;
            this.m_WordExcel_rbn_EntireWorkbook.TabStop = true;
            this.m_WordExcel_rbn_EntireWorkbook.Text = "Entire workbook";
            this.m_WordExcel_rbn_EntireWorkbook.UseVisualStyleBackColor = true;
            this.m_WordExcel_rbn_EntireWorkbook.CheckedChanged += new System.EventHandler(this.m_WordExcel_rbn_EntireWorkbook_CheckedChanged);
            // 
            // m_WordExcel_rbn_CurrentSheet
            // 
            this.m_WordExcel_rbn_CurrentSheet.AutoSize = true;
            this.m_WordExcel_rbn_CurrentSheet.Location = new System.Drawing.Point(25, 111);
            this.m_WordExcel_rbn_CurrentSheet.Name = "m_WordExcel_rbn_CurrentSheet";
            this.m_WordExcel_rbn_CurrentSheet.Size = new System.Drawing.Size(148, 17);
            this.m_WordExcel_rbn_CurrentSheet.TabIndex = 4;
            this.m_WordExcel_rbn_CurrentSheet.TabStop = true;
            this.m_WordExcel_rbn_CurrentSheet.Text = "Current sheet or first sheet";
            this.m_WordExcel_rbn_CurrentSheet.UseVisualStyleBackColor = true;
            this.m_WordExcel_rbn_CurrentSheet.CheckedChanged += new System.EventHandler(this.m_WordExcel_rbn_CurrentSheet_CheckedChanged);
            // 
            // m_WordExcel_lbl_MSExcel
            // 
            this.m_WordExcel_lbl_MSExcel.AutoSize = true;
            this.m_WordExcel_lbl_MSExcel.Location = new System.Drawing.Point(6, 95);
            this.m_WordExcel_lbl_MSExcel.Name = "m_WordExcel_lbl_MSExcel";
            this.m_WordExcel_lbl_MSExcel.Size = new System.Drawing.Size(315, 13);
            this.m_WordExcel_lbl_MSExcel.TabIndex = 3;
            this.m_WordExcel_lbl_MSExcel.Text = "When source document is MS Excel document, create PDF from:";
            // 
            // m_WordExcel_chk_RetainComments
            // 
            this.m_WordExcel_chk_RetainComments.AutoSize = true;
            this.m_WordExcel_chk_RetainComments.Location = new System.Drawing.Point(6, 52);
            this.m_WordExcel_chk_RetainComments.Name = "m_WordExcel_chk_RetainComments";
            this.m_WordExcel_chk_RetainComments.Size = new System.Drawing.Size(221, 17);
            this.m_WordExcel_chk_RetainComments.TabIndex = 2;
            this.m_WordExcel_chk_RetainComments.Text = "Retain comments from source documents";
            this.m_WordExcel_chk_RetainComments.UseVisualStyleBackColor = true;
            this.m_WordExcel_chk_RetainComments.CheckedChanged += new System.EventHandler(this.m_WordExcel_chk_RetainComments_CheckedChanged);
            // 
            // m_WordExcel_chk_RetainBookmarks
            // 
            this.m_WordExcel_chk_RetainBookmarks.AutoSize = true;
            this.m_WordExcel_chk_RetainBookmarks.Location = new System.Drawing.Point(6, 29);
            this.m_WordExcel_chk_RetainBookmarks.Name = "m_WordExcel_chk_RetainBookmarks";
            this.m_WordExcel_chk_RetainBookmarks.Size = new System.Drawing.Size(225, 17);
            this.m_WordExcel_chk_RetainBookmarks.TabIndex = 1;
            this.m_WordExcel_chk_RetainBookmarks.Text = "Retain bookmarks from source documents";
            this.m_WordExcel_chk_RetainBookmarks.UseVisualStyleBackColor = true;
            this.m_WordExcel_chk_RetainBookmarks.CheckedChanged += new System.EventHandler(this.m_WordExcel_chk_RetainBookmarks_CheckedChanged);
            // 
            // m_WordExcel_chk_RetainHyperlinks
            // 
            this.m_WordExcel_chk_RetainHyperlinks.AutoSize = true;
            this.m_WordExcel_chk_RetainHyperlinks.Location = new System.Drawing.Point(6, 6);
            this.m_WordExcel_chk_RetainHyperlinks.Name = "m_WordExcel_chk_RetainHyperlinks";
            this.m_WordExcel_chk_RetainHyperlinks.Size = new System.Drawing.Size(220, 17);
            this.m_WordExcel_chk_RetainHyperlinks.TabIndex = 0;
            this.m_WordExcel_chk_RetainHyperlinks.Text = "Retain hyperlinks from source documents";
            this.m_WordExcel_chk_RetainHyperlinks.UseVisualStyleBackColor = true;
            this.m_WordExcel_chk_RetainHyperlinks.CheckedChanged += new System.EventHandler(this.m_WordExcel_chk_RetainHyperlinks_CheckedChanged);
            // 
            // m_pag_Merge
            // 
            this.m_pag_Merge.Controls.Add(this.m_Merge_btn_AfterMoveDown);
            this.m_pag_Merge.Controls.Add(this.m_Merge_btn_AfterMoveUp);
            this.m_pag_Merge.Controls.Add(this.m_Merge_btn_AfterRemove);
            this.m_pag_Merge.Controls.Add(this.m_Merge_btn_AfterAdd);
            this.m_pag_Merge.Controls.Add(this.m_Merge_btn_BeforeMoveDown);
            this.m_pag_Merge.Controls.Add(this.m_Merge_btn_BeforeMoveUp);
            this.m_pag_Merge.Controls.Add(this.m_Merge_btn_BeforeRemove);
            this.m_pag_Merge.Controls.Add(this.m_Merge_btn_BeforeAdd);
            this.m_pag_Merge.Controls.Add(this.m_Merge_lst_MergeAfter);
            this.m_pag_Merge.Controls.Add(this.m_Merge_lbl_MergeAfter);
            this.m_pag_Merge.Controls.Add(this.m_Merge_lst_MergeBefore);
            this.m_pag_Merge.Controls.Add(this.m_Merge_lbl_MergeBefore);
            this.m_pag_Merge.Location = new System.Drawing.Point(4, 22);
            this.m_pag_Merge.Name = "m_pag_Merge";
            this.m_pag_Merge.Padding = new System.Windows.Forms.Padding(3);
            this.m_pag_Merge.Size = new System.Drawing.Size(506, 300);
            this.m_pag_Merge.TabIndex = 9;
            this.m_pag_Merge.Text = "Merging";
            this.m_pag_Merge.UseVisualStyleBackColor = true;
            // 
            // m_Merge_btn_AfterMoveDown
            // 
            this.m_Merge_btn_AfterMoveDown.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.m_Merge_btn_AfterMoveDown.Location = new System.Drawing.Point(478, 230);
            this.m_Merge_btn_AfterMoveDown.Name = "m_Merge_btn_AfterMoveDown";
            this.m_Merge_btn_AfterMoveDown.Size = new System.Drawing.Size(22, 22);
            this.m_Merge_btn_AfterMoveDown.TabIndex = 34;
            this.m_Merge_btn_AfterMoveDown.Text = "¯";
            this.m_Merge_btn_AfterMoveDown.UseVisualStyleBackColor = true;
            this.m_Merge_btn_AfterMoveDown.Click += new System.EventHandler(this.m_Merge_btn_AfterMoveDown_Click);
            // 
            // m_Merge_btn_AfterMoveUp
            // 
            this.m_Merge_btn_AfterMoveUp.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.m_Merge_btn_AfterMoveUp.Location = new System.Drawing.Point(478, 202);
            this.m_Merge_btn_AfterMoveUp.Name = "m_Merge_btn_AfterMoveUp";
            this.m_Merge_btn_AfterMoveUp.Size = new System.Drawing.Size(22, 22);
            this.m_Merge_btn_AfterMoveUp.TabIndex = 33;
            this.m_Merge_btn_AfterMoveUp.Text = "\u00AD";
            this.m_Merge_btn_AfterMoveUp.UseVisualStyleBackColor = true;
            this.m_Merge_btn_AfterMoveUp.Click += new System.EventHandler(this.m_Merge_btn_AfterMoveUp_Click);
            // 
            // m_Merge_btn_AfterRemove
            // 
            this.m_Merge_btn_AfterRemove.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.m_Merge_btn_AfterRemove.Location = new System.Drawing.Point(478, 174);
            this.m_Merge_btn_AfterRemove.Name = "m_Merge_btn_AfterRemove";
            this.m_Merge_btn_AfterRemove.Size = new System.Drawing.Size(22, 22);
            this.m_Merge_btn_AfterRemove.TabIndex = 32;
            this.m_Merge_btn_AfterRemove.Text = "-";
            this.m_Merge_btn_AfterRemove.UseVisualStyleBackColor = true;
            this.m_Merge_btn_AfterRemove.Click += new System.EventHandler(this.m_Merge_btn_AfterRemove_Click);
            // 
            // m_Merge_btn_AfterAdd
            // 
            this.m_Merge_btn_AfterAdd.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.m_Merge_btn_AfterAdd.Location = new System.Drawing.Point(478, 146);
            this.m_Merge_btn_AfterAdd.Name = "m_Merge_btn_AfterAdd";
            this.m_Merge_btn_AfterAdd.Size = new System.Drawing.Size(22, 22);
            this.m_Merge_btn_AfterAdd.TabIndex = 31;
            this.m_Merge_btn_AfterAdd.Text = "+";
            this.m_Merge_btn_AfterAdd.UseVisualStyleBackColor = true;
            this.m_Merge_btn_AfterAdd.Click += new System.EventHandler(this.m_Merge_btn_AfterAdd_Click);
            // 
            // m_Merge_btn_BeforeMoveDown
            // 
            this.m_Merge_btn_BeforeMoveDown.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.m_Merge_btn_BeforeMoveDown.Location = new System.Drawing.Point(478, 103);
            this.m_Merge_btn_BeforeMoveDown.Name = "m_Merge_btn_BeforeMoveDown";
            this.m_Merge_btn_BeforeMoveDown.Size = new System.Drawing.Size(22, 22);
            this.m_Merge_btn_BeforeMoveDown.TabIndex = 30;
            this.m_Merge_btn_BeforeMoveDown.Text = "¯";
            this.m_Merge_btn_BeforeMoveDown.UseVisualStyleBackColor = true;
            this.m_Merge_btn_BeforeMoveDown.Click += new System.EventHandler(this.m_Merge_btn_BeforeMoveDown_Click);
            // 
            // m_Merge_btn_BeforeMoveUp
            // 
            this.m_Merge_btn_BeforeMoveUp.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.m_Merge_btn_BeforeMoveUp.Location = new System.Drawing.Point(478, 75);
            this.m_Merge_btn_BeforeMoveUp.Name = "m_Merge_btn_BeforeMoveUp";
            this.m_Merge_btn_BeforeMoveUp.Size = new System.Drawing.Size(22, 22);
            this.m_Merge_btn_BeforeMoveUp.TabIndex = 29;
            this.m_Merge_btn_BeforeMoveUp.Text = "\u00AD";
            this.m_Merge_btn_BeforeMoveUp.UseVisualStyleBackColor = true;
            this.m_Merge_btn_BeforeMoveUp.Click += new System.EventHandler(this.m_Merge_btn_BeforeMoveUp_Click);
            // 
            // m_Merge_btn_BeforeRemove
            // 
            this.m_Merge_btn_BeforeRemove.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.m_Merge_btn_BeforeRemove.Location = new System.Drawing.Point(478, 47);
            this.m_Merge_btn_BeforeRemove.Name = "m_Merge_btn_BeforeRemove";
            this.m_Merge_btn_BeforeRemove.Size = new System.Drawing.Size(22, 22);
            this.m_Merge_btn_BeforeRemove.TabIndex = 28;
            this.m_Merge_btn_BeforeRemove.Text = "-";
            this.m_Merge_btn_BeforeRemove.UseVisualStyleBackColor = true;
            this.m_Merge_btn_BeforeRemove.Click += new System.EventHandler(this.m_Merge_btn_BeforeRemove_Click);
            // 
            // m_Merge_btn_BeforeAdd
            // 
            this.m_Merge_btn_BeforeAdd.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.m_Merge_btn_BeforeAdd.Location = new System.Drawing.Point(478, 19);
            this.m_Merge_btn_BeforeAdd.Name = "m_Merge_btn_BeforeAdd";
            this.m_Merge_btn_BeforeAdd.Size = new System.Drawing.Size(22, 22);
            this.m_Merge_btn_BeforeAdd.TabIndex = 27;
            this.m_Merge_btn_BeforeAdd.Text = "+";
            this.m_Merge_btn_BeforeAdd.UseVisualStyleBackColor = true;
            this.m_Merge_btn_BeforeAdd.Click += new System.EventHandler(this.m_Merge_btn_BeforeAdd_Click);
            // 
            // m_Merge_lst_MergeAfter
            // 
            this.m_Merge_lst_MergeAfter.FormattingEnabled = true;
            this.m_Merge_lst_MergeAfter.HorizontalScrollbar = true;
            this.m_Merge_lst_MergeAfter.Location = new System.Drawing.Point(6, 146);
            this.m_Merge_lst_MergeAfter.Name = "m_Merge_lst_MergeAfter";
            this.m_Merge_lst_MergeAfter.Size = new System.Drawing.Size(466, 108);
            this.m_Merge_lst_MergeAfter.TabIndex = 3;
            this.m_Merge_lst_MergeAfter.SelectedIndexChanged += new System.EventHandler(this.m_Merge_lst_MergeAfter_SelectedIndexChanged);
            // 
            // m_Merge_lbl_MergeAfter
            // 
            this.m_Merge_lbl_MergeAfter.AutoSize = true;
            this.m_Merge_lbl_MergeAfter.Location = new System.Drawing.Point(6, 130);
            this.m_Merge_lbl_MergeAfter.Name = "m_Merge_lbl_MergeAfter";
            this.m_Merge_lbl_MergeAfter.Size = new System.Drawing.Size(278, 13);
            this.m_Merge_lbl_MergeAfter.TabIndex = 2;
            this.m_Merge_lbl_MergeAfter.Text = "Merge these files after the output PDF (in the listed order):";
            // 
            // m_Merge_lst_MergeBefore
            // 
            this.m_Merge_lst_MergeBefore.FormattingEnabled = true;
            this.m_Merge_lst_MergeBefore.HorizontalScrollbar = true;
            this.m_Merge_lst_MergeBefore.Location = new System.Drawing.Point(6, 19);
            this.m_Merge_lst_MergeBefore.Name = "m_Merge_lst_MergeBefore";
            this.m_Merge_lst_MergeBefore.Size = new System.Drawing.Size(466, 108);
            this.m_Merge_lst_MergeBefore.TabIndex = 1;
            this.m_Merge_lst_MergeBefore.SelectedIndexChanged += new System.EventHandler(this.m_Merge_lst_MergeBefore_SelectedIndexChanged);
            // 
            // m_Merge_lbl_MergeBefore
            // 
            this.m_Merge_lbl_MergeBefore.AutoSize = true;
            this.m_Merge_lbl_MergeBefore.Location = new System.Drawing.Point(6, 3);
            this.m_Merge_lbl_MergeBefore.Name = "m_Merge_lbl_MergeBefore";
            this.m_Merge_lbl_MergeBefore.Size = new System.Drawing.Size(287, 13);
            this.m_Merge_lbl_MergeBefore.TabIndex = 0;
            this.m_Merge_lbl_MergeBefore.Text = "Merge these files before the output PDF (in the listed order):";
            // 
            // m_cmb_Units
            // 
            this.m_cmb_Units.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cmb_Units.FormattingEnabled = true;
            this.m_cmb_Units.Items.AddRange(new object[] {
            "Inches",
            "Millimeters",
            "Points"});
            this.m_cmb_Units.Location = new System.Drawing.Point(48, 335);
            this.m_cmb_Units.Name = "m_cmb_Units";
            this.m_cmb_Units.Size = new System.Drawing.Size(104, 21);
            this.m_cmb_Units.TabIndex = 39;
            this.m_cmb_Units.SelectedIndexChanged += new System.EventHandler(this.m_cmb_Units_SelectedIndexChanged);
            // 
            // m_lbl_Units
            // 
            this.m_lbl_Units.AutoSize = true;
            this.m_lbl_Units.Location = new System.Drawing.Point(8, 339);
            this.m_lbl_Units.Name = "m_lbl_Units";
            this.m_lbl_Units.Size = new System.Drawing.Size(34, 13);
            this.m_lbl_Units.TabIndex = 40;
            this.m_lbl_Units.Text = "Units:";
            // 
            // Cntrl_TicketEditorPDFCreation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_cmb_Units);
            this.Controls.Add(this.m_lbl_Units);
            this.Controls.Add(this.m_TabControl);
            this.Name = "Cntrl_TicketEditorPDFCreation";
            this.Size = new System.Drawing.Size(520, 364);
            this.m_pag_Wmrk.ResumeLayout(false);
            this.m_pag_Wmrk.PerformLayout();
            this.m_Wmrk_grp_Text.ResumeLayout(false);
            this.m_Wmrk_grp_Text.PerformLayout();
            this.m_Wmrk_grp_Margins.ResumeLayout(false);
            this.m_Wmrk_grp_Margins.PerformLayout();
            this.m_Wmrk_grp_Position.ResumeLayout(false);
            this.m_Wmrk_grp_Position.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_Wmrk_num_TextAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Wmrk_num_Size)).EndInit();
            this.m_Wmrk_grp_File.ResumeLayout(false);
            this.m_Wmrk_grp_File.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_Wmrk_num_FileAngle)).EndInit();
            this.m_Wmrk_grp_CenterPosition.ResumeLayout(false);
            this.m_Wmrk_grp_CenterPosition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_Wmrk_num_PageNumber)).EndInit();
            this.m_Wmrk_grp_General.ResumeLayout(false);
            this.m_Wmrk_grp_General.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_Wmrk_num_Opacity)).EndInit();
            this.m_pag_Page.ResumeLayout(false);
            this.m_pag_Page.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_Page_num_Scaling)).EndInit();
            this.m_Page_grp_Page_orientation.ResumeLayout(false);
            this.m_Page_grp_Page_orientation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_Page_pic_Page_orientation)).EndInit();
            this.m_Page_grp_Page_size.ResumeLayout(false);
            this.m_Page_grp_Page_size.PerformLayout();
            this.m_Page_grp_File.ResumeLayout(false);
            this.m_Page_grp_File.PerformLayout();
            this.m_pag_Sec.ResumeLayout(false);
            this.m_pag_Sec.PerformLayout();
            this.m_Security_grp_Permissions_128bit.ResumeLayout(false);
            this.m_Security_grp_Permissions_128bit.PerformLayout();
            this.m_Security_grp_Permissions.ResumeLayout(false);
            this.m_Security_grp_Permissions.PerformLayout();
            this.m_Security_grp_Passwords.ResumeLayout(false);
            this.m_Security_grp_Passwords.PerformLayout();
            this.m_Security_grp_Encryption_level.ResumeLayout(false);
            this.m_Security_grp_Encryption_level.PerformLayout();
            this.m_pag_Cmpr.ResumeLayout(false);
            this.m_pag_Cmpr.PerformLayout();
            this.m_Compression_grp_Monochrome.ResumeLayout(false);
            this.m_Compression_grp_Monochrome.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_Compression_num_Monochrome_resolution)).EndInit();
            this.m_Compression_grp_Grayscale.ResumeLayout(false);
            this.m_Compression_grp_Grayscale.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_Compression_num_Grayscale_resolution)).EndInit();
            this.m_Compression_grp_Color.ResumeLayout(false);
            this.m_Compression_grp_Color.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_Compression_num_Color_resolution)).EndInit();
            this.m_pag_View.ResumeLayout(false);
            this.m_pag_View.PerformLayout();
            this.m_View_grp_Start_with.ResumeLayout(false);
            this.m_View_grp_Start_with.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_View_num_Zoom_percentage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_View_num_Page_number)).EndInit();
            this.m_pag_Col.ResumeLayout(false);
            this.m_pag_Col.PerformLayout();
            this.m_pag_Font.ResumeLayout(false);
            this.m_pag_Font.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_Fonts_num_Subset_fonts)).EndInit();
            this.m_pag_Doc.ResumeLayout(false);
            this.m_pag_Doc.PerformLayout();
            this.m_TabControl.ResumeLayout(false);
            this.m_pag_WordExcel.ResumeLayout(false);
            this.m_pag_WordExcel.PerformLayout();
            this.m_pag_Merge.ResumeLayout(false);
            this.m_pag_Merge.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
