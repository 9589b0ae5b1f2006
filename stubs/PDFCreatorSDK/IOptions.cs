// Stand-in for the PDF creation SDK's native option object (IOptions), which
// DalteRen.PDFCreator2.OptionsBridge holds by pointer. The SDK cannot be had here, so this keeps
// the option set of a creation ticket: defaults, named values, the watermark list with its
// active cursor, equality, copy, and save/load as XML. No PDF is made.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Xml;
using DalteRen.PDFCreator2;

public unsafe struct IOptions
{
    // The struct stays unmanaged so that it can be held by pointer; the values live in a managed
    // OptionSet reached through this GCHandle.
    private IntPtr m_Set;

    private class OptionSet
    {
        public Dictionary<string, string> Values = new Dictionary<string, string>();
        public List<Dictionary<string, string>> Watermarks = new List<Dictionary<string, string>>();
        public int Active = -1;
    }

    private const string RootTag = "PDFCreationOptions";
    private const string WatermarkTag = "Watermark";

    // Defaults lie inside the ranges of the editors' controls (e.g. scale 1..10000, resolutions
    // 10..2400, zoom 10..800, subset percentage 1..100).
    private static readonly Dictionary<string, object> s_Defaults = new Dictionary<string, object>
    {
        { "Document_PDFVersion", PDFVersion.PDF_VER_1_4 }, { "Document_Title", "" }, { "Document_Author", "" },
        { "Document_Subject", "" }, { "Document_Keywords", "" },
        { "Security_SecurePDF", false }, { "Security_Use128bitKey", false }, { "Security_PasswordOpen", "" },
        { "Security_PasswordChange", "" }, { "Security_AllowPrint", true }, { "Security_AllowCopyContent", true },
        { "Security_AllowModifyDocument", true }, { "Security_AllowAddComments", true },
        { "Security_LowResPrintOnly", false }, { "Security_AllowCopyContentForAccessibility", true },
        { "Security_AllowFillForms", true }, { "Security_AllowAssembleDocument", true },
        { "Page_PaperSize", PaperSize.PAPER_SIZE_LETTER }, { "Page_PaperWidth", 215.9 }, { "Page_PaperHeight", 279.4 },
        { "Page_OrientationPortrait", true }, { "Page_Scale", 100u },
        { "Compression_CImages_Downsample", ImageDownsample.IMG_DSMPL_OFF },
        { "Compression_CImages_Compression", CGImageCompression.IMG_CG_COMPR_AUTO },
        { "Compression_CImages_Resolution", 300u }, { "Compression_CImages_Quality", ImageJPEGQuality.IMG_JPG_QUALITY_HIGH },
        { "Compression_GImages_Downsample", ImageDownsample.IMG_DSMPL_OFF },
        { "Compression_GImages_Compression", CGImageCompression.IMG_CG_COMPR_AUTO },
        { "Compression_GImages_Resolution", 300u }, { "Compression_GImages_Quality", ImageJPEGQuality.IMG_JPG_QUALITY_HIGH },
        { "Compression_MImages_Downsample", ImageDownsample.IMG_DSMPL_OFF },
        { "Compression_MImages_Compression", MImageCompression.IMG_M_COMPR_CCITT },
        { "Compression_MImages_Resolution", 1200u }, { "Compression_CompressText", true },
        { "Font_EmbedAllFonts", true }, { "Font_SubsetFonts", true }, { "Font_Percentage", 100u },
        { "Color_ConvertCMYK2RGB", false },
        { "View_HideToolbar", false }, { "View_HideMenubar", false }, { "View_HideUI", false },
        { "View_ResizeWindowToPageSize", false }, { "View_CenterWindow", false }, { "View_ShowTitle", false },
        { "View_PageModeInitial", PageModeI.PAGE_MODI_NORMAL }, { "View_PageModeAfterFullScreen", PageModeF.PAGE_MODF_NORMAL },
        { "View_PageLayout", PageLayout.PAGE_LAYOUT_SINGLE_PAGE }, { "View_PageNumber", 1u },
        { "View_ZoomMode", ZoomMode.ZOOM_CUSTOM }, { "View_ZoomPercentage", 100u },
        { "Misc_AutoRotatePages", PageRotation.PAGE_ROT_OFF }, { "Misc_Resolution", FileResolution.FILE_RES_600 },
        { "Misc_Ascii85EncodePages", false }, { "Misc_RetainHyperlinks", true }, { "Misc_RetainBookmarks", true },
        { "Misc_RetainComments", false }, { "Misc_ConvertHeadingsToBookmarks", true },
        { "Misc_ExcelPrintEntireWorkbook", false }, { "Misc_MergeBeforeList", "" }, { "Misc_MergeAfterList", "" },
    };

