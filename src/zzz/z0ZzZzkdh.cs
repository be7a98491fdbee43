namespace zzz
{
    /// <summary>
    /// The PNG filter type at the start of each predicted row, with its byte value.
    /// </summary>
    internal enum z0ZzZzkdh : byte
    {
        None = 0,
        Sub = 1,
        Up = 2,
        Average = 3,
        Paeth = 4
    }
}
