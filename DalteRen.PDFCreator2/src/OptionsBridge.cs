/*
 * Wraps a native options object, held through an unsafe pointer, in a managed class whose methods
 * each forward one call to it. The constructor creates the native object and Clear or Dispose
 * releases it, so every other call has to happen between those two points. Whole-object operations
 * (reset, file load and save, copy, compare) and edits to the watermark list pass the native
 * result code back inside a new Error. Single settings go through two private helpers keyed by a
 * string name: Get turns the native text into the requested type, and Set hands the value over
 * boxed as an object. As a result, each typed getter and setter pair differs only in its key and
 * its type.
 */
using System;
using System.Globalization;

namespace DalteRen.PDFCreator2
{
    public partial class OptionsBridge : IDisposable
    {
        /// <summary>
        /// Holds whatever IOptions.Create returned until Clear releases it and sets it to null. It
        /// is protected, so derived classes reach the same native object. The methods that take
        /// another bridge read the other instance's field directly.
        /// </summary>
        protected unsafe IOptions* m_Options;

        /// <summary>
        /// Each bridge built here creates its own separate native object. Two bridges' values only
        /// meet through LoadFromObject or IsEqual.
        /// </summary>
        public unsafe OptionsBridge()
        {
            m_Options = IOptions.Create();
        }

        /// <summary>
        /// Releases the option object; the bridge is not usable afterwards.
        /// </summary>
        public unsafe void Clear()
        {
            // Because of the null check, a second Clear does nothing instead of releasing the same
            // object again. This happens, for example, when Dispose follows an explicit Clear.
            if (m_Options != null)
            {
                IOptions.Release(m_Options);
                // The null check above depends on this assignment. Without it, a later Clear would
                // pass the already released pointer to Release a second time.
                m_Options = null;
            }
        }

        public unsafe Error ResetToDefaults()
        {
            // The native result goes straight into a new Error with the last two arguments fixed
            // at 0. Nothing here inspects that result or throws, so a failed reset only shows in
            // the returned Error. The load, save and copy calls below follow the same pattern.
            return new Error(m_Options->Reset(), 0, 0);
        }

        public unsafe Error LoadFromFile(string path)
        {
            // The path is handed to the native Load unchanged, with no managed check for null,
            // existence or format. Any failure comes back only through the returned Error.
            return new Error(m_Options->Load(path), 0, 0);
        }

        public unsafe Error SaveToFile(string path)
        {
            // Same shape as LoadFromFile. The path is passed through untouched, and the outcome is
            // reported only through the returned Error.
            return new Error(m_Options->Save(path), 0, 0);
        }

        /// <summary>
        /// Copies every value and the watermark list of the other bridge into this one.
        /// </summary>
        public unsafe Error LoadFromObject(OptionsBridge other)
        {
            // This reads other.m_Options directly. If other is null, it throws
            // NullReferenceException before any native call is made. other must also still hold
            // its native object, meaning it must not have been Cleared or Disposed.
            return new Error(m_Options->CopyFrom(other.m_Options), 0, 0);
        }

        public unsafe bool IsEqual(OptionsBridge other)
        {
            // Unlike the neighbouring calls, the native answer comes back as a plain bool rather
            // than an Error. The managed signature therefore has no way to report that the
            // comparison itself failed.
            return m_Options->IsEqual(other.m_Options);
        }

        /// <summary>
        /// The Watermark_ values below read and write the active watermark.
        /// </summary>
        public unsafe uint Get_Watermark_Count()
        {
            // The count comes back raw as a uint. The managed side keeps no copy, so call this
            // again after any Add, Delete or Move instead of reusing an earlier value.
            return m_Options->GetWatermarkCount();
        }

        public unsafe uint Get_Watermark_Active()
        {
            // The Watermark_ getters and setters further down take no index of their own. Which
            // list entry they touch is settled inside the native object, and this getter reports
            // the native side's current choice.
            return m_Options->GetActiveWatermark();
        }

