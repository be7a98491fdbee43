namespace zzz
{
    internal partial class ObjectReferenceTable
    {
        /// <summary>
        /// Registers the object (an image XObject of z0ZzZzdoh) and gives its id.
        /// </summary>
        internal int z0hdk(ResourceObject item)
        {
            return Register(item);
        }
    }
}
