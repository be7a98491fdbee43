using System;
using zzz;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// The registration state the licence engine (z0ZzZzeaj) keeps on the document type. The
    /// engine finds each field through a marker lookup (z0ZzZzibh, z0ZzZzpbh, z0ZzZzrbh,
    /// z0ZzZzuvh, z0ZzZzhvh, z0ZzZzfvh: the key of each is its own class name; z0ZzZztxh: the
    /// z0ZzZzyxh marker). Until a licence is applied the fields hold what an unregistered copy
    /// has.
    /// </summary>
    public partial class XTextDocument
    {
        /// <summary>
        /// Marks a field for the engine's lookups: ToString() gives the key of the lookup.
        /// </summary>
        [AttributeUsage(AttributeTargets.Field)]
        private sealed class z0LicenceField : Attribute
        {
            private readonly string _Key;

            public z0LicenceField(string key)
            {
                _Key = key;
            }

            public override string ToString()
            {
                return _Key;
            }
        }

        /// <summary>
        /// The licence level and the ids the applied licence grants.
        /// </summary>
        private sealed class LicenceLevel
        {
            /// <summary>The level of the applied licence (2 for an invalid one).</summary>
            [z0LicenceField("z0ZzZzbbh")]
            internal int Level = 0;

            /// <summary>The id list of the applied licence.</summary>
            [z0LicenceField("z0ZzZzlvh")]
            internal object Ids = null;
        }

        /// <summary>The level store the engine writes an applied licence into.</summary>
        [z0LicenceField("z0ZzZzibh")]
        private static readonly object s_LicenceLevel = new LicenceLevel();

        /// <summary>
        /// Where the engine binds its handler: the licence gate z0ZzZzzaj, through its field
        /// marked z0ZzZzqbh (z0ZzZzwbh).
        /// </summary>
        [z0LicenceField("z0ZzZzpbh")]
        private static readonly object s_LicenceHandlerLocator = typeof(z0ZzZzzaj);

        /// <summary>Whether the applied licence is valid.</summary>
        [z0LicenceField("z0ZzZzrbh")]
        private static bool s_LicenceValid = false;

        /// <summary>The state of the last request to the registration service.</summary>
        [z0LicenceField("z0ZzZzuvh")]
        private static z0ZzZzqmg s_LicenceRequestState = z0ZzZzqmg.Pending;

        /// <summary>The registration text of the licence context.</summary>
        [z0LicenceField("z0ZzZzhvh")]
        private static string s_LicenceText = null;

        /// <summary>The licence message as UTF-8 bytes (null when there is none).</summary>
        [z0LicenceField("z0ZzZzfvh")]
        private static byte[] s_LicenceMessage = null;

        /// <summary>
        /// Whether the licence context reads the stored registration (the context's own default).
        /// </summary>
        [z0ZzZzyxh]
        private static bool s_LicenceReadStore = true;
    }
}