    // A new watermark: a text watermark at the page centre (angles 0..360, size 1..1000, opacity
    // 0..100, page number 1..1000000).
    private static readonly Dictionary<string, object> s_WatermarkDefaults = new Dictionary<string, object>
    {
        { "Watermark_Type", WatermarkType.WMRK_TYPE_TEXT }, { "Watermark_AsBackground", false },
        { "Watermark_Pages", "" }, { "Watermark_Opacity", 100u },
        { "Watermark_Text_Subtype", WatermarkTextSubtype.WMRK_TEXT_SUBTYPE_FREE_TEXT },
        { "Watermark_Text_PageNumberFormat", PageNumberFormat.PGNUM_FMT_NUM }, { "Watermark_Text_Text", "" },
        { "Watermark_Text_Font", DalteRen.PDFCreator2.Font.FNT_HELVETICA }, { "Watermark_Text_FontSize", 24u },
        { "Watermark_Text_FontColor", 0u }, { "Watermark_Text_Angle", 0.0 },
        { "Watermark_Text_Position", WatermarkPosition.WMRK_POS_CENTER },
        { "Watermark_Text_PositionLeft", 0.0 }, { "Watermark_Text_PositionBottom", 0.0 },
        { "Watermark_Text_MarginLeft", 10.0 }, { "Watermark_Text_MarginRight", 10.0 },
        { "Watermark_Text_MarginTop", 10.0 }, { "Watermark_Text_MarginBottom", 10.0 },
        { "Watermark_File_Subtype", WatermarkFileSubtype.WMRK_FILE_SUBTYPE_IMAGE }, { "Watermark_File_FilePath", "" },
        { "Watermark_File_PageNumber", 1u }, { "Watermark_File_FillWholePage", false },
        { "Watermark_File_KeepAspectRatio", true }, { "Watermark_File_Width", 50.0 }, { "Watermark_File_Height", 50.0 },
        { "Watermark_File_Angle", 0.0 }, { "Watermark_File_CenterPositionX", 105.0 }, { "Watermark_File_CenterPositionY", 148.5 },
    };

    public static IOptions* Create()
    {
        IOptions* options = (IOptions*)Marshal.AllocHGlobal(sizeof(IOptions));
        options->m_Set = GCHandle.ToIntPtr(GCHandle.Alloc(new OptionSet()));
        options->Reset();
        return options;
    }

    public static void Release(IOptions* options)
    {
        GCHandle.FromIntPtr(options->m_Set).Free();
        Marshal.FreeHGlobal((IntPtr)options);
    }

    private OptionSet Set { get { return (OptionSet)GCHandle.FromIntPtr(m_Set).Target; } }

    private static string ToText(object value)
    {
        return (value is double) ? ((double)value).ToString("R", CultureInfo.InvariantCulture)
                                 : Convert.ToString(value, CultureInfo.InvariantCulture);
    }

    private static Dictionary<string, string> ToValues(Dictionary<string, object> defaults)
    {
        Dictionary<string, string> values = new Dictionary<string, string>();
        foreach (KeyValuePair<string, object> pair in defaults)
            values[pair.Key] = ToText(pair.Value);
        return values;
    }

