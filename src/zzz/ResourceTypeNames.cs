/*
 * Returns two type-name strings, each rebuilt on every call by z0ZzZzpvg.z0ldk from one shared
 * byte array and three integers per name; nothing is cached.
 */
namespace zzz {
    using System;

    #region Type definition: internal class ResourceTypeNames
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal class ResourceTypeNames {
        #region Type definition: private static readonly byte[] _data
        /// <summary>
        /// Loaded once when the class is first used and shared by both methods.
        /// </summary>
        private static readonly byte[] _data = z0ZzZzfdf.z0auk();
        #endregion Type definition: private static readonly byte[] _data
        internal static string TemplateCloudTypeName() {
            // The first and third integers match those ObjectsSetChineseCluster passes for its
            // bitmap, but a different byte array is used here.
            return z0ZzZzpvg.z0ldk( _data , 0 , 26 , 1138660526 );
        }
        internal static string FillWordManageTypeName() {
            return z0ZzZzpvg.z0ldk( _data , 26 , 28 , 311187107 );
        }
    }
    #endregion Type definition: internal class ResourceTypeNames
}
