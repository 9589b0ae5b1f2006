/*
 * Defines enumerations for PDF output settings (text rendering, color model, image downsampling
 * and compression, PDF version, resolution, page layout and modes, rotation, fonts, page
 * numbering, paper size) and numeric error codes. Members without an explicit value take the
 * previous value plus one, so each enum's numbers depend on member order. Reordering or inserting
 * a member renumbers every later member up to the next explicit value.
 */
namespace DalteRen.PDFCreator2
{
    /// <summary>
    /// Members run 0 to 7 in the same order as the PDF text rendering mode operands, e.g.
    /// TXT_MOD_INVISIBLE is 3 and TXT_MOD_ADD_TO_CLIP is 7.
    /// </summary>
    public enum TextMode
    {
        TXT_MOD_FILLED,

        TXT_MOD_OUTLINE,

        TXT_MOD_FILL_STROKE,

        TXT_MOD_INVISIBLE,

        TXT_MOD_FILL_ADD_TO_CLIP,

        TXT_MOD_STROKE_ADD_TO_CLIP,

        TXT_MOD_FILL_STROKE_ADD_TO_CLIP,

        TXT_MOD_ADD_TO_CLIP,
    }


    public enum ColorModel
    {
        COL_MDL_DEVICE_RGB = 0,

        COL_MDL_DEVICE_CMYK,

        COL_MDL_DEVICE_GRAYSCALE,
    }


    public enum ImageDownsample
    {
        IMG_DSMPL_OFF = 0,

        IMG_DSMPL_AVERAGE,

        IMG_DSMPL_SUBSAMPLE,

        IMG_DSMPL_BICUBIC,
    }


    /// <summary>
    /// Numbered 0 for IMG_JPG_QUALITY_MIN through 4 for IMG_JPG_QUALITY_MAX.
    /// </summary>
    public enum ImageJPEGQuality
    {
        IMG_JPG_QUALITY_MIN = 0,

        IMG_JPG_QUALITY_LOW,

        IMG_JPG_QUALITY_MEDIUM,

        IMG_JPG_QUALITY_HIGH,

        IMG_JPG_QUALITY_MAX,
    }


    public enum MImageCompression
    {
        IMG_M_COMPR_OFF = 0,

        IMG_M_COMPR_CCITT,

        IMG_M_COMPR_RUN_LENGTH,

        IMG_M_COMPR_ZIP,

        IMG_M_COMPR_LZW,
    }


    /// <summary>
    /// Like MImageCompression, OFF is 0, ZIP is 3 and LZW is 4; only value 1 names a different
    /// method, AUTO here versus CCITT there, and value 2 is JPEG here versus RUN_LENGTH there.
    /// </summary>
    public enum CGImageCompression
    {
        IMG_CG_COMPR_OFF = 0,

        IMG_CG_COMPR_AUTO,

        IMG_CG_COMPR_JPEG,

        IMG_CG_COMPR_ZIP,

        IMG_CG_COMPR_LZW,
    }


    /// <summary>
    /// Values are positions, not version numbers: PDF_VER_1_2 is 0 and PDF_VER_1_6 is 4.
    /// </summary>
    public enum PDFVersion
    {
        PDF_VER_1_2 = 0,

        PDF_VER_1_3,

        PDF_VER_1_4,

        PDF_VER_1_5,

        PDF_VER_1_6,
    }



    /// <summary>
    /// Codes fall into blocks that start at round numbers, and within a block values count up from
    /// the start, e.g. ERR_FILE_IO is 1001, ERR_PRINTER_PAUSED is 3008 and ERR_ENCRYPT is 4006.
    /// ERR_SUCCESS is the only zero value.
    /// </summary>
    public enum ErrorCode
    {
        ERR_SUCCESS = 0,

        ERR_UNKNOWN,

        ERR_NOT_ENOUGH_MEMORY,

        ERR_WRONG_PARAM,

        ERR_ABORTED,

