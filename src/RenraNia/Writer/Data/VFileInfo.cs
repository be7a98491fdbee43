/*
 * Holds descriptive data about a file as plain settable properties: names and paths, format, size,
 * timestamps, and existence and read-only flags. None of the setters validates or derives
 * anything, so keeping Name, BasePath and FullPath consistent is up to the caller. Instances can
 * be copied field by field through Clone.
 */
namespace RenraNia.Writer.Data
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Serializable, ComVisible(false)]
    public class VFileInfo : ICloneable
    {
        private string title;
        private string name;
        private string basePath;
        private string format;
        private long length;
        private string fullPath;
        private bool exists = true;
        private DateTime creationTime;
        private bool isReadonly;
        private DateTime accessTime;

        [DefaultValue(false)]
        public bool Readonly
        {
            get
            {
                return this.isReadonly;
            }
            set
            {
                this.isReadonly = value;
            }
        }

        [DefaultValue(null)]
        public string BasePath
        {
            get
            {
                return this.basePath;
            }
            set
            {
                this.basePath = value;
            }
        }

        [DefaultValue(null)]
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        /// <summary>
        /// DefaultValue only informs designers and serializers. A new instance reports true here,
        /// matching that default, until Exists is set.
        /// </summary>
        [DefaultValue(true)]
        public bool Exists
        {
            get
            {
                return this.exists;
            }
            set
            {
                this.exists = value;
            }
        }

        [DefaultValue(null)]
        public string FullPath
        {
            get
            {
                return this.fullPath;
            }
            set
            {
                this.fullPath = value;
            }
        }

        [DefaultValue(null)]
        public string Title
        {
            get
            {
                return this.title;
            }
            set
            {
                this.title = value;
            }
        }

        /// <summary>
        /// Writes the same field as the Format property; SetFormat and GetFormat give internal code
        /// a second way to reach it.
        /// </summary>
        internal void SetFormat(string p0)
        {
            this.format = p0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public VFileInfo Clone()
        {
            return (VFileInfo)((ICloneable)this).Clone();
        }

        /// <summary>
        /// Has no DefaultValue attribute, so a new instance holds default(DateTime), which is
        /// DateTime.MinValue, until it is set.
        /// </summary>
        public DateTime AccessTime
        {
            get
            {
                return this.accessTime;
            }
            set
            {
                this.accessTime = value;
            }
        }

        internal string GetFormat()
        {
            return this.format;
        }

        object ICloneable.Clone()
        {
            // MemberwiseClone makes a shallow copy. The copy shares the string references and gets
            // its own copies of the long, bool and DateTime fields, so later setter calls on
            // either instance do not affect the other.
            return base.MemberwiseClone();
        }

        /// <summary>
        /// A new instance reports 0, matching the attribute; the setter does no checking, so
        /// negative values are accepted.
        /// </summary>
        [DefaultValue(0L)]
        public long Length
        {
            get
            {
                return this.length;
            }
            set
            {
                this.length = value;
            }
        }

        /// <summary>
        /// Like AccessTime, starts at DateTime.MinValue and carries no DefaultValue attribute.
        /// </summary>
        public DateTime CreationTime
        {
            get
            {
                return this.creationTime;
            }
            set
            {
                this.creationTime = value;
            }
        }

        [DefaultValue(null)]
        public string Format
        {
            get
            {
                return this.format;
            }
            set
            {
                this.format = value;
            }
        }
    }
}
