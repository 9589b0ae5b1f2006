namespace ConfigEditor
{
    /// <summary>
    /// Transfer type and plus conversion limitations
    /// </summary>
    public enum JobTickedType
    {
        /// <summary>
        /// Underlying values are 0, 1, 2 in this order; reordering changes them.
        /// </summary>
        Conversion,
        Creation,
        ConversionLimitation
    }
}