    public ErrorCode Reset()
    {
        Set.Values = ToValues(s_Defaults);
        Set.Watermarks.Clear();
        Set.Active = -1;
        return ErrorCode.ERR_SUCCESS;
    }

    /// <summary>
    /// Names starting with "Watermark_" belong to the active watermark. A named paper size gives
    /// its own width and height in millimetres; the stored ones are those of the custom size.
    /// </summary>
    public string GetValue(string name)
    {
        if (name.StartsWith("Watermark_"))
            return (Set.Active < 0) ? ToText(s_WatermarkDefaults[name]) : Set.Watermarks[Set.Active][name];

        if (name == "Page_PaperWidth" || name == "Page_PaperHeight")
        {
            PaperSize size = (PaperSize)Enum.Parse(typeof(PaperSize), Set.Values["Page_PaperSize"]);
            if (size != PaperSize.PAPER_SIZE_CUSTOM)
                return ToText(PaperDimension(size, name == "Page_PaperWidth"));
        }

        return Set.Values[name];
    }

    public ErrorCode SetValue(string name, object value)
    {
        Dictionary<string, string> values = name.StartsWith("Watermark_")
            ? ((Set.Active < 0) ? null : Set.Watermarks[Set.Active]) : Set.Values;
        if (values == null)
            return ErrorCode.ERR_NOT_INITIALIZED;
        if (!values.ContainsKey(name))
            return ErrorCode.ERR_WRONG_PARAM;
        values[name] = ToText(value);
        return ErrorCode.ERR_SUCCESS;
    }

    /// <summary>
    /// Portrait width or height in millimetres: US sizes and architectural sizes from inches, ISO
    /// A/B/C sizes by halving size 0 of their series.
    /// </summary>
    private static double PaperDimension(PaperSize size, bool width)
    {
        int family = (int)size / 100, index = (int)size % 100;
        double[,] inches = { { 11, 17 }, { 17, 11 }, { 8.5, 14 }, { 8.5, 11 } };   // 11x17, ledger, legal, letter
        double[,] arch = { { 36, 48 }, { 24, 36 }, { 18, 24 }, { 12, 18 }, { 9, 12 } }; // E, D, C, B, A
        double[,] iso = { { 841, 1189 }, { 1000, 1414 }, { 917, 1297 } };            // A0, B0, C0

        if (family == 0)
            return inches[index - 1, width ? 0 : 1] * 25.4;
        if (family == 1)
            return arch[index, width ? 0 : 1] * 25.4;

        double w = iso[family - 2, 0], h = iso[family - 2, 1];
        for (int i = 0; i < index; i++)
        {
            double half = Math.Floor(h / 2);
            h = w;
            w = half;
        }
        return width ? w : h;
    }

    public uint GetWatermarkCount() { return (uint)Set.Watermarks.Count; }

    public uint GetActiveWatermark() { return (uint)Set.Active; }

    public ErrorCode SetActiveWatermark(uint index)
    {
        if (index >= Set.Watermarks.Count)
            return ErrorCode.ERR_WRONG_PARAM;
        Set.Active = (int)index;
        return ErrorCode.ERR_SUCCESS;
    }

    public ErrorCode AddWatermark(uint index)
    {
        if (index > Set.Watermarks.Count)
            return ErrorCode.ERR_WRONG_PARAM;
        Set.Watermarks.Insert((int)index, ToValues(s_WatermarkDefaults));
        return ErrorCode.ERR_SUCCESS;
    }

    public ErrorCode DeleteWatermark(uint index)
    {
        if (index >= Set.Watermarks.Count)
            return ErrorCode.ERR_WRONG_PARAM;
        Set.Watermarks.RemoveAt((int)index);
        Set.Active = Math.Min(Set.Active, Set.Watermarks.Count - 1);
        return ErrorCode.ERR_SUCCESS;
    }

