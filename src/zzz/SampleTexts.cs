namespace zzz
{
    /// <summary>
    /// Sample texts measured to size a layout. Each text is an opaque value: its own name.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class SampleTexts
    {
        public const string MeasureText = "SampleTexts.MeasureText";
    }
}
