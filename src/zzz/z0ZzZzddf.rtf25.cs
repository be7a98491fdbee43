namespace zzz
{
    internal static partial class z0ZzZzddf
    {
        /// <summary>
        /// Whether an RTF header or footer has content: a child that is not a single empty
        /// paragraph (the same member stands in z0ZzZzddf.cs, left out; drop this piece when that
        /// file comes in).
        /// </summary>
        public static bool z0uek(z0ZzZzyyk element)
        {
            if (element.z0hdk().Count == 0)
            {
                return false;
            }
            if (element.z0hdk().Count == 1)
            {
                object firstChild = element.z0hdk().z0zfk(0);
                if (firstChild is z0ZzZzjuk && ((z0ZzZzjuk)firstChild).z0hdk().Count == 0)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
