/// <summary>
/// Element names of the job-ticket files (*.tikd, *.tikl) and the conversions of their values.
/// </summary>
public static partial class Common
{
    public static readonly string xml_tag_tic_Parameters = "Parameters";
    public static readonly string xml_tag_tic_ConversionVariant = "ConversionVariant";
    public static readonly string xml_tag_tic_processing_type_conversion = "Autocad_Processing";
    public static readonly string xml_tag_tic_AutoCADcolorSpace = "AutoCAD_ColorSpace";

    public static readonly string xml_tag_tic_AutoSpacing_between_words = "bForceSpaces";
    public static readonly string xml_tag_tic_AutoSpacingNumbers = "bForceSpacesForNumbers";
    public static readonly string xml_tag_tic_ShowUnrecSymbolsAs = "bShowInvalidUnicodeChars";
    public static readonly string xml_tag_tic_ForExcelOnly = "bEliminateRepeatedForExcelOnly";
    public static readonly string xml_tag_tic_RetainProblemFont = "bKeepPDFfonts";
    public static readonly string xml_tag_tic_Eliminate_Repeated_Asterisk = "bEliminateRepeatedChars";
    public static readonly string xml_tag_tic_Horizontal_Gap = "DEFAULT_CONVERSION_FACTOR_DX";
    public static readonly string xml_tag_tic_OCR_engine_usage = "UseOCR";
    public static readonly string xml_tag_tic_AutoSpacingOCR = "bForceSpacesOCR";
    public static readonly string xml_tag_tic_EnableOCRImages = "bOCR_Zoning";
    public static readonly string xml_tag_tic_ConvertImagePages = "bConvertImagePages";

    public static readonly string xml_tag_ticl_PagesAmountMax = "PagesAmountMax";

    // DEFAULT_CONVERSION_FACTOR_DX of each horizontal-gap level: standard, smaller, smallest.
    static readonly int[] horizontal_gap_conversion_factors = { 125, 100, 75 };

    public static int Horizontal_Gap_To_DEFAULT_CONVERSION_FACTOR_DX(int gap_level)
    {
        return horizontal_gap_conversion_factors[gap_level];
    }

    /// <summary>
    /// The gap level of a stored factor, or -1 for a factor that is no level's.
    /// </summary>
    public static int DEFAULT_CONVERSION_FACTOR_DX_To_Horizontal_Gap(int conversion_factor)
    {
        return System.Array.IndexOf(horizontal_gap_conversion_factors, conversion_factor);
    }
}
