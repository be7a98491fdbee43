namespace zzz
{
    /// <summary>
    /// Alignment of text lines in their box, for the PDF text writer. z0jdk and z0hdk are the names
    /// the line layout reads for centre and far.
    /// </summary>
    internal enum z0ZzZzmjh
    {
        z0ydk = 0,
        z0mdk = 1,
        z0odk = 2,
        z0jdk = z0mdk,
        z0hdk = z0odk
    }
}
