/*
 * Stores display and editing settings for a sub-document: vertical spacing, read-only, locked,
 * save and permission flags, a page-break flag and two colors. The constructor sets each field to
 * the value named in its DefaultValue attribute, which keeps XML round trips consistent. The
 * colors are excluded from XML as Color values and travel as strings through BackColorValue and
 * BorderColorValue instead. Those properties convert with GeneralValueUtil, using Transparent as
 * the default color. The internal accessors in the COM region return the backing fields directly.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Xml.Serialization;
using RenraNia.Common;
using System.ComponentModel;
using System.Web.UI;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 设置文档对象的全局设置变量
    /// </summary>
    [DCPublishAPI]
    [Serializable()]
    [ComVisible(true)]
    [Guid("3154CB70-68C1-4203-8B4B-92CBEAE92443")]
    [ComDefaultInterface(typeof(RenraNia.ComInterfaces.ISubDocumentSettings))]
    [Microsoft.VisualBasic.ComClass("3154CB70-68C1-4203-8B4B-92CBEAE92443", "9F6C58B6-5389-4561-A5D9-02DBE019FC07")]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class SubDocumentSettings
        : RenraNia.ComInterfaces.ISubDocumentSettings
    {
        /// <summary>
        /// Every field is a value type (Color is a struct), which makes Clone's shallow copy a
        /// complete copy.
        /// </summary>
        private Color _BackColor;
        private Color _BorderColor;
        private bool _Readonly;
        private bool _EnablePermission;
        private float _SubDocumentSpacing;
        private bool _AllowSave;
        private bool _Locked;
        private bool _NewPage;

        /// <summary>
        /// 构造函数
        /// </summary>
        [DCPublishAPI]
        public SubDocumentSettings()
        {
            // Each assignment must agree with the property's DefaultValue attribute. XmlSerializer
            // leaves out values equal to the default, so on reading, the property keeps the value
            // set here. Example: AllowSave true is never written and comes back true from this
            // line.
            _SubDocumentSpacing = 0;
            _AllowSave = true;
            _Readonly = false;
            _Locked = false;
            _EnablePermission = false;
            _NewPage = false;
            _BorderColor = Color.Transparent;
            _BackColor = Color.Transparent;
        }

        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <returns></returns>
        public SubDocumentSettings Clone()
        {
            // Because all fields are value types, changes to the clone never reach the original.
            return (SubDocumentSettings)MemberwiseClone();
        }

        /// <summary>
        /// 子文档的上下间距
        /// </summary>
        [DefaultValue(0F)]
        [DCPublishAPI]
        public float SubDocumentSpacing
        {
            get
            {
                return _SubDocumentSpacing;
            }
            set
            {
                _SubDocumentSpacing = value;
            }
        }        

        /// <summary>
        /// 是否只读模式
        /// </summary>
        [DefaultValue(false)]
        [DCPublishAPI]
        public bool Readonly
        {
            get
            {
                return _Readonly;
            }
            set
            {
                _Readonly = value;
            }
        }

        /// <summary>
        /// 被锁定
        /// </summary>
        [DefaultValue(false)]
        [DCPublishAPI]
        public bool Locked
        {
            get
            {
                return _Locked;
            }
            set
            {
                _Locked = value;
            }
        }

        /// <summary>
        /// 是否允许保存
        /// </summary>
        [DefaultValue(true)]
        [DCPublishAPI]
        public bool AllowSave
        {
            get
            {
                return _AllowSave;
            }
            set
            {
                _AllowSave = value;
            }
        }

        /// <summary>
        /// 子文档背景色
        /// </summary>
        [DefaultValue(typeof(Color), "Transparent")]
        [XmlIgnore()]
        [DCPublishAPI]
        public Color BackColor
        {
            get
            {
                return _BackColor;
            }
            set
            {
                   _BackColor = value;
            }
        }

        /// <summary>
        /// 边框色
        /// </summary>
        [DefaultValue(typeof(Color), "Transparent")]
        [XmlIgnore()]
        [DCPublishAPI]
        public Color BorderColor
        {
            get
            {
                return _BorderColor;
            }
            set
            {
                _BorderColor = value;
            }
        }
        /// <summary>
        /// 开启权限
        /// </summary>
        [DefaultValue(false)]
        [DCPublishAPI]
        public bool EnablePermission
        {
            get
            {
                return _EnablePermission;
            }
            set
            {
                _EnablePermission = value;
            }
        }
        /// <summary>
        /// 分页
        /// </summary>
        [DefaultValue(false)]
        [DCPublishAPI]
        public bool NewPage
        {
            get
            {
                return _NewPage;
            }
            set
            {
                _NewPage = value;
            }
        }
        #region COM接口部分
        /// <summary>
        /// The internal accessors below read the fields without going through the public
        /// properties.
        /// </summary>
        internal bool Locked0
        {
            get
            {
                return _Locked;
            }
        }

        internal bool EnablePermission0
        {
            get
            {
                return _EnablePermission;
            }
        }

        internal bool Readonly0
        {
            get
            {
                return _Readonly;
            }
        }

        internal bool AllowSave0
        {
            get
            {
                return _AllowSave;
            }
        }

        internal float SubDocumentSpacing0
        {
            get
            {
                return _SubDocumentSpacing;
            }
        }

        internal bool NewPage0
        {
            get
            {
                return _NewPage;
            }
        }

        internal Color BorderColor0
        {
            get
            {
                return _BorderColor;
            }
        }

        internal Color BackColor0
        {
            get
            {
                return _BackColor;
            }
        }

        /// <summary>
        /// 以字符串格式返回背景颜色
        /// </summary>
        [Browsable (false )]
        [XmlElement()]
        [DefaultValue (null)]
        public string BackColorValue
        {
            get
            {
                 // Serialized in place of BackColor, which is marked XmlIgnore; Transparent is
                 // passed to the converter as the default color.
                 return GeneralValueUtil.ToXmlString(
                     this.BackColor , Color.Transparent);
            }
            set
            {
                // Parse receives Transparent as its fallback, the same color the constructor uses,
                // and the result goes through the BackColor setter.
                this.BackColor = GeneralValueUtil.Parse(
                value ,Color.Transparent );
            }
        }

        /// <summary>
        /// 以字符串格式返回边框颜色
        /// </summary>
        [Browsable(false)]
        [XmlElement()]
        [DefaultValue(null)]
        public string BorderColorValue
        {
            get
            {
                return GeneralValueUtil.ToXmlString(
                    this .BorderColor , Color .Transparent  );
            }
            set
            {
                // Mirrors BackColorValue for the border: XML stores the string form, and the
                // parsed color is assigned through BorderColor.
                this.BorderColor = GeneralValueUtil.Parse(
                       value , Color.Transparent );
            }
        }
        #endregion
    }
}