        ERR_SKIPPED,

        ERR_LICENSE_EXPIRED,

        ERR_INTERNAL,

        ERR_INCONSISTENCY,

        ERR_NOT_INITIALIZED,

        ERR_ACCESS_DENIED,

        ERR_REINITIALIZE,

        ERR_NO_GS,

        ERR_LOAD_QP_LIBRARY,

        ERR_INSTANCE_LIMIT_REACHED,

        ERR_DOC_HAS_UNKNOWN_TYPE,

        /// <summary>
        /// The general block ends with ERR_DOC_HAS_UNKNOWN_TYPE at 15, so values 16 to 999 are
        /// unassigned.
        /// </summary>
        ERR_FILE_CREATE = 1000,

        ERR_FILE_IO,

        ERR_FILE_COPY,

        ERR_FILE_SAVE,

        ERR_FILE_OPEN,

        ERR_FILE_WRONG_FORMAT,

        ERR_FILE_EXISTS,

        ERR_DIR_CREATE = 1100,

        ERR_COM_INIT = 2000,

        ERR_COM_CREATE_APP_INST,

        ERR_COM_INTERFACE_CONVERSION,

        ERR_GET_DEF_PRINTER = 3000,

        ERR_SET_DEF_PRINTER,

        ERR_PRINTER_NOT_FOUND,

        ERR_OPEN_PRN,

        ERR_INTERNAL_PRN,

        ERR_PRN_ERR,

        ERR_DOC_PRINT,

        ERR_ENUM_JOBS,

        ERR_PRINTER_PAUSED,

        ERR_STITCH_PAGES = 4000,

        ERR_SPLIT_PAGES,

        ERR_RESIZE_PAGES,

        ERR_ADD_WATERMARK,

        ERR_SET_DOC_INFO,

        ERR_SET_VIEW_SETTINGS,

        ERR_ENCRYPT,

        ERR_REG_KEY_CREATE = 5000,

        ERR_REG_KEY_OPEN,

        /// <summary>
        /// Process codes run 6000 to 6006, ending with ERR_PROC_TERMINATE, before the thread code
        /// at 6100.
        /// </summary>
        ERR_PROC_CREATE = 6000,

        ERR_PROC_GET_EXIT_CODE,

        ERR_PROC_FAILED,

        ERR_PROC_NOT_FOUND,

        ERR_PROC_ENUMERATE,

        ERR_PROC_OPEN,

        ERR_PROC_TERMINATE,

        ERR_THRD_CREATE = 6100,

        ERR_WAIT = 6200,
    }

    public enum WatermarkFileSubtype
    {
        WMRK_FILE_SUBTYPE_IMAGE,

        WMRK_FILE_SUBTYPE_PDF,
    }


    /// <summary>
    /// Values are positions, not resolutions: FILE_RES_72 is 0 and FILE_RES_2540 is 7, so casting
    /// to int does not give the resolution number.
    /// </summary>
    public enum FileResolution
    {
        FILE_RES_72,

        FILE_RES_144,

        FILE_RES_288,

        FILE_RES_300,

        FILE_RES_600,

        FILE_RES_1200,

        FILE_RES_2400,

        FILE_RES_2540,
    }


    public enum PageLayout
    {
        PAGE_LAYOUT_SINGLE_PAGE,

        PAGE_LAYOUT_ONE_COLUMN,

        PAGE_LAYOUT_TWO_COLUMNS_LEFT,

        PAGE_LAYOUT_TWO_COLUMNS_RIGHT,
    }


    public enum PageModeF
    {
        PAGE_MODF_NORMAL,

        PAGE_MODF_OUTLINES,

        PAGE_MODF_THUMBNAILS,
    }


    /// <summary>
    /// Its first three members have the same values as those of PageModeF; PAGE_MODI_FULL_SCREEN
    /// adds value 3.
    /// </summary>
    public enum PageModeI
    {
        PAGE_MODI_NORMAL,

