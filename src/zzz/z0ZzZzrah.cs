namespace zzz
{
    /// <summary>
    /// The platform text shaping a font encoder is given with its font (z0ZzZzwoh shapes through
    /// GDI's GetCharacterPlacement).
    /// </summary>
    internal interface z0ZzZzrah
    {
    }
}
