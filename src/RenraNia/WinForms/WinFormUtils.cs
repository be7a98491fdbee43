/*
 * Static helpers for Windows Forms code. They flatten a control tree, and they read and write the
 * values, checked and enabled states and list items of assorted controls. They build tree views
 * either from XmlNode objects or from a serialized XML stream, and they wrap dialogs, drag
 * detection, control styles and host detection. The value accessors share one pattern: they test
 * directly for known WinForms types first, then walk up the runtime base types comparing full
 * names, and reach types matched only by name through ReflectionUtils property access. The XML
 * readers call one another recursively. Each expects the reader on its own start element and
 * consumes up to and including the matching end element.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Reflection;
using System.Xml;
using System.ComponentModel;
using System.IO;
using RenraNia.Reflection;
using RenraNia.Drawing;
using System.Collections;
namespace RenraNia.WinForms
{
    /// <summary>
    /// 窗体类库
    /// </summary>
    [ComVisible(false)]
    public static partial class WinFormUtils
    {
        #region -------------------- 通用 ---------------------
        /// <summary>
        /// 获得控件列表
        /// </summary>
        /// <param name="root"></param>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static List<Control> GetControlList( Control root )
        {
            // A null root throws here, while most setters below return false for null input.
            if (root == null)
            {
                throw new ArgumentNullException("root");
            }
            // The list comes out in preorder and the root itself is not included. Example: a root
            // with children A (holding A1) and B gives [A, A1, B].
            List<Control> controls = new List<Control>();
            FillControlList( root , controls );
            return controls;
        }

        private static void FillControlList( Control root , List<Control> controls )
        {
            // This is a depth-first recursive walk, so the recursion depth equals the nesting
            // depth of the controls.
            foreach (Control ctl in root.Controls)
            {
                if (ctl == null)
                    continue;
                // Each control is added before its children are visited, which keeps every parent
                // ahead of its descendants in the list.
                controls.Add( ctl );
                // 递归
                if (ctl.Controls != null)
                    FillControlList( ctl , controls );
            }
        }

        /// <summary>
        /// One shared Tahoma 9 point font is assigned by SetDefaultFont. Every control set through
        /// it holds this same object, so no single control owns it.
        /// </summary>
        internal static readonly System.Drawing.Font DefaultFont = new System.Drawing.Font( "Tahoma" , 9 );


        #endregion
        /// <summary>
        /// 获得屏幕位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Drawing.Rectangle GetScreenBounds( object sender , object e )
        {
            // The result is in screen coordinates, or Rectangle.Empty when no branch recognises
            // sender or e.
            System.Drawing.Rectangle rect;
            if (sender is Control)
            {
                Control ctl = (Control)sender;
                // The control's client origin is mapped to the screen and the control's size is
                // kept. Example: a 80x20 control whose client origin lies at screen point 100,200
                // gives (100,200,80,20).
                Point p = new Point( 0 , 0 );
                p = ctl.PointToScreen( p );
                rect = new System.Drawing.Rectangle( p.X , p.Y, ctl.Width , ctl.Height );
            }
            else if (sender is ToolStripButton)
            {
                ToolStripButton btn = (ToolStripButton)sender;
                // A ToolStripButton is not a Control. Its Bounds are relative to the strip that
                // hosts it, so that parent's PointToScreen does the conversion.
                Control parent = btn.GetCurrentParent();
                Point p = new Point( btn.Bounds.Left , btn.Bounds.Top );
                p = parent.PointToScreen( p );
                rect = new System.Drawing.Rectangle( p.X , p.Y, btn.Width , btn.Height );
            }
            else if (e != null 
                && e.GetType().FullName == "System.Windows.Forms.MouseEventArgs")
            {
                // Event args are matched by exact full type name, and a property is read by name
                // through reflection. Any value that is not a Rectangle yields Rectangle.Empty.
                object objBounds = RenraNia.Reflection.ReflectionUtils.GetPropertyValue( e , "BoundsRectangle" , null , false );
                if (objBounds is System.Drawing.Rectangle)
                {
                    System.Drawing.Rectangle rectScreen = (System.Drawing.Rectangle)objBounds;
                    rect = rectScreen;
                }
                else
                    rect = Rectangle.Empty;
            }
            else
                rect = Rectangle.Empty;
            return rect;
        }

        /// <summary>
        /// 设置ListItem列的
        /// </summary>
        /// <param name="items"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool AddItem( 
            System.Collections.IList items , 
            object text )
        {
            // A null list gives false. Every other path adds one item and returns true.
            if (items == null)
            {
                return false;
            }
            // The collection is recognised only by its short type name. For it, an element of the
            // type returned by its Add method is built, and text is copied into two named
            // properties before adding.
            if( items.GetType().Name == "ParagraphContentCollection" )
            {
                System.Reflection.MethodInfo mi = items.GetType().GetMethod("Add",System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.IgnoreCase|System.Reflection.BindingFlags.Instance );
                if (mi != null)
                {
                    Type type = mi.ReturnType;
                    // Activator.CreateInstance needs a public parameterless constructor on that
                    // return type, and throws without one.
                    object obj = Activator.CreateInstance( type );
                    ReflectionUtils.SetPropertyValue( obj , "VisitString" , text , false );
                    ReflectionUtils.SetPropertyValue( obj , "LlistItemString" , text , false );
                    items.Add( obj );
                    return true;
                }
                else
                {
                    // Without a matching Add method the raw text is added unchanged.
                    items.Add( text );
                    return true;
                }
            }
            else
            {
                items.Add( text );
                return true;
            }
        }

        /// <summary>
        /// 从剪贴板获得图像
        /// </summary>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static RenraNia.Drawing.XImageValue GetImageFromClow()
        {
            // Clipboard access in Windows Forms requires an STA thread, so this must run on a UI
            // thread.
            System.Windows.Forms.IDataObject data = System.Windows.Forms.Clipboard.GetDataObject();
            DataObjectHelper helper = new DataObjectHelper( data );
            // Image data on the clipboard takes priority over a copied file list.
            if (helper.HasImage())
            {
                Image img = helper.GetImage();
                return new XImageValue( img );
            }
            else if (helper.HasFileNameList())
            {
                string[] strs = helper.GetFileNameList();
                // The first file whose name ends in one of the four extensions is loaded, using a
                // case-insensitive current-culture test, and later files are ignored. Example:
                // ["a.txt", "b.PNG", "c.jpg"] loads b.PNG.
                foreach (string s in strs)
                {
                    if (s.EndsWith(".gif", StringComparison.CurrentCultureIgnoreCase)
                        || s.EndsWith(".png", StringComparison.CurrentCultureIgnoreCase)
                        || s.EndsWith(".jpg", StringComparison.CurrentCultureIgnoreCase)
                        || s.EndsWith(".jpeg", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // s is a file name: the image is loaded from that file.
                        XImageValue fileImage = new XImageValue();
                        fileImage.Load(s);
                        return fileImage;
                    }
                }
            }
            // Null means the clipboard held no image and no file with a listed extension.
            return null;
        }

        /// <summary>
        /// Writes val into a known control and returns true, or returns false for null or
        /// unrecognised input.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool SetValue( object field , object val )
        {
            if (field == null)
            {
                return false;
            }
            Type type = field.GetType();
            // The is-tests do not depend on type, so known controls return on the first pass. The
            // loop only serves the full-name test, which is checked against each base type so
            // subclasses of that type also match, and it stops at object.
            while (type != null && ( type.Equals( typeof( object ) ) == false ))
            {
                // For both text box kinds a null val clears the text to an empty string, and other
                // values go through ToString.
                if (field is ToolStripTextBox)
                {
                    ( (ToolStripTextBox)field ).Text = ( val == null ? string.Empty : val.ToString() );
                    return true;
                }
                else if (field is TextBox)
                {
                    ( (TextBox)field ).Text = ( val == null ? string.Empty : val.ToString() );
                    return true;
                }
                else if (field is ToolStripComboBox)
                {
                    // A string is written as the displayed text, and any other value is assigned
                    // as the selected item.
                    if (val is string)
                    {
                        ( (ToolStripComboBox)field ).Text = (string)val;
                    }
                    else
                        ( (ToolStripComboBox)field ).SelectedItem = val;
                    return true;
                }
                else if (field is ComboBox)
                {
                    if (val is string)
                    {
                        ( (ComboBox)field ).Text = (string)val;
                    }
                    else
                        ( (ComboBox)field ).SelectedItem = val;
                    return true;
                }
                else if (field is ListBox)
                {
                    // A ListBox follows the same rule: strings set Text, other values set
                    // SelectedItem.
                    bool isString = val is string;
                    if (isString)
                        ( (ListBox)field ).Text = (string)val;
                    else
                        ( (ListBox)field ).SelectedItem = val;
                    return true;
                }
                else if (type.FullName == "System.Windows.Forms.Design.ListControlStringCollectionEditor")
                {
                    // Whatever the reflective setter reports is returned as the result.
                    return ReflectionUtils.SetPropertyValue( field , "Value" , val , false );
                }
                else
                    type = type.BaseType;
            }
            return false;
        }

        /// <summary>
        /// 获得组合框的列表
        /// </summary>
        /// <param name="field"></param>
        /// <returns>组合框的列表，获取失败用null</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Collections.IList  GetListItems( object field )
        {
            // Null input gives null, so callers must check before adding items.
            if (field == null)
                return null;
            if (field is ComboBox)
            {
                // The returned collections are the controls' live Items, so changes made through
                // them show up in the control.
                System.Collections.IList items = ( (ComboBox)field ).Items;
                return items;
            }
            else if (field is ToolStripComboBox)
            {
                System.Collections.IList items = ( (ToolStripComboBox)field ).Items;
                return items;
            }
            else if (field is ListBox)
            {
                System.Collections.IList items = ( (ListBox)field ).Items;
                return items;
            }
            Type type = field.GetType();
            // Other types are matched by full name up the base type chain, and their Value
            // property is read reflectively.
            while (type != null && type.Equals( typeof( object ) ) == false)
            {
                if (type.FullName == "System.Windows.Forms.Design.ListControlStringCollectionEditor")
                {
                    object value = RenraNia.Reflection.ReflectionUtils.GetPropertyValue(
                        field , "Value" , null , false );
                    // A Value that is not an IList, including null, gives null.
                    if (value is System.Collections.IList)
                    {
                        return (System.Collections.IList)value;
                    }
                    else
                        return null;
                }

                type = type.BaseType;
            }
            return null;
        }

        /// <summary>
        /// 设置可用状态
        /// </summary>
        /// <param name="field"></param>
        /// <param name="val"></param>
        /// <returns></returns>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public static bool SetEnabled( object field , bool val )
        {
            if (field == null)
            {
                return false;
            }
            // Control and ToolStripItem are set directly. Any other object is tried through a
            // property named Enabled by reflection, and false comes back when that setter fails.
            if (field is System.Windows.Forms.Control)
            {
                ( (System.Windows.Forms.Control)field ).Enabled = val;
                return true;
            }
            else if (field is System.Windows.Forms.ToolStripItem)
            {
                ( (System.Windows.Forms.ToolStripItem)field ).Enabled = val;
                return true;
            }
            else if (ReflectionUtils.SetPropertyValue( field , "Enabled" , val , false ))
                return true;
            return false;
        }

        /// <summary>
        /// 从XML树节点填充树节点控件
        /// </summary>
        /// <param name="collect">树视图节点控件</param>
        /// <param name="xml">XML树节点</param>
        /// <param name="withAttribute">是否要包含节点属性</param>
        /// <param name="withChild">是否包含子XML节点</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void FillNodes( 
            TreeNodeCollection collect , 
            XmlNode xml , 
            bool withAttribute ,
            bool withChild )
        {
            // xml must not be null. The node is labelled with the element's local name without
            // prefix, and Tag keeps the source XmlNode so callers can map a selected tree node
            // back to the XML.
            TreeNode node = new TreeNode( xml.LocalName );
            node.Tag = xml;
            collect.Add( node ); 
            // 设置属性
            if (withAttribute && xml.Attributes != null)
            {
                foreach (XmlAttribute att in xml.Attributes)
                {
                    // Attribute nodes get an underscore prefix to tell them apart from elements,
                    // and they are added before child elements. Example: <item
                    // id="3"><sub/></item> gives "item" with children "_id" then "sub".
                    TreeNode node1 = new TreeNode( "_" + att.LocalName );
                    node1.Tag = att;
                    node.Nodes.Add( node1 );
                } 
            }
            // 设置子元素
            if (withChild && xml.ChildNodes != null )
            {
                foreach (XmlNode nodeChild in xml.ChildNodes)
                {
                    // 制作子XML元素控件
                    if (nodeChild is XmlElement)
                    {
                        // The same flags pass down the recursion. With withChild false only the
                        // given element and, optionally, its attributes appear.
                        FillNodes( node.Nodes , nodeChild , withAttribute , withChild );
                    }// for
                }
            }
        }

        /// <summary>
        /// 从XML树节点填充树节点控件
        /// </summary>
        /// <param name="tvw"></param>
        /// <param name="xml"></param>
        /// <param name="withAttribute"></param>
        /// <param name="withChild"></param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void FillNodes(
            TreeView tvw , 
            XmlNode xml , 
            bool withAttribute ,
            bool withChild)
        {
            // The element is added as a new top-level node, and existing nodes in the view are
            // kept.
            FillNodes( tvw.Nodes , xml , withAttribute , withChild );
        }

        /// <summary>
        /// 根据Windows消息判断鼠标拖放的消息是否发生
        /// </summary>
        /// <param name="hwnd">窗口句柄</param>
        /// <returns>鼠标拖放操作是否发生</returns>
        public static bool DragDetect(IntPtr hwnd)
        {
            // The drag test is delegated completely, and its result is returned unchanged.
            return zzz.MouseCapturer.DetectDrag(hwnd);
        }

        /// <summary>
        /// 使用枚举类型的所有值填充组合框
        /// </summary>
        /// <param name="enumType">枚举类型</param>
        /// <param name="cbo">组合框</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void FillEnumItems( Type enumType , ComboBox cbo )
        {
            if (enumType == null)
            {
                throw new ArgumentNullException( "enumType" );
            }
            if (enumType.IsEnum == false)
            {
                throw new ArgumentException( enumType.FullName + " is not a enum type." );
            }
            if (cbo == null)
            {
                throw new ArgumentNullException( "cbo" );
            }
            // Enum.GetValues returns the values sorted by their underlying value. Boxed enum
            // values are added, so the combo box shows their names. Existing items are not
            // cleared, so a second call duplicates every entry.
            foreach (object item in Enum.GetValues( enumType ))
            {
                cbo.Items.Add( item );
            }
        }

        /// <summary>
        /// 将组合框附加到表格控件
        /// </summary>
        /// <param name="cbo">组合框</param>
        /// <param name="dgv">表格控件</param>
        /// <param name="columnIndex">列序号</param>
        /// <param name="option">选项</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void AttachComboBoxToDataGridView( ComboBox cbo , DataGridView dgv , int columnIndex , bool option = false )
        {
            // All arguments, including the optional flag, are forwarded unchanged to the helper.
            ComboBoxDataGridViewHelper.Attach( cbo , dgv , columnIndex , option );
        }

        /// <summary>
        /// 将XML转换为ImageList的内容
        /// </summary>
        /// <param name="list"></param>
        /// <param name="reader"></param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void ReadImageListFromXml( ImageList list , XmlReader reader )
        {
            // The attributes of the current element are applied to the list before its start tag
            // is consumed, so the reader must sit on the ImageList element.
            RenraNia.Xml.XmlSerializer.ReadAttributes( reader , list );
            reader.ReadStartElement();
            // Children are consumed one by one until the list's own end tag is reached.
            while (reader.NodeType != XmlNodeType.EndElement)
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    string strKey = null;
                    // Only Images elements produce images. Example: <Images
                    // Key="open">...</Images> adds one image under the key "open".
                    if (reader.LocalName == "Images")
                    {
                        strKey = reader.GetAttribute( "Key" );
                        // ReadString returns the text content and leaves the reader on the
                        // element's end tag, which is then consumed by the ReadEndElement below.
                        string strValue = reader.ReadString();
                        if (string.IsNullOrEmpty( strValue ) == false)
                        {
                            // 这里是图像数据
                            byte[] data = Convert.FromBase64String( strValue );
                            MemoryStream ms = new MemoryStream( data );
                            Image img = Image.FromStream( ms );
                            list.Images.Add( strKey , img );
                        }
                    }
                    reader.ReadEndElement();
                }
                // MoveToContent skips whitespace so the NodeType test sees the next element or the
                // closing tag.
                reader.MoveToContent();
            }
            // This consumes the ImageList end tag, leaving the reader after it for the caller.
            reader.ReadEndElement();
        }

        /// <summary>
        /// 从XML中读取树状视图的内容
        /// </summary>
        /// <param name="tvw">树状视图</param>
        /// <param name="reader">XML读取器</param>
        public static void ReadTreeViewContentFromXml( TreeView tvw , XmlReader reader )
        {
            if (tvw == null)
            {
                throw new ArgumentNullException( "tvw" );
            }
            if (reader == null)
            {
                throw new ArgumentNullException( "reader" );
            }
            // The tree view's attributes are applied first, then its start tag is consumed and
            // whitespace is skipped before the first child.
            RenraNia.Xml.XmlSerializer.ReadAttributes( reader , tvw );
            reader.ReadStartElement();
            reader.MoveToContent();
            while (reader.NodeType != XmlNodeType.EndElement)
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    string name = reader.LocalName;
                    if (name == "ImageList")
                    {
                        // An ImageList is created only when the view has none. An existing one is
                        // filled, and its current images are kept.
                        if (tvw.ImageList == null)
                        {
                            tvw.ImageList = new ImageList();
                        }
                        ReadImageListFromXml( tvw.ImageList , reader );
                    }
                    else if (name == "Nodes")
                    {
                        // The read nodes are appended to any nodes already in the view.
                        ReadTreeNodesFromXml( tvw.Nodes , reader );
                    }
                    else
                        RenraNia.Xml.XmlSerializer.SetPropertyValueFromNode( reader , tvw );
                }
                reader.MoveToContent();
            }
            reader.ReadEndElement();
        }

        /// <summary>
        /// 从XML中读取树节点列表
        /// </summary>
        /// <param name="nodes">树节点列表</param>
        /// <param name="reader">XML读取器</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void ReadTreeNodesFromXml( TreeNodeCollection nodes , XmlReader reader )
        {
            // IsEmptyElement must be read before ReadStartElement, because afterwards the reader
            // has moved on. For <Nodes/> the start call consumes the whole element and there is no
            // end tag left to read.
            bool isEmpty = reader.IsEmptyElement;
            reader.ReadStartElement();
            if (isEmpty)
                return;
            while (reader.NodeType != XmlNodeType.EndElement)
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    if (reader.LocalName == "Node")
                    {
                        // Each Node element becomes a TreeNode that is added to the collection
                        // first, then filled from its attributes.
                        TreeNode node = new TreeNode();
                        nodes.Add( node );
                        // The depth is recorded on the start tag. A greater depth after
                        // ReadStartElement means the reader is inside the node's content. For an
                        // empty <Node .../> the reader lands at the same or a lower depth, so
                        // content reading is skipped. Example: <Node Text="a"/> at depth 1
                        // followed by a sibling at depth 1 takes the continue branch.
                        int depth = reader.Depth;
                        RenraNia.Xml.XmlSerializer.ReadAttributes( reader , node );
                        reader.ReadStartElement();
                        if (reader.Depth > depth)
                        {
                            while (reader.NodeType != XmlNodeType.EndElement)
                            {
                                if (reader.NodeType == XmlNodeType.Element)
                                {
                                    if (reader.LocalName == "Nodes")
                                    {
                                        // A nested Nodes element recurses into this node's
                                        // children and builds the subtree.
                                        ReadTreeNodesFromXml( node.Nodes , reader );
                                    }
                                    else
                                        reader.Read();
                                }
                                reader.MoveToContent();
                            }
                            // This consumes the Node end tag once all of its content has been
                            // read.
                            reader.ReadEndElement();
                        }
                        else
                            continue;
                    }
                    else
                        reader.Read();
                }
                reader.MoveToContent();
            }
            // This consumes the Nodes end tag that closes this collection.
            reader.ReadEndElement();
        }

        /// <summary>
        /// 选择窗口句柄
        /// </summary>
        /// <param name="owner"></param>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IntPtr SelectWindowHandle( IWin32Window owner )
        {
            // The dialog is disposed in finally even if ShowDialog throws. The handle is read
            // before disposal, because the return value is evaluated before finally runs.
            dlgBrowseWindowHandle dlg = new dlgBrowseWindowHandle();
            try
            {
                if (dlg.ShowDialog( owner ) == System.Windows.Forms.DialogResult.OK)
                {
                    return dlg.SelectedWinHandle;
                }
            }
            finally
            {
                dlg.Dispose();
            }
            // Any result other than OK gives IntPtr.Zero.
            return IntPtr.Zero;
        }

        /// <summary>
        /// 获得CheckBox的值
        /// </summary>
        /// <param name="field"></param>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool GetChecked( object field )
        {
            // Null gives false. The four known checkable types are read directly.
            if (field == null)
                return false;
            if (field is ToolStripButton)
            {
                ToolStripButton btn = (ToolStripButton)field;
                return btn.Checked;
            }
            else if (field is ToolStripMenuItem)
            {
                ToolStripMenuItem btn = (ToolStripMenuItem)field;
                return btn.Checked;
            }
            else if (field is System.Windows.Forms.CheckBox)
            {
                
                return ( (System.Windows.Forms.CheckBox)field ).Checked;
            }
            else if (field is System.Windows.Forms.RadioButton)
            {
                return ( (System.Windows.Forms.RadioButton)field ).Checked;
            }
            // Other types are matched by full name up the base type chain. A Checked value that is
            // not a bool lets the walk continue, and false is the default.
            Type type = field.GetType();
            while (type != null && type.Equals(typeof(object)) == false )
            {
                if (type.FullName == "DevComponents.DotNetBar.ButtonItem")
                {
                    object objV = ReflectionUtils.GetPropertyValue(field , "Checked" , null , false );
                    if (objV is bool)
                    {
                        return (bool)objV;
                    }
                }

                type = type.BaseType;
            }
            return false;
        }

        /// <summary>
        /// 获得当前值
        /// </summary>
        /// <param name="field"></param>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static object GetValue( object field )
        {
            if (field == null)
                return null;
            // As in SetValue, the is-tests return on the first pass. The loop only lets the
            // full-name test match base types.
            Type type = field.GetType();
            while (type != null && type.Equals( typeof( object ) ) == false)
            {
                if (field is ToolStripTextBox)
                {
                    return ( (ToolStripTextBox)field ).Text;
                }
                else if (field is ToolStripComboBox)
                {
                    // A selected item wins over typed text.
                    ToolStripComboBox com = (ToolStripComboBox)field;
                    if (com.SelectedItem != null)
                        return com.SelectedItem;
                    else
                        return com.Text;
                }
                else if (field is TextBox)
                {
                    return ( (TextBox)field ).Text;
                }
                else if (field is ComboBox)
                {
                    ComboBox com = (ComboBox)field;
                    // The ComboBox prefers SelectedValue, then SelectedItem, then Text. Example:
                    // an unbound box with "abc" typed and nothing selected returns "abc".
                    if (com.SelectedValue != null)
                        return com.SelectedValue;
                    else if (com.SelectedItem != null)
                        return com.SelectedItem;
                    else
                        return com.Text;
                }
                else if (field is Button)
                {
                    // For a button its caption text is returned as the value.
                    return ( (Button)field ).Text;
                }
                else if (type.FullName == "System.Windows.Forms.Design.ListControlStringCollectionEditor")
                {
                    return RenraNia.Reflection.ReflectionUtils.GetPropertyValue(
                        field , "Value" , null , false );
                }

                type = type.BaseType;
            }
            // Null means no branch recognised the type.
            return null;
        }

        /// <summary>
        /// 判断CheckBox文本
        /// </summary>
        /// <param name="field"></param>
        /// <param name="val"></param>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool SetChecked( object field , bool val )
        {
            // Mirrors GetChecked. Known types are set directly and return true.
            if (field == null)
                return false;
            if (field is ToolStripButton)
            {
                ToolStripButton btn = (ToolStripButton)field;
                btn.Checked = val;
                return true;
            }
            else if (field is ToolStripMenuItem)
            {
                ToolStripMenuItem btn = (ToolStripMenuItem)field;
                btn.Checked = val;
                return true;
            }
            else if (field is System.Windows.Forms.CheckBox)
            {
                ( (System.Windows.Forms.CheckBox)field ).Checked = val;
                return true;
            }
            else if (field is System.Windows.Forms.RadioButton)
            {
                ( (System.Windows.Forms.RadioButton)field ).Checked = val;
                return true;
            }
            Type type = field.GetType();
            while (type != null && type.Equals( typeof( object ) ) == false)
            {
                if (type.FullName == "DevComponents.DotNetBar.ButtonItem")
                {
                    // A name-matched type returns the reflective setter's result directly.
                    return ReflectionUtils.SetPropertyValue( field , "Checked" , val , false );
                }

                type = type.BaseType;
            }
            return false;
        }

        /// <summary>
        /// 控件的日志
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public static string GetMessageString( Message m )
        {
            // The raw message number is cast to the WindowsMessage enum. A number with no named
            // member prints as digits, for example "32769; handle: ...".
            WindowsMessage msg = (WindowsMessage)( m.Msg );
            string str = msg.ToString() + "; handle: " + m.HWnd.ToString() + "; wparam: " + m.WParam.ToString() + "; lparam: " + m.LParam.ToString();
            return str;
        }

        /// <summary>
        /// 设置对象的SetStyle方法
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="style"></param>
        /// <param name="val"></param>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool SetControlStyle( Control obj , System.Windows.Forms.ControlStyles style , bool val )
        {
            // A null obj throws, and the other failures below return false.
            MethodInfo mi = null;
            if( obj == null )
            {
                throw new ArgumentNullException( "obj" );
            }
            try
            {
                // SetStyle is protected on Control, so non-public instance methods are searched by
                // reflection.
                mi = obj.GetType().GetMethod( "SetStyle" , System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public );
                // The method must be declared by Control itself. If a subclass declares its own
                // SetStyle, that one is found instead and the call falls through to false.
                if( mi != null && mi.DeclaringType.Equals( typeof( Control ) ) )
                {
                    ParameterInfo[] pis = mi.GetParameters();
                    if( pis != null && pis.Length == 2 )
                    {
                        // The signature must be exactly (ControlStyles, bool) before the method is
                        // invoked.
                        if( pis[ 0 ].ParameterType.Equals( typeof( System.Windows.Forms.ControlStyles ) )
                            && pis[ 1 ].ParameterType.Equals( typeof( bool ) ) )
                        {
                            mi.Invoke( obj , new object[] { style, val } );
                            return true;
                        }
                    }

                }
            }
            catch(Exception ext)
            {
                // Only the exception's message is logged, and the method then returns false.
                zzz.z0ZzZzbij.z0wdk().z0ldk( ext.Message );
            }
            return false;
        }

        /// <summary>
        /// 判断控件的宿主类型
        /// </summary>
        /// <param name="owner"></param>
        /// <returns>宿主类型</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ControlHostType GetHostType( Control owner )
        {
            try
            {
                // interation counts the controls visited on the parent chain, starting with owner
                // itself.
                int interation = 0;
                Control control = owner;
                while (control != null)
                {
                    // A Form anywhere on the chain gives Form, and it is checked before the name
                    // test on the same control.
                    if (control is Form)
                        return ControlHostType.Form;
                    // A control whose full type name matches this string marks a custom host.
                    if (control.GetType().FullName == "RenraNia.Box.Banquo")
                    {
                        return ControlHostType.CustomHost;
                    }
                    control = control.Parent;
                    interation++;
                }
                // This native-window walk runs only when the handle already exists, because
                // reading Handle earlier would create it. It climbs parent windows and matches
                // their class names by a case-insensitive substring.
                if (owner != null && owner.IsHandleCreated)
                {
                    zzz.Win32Window win = new zzz.Win32Window( owner.Handle );
                    while (win != null)
                    {
                        string strClass = win.GetWindowClassName();
                        if (strClass != null && strClass.IndexOf( "wystvxcvx" , StringComparison.CurrentCultureIgnoreCase ) >= 0)
                        {
                            return ControlHostType.NativeHost;
                        }
                        win = win.GetParentWindow();
                    }
                }
                // Standalone means the chain held exactly one control: owner has no Parent and is
                // not a Form. Example: owner inside a parentless Panel counts 2 and gives Unknown,
                // and a null owner counts 0 and also gives Unknown.
                if (interation == 1)
                    return ControlHostType.Standalone;
                return ControlHostType.Unknown;
            }
            catch
            {
                // Any exception during either walk gives Unknown rather than propagating.
                return ControlHostType.Unknown;
            }
        }

        // 设置控件字体为Tahoma
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void SetDefaultFont( Control ctl )
        {
            if (ctl != null)
            {
                // A null control is ignored, and others get the shared DefaultFont instance.
                ctl.Font = DefaultFont;
            }
        }
    }
}