        public unsafe Error Set_Watermark_Active(uint index)
        {
            // To read or change an entry other than the current one, call this before the
            // Watermark_ value methods. The index is not checked here against Get_Watermark_Count;
            // it goes to the native side as given.
            return new Error(m_Options->SetActiveWatermark(index), 0, 0);
        }

        public unsafe Error Add_Watermark(uint index)
        {
            // The index goes to the native list unchecked. Afterwards, re-read the count and the
            // active index, because this class caches neither.
            return new Error(m_Options->AddWatermark(index), 0, 0);
        }

        public unsafe Error Delete_Watermark(uint index)
        {
            // As with Add_Watermark, no managed range check is done. Indexes read before a delete
            // may no longer point at the same entries, so fetch them again.
            return new Error(m_Options->DeleteWatermark(index), 0, 0);
        }

        public unsafe Error Move_Watermark(uint from, uint to)
        {
            // Both indexes are forwarded unchecked. After a move, read the active index again
            // rather than assuming it followed the moved entry.
            return new Error(m_Options->MoveWatermark(from, to), 0, 0);
        }

        /// <summary>
        /// Every typed getter below goes through here. The native side returns the setting as text,
        /// and the conversion to T happens entirely on the managed side.
        /// </summary>
        private unsafe T Get<T>(string name)
        {
            // No null or empty check follows. If text is null, Enum.Parse throws
            // ArgumentNullException, Convert.ChangeType returns null when T is string, and it
            // throws InvalidCastException for bool, uint or double. Empty text makes the numeric
            // and bool conversions throw FormatException.
            string text = m_Options->GetValue(name);
            // Enums need their own branch because Convert.ChangeType cannot turn a string into an
            // enum and throws InvalidCastException. Enum.Parse accepts a member name, matched
            // case-sensitively, or a number, so text "2" yields value 2 even if no member has that
            // value. An unknown name throws ArgumentException. Other types are parsed with
            // invariant culture, so "1.5" reads as 1.5 on every machine.
            return typeof(T).IsEnum ? (T)Enum.Parse(typeof(T), text)
                                    : (T)Convert.ChangeType(text, typeof(T), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Set does no formatting of its own. Doubles, enums and bools reach the native SetValue
        /// boxed as objects, and any conversion to text is left to the native side. Get, by
        /// contrast, always parses on the managed side.
        /// </summary>
        private unsafe Error Set(string name, object value)
        {
            // As with the whole-object calls, the native result is only wrapped, never checked. A
            // rejected value leaves the previous setting in place only if the native side does so,
            // and the outcome is reported solely through the Error.
            return new Error(m_Options->SetValue(name, value), 0, 0);
        }

        // Document
        public PDFVersion Get_Document_PDFVersion() { return Get<PDFVersion>("Document_PDFVersion"); }
        /// <summary>
        /// Each getter and setter pair must use exactly the same key string. A typo in one half
        /// reads or writes a different name, and the compiler cannot catch it because the key is
        /// only a string.
        /// </summary>
        public Error Set_Document_PDFVersion(PDFVersion value) { return Set("Document_PDFVersion", value); }
        public string Get_Document_Title() { return Get<string>("Document_Title"); }
        /// <summary>
        /// String settings skip parsing. Convert.ChangeType from string to string returns the
        /// stored text as it is, so the title, author, subject and keywords come back exactly as
        /// the native side holds them.
        /// </summary>
        public Error Set_Document_Title(string value) { return Set("Document_Title", value); }
        public string Get_Document_Author() { return Get<string>("Document_Author"); }
        public Error Set_Document_Author(string value) { return Set("Document_Author", value); }
        public string Get_Document_Subject() { return Get<string>("Document_Subject"); }
        public Error Set_Document_Subject(string value) { return Set("Document_Subject", value); }
        public string Get_Document_Keywords() { return Get<string>("Document_Keywords"); }
        public Error Set_Document_Keywords(string value) { return Set("Document_Keywords", value); }

        // Security
        public bool Get_Security_SecurePDF() { return Get<bool>("Security_SecurePDF"); }
        /// <summary>
        /// The bool flags go through Convert.ChangeType, which uses Boolean parsing. Stored text
        /// "True" or "false" in any letter case works, but text such as "1" makes the getter throw
        /// FormatException.
        /// </summary>
        public Error Set_Security_SecurePDF(bool value) { return Set("Security_SecurePDF", value); }
        public bool Get_Security_Use128bitKey() { return Get<bool>("Security_Use128bitKey"); }
        public Error Set_Security_Use128bitKey(bool value) { return Set("Security_Use128bitKey", value); }
        public string Get_Security_PasswordOpen() { return Get<string>("Security_PasswordOpen"); }
        /// <summary>
        /// The passwords travel through Get and Set like any other string setting. This class adds
        /// no separate handling for them.
        /// </summary>
        public Error Set_Security_PasswordOpen(string value) { return Set("Security_PasswordOpen", value); }
        public string Get_Security_PasswordChange() { return Get<string>("Security_PasswordChange"); }
        public Error Set_Security_PasswordChange(string value) { return Set("Security_PasswordChange", value); }
        public bool Get_Security_AllowPrint() { return Get<bool>("Security_AllowPrint"); }
        public Error Set_Security_AllowPrint(bool value) { return Set("Security_AllowPrint", value); }
        public bool Get_Security_AllowCopyContent() { return Get<bool>("Security_AllowCopyContent"); }
        public Error Set_Security_AllowCopyContent(bool value) { return Set("Security_AllowCopyContent", value); }
        public bool Get_Security_AllowModifyDocument() { return Get<bool>("Security_AllowModifyDocument"); }
        public Error Set_Security_AllowModifyDocument(bool value) { return Set("Security_AllowModifyDocument", value); }
        public bool Get_Security_AllowAddComments() { return Get<bool>("Security_AllowAddComments"); }
        public Error Set_Security_AllowAddComments(bool value) { return Set("Security_AllowAddComments", value); }
        public bool Get_Security_LowResPrintOnly() { return Get<bool>("Security_LowResPrintOnly"); }
        public Error Set_Security_LowResPrintOnly(bool value) { return Set("Security_LowResPrintOnly", value); }
        public bool Get_Security_AllowCopyContentForAccessibility() { return Get<bool>("Security_AllowCopyContentForAccessibility"); }
        public Error Set_Security_AllowCopyContentForAccessibility(bool value) { return Set("Security_AllowCopyContentForAccessibility", value); }
        public bool Get_Security_AllowFillForms() { return Get<bool>("Security_AllowFillForms"); }
        public Error Set_Security_AllowFillForms(bool value) { return Set("Security_AllowFillForms", value); }
        public bool Get_Security_AllowAssembleDocument() { return Get<bool>("Security_AllowAssembleDocument"); }
        public Error Set_Security_AllowAssembleDocument(bool value) { return Set("Security_AllowAssembleDocument", value); }

        // Page
        public PaperSize Get_Page_PaperSize() { return Get<PaperSize>("Page_PaperSize"); }
        /// <summary>
        /// PaperSize is an enum and goes through Enum.Parse. Width and height are doubles parsed
        /// with invariant culture, so stored "210.5" reads as 210.5, and stored "0,5" reads as 5
        /// because the comma counts as a group separator.
        /// </summary>
        public Error Set_Page_PaperSize(PaperSize value) { return Set("Page_PaperSize", value); }
        public double Get_Page_PaperWidth() { return Get<double>("Page_PaperWidth"); }
        public Error Set_Page_PaperWidth(double value) { return Set("Page_PaperWidth", value); }
        public double Get_Page_PaperHeight() { return Get<double>("Page_PaperHeight"); }
        public Error Set_Page_PaperHeight(double value) { return Set("Page_PaperHeight", value); }
        public bool Get_Page_OrientationPortrait() { return Get<bool>("Page_OrientationPortrait"); }
        public Error Set_Page_OrientationPortrait(bool value) { return Set("Page_OrientationPortrait", value); }
        public uint Get_Page_Scale() { return Get<uint>("Page_Scale"); }
        /// <summary>
        /// Page_Scale is a uint, so stored "-1" throws OverflowException, and so does any value
        /// above 4294967295. Neither wraps around.
        /// </summary>
        public Error Set_Page_Scale(uint value) { return Set("Page_Scale", value); }

        // Compression
        public ImageDownsample Get_Compression_CImages_Downsample() { return Get<ImageDownsample>("Compression_CImages_Downsample"); }
        /// <summary>
        /// The CImages and GImages groups each have four settings: Downsample, Compression,
        /// Resolution and Quality. MImages has only the first three and uses its own
        /// MImageCompression enum. Adding a setting to one group does not add it to the others.
        /// </summary>
        public Error Set_Compression_CImages_Downsample(ImageDownsample value) { return Set("Compression_CImages_Downsample", value); }
        public CGImageCompression Get_Compression_CImages_Compression() { return Get<CGImageCompression>("Compression_CImages_Compression"); }
        public Error Set_Compression_CImages_Compression(CGImageCompression value) { return Set("Compression_CImages_Compression", value); }
        public uint Get_Compression_CImages_Resolution() { return Get<uint>("Compression_CImages_Resolution"); }
        /// <summary>
        /// The resolution values are uint. They follow the same overflow rule as Page_Scale and are
        /// never clamped here.
        /// </summary>
        public Error Set_Compression_CImages_Resolution(uint value) { return Set("Compression_CImages_Resolution", value); }
        public ImageJPEGQuality Get_Compression_CImages_Quality() { return Get<ImageJPEGQuality>("Compression_CImages_Quality"); }
        public Error Set_Compression_CImages_Quality(ImageJPEGQuality value) { return Set("Compression_CImages_Quality", value); }
        public ImageDownsample Get_Compression_GImages_Downsample() { return Get<ImageDownsample>("Compression_GImages_Downsample"); }
        public Error Set_Compression_GImages_Downsample(ImageDownsample value) { return Set("Compression_GImages_Downsample", value); }
        public CGImageCompression Get_Compression_GImages_Compression() { return Get<CGImageCompression>("Compression_GImages_Compression"); }
        public Error Set_Compression_GImages_Compression(CGImageCompression value) { return Set("Compression_GImages_Compression", value); }
        public uint Get_Compression_GImages_Resolution() { return Get<uint>("Compression_GImages_Resolution"); }
        public Error Set_Compression_GImages_Resolution(uint value) { return Set("Compression_GImages_Resolution", value); }
        public ImageJPEGQuality Get_Compression_GImages_Quality() { return Get<ImageJPEGQuality>("Compression_GImages_Quality"); }
        public Error Set_Compression_GImages_Quality(ImageJPEGQuality value) { return Set("Compression_GImages_Quality", value); }
        public ImageDownsample Get_Compression_MImages_Downsample() { return Get<ImageDownsample>("Compression_MImages_Downsample"); }
        public Error Set_Compression_MImages_Downsample(ImageDownsample value) { return Set("Compression_MImages_Downsample", value); }
        public MImageCompression Get_Compression_MImages_Compression() { return Get<MImageCompression>("Compression_MImages_Compression"); }
        public Error Set_Compression_MImages_Compression(MImageCompression value) { return Set("Compression_MImages_Compression", value); }
        public uint Get_Compression_MImages_Resolution() { return Get<uint>("Compression_MImages_Resolution"); }
        public Error Set_Compression_MImages_Resolution(uint value) { return Set("Compression_MImages_Resolution", value); }
        public bool Get_Compression_CompressText() { return Get<bool>("Compression_CompressText"); }
        /// <summary>
        /// CompressText stands apart from the image groups and is a single bool flag with the usual
        /// Boolean parsing.
        /// </summary>
        public Error Set_Compression_CompressText(bool value) { return Set("Compression_CompressText", value); }

        // Font
        public bool Get_Font_EmbedAllFonts() { return Get<bool>("Font_EmbedAllFonts"); }
        public Error Set_Font_EmbedAllFonts(bool value) { return Set("Font_EmbedAllFonts", value); }
        public bool Get_Font_SubsetFonts() { return Get<bool>("Font_SubsetFonts"); }
        public Error Set_Font_SubsetFonts(bool value) { return Set("Font_SubsetFonts", value); }
        public uint Get_Font_Percentage() { return Get<uint>("Font_Percentage"); }
        /// <summary>
        /// Font_Percentage is parsed as uint, so any range limit on it is enforced only by the
        /// native side, if at all.
        /// </summary>
        public Error Set_Font_Percentage(uint value) { return Set("Font_Percentage", value); }

        // Color
        public bool Get_Color_ConvertCMYK2RGB() { return Get<bool>("Color_ConvertCMYK2RGB"); }
        /// <summary>
        /// The only color setting is a bool flag, and it uses the same Boolean text rules as the
        /// others.
        /// </summary>
        public Error Set_Color_ConvertCMYK2RGB(bool value) { return Set("Color_ConvertCMYK2RGB", value); }

        // View
        public bool Get_View_HideToolbar() { return Get<bool>("View_HideToolbar"); }
        public Error Set_View_HideToolbar(bool value) { return Set("View_HideToolbar", value); }
        public bool Get_View_HideMenubar() { return Get<bool>("View_HideMenubar"); }
        public Error Set_View_HideMenubar(bool value) { return Set("View_HideMenubar", value); }
        public bool Get_View_HideUI() { return Get<bool>("View_HideUI"); }
        public Error Set_View_HideUI(bool value) { return Set("View_HideUI", value); }
        public bool Get_View_ResizeWindowToPageSize() { return Get<bool>("View_ResizeWindowToPageSize"); }
        public Error Set_View_ResizeWindowToPageSize(bool value) { return Set("View_ResizeWindowToPageSize", value); }
        public bool Get_View_CenterWindow() { return Get<bool>("View_CenterWindow"); }
        public Error Set_View_CenterWindow(bool value) { return Set("View_CenterWindow", value); }
        public bool Get_View_ShowTitle() { return Get<bool>("View_ShowTitle"); }
        public Error Set_View_ShowTitle(bool value) { return Set("View_ShowTitle", value); }
        public PageModeI Get_View_PageModeInitial() { return Get<PageModeI>("View_PageModeInitial"); }
        /// <summary>
        /// The initial and after-full-screen page modes use two distinct enum types, PageModeI and
        /// PageModeF. A value of one cannot be passed to the other's setter without an explicit
        /// cast.
        /// </summary>
        public Error Set_View_PageModeInitial(PageModeI value) { return Set("View_PageModeInitial", value); }
        public PageModeF Get_View_PageModeAfterFullScreen() { return Get<PageModeF>("View_PageModeAfterFullScreen"); }
        public Error Set_View_PageModeAfterFullScreen(PageModeF value) { return Set("View_PageModeAfterFullScreen", value); }
        public PageLayout Get_View_PageLayout() { return Get<PageLayout>("View_PageLayout"); }
        public Error Set_View_PageLayout(PageLayout value) { return Set("View_PageLayout", value); }
        public uint Get_View_PageNumber() { return Get<uint>("View_PageNumber"); }
        public Error Set_View_PageNumber(uint value) { return Set("View_PageNumber", value); }
        public ZoomMode Get_View_ZoomMode() { return Get<ZoomMode>("View_ZoomMode"); }
        public Error Set_View_ZoomMode(ZoomMode value) { return Set("View_ZoomMode", value); }
        public uint Get_View_ZoomPercentage() { return Get<uint>("View_ZoomPercentage"); }
        /// <summary>
        /// The zoom percentage is a separate uint from ZoomMode. The two are read and written
        /// independently, and this class never reconciles them.
        /// </summary>
        public Error Set_View_ZoomPercentage(uint value) { return Set("View_ZoomPercentage", value); }

        // Misc
        public PageRotation Get_Misc_AutoRotatePages() { return Get<PageRotation>("Misc_AutoRotatePages"); }
        /// <summary>
        /// PageRotation and FileResolution are enums, so their stored text must be a member name or
        /// a number for Enum.Parse to succeed.
        /// </summary>
        public Error Set_Misc_AutoRotatePages(PageRotation value) { return Set("Misc_AutoRotatePages", value); }
        public FileResolution Get_Misc_Resolution() { return Get<FileResolution>("Misc_Resolution"); }
        public Error Set_Misc_Resolution(FileResolution value) { return Set("Misc_Resolution", value); }
        public bool Get_Misc_Ascii85EncodePages() { return Get<bool>("Misc_Ascii85EncodePages"); }
        public Error Set_Misc_Ascii85EncodePages(bool value) { return Set("Misc_Ascii85EncodePages", value); }
        public bool Get_Misc_RetainHyperlinks() { return Get<bool>("Misc_RetainHyperlinks"); }
        public Error Set_Misc_RetainHyperlinks(bool value) { return Set("Misc_RetainHyperlinks", value); }
        public bool Get_Misc_RetainBookmarks() { return Get<bool>("Misc_RetainBookmarks"); }
        public Error Set_Misc_RetainBookmarks(bool value) { return Set("Misc_RetainBookmarks", value); }
        public bool Get_Misc_RetainComments() { return Get<bool>("Misc_RetainComments"); }
        public Error Set_Misc_RetainComments(bool value) { return Set("Misc_RetainComments", value); }
        public bool Get_Misc_ConvertHeadingsToBookmarks() { return Get<bool>("Misc_ConvertHeadingsToBookmarks"); }
        public Error Set_Misc_ConvertHeadingsToBookmarks(bool value) { return Set("Misc_ConvertHeadingsToBookmarks", value); }
        public bool Get_Misc_ExcelPrintEntireWorkbook() { return Get<bool>("Misc_ExcelPrintEntireWorkbook"); }
        public Error Set_Misc_ExcelPrintEntireWorkbook(bool value) { return Set("Misc_ExcelPrintEntireWorkbook", value); }
        public string Get_Misc_MergeBeforeList() { return Get<string>("Misc_MergeBeforeList"); }
        /// <summary>
        /// Each merge list is one string. This class does no splitting or joining, so the list
        /// format is whatever the native side stores.
        /// </summary>
        public Error Set_Misc_MergeBeforeList(string value) { return Set("Misc_MergeBeforeList", value); }
        public string Get_Misc_MergeAfterList() { return Get<string>("Misc_MergeAfterList"); }
        public Error Set_Misc_MergeAfterList(string value) { return Set("Misc_MergeAfterList", value); }

        // Watermark (values of the active watermark)
        public WatermarkType Get_Watermark_Type() { return Get<WatermarkType>("Watermark_Type"); }
        /// <summary>
        /// These methods take no watermark index, and the entry they reach is chosen inside the
        /// native object. When another entry is meant, call Set_Watermark_Active first.
        /// </summary>
        public Error Set_Watermark_Type(WatermarkType value) { return Set("Watermark_Type", value); }
        public bool Get_Watermark_AsBackground() { return Get<bool>("Watermark_AsBackground"); }
        public Error Set_Watermark_AsBackground(bool value) { return Set("Watermark_AsBackground", value); }
        public string Get_Watermark_Pages() { return Get<string>("Watermark_Pages"); }
        public Error Set_Watermark_Pages(string value) { return Set("Watermark_Pages", value); }
        public uint Get_Watermark_Opacity() { return Get<uint>("Watermark_Opacity"); }
        /// <summary>
        /// Opacity is a plain uint, with no managed range check or clamping in either direction.
        /// </summary>
        public Error Set_Watermark_Opacity(uint value) { return Set("Watermark_Opacity", value); }
        public WatermarkTextSubtype Get_Watermark_Text_Subtype() { return Get<WatermarkTextSubtype>("Watermark_Text_Subtype"); }
        public Error Set_Watermark_Text_Subtype(WatermarkTextSubtype value) { return Set("Watermark_Text_Subtype", value); }
        public PageNumberFormat Get_Watermark_Text_PageNumberFormat() { return Get<PageNumberFormat>("Watermark_Text_PageNumberFormat"); }
        /// <summary>
        /// PageNumberFormat is an enum and follows the Enum.Parse rules of Get, including
        /// acceptance of numeric text.
        /// </summary>
        public Error Set_Watermark_Text_PageNumberFormat(PageNumberFormat value) { return Set("Watermark_Text_PageNumberFormat", value); }
        public string Get_Watermark_Text_Text() { return Get<string>("Watermark_Text_Text"); }
        public Error Set_Watermark_Text_Text(string value) { return Set("Watermark_Text_Text", value); }
        public Font Get_Watermark_Text_Font() { return Get<Font>("Watermark_Text_Font"); }
        public Error Set_Watermark_Text_Font(Font value) { return Set("Watermark_Text_Font", value); }
        public uint Get_Watermark_Text_FontSize() { return Get<uint>("Watermark_Text_FontSize"); }
        public Error Set_Watermark_Text_FontSize(uint value) { return Set("Watermark_Text_FontSize", value); }
        public uint Get_Watermark_Text_FontColor() { return Get<uint>("Watermark_Text_FontColor"); }
        /// <summary>
        /// The font color is stored and returned as a uint, with no managed unpacking into
        /// components.
        /// </summary>
        public Error Set_Watermark_Text_FontColor(uint value) { return Set("Watermark_Text_FontColor", value); }
        public double Get_Watermark_Text_Angle() { return Get<double>("Watermark_Text_Angle"); }
        /// <summary>
        /// The angle and the position and margin values below are doubles. Get parses them with
        /// invariant culture, so the decimal separator is always a period.
        /// </summary>
        public Error Set_Watermark_Text_Angle(double value) { return Set("Watermark_Text_Angle", value); }
        public WatermarkPosition Get_Watermark_Text_Position() { return Get<WatermarkPosition>("Watermark_Text_Position"); }
        public Error Set_Watermark_Text_Position(WatermarkPosition value) { return Set("Watermark_Text_Position", value); }
        public double Get_Watermark_Text_PositionLeft() { return Get<double>("Watermark_Text_PositionLeft"); }
        public Error Set_Watermark_Text_PositionLeft(double value) { return Set("Watermark_Text_PositionLeft", value); }
        public double Get_Watermark_Text_PositionBottom() { return Get<double>("Watermark_Text_PositionBottom"); }
        public Error Set_Watermark_Text_PositionBottom(double value) { return Set("Watermark_Text_PositionBottom", value); }
        public double Get_Watermark_Text_MarginLeft() { return Get<double>("Watermark_Text_MarginLeft"); }
        public Error Set_Watermark_Text_MarginLeft(double value) { return Set("Watermark_Text_MarginLeft", value); }
        public double Get_Watermark_Text_MarginRight() { return Get<double>("Watermark_Text_MarginRight"); }
        public Error Set_Watermark_Text_MarginRight(double value) { return Set("Watermark_Text_MarginRight", value); }
        public double Get_Watermark_Text_MarginTop() { return Get<double>("Watermark_Text_MarginTop"); }
        public Error Set_Watermark_Text_MarginTop(double value) { return Set("Watermark_Text_MarginTop", value); }
        public double Get_Watermark_Text_MarginBottom() { return Get<double>("Watermark_Text_MarginBottom"); }
        public Error Set_Watermark_Text_MarginBottom(double value) { return Set("Watermark_Text_MarginBottom", value); }
        public WatermarkFileSubtype Get_Watermark_File_Subtype() { return Get<WatermarkFileSubtype>("Watermark_File_Subtype"); }
        public Error Set_Watermark_File_Subtype(WatermarkFileSubtype value) { return Set("Watermark_File_Subtype", value); }
        public string Get_Watermark_File_FilePath() { return Get<string>("Watermark_File_FilePath"); }
        /// <summary>
        /// The watermark file path is passed as given. As with LoadFromFile, no managed existence
        /// check or normalization happens.
        /// </summary>
        public Error Set_Watermark_File_FilePath(string value) { return Set("Watermark_File_FilePath", value); }
        public uint Get_Watermark_File_PageNumber() { return Get<uint>("Watermark_File_PageNumber"); }
        public Error Set_Watermark_File_PageNumber(uint value) { return Set("Watermark_File_PageNumber", value); }
        public bool Get_Watermark_File_FillWholePage() { return Get<bool>("Watermark_File_FillWholePage"); }
        public Error Set_Watermark_File_FillWholePage(bool value) { return Set("Watermark_File_FillWholePage", value); }
        public bool Get_Watermark_File_KeepAspectRatio() { return Get<bool>("Watermark_File_KeepAspectRatio"); }
        /// <summary>
        /// FillWholePage and KeepAspectRatio are independent bools here. This class enforces no
        /// combination rule between them.
        /// </summary>
        public Error Set_Watermark_File_KeepAspectRatio(bool value) { return Set("Watermark_File_KeepAspectRatio", value); }
        public double Get_Watermark_File_Width() { return Get<double>("Watermark_File_Width"); }
        public Error Set_Watermark_File_Width(double value) { return Set("Watermark_File_Width", value); }
        public double Get_Watermark_File_Height() { return Get<double>("Watermark_File_Height"); }
        public Error Set_Watermark_File_Height(double value) { return Set("Watermark_File_Height", value); }
        public double Get_Watermark_File_Angle() { return Get<double>("Watermark_File_Angle"); }
        public Error Set_Watermark_File_Angle(double value) { return Set("Watermark_File_Angle", value); }
        public double Get_Watermark_File_CenterPositionX() { return Get<double>("Watermark_File_CenterPositionX"); }
        public Error Set_Watermark_File_CenterPositionX(double value) { return Set("Watermark_File_CenterPositionX", value); }
        public double Get_Watermark_File_CenterPositionY() { return Get<double>("Watermark_File_CenterPositionY"); }
        /// <summary>
        /// The center coordinates, width and height are separate double settings. Changing one
        /// never updates another on the managed side.
        /// </summary>
        public Error Set_Watermark_File_CenterPositionY(double value) { return Set("Watermark_File_CenterPositionY", value); }

        /// <summary>
        /// Clear runs only when e is true, as it is from Dispose().
        /// </summary>
        protected virtual void Dispose(bool e)
        {
            // A derived override that does not call base.Dispose(e) leaves the native object held
            // by m_Options unreleased.
            if (e)
                Clear();
        }

        public void Dispose()
        {
            // A second Dispose reaches Clear again, finds m_Options already null, and returns
            // without another release.
            Dispose(true);
            // Tells the runtime that finalization is no longer needed for this instance, since the
            // native object was just released.
            GC.SuppressFinalize(this);
        }
    }
}
