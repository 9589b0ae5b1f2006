namespace BriraTix.ResourceNames
{
    /// <summary>
    /// Names of bitmap resources asked for by name outside the Common constants.
    /// </summary>
    public static class BitmapName
    {
        public const string Dialog_Splash_Logo = "Dialog_Splash_Logo";
    }
}
