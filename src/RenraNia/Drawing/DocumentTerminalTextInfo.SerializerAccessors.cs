using System.ComponentModel;

namespace RenraNia.Drawing
{
    public partial class DocumentTerminalTextInfo
    {
        /// <summary>
        /// MinHeightInCMUnit (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float z0fdk()
        {
            return this.MinHeightInCMUnit;
        }

        /// <summary>
        /// TextInMiddlePage (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0jdk()
        {
            return this.TextInMiddlePage;
        }
    }
}