    public ErrorCode MoveWatermark(uint from, uint to)
    {
        if (from >= Set.Watermarks.Count || to >= Set.Watermarks.Count)
            return ErrorCode.ERR_WRONG_PARAM;
        Dictionary<string, string> watermark = Set.Watermarks[(int)from];
        Set.Watermarks.RemoveAt((int)from);
        Set.Watermarks.Insert((int)to, watermark);
        return ErrorCode.ERR_SUCCESS;
    }

    public ErrorCode CopyFrom(IOptions* other)
    {
        OptionSet source = other->Set;
        Set.Values = new Dictionary<string, string>(source.Values);
        Set.Watermarks = source.Watermarks.ConvertAll(w => new Dictionary<string, string>(w));
        Set.Active = source.Active;
        return ErrorCode.ERR_SUCCESS;
    }

    /// <summary>
    /// Compares the values and the watermarks in order; which watermark is active does not count.
    /// </summary>
    public bool IsEqual(IOptions* other)
    {
        OptionSet a = Set, b = other->Set;
        if (!SameValues(a.Values, b.Values) || a.Watermarks.Count != b.Watermarks.Count)
            return false;
        for (int i = 0; i < a.Watermarks.Count; i++)
            if (!SameValues(a.Watermarks[i], b.Watermarks[i]))
                return false;
        return true;
    }

    private static bool SameValues(Dictionary<string, string> a, Dictionary<string, string> b)
    {
        if (a.Count != b.Count)
            return false;
        foreach (KeyValuePair<string, string> pair in a)
        {
            string value;
            if (!b.TryGetValue(pair.Key, out value) || value != pair.Value)
                return false;
        }
        return true;
    }

    public ErrorCode Save(string path)
    {
        XmlDocument doc = new XmlDocument();
        XmlElement root = doc.CreateElement(RootTag);
        doc.AppendChild(root);
        AppendValues(root, Set.Values);
        foreach (Dictionary<string, string> watermark in Set.Watermarks)
            AppendValues((XmlElement)root.AppendChild(doc.CreateElement(WatermarkTag)), watermark);
        try
        {
            doc.Save(path);
        }
        catch (Exception)
        {
            return ErrorCode.ERR_FILE_SAVE;
        }
        return ErrorCode.ERR_SUCCESS;
    }

    private static void AppendValues(XmlElement parent, Dictionary<string, string> values)
    {
        foreach (KeyValuePair<string, string> pair in values)
        {
            XmlElement element = (XmlElement)parent.AppendChild(parent.OwnerDocument.CreateElement(pair.Key));
            if (pair.Value.Length > 0)
                element.InnerText = pair.Value;
        }
    }

    /// <summary>
    /// Values missing from the file keep their defaults; elements of other names are ignored. The
    /// first watermark, if any, becomes active.
    /// </summary>
    public ErrorCode Load(string path)
    {
        XmlDocument doc = new XmlDocument();
        try
        {
            doc.Load(path);
        }
        catch (XmlException)
        {
            return ErrorCode.ERR_FILE_WRONG_FORMAT;
        }
        catch (Exception)
        {
            return ErrorCode.ERR_FILE_OPEN;
        }
        if (doc.DocumentElement.Name != RootTag)
            return ErrorCode.ERR_FILE_WRONG_FORMAT;

        Reset();
        foreach (XmlNode node in doc.DocumentElement.ChildNodes)
        {
            if (node.Name == WatermarkTag)
            {
                Set.Watermarks.Add(ToValues(s_WatermarkDefaults));
                ReadValues(node, Set.Watermarks[Set.Watermarks.Count - 1]);
            }
            else if (Set.Values.ContainsKey(node.Name))
            {
                Set.Values[node.Name] = node.InnerText;
            }
        }
        Set.Active = (Set.Watermarks.Count > 0) ? 0 : -1;
        return ErrorCode.ERR_SUCCESS;
    }

    private static void ReadValues(XmlNode parent, Dictionary<string, string> values)
    {
        foreach (XmlNode node in parent.ChildNodes)
            if (values.ContainsKey(node.Name))
                values[node.Name] = node.InnerText;
    }
}
