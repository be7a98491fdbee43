/*
 * Holds a hyperlink as three nullable strings, a reference, a title and a target, for editing in
 * the designer. HyperlinkInfoEditor edits it through a dialog and HyperlinkInfoTypeConverter turns
 * it to and from text. Only the reference decides whether a link is empty and what its text form
 * is.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    #region HyperlinkSettings

    /// <summary>
    /// 超链接属性
    /// </summary>
    [Editor( typeof( zzz.HyperlinkInfoEditor ) , typeof( UITypeEditor ) )]
    [TypeConverter( typeof( zzz.HyperlinkInfoTypeConverter ) )]
    [Serializable()]
    [Guid( "14D72F1A-47FB-4EA9-BAAC-B352DD96088A" )]
    [ComVisible( true )]
    [zzz.z0ZzZzgmj( "HyperlinkSettings" )]
    public class HyperlinkInfo : IHyperlinkInfo
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public HyperlinkInfo()
        {
        }

        /// <summary>
        /// 相关地址
        /// </summary>
        private string _Reference = null;

        /// <summary>
        /// 显示文本标题
        /// </summary>
        private string _Title = null;

        /// <summary>
        /// Unlike the reference and the title, the target has no internal accessor and is reached
        /// only through its public property.
        /// </summary>
        private string _Target = null;

        /// <summary>
        /// GetReference and z0zfk return the same raw field, and neither turns null into an empty
        /// string.
        /// </summary>
        internal string GetReference()
        {
            return _Reference;
        }

        internal string GetTitle()
        {
            return _Title;
        }

        /// <summary>
        /// Reference (the HTML writer reads it under this name)
        /// </summary>
        internal string z0zfk()
        {
            return _Reference;
        }

        /// <summary>
        /// Title (the HTML writer reads it under this name)
        /// </summary>
        internal string z0ldk()
        {
            return _Title;
        }

        /// <summary>
        /// DefaultValue(null) lets the property grid show an unset reference as unmodified and lets
        /// designer serialization skip it.
        /// </summary>
        [DefaultValue(null)]
        public string Reference
        {
            get
            {
                return _Reference;
            }
            set
            {
                _Reference = value;
            }
        }

        [DefaultValue(null)]
        public string Title
        {
            get
            {
                return _Title;
            }
            set
            {
                _Title = value;
            }
        }


        [DefaultValue(null)]
        public string Target
        {
            get
            {
                return _Target;
            }
            set
            {
                _Target = value;
            }
        }

        /// <summary>
        /// True for a null or zero-length reference even when Title or Target is set;
        /// Browsable(false) hides it from the property grid.
        /// </summary>
        [Browsable( false )]
        public bool IsEmpty
        {
            get
            {
                return this._Reference == null || _Reference.Length == 0;
            }
        }

        /// <summary>
        /// MemberwiseClone copies the three string references, and strings are immutable, so
        /// setting a property on the copy leaves the original unchanged.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public HyperlinkInfo Clone()
        {
            return ( HyperlinkInfo ) this.MemberwiseClone();
        }

        /// <summary>
        /// Returns Reference, which may be null; the type converter's string form comes from here.
        /// </summary>
        public override string ToString()
        {
            return this.Reference;
        }
    }

    #endregion
}
