namespace DalteRen.PDFCreator2
{
    /// <summary>
    /// Zoom modes.<br/>
    /// Possible values: <b>ZOOM_FIT_WIDTH, ZOOM_FIT_WINDOW, ZOOM_CUSTOM</b>
    /// </summary>
    public enum ZoomMode
    {
        /// <summary>
        /// Values are explicit and mirror the file's interop SDK numbering, so they must not be
        /// renumbered; ZOOM_CUSTOM is 0 and thus the default of an unset field.
        /// </summary>
        ZOOM_FIT_WIDTH = 2,
        ZOOM_FIT_WINDOW = 1,
        ZOOM_CUSTOM = 0,
    }

    /// <summary>
    /// Watermark types.<br/>
    /// Possible values: <b>WMRK_TYPE_TEXT, WMRK_TYPE_FILE</b>
    /// </summary>
    public enum WatermarkType
    {
        WMRK_TYPE_FILE = 1,
        WMRK_TYPE_TEXT = 0,
    }

    /// <summary>
    /// Watermark positions.<br/>
    /// Possible values: <b>WMRK_POS_LEFT_CENTER, WMRK_POS_BOTTOM_CENTER, WMRK_POS_RIGHT_CENTER,
    /// WMRK_POS_TOP_CENTER, WMRK_POS_LEFT_BOTTOM, WMRK_POS_RIGHT_BOTTOM, WMRK_POS_RIGHT_TOP,
    /// WMRK_POS_LEFT_TOP, WMRK_POS_CENTER, WMRK_POS_USER_DEFINED</b>
    /// </summary>
    public enum WatermarkPosition
    {
        /// <summary>
        /// WMRK_POS_USER_DEFINED is 0, so an uninitialized position means user-defined placement
        /// rather than a preset spot.
        /// </summary>
        WMRK_POS_LEFT_CENTER = 9,
        WMRK_POS_BOTTOM_CENTER = 8,
        WMRK_POS_RIGHT_CENTER = 7,
        WMRK_POS_TOP_CENTER = 6,
        WMRK_POS_LEFT_BOTTOM = 5,
        WMRK_POS_RIGHT_BOTTOM = 4,
        WMRK_POS_RIGHT_TOP = 3,
        WMRK_POS_LEFT_TOP = 2,
        WMRK_POS_CENTER = 1,
        WMRK_POS_USER_DEFINED = 0,
    }

    /// <summary>
    /// Watermark text sub types.<br/>
    /// Possible values: <b>WMRK_TEXT_SUBTYPE_FREE_TEXT, WMRK_TEXT_SUBTYPE_PAGE_NUMBER</b>
    /// </summary>
    public enum WatermarkTextSubtype
    {
        /// <summary>
        /// PAGE_NUMBER, not FREE_TEXT, is 0 and therefore the default value of this enum.
        /// </summary>
        WMRK_TEXT_SUBTYPE_FREE_TEXT = 1,
        WMRK_TEXT_SUBTYPE_PAGE_NUMBER = 0,
    }

}
