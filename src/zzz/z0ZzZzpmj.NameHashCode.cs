namespace zzz
{
    public static partial class z0ZzZzpmj
    {
        /// <summary>
        /// The code a name is registered under: the low 32 bits of the name's hash z0hdk(name, 0).
        /// </summary>
        private static int z0fdk(string name)
        {
            return unchecked((int)z0hdk(name, 0));
        }
    }
}
