namespace zzz
{
    /// <summary>
    /// The predictor of a flate or LZW stream, as the PDF numbers it.
    /// </summary>
    internal enum z0ZzZzdhh
    {
        /// <summary>
        /// No prediction.
        /// </summary>
        z0ldk = 1,
        /// <summary>
        /// TIFF predictor 2.
        /// </summary>
        z0zfk = 2,
        Tiff = z0zfk,
        /// <summary>
        /// PNG prediction, no filter on any row.
        /// </summary>
        PngNone = 10,
        /// <summary>
        /// PNG prediction with the filter chosen for each row, as image data is flate-encoded.
        /// </summary>
        PngOptimum = 15,
        FlateDecode = PngOptimum
    }
}
