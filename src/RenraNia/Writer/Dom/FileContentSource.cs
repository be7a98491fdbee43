using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Where the content of a file block or content link comes from: a file, its format and
    /// the part of it that is shown.
    /// </summary>
    [DCPublishAPI]
    [Serializable]
    [ComVisible(false)]
    [XmlType("FileContentSource")]
    public class FileContentSource
    {
        /// <summary>
        /// Initialize object
        /// </summary>
        public FileContentSource()
        {
        }

        private string _FileName = null;
        /// <summary>
        /// Name of the file
        /// </summary>
        [DefaultValue(null)]
        public string FileName
        {
            get
            {
                return this._FileName;
            }
            set
            {
                this._FileName = value;
            }
        }

        private string _FileSystemName = null;
        /// <summary>
        /// Name of the file system the file is read from
        /// </summary>
        [DefaultValue(null)]
        public string FileSystemName
        {
            get
            {
                return this._FileSystemName;
            }
            set
            {
                this._FileSystemName = value;
            }
        }

        private string _Format = null;
        /// <summary>
        /// Format of the file
        /// </summary>
        [DefaultValue(null)]
        public string Format
        {
            get
            {
                return this._Format;
            }
            set
            {
                this._Format = value;
            }
        }

        private string _Range = null;
        /// <summary>
        /// Part of the file's content that is shown
        /// </summary>
        [DefaultValue(null)]
        public string Range
        {
            get
            {
                return this._Range;
            }
            set
            {
                this._Range = value;
            }
        }

        /// <summary>
        /// Name of the file (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0ldk()
        {
            return this._FileName;
        }

        /// <summary>
        /// Format of the file (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0jdk()
        {
            return this._Format;
        }
    }
}
