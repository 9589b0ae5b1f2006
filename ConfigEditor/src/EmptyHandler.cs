namespace ConfigEditor
{
    /// <summary>
    /// Parameterless callback delegate.
    /// </summary>
    internal delegate void EmptyHandler();
}
