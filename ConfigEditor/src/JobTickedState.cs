namespace ConfigEditor
{
    /// <summary>
    /// How to obtain job tiket - browse, open or create new one
    /// </summary>
    public enum JobTickedState
    {
        /// <summary>
        /// Underlying values are 0, 1, 2 in this order; reordering changes them.
        /// </summary>
        Browse,
        Open,
        New,
    }
}
