/*
 * Provides reflection and sizing helpers for WinForms controls hosted in document elements, and
 * event-argument classes that carry a writer control, document and element to handlers and collect
 * their results. GetPropertyText builds on FindProperty, and the type-name helpers delegate to
 * DesignUtils. FitControlSize converts between document units and pixels with a single rate. The
 * event args gather what handlers hand back: ControlInstance, a lazily built CustomMenu, or a
 * hidden-line flag. NamedTimeValue is a plain key, value and time record.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using RenraNia.Common;
using RenraNia.Design;
using RenraNia.Drawing;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using zzz;

namespace RenraNia.Writer
{
    /// <summary>
    /// 辅助方法类
    /// </summary>
    [ComVisible(false)]
    public static class ControlHelper
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string GetPropertyText(object instance, string propertyName)
        {
            // The name is trimmed and matched without regard to case (see FindProperty), so an
            // unknown or blank name yields null rather than an exception.
            PropertyDescriptor propertyDescriptor = FindProperty(instance, propertyName);
            if (propertyDescriptor == null)
            {
                return null;
            }
            object value = propertyDescriptor.GetValue(instance);
            // Strings are returned as they are, so no converter can reformat them.
            if (value is string)
            {
                return (string)value;
            }
            // Types with a TypeConverter, such as enums or Color, are rendered through that
            // converter instead of a raw ToString.
            if (propertyDescriptor.Converter != null)
            {
                return propertyDescriptor.Converter.ConvertToString(value);
            }
            // Convert.ToString turns a null value into an empty string.
            return Convert.ToString(value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string GetTypeFullName(Type type)
        {
            return DesignUtils.GetTypeFullName(type);
        }

        /// <summary>
        /// GetTypeFullName under the name the view state bag calls.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string z0zfk(Type type)
        {
            return GetTypeFullName(type);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static SizeF FitControlSize(XTextControlHostElement element, Control ctl, float width, float height)
        {
            // A missing or disposed control cannot be sized. SizeF.Empty is also the "nothing
            // changed" result, so the caller keeps its current size.
            if (ctl == null)
            {
                return SizeF.Empty;
            }
            if (ctl.IsDisposed)
            {
                return SizeF.Empty;
            }
            if (!ctl.IsHandleCreated)
            {
                // The handle is created first, so the size set below is applied to a live control.
                ctl.CreateControl();
            }
            // Pixels times rate gives document units, so document units divided by rate gives
            // pixels.
            float rate = (float)GraphicsUnitConvert.GetRate(element.OwnerDocument.z0lwk(), GraphicsUnit.Pixel);
            // The border z0xdk is removed on both sides before conversion, and the result is
            // truncated. For example, with rate 2 and a border of 5, a width of 100 gives (100 -
            // 10) / 2 = 45 pixels.
            Size size = new Size(
                (int)((width - XTextObjectElement.z0xdk * 2) / rate),
                (int)((height - XTextObjectElement.z0xdk * 2) / rate));
            // The size is clamped to at least 1 pixel, so a box smaller than its borders never
            // requests a zero or negative size.
            if (size.Width <= 0)
            {
                size.Width = 1;
            }
            if (size.Height <= 0)
            {
                size.Height = 1;
            }
            Size currentSize = ctl.Size;
            if (currentSize.Equals(size))
            {
                return SizeF.Empty;
            }
            ctl.Size = size;
            // Size is read again because a control may adjust the request, for example through a
            // minimum size or auto-size. If it took the exact size, the element already matches
            // and Empty is returned.
            currentSize = ctl.Size;
            if (currentSize.Equals(size))
            {
                return SizeF.Empty;
            }
            // Only a size the control chose on its own reaches this point. It is converted back to
            // document units and the borders are added again. Continuing the example, a control
            // that insists on 60 pixels reports 60 * 2 + 10 = 130.
            return new SizeF(
                ctl.Width * rate + XTextObjectElement.z0xdk * 2,
                ctl.Height * rate + XTextObjectElement.z0xdk * 2);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Image GetPreviewImage(object ctl)
        {
            return null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static PropertyDescriptor FindProperty(object instance, string propertyName)
        {
            // Null, empty or whitespace-only names match nothing.
            if ((object)propertyName == null || propertyName.Trim().Length == 0)
            {
                return null;
            }
            propertyName = propertyName.Trim();
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(instance);
            if (properties != null && properties.Count > 0)
            {
                foreach (PropertyDescriptor propertyDescriptor in properties)
                {
                    // The comparison ignores case under the current culture, and the first match
                    // in collection order wins, so "text" finds Text. If two properties differ
                    // only by case, the earlier one is returned.
                    if (string.Equals(propertyDescriptor.Name, propertyName, StringComparison.CurrentCultureIgnoreCase))
                    {
                        return propertyDescriptor;
                    }
                }
            }
            return null;
        }


        /// <summary>
        /// 获得控件类型
        /// </summary>
        /// <param name="typeName">类型名字</param>
        /// <param name="specifyBaseType">指定的基础类</param>
        /// <returns>控件类型</returns>
        public static Type GetControlType( 
            string typeName , 
            Type specifyBaseType )
        {
            Type type = DesignUtils.GetTypeByName(typeName);
            // A null specifyBaseType skips the check. A resolved type that is not assignable to it
            // gives null, the same result as an unknown name.
            if (type != null && specifyBaseType != null)
            {
                if (!specifyBaseType.IsAssignableFrom(type))
                {
                    return null;
                }
            }
            return type;
        }

        /// <summary>
        /// 设置控件的值
        /// </summary>
        /// <param name="ctl">控件</param>
        /// <param name="propertyName">属性名字</param>
        /// <param name="text">文本值</param>
        /// <returns>执行结果</returns>
        public static bool SetControlValue(object ctl , string propertyName , string text)
        {
            return z0ZzZzibj.z0ldk(ctl, propertyName, text, false);
        }
    }
/// <summary> 
/// Summary description for WriterCreateControlInstanceEventArgs. 
/// </summary> 
[ComVisible(true)]
public class WriterCreateControlInstanceEventArgs : WriterEventArgs
{
    /// <summary>
    /// Starts null. It is the only writable result on these args, and Dispose clears it.
    /// </summary>
    private object _ControlInstance = null;
    /// <summary>
    /// 控件值
    /// </summary>
    public object ControlInstance
    {
        get { return _ControlInstance; }
        set { _ControlInstance = value; }
    }

    /// <summary>
    /// 释放资源
    /// </summary>
    public override void Dispose()
    {
        base.Dispose();
        // The reference is dropped after the base cleanup, so the args no longer hold the control.
        _ControlInstance = null;
    }

    private string _ControlTypeFullName = null;
    /// <summary>
    /// 控件类型完整的名称
    /// </summary>
    public string ControlTypeFullName
    {
        get { return _ControlTypeFullName; }
    }

    /// <summary> 
    /// 初始化对象
    /// </summary> 
    /// <param name="ctl">控件</param>
    /// <param name="doc">文档对象</param>
    /// <param name="element">宿主Dom元素</param>
    /// <param name="strControlTypeFullName">子类型名称</param>
    public WriterCreateControlInstanceEventArgs(
        WriterControl ctl , 
        XTextDocument doc , 
        XTextElement element , 
        string strControlTypeFullName ) 
        : base(
        ctl , 
        doc , 
        element )
    {
        // The type name is fixed at construction, because ControlTypeFullName has no setter.
        _ControlTypeFullName = strControlTypeFullName;
    }
}
}
namespace zzz
{
    /// <summary>
    /// Holds a Key and a Value together with a Time. A new instance has a null Key and Value and a
    /// Time of DateTime.MinValue.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class NamedTimeValue
    {
        public DateTime Time
        {
            get
            {
                return this._Time;
            }
            set
            {
                this._Time = value;
            }
        }

        public string Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                this._Value = value;
            }
        }

        public string Key
        {
            get
            {
                return this._Key;
            }
            set
            {
                this._Key = value;
            }
        }

        private string _Key = null;
        private DateTime _Time = DateTime.MinValue;
        private string _Value = null;
    }
}
    namespace RenraNia.Writer
    {
    [Serializable]
    [ComVisible(false)]
    [DCPublishAPI]
    public class WriterBeforeRefreshPagesEventArgs : EventArgs  , IDisposable
    {
        /// <summary>
        /// The control and document are excluded from binary serialization, so a deserialized copy
        /// has both set to null, while RenderMode and the hidden-line flag are kept.
        /// </summary>
        [NonSerialized]
        private WriterControl _WriterControl = null;
        [NonSerialized]
        private XTextDocument _Document = null;
        private readonly DocumentRenderMode _RenderMode;
        /// <summary>
        /// Set by HiddenLine, read through HasHiddenLine, and not reset by Dispose.
        /// </summary>
        private bool _HasHiddenLine = false;

        /// <summary>
        /// 宿主控件对象
        /// </summary>
        [XmlIgnore]
        [ComVisible(false)]
        [DCPublishAPI]
        public WriterControl WriterControl
        {
            get
            {
                return _WriterControl;
            }
        }

		[ComVisible(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public DocumentRenderMode RenderMode
		{
			get
			{
				return this._RenderMode;
			}
		}

        /// <summary>
        /// 隐藏行
        /// </summary>
        /// <param name="line">文档行对象</param>
        public void HiddenLine( XTextLine line )
        {
            if (line == null)
            {
                // Null is rejected before any change, so the flag below is only raised after z0zfk
                // has been called on a real line.
                throw new ArgumentNullException(z0ZzZzoxg.z0hak);
            }
            line.z0zfk(false);
            // From here on HasHiddenLine reports true, however many more lines are passed in.
            _HasHiddenLine = true;
        }

        internal bool HasHiddenLine()
        {
            return _HasHiddenLine;
        }

        /// <inheritdoc />
        public virtual void Dispose()
        {
            // Only the references are dropped; the control and document themselves are not
            // disposed.
            _WriterControl = null;
            _Document = null;
        }

        /// <summary>
        /// 当前编辑器中的文档对象
        /// </summary>
        [XmlIgnore]
        [DCPublishAPI]
        [ComVisible(true)]
        public XTextDocument Document
        {
            get
            {
                return _Document;
            }
        }

		[EditorBrowsable(EditorBrowsableState.Never)]
		public XTextDocumentBodyElement Body
		{
			get
			{
				// Reads through _Document, so it needs a document to be set and throws
				// NullReferenceException after Dispose.
				return this._Document.z0vqk();
			}
		}
    }
    }
namespace RenraNia.Writer
{
    /// <summary>
    /// 获取自定义右键菜单时的参数
    /// </summary>
    [ComVisible(false)]
    public class WriterGetCustomContextMenuEventArgs
    {
        private readonly XTextElement _CurrentElement;
        private ContextMenuStrip _CustomMenu;
        private readonly IContextMenuStripManager _Manager;
        private readonly WriterControl _Control;

        /// <summary>
        /// 父元素的类型名列表
        /// </summary>
        /// <remarks>
        /// 类型名之间用“,”分割
        /// </remarks>
        public string ParentTypeNames
        {
            get
            {
                StringBuilder stringBuilder = new StringBuilder();
                // The walk starts at the parent, so the current element's own name is left out
                // (ElementTypeName gives that one).
                XTextElement xTextElement = _CurrentElement.Parent;
                while (xTextElement != null)
                {
                    // Every entry except the first is preceded by a comma, and the nearest
                    // ancestor comes first. For a chain element → A → B the result is "A,B", built
                    // from each ancestor's z0ydk() text. An element without a parent gives an
                    // empty string.
                    if (stringBuilder.Length > 0)
                    {
                        stringBuilder.Append(',');
                    }
                    stringBuilder.Append(xTextElement.z0ydk());
                    xTextElement = xTextElement.Parent;
                }
                return stringBuilder.ToString();
            }
        }

        /// <summary>
        /// 控件辅助类
        /// </summary>
        public IContextMenuStripManager Manager
        {
            get
            {
                return _Manager;
            }
        }

        /// <summary>
        /// 当前元素
        /// </summary>
        public XTextElement CurrentElement
        {
            get
            {
                return _CurrentElement;
            }
        }

        /// <summary>
        /// 增加右键菜单分割线
        /// </summary>
        public void AddContextMenuSeparator()
        {
            // The menu is created lazily on the first separator or item, so CustomMenu stays null
            // until something is added.
            if (_CustomMenu == null)
            {
                _CustomMenu = new ContextMenuStrip();
            }
            _CustomMenu.Items.Add(new ToolStripSeparator());
        }

        /// <summary>
        /// 自定义菜单
        /// </summary>
        public ContextMenuStrip CustomMenu
        {
            get
            {
                return _CustomMenu;
            }
            set
            {
                // Replacing the menu means later Add calls append to the new one. Setting null
                // makes the next Add create a fresh menu.
                _CustomMenu = value;
            }
        }

        /// <summary>
        /// 增加右键菜单
        /// </summary>
        /// <param name="name">名称</param>
        /// <param name="commandName">命令名</param>
        /// <param name="text">显示文本</param>
        /// <param name="iconBase64String">图标的Base64字符串</param>
        /// <param name="clickHandler">点击的处理代码</param>
        /// <returns>创建的菜单子项结果</returns>
        public ToolStripMenuItem AddContextMenuItem5( 
            string name , 
            string commandName , 
            string text , 
            string iconBase64String , 
            EventHandler clickHandler )
        {
            ToolStripItem toolStripItem = _Manager.CreateContextMenuItem( 
                name , 
                commandName , 
                text , 
                iconBase64String , 
                clickHandler );
            // When the manager returns null, nothing is added and no menu is created.
            if (toolStripItem != null)
            {
                if (_CustomMenu == null)
                {
                    _CustomMenu = new ContextMenuStrip();
                }
                _CustomMenu.Items.Add(toolStripItem);
            }
            // The item is added whatever its kind, but only a ToolStripMenuItem is returned. Any
            // other ToolStripItem gives null here even though it is already in the menu.
            return toolStripItem as ToolStripMenuItem;
        }

        /// <summary>
        /// 当前元素的类型名
        /// </summary>
        public string ElementTypeName
        {
            get
            {
                return _CurrentElement.z0ydk();
            }
        }

        /// <summary>
        /// 增加右键菜单
        /// </summary>
        /// <param name="text">文本</param>
        /// <param name="commandName">命令名字</param>
        /// <returns>创建的右键菜单子菜单对象</returns>
        public ToolStripMenuItem AddContextMenuItem2(
            string text , 
            string commandName)
        {
            // The item carries only text and a command name, with no name, icon or click handler.
            return AddContextMenuItem5( 
                null , 
                commandName , 
                text , 
                null , 
                null );
        }

        /// <summary>
        /// 宿主控件对象
        /// </summary>
        public WriterControl Control
        {
            get
            {
                return _Control;
            }
        }
    }

}