        PAGE_MODI_OUTLINES,

        PAGE_MODI_THUMBNAILS,

        PAGE_MODI_FULL_SCREEN,
    }


    public enum PageRotation
    {
        PAGE_ROT_OFF,

        PAGE_ROT_INDIVIDUALLY,

        PAGE_ROT_COLLECTIVELY,
    }


    /// <summary>
    /// The fourteen members match the standard 14 PDF base fonts, numbered 0 to 13 in the listed
    /// order.
    /// </summary>
    public enum Font
    {
        FNT_COURIER,

        FNT_COURIER_BOLD,

        FNT_COURIER_BOLD_OBLIQUE,

        FNT_COURIER_OBLIQUE,

        FNT_HELVETICA,

        FNT_HELVETICA_BOLD,

        FNT_HELVETICA_BOLD_OBLIQUE,

        FNT_HELVETICA_OBLIQUE,

        FNT_TIMES_ROMAN,

        FNT_TIMES_BOLD,

        FNT_TIMES_ITALIC,

        FNT_TIMES_BOLD_ITALIC,

        FNT_SYMBOL,

        FNT_ZAPF_DINGBATS,
    }


    public enum PageNumberFormat
    {
        PGNUM_FMT_NUM,

        PGNUM_FMT_NUM_OF_AMOUNT,

        PGNUM_FMT_NUM_AMOUNT,

        PGNUM_FMT_PAGE_NUM,

        PGNUM_FMT_PAGE_NUM_OF_AMOUNT,
    }


    /// <summary>
    /// Each series starts at its own hundred, so an ISO size's value is the base plus its size
    /// number: PAPER_SIZE_A4 is 204 and PAPER_SIZE_ISO_C10 is 410. The ARCH series runs the other
    /// way, from PAPER_SIZE_ARCH_E at 100 to PAPER_SIZE_ARCH_A at 104.
    /// </summary>
    public enum PaperSize
    {
        PAPER_SIZE_CUSTOM = 0,

        PAPER_SIZE_11_17,

        PAPER_SIZE_LEDGER,

        PAPER_SIZE_LEGAL,

        PAPER_SIZE_LETTER,

        PAPER_SIZE_ARCH_E = 100,

        PAPER_SIZE_ARCH_D,

        PAPER_SIZE_ARCH_C,

        PAPER_SIZE_ARCH_B,

        PAPER_SIZE_ARCH_A,

        PAPER_SIZE_A0 = 200,

        PAPER_SIZE_A1,

        PAPER_SIZE_A2,

        PAPER_SIZE_A3,

        PAPER_SIZE_A4,

        PAPER_SIZE_A5,

        PAPER_SIZE_A6,

        PAPER_SIZE_A7,

        PAPER_SIZE_A8,

        PAPER_SIZE_A9,

        PAPER_SIZE_A10,

        PAPER_SIZE_ISO_B0 = 300,

        PAPER_SIZE_ISO_B1,

        PAPER_SIZE_ISO_B2,

        PAPER_SIZE_ISO_B3,

        PAPER_SIZE_ISO_B4,

        PAPER_SIZE_ISO_B5,

        PAPER_SIZE_ISO_B6,

        PAPER_SIZE_ISO_B7,

        PAPER_SIZE_ISO_B8,

        PAPER_SIZE_ISO_B9,

        PAPER_SIZE_ISO_B10,

        PAPER_SIZE_ISO_C0 = 400,

        PAPER_SIZE_ISO_C1,

        PAPER_SIZE_ISO_C2,

        PAPER_SIZE_ISO_C3,

        PAPER_SIZE_ISO_C4,

        PAPER_SIZE_ISO_C5,

        PAPER_SIZE_ISO_C6,

        PAPER_SIZE_ISO_C7,

        PAPER_SIZE_ISO_C8,

        PAPER_SIZE_ISO_C9,

        PAPER_SIZE_ISO_C10,
    }
}
