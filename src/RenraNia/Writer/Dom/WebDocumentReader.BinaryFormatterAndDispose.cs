using System.Runtime.Serialization.Formatters.Binary;

namespace RenraNia.Writer.Dom
{
    internal partial class WebDocumentReader
    {
        /// <summary>
        /// The formatter that writes objects as binary data
        /// </summary>
        private static readonly BinaryFormatter z0vsk = new BinaryFormatter();

        /// <summary>
        /// The reader holds nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
