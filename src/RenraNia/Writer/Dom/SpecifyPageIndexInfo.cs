/*
 * Holds a raw page index and a separately specified page index for a document element, both stored
 * as XML attributes. Both values are plain integers stored without checks. The public properties
 * serve serialization and COM, and the internal property and method forms return the same fields
 * to code in the assembly.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.InteropServices;
using zzz;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 指定页码的文档元素
    /// </summary>
    [DCPublishAPI]
    [ComVisible(true)]
    [Serializable]
    [Guid("691BF3F0-0A7F-4612-978D-5C6E8CA0EAD7")]
    [ComDefaultInterface(typeof(RenraNia.ComInterfaces.ISpecifyPageIndexInfo))]
    [Microsoft.VisualBasic.ComClass("691BF3F0-0A7F-4612-978D-5C6E8CA0EAD7", "B552FEBF-3035-42DF-8FA5-FEC99E4EF75B")]
    [ClassInterface(ClassInterfaceType.None)]
    [z0ZzZzgmj("SpecifyPageIndex")]        
    public class SpecifyPageIndexInfo 
        : RenraNia.ComInterfaces.ISpecifyPageIndexInfo
    {

        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <returns>克隆得到的新对象</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public SpecifyPageIndexInfo Clone()
        {
            // Both fields are ints, so the member-wise copy shares nothing with the original.
            return (SpecifyPageIndexInfo)this.MemberwiseClone();
        }

        /// <summary>
        /// 特殊指定的页码
        /// </summary>
        internal int SpecifyPageIndex0
        {
            get
            {
                return _SpecifyPageIndex;
            }
        }

        /// <summary>
        /// 特殊指定的页码
        /// </summary>
        [DefaultValue(-1)]
        [XmlAttribute]
        public int SpecifyPageIndex
        {
            get
            {
                return _SpecifyPageIndex;
            }
            set
            {
                _SpecifyPageIndex = value;
            }
        }
        /// <summary>
        /// Starts at -1 to match DefaultValue(-1). XmlSerializer leaves the attribute out at that
        /// value, and reading depends on this initializer to restore it.
        /// </summary>
        private int _SpecifyPageIndex = -1;
        /// <summary>
        /// 原始页码
        /// </summary>
        [System.ComponentModel.DefaultValue(1)]
        [XmlAttribute]
        public int RawPageIndex
        {
            get
            {
                return _RawPageIndex;
            }
            set
            {
                _RawPageIndex = value;
            }
        }
        /// <summary>
        /// Likewise starts at 1 to match DefaultValue(1). Changing one without the other would make
        /// an omitted attribute read back as a different value from the one written.
        /// </summary>
        private int _RawPageIndex = 1;

        /// <summary>
        /// 原始页码
        /// </summary>
        internal int RawPageIndex0
        {
            get
            {
                return _RawPageIndex;
            }
        }

        /// <summary>
        /// RawPageIndex (the XML writer reads it under this name)
        /// </summary>
        internal int z0ldk()
        {
            // Reads the field directly, so it returns the same value as RawPageIndex and
            // RawPageIndex0.
            return _RawPageIndex;
        }

        /// <summary>
        /// SpecifyPageIndex (the XML writer reads it under this name)
        /// </summary>
        internal int z0zfk()
        {
            return _SpecifyPageIndex;
        }
    }


}
