/*
 * Fills Windows Forms TreeViews with reflected assemblies, namespaces and types, and supplies the
 * matching icons. BindTypeTreeView adds one root node per assembly with a placeholder child and
 * loads the types only when that root is first expanded. It hands them to FillTypeNodes, which
 * groups them under namespace nodes or lists them flat. GetImageIndex picks an icon slot for a
 * reflection object. The ImageIndex fields name positions in the array that CreateIconBmps
 * returns, which is also the order of the ImageList built by CreateStdImageList, so node indices
 * and bitmaps stay aligned.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;

namespace RenraNia.Design
{
    /// <summary>
    /// <para>反射树显示帮助类。</para>
    /// <para>Reflection TreeView Helper Class.</para>
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class DCReflectionTreeViewHelper
    {
        #region Properties

        /// <summary>
        /// 程序集节点索引
        /// </summary>
        static public readonly int ImageIndex_Assembly = 0;
        /// <summary>
        /// WPF元素
        /// </summary>
        static public readonly int ImageIndex_WPFElement = 9;
        
        /// <summary>
        /// 命名空间节点索引
        /// </summary>
        static public readonly int ImageIndex_Namespace = 1;

        /// <summary>
        /// 类节点索引
        /// </summary>
        static public readonly int ImageIndex_Class = 2;

        /// <summary>
        /// 结构体节点索引
        /// </summary>
        static public readonly int ImageIndex_Struct = 3;

        /// <summary>
        /// 接口节点索引
        /// </summary>
        static public readonly int ImageIndex_Interface = 4;

        /// <summary>
        /// 枚举节点索引
        /// </summary>
        static public readonly int ImageIndex_Enum = 5;

        /// <summary>
        /// 代理节点索引
        /// </summary>
        static public readonly int ImageIndex_Delegate = 6;

        /// <summary>
        /// 窗体节点索引
        /// </summary>
        static public readonly int ImageIndex_Form = 7;

        /// <summary>
        /// 方法节点
        /// </summary>
        static public readonly int ImageIndex_Method = 10;

        /// <summary>
        /// 属性节点
        /// </summary>
        static public readonly int ImageIndex_Property = 11;

        /// <summary>
        /// 事件节点
        /// </summary>
        static public readonly int ImageIndex_Event = 12;

        /// <summary>
        /// 字段节点
        /// </summary>
        static public readonly int ImageIndex_Field = 13;

        /// <summary>
        /// 常量和枚举值节点
        /// </summary>
        static public readonly int ImageIndex_EnumItem = 14;

        /// <summary>
        /// Position 15 in CreateIconBmps. Every ImageIndex value must equal its bitmap's position
        /// in that 19-entry array (0 to 18), so inserting or reordering bitmaps there shifts every
        /// icon.
        /// </summary>
        static public readonly int ImageIndex_Invalidate = 15;
        
        static public readonly int ImageIndex_GlobalObject = 16;

        static public readonly int ImageIndex_Const = 17;

        static public readonly int ImageIndex_Resources = 18;

        /// <summary>
        /// Sentinel stored in the Tag of the placeholder child. The BeforeExpand handler compares
        /// Tag to it by reference to tell a not-yet-loaded node from one already filled.
        /// </summary>
        static private readonly object _LoadingFlag = new object();

        /// <summary>
        /// Filled on the first GetIcon call and reused by later calls; CreateStdImageList builds
        /// its own array instead of using this one.
        /// </summary>
        static Bitmap[] _Icons = null;

        /// <summary>
        /// 控件节点索引
        /// </summary>
        static public readonly int ImageIndex_Control = 8;


        /// <summary>
        /// 得到标准图标Bmp
        /// </summary>
        /// <param name="index">索引</param>
        /// <returns>Bmp</returns>
        static public Bitmap GetIcon(int index)
        {
            // The first call loads all 19 bitmaps at once; later calls only index into the stored
            // array.
            if (_Icons == null)
            {
                _Icons = CreateIconBmps();
            }
            // Valid indices run from 0 to 18. For example, GetIcon(ImageIndex_Method) returns
            // position 10, while -1, which GetImageIndex gives for unrecognized objects, throws.
            bool valid = index >= 0 && index < _Icons.Length;
            if (valid)
            {
                return _Icons[index];
            }
            else
            {
                throw new ArgumentOutOfRangeException("index=" + index.ToString());
            }
        }
        #endregion

        /// <summary>
        /// <para>为TreeView设置显示程序集的类型信息。</para>
        /// <para>Set assembly infomation to TreeView instanse.</para>
        /// </summary>
        /// <param name="tvw">
        /// TreeView instance.
        /// </param>
        /// <param name="asms">Assembies.</param>
        static public void BindTypeTreeView(
            System.Windows.Forms.TreeView tvw ,
            IList<System.Reflection.Assembly> asms , GetTypesHandler getTypes )
        {
            if (tvw == null)
            {
                throw new ArgumentNullException("tvw");
            }
            // Replaces any ImageList already on the TreeView, so the ImageIndex values set on
            // nodes refer to the standard icon order.
            tvw.ImageList = CreateStdImageList();
             
            // The handler runs on every expand of every node but acts only when the first child is
            // the loading placeholder. Clearing that placeholder makes later expands of the same
            // node skip loading.
            tvw.BeforeExpand += delegate(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
            {
                System.Windows.Forms.TreeNode node = e.Node.FirstNode;
                if (node != null && node.Tag == _LoadingFlag)
                {
                    e.Node.Nodes.Clear();
                    // If the expanded node's Tag is not an Assembly, the placeholder is still
                    // removed and the node is left with no children.
                    Assembly asm = e.Node.Tag as Assembly;
                    if (asm != null)
                    {
                        System.Collections.IList types = null;
                        if (getTypes != null)
                        {
                            // The callback receives the Assembly as its parent object and decides
                            // which types appear. Returning null or an empty list leaves the node
                            // empty.
                            types = getTypes(asm);
                        }
                        else
                        {
                            // Without a callback only externally visible types are listed; the
                            // returned Type[] serves as the IList.
                            types = asm.GetExportedTypes();
                        }
                        if (types != null && types.Count > 0)
                        {
                            // Types are grouped under namespace nodes here, and the returned
                            // Type-to-node map is not needed.
                            DCReflectionTreeViewHelper.FillTypeNodes(e.Node, types, true);
                        }
                    }
                }
            };
            // With null assemblies the TreeView still gets the image list and expand handler but
            // no root nodes. Existing nodes are never cleared.
            if (asms != null)
            {
                List<Assembly> asmList = new List<Assembly>(asms);
                // Roots are ordered by simple assembly name, case-sensitively, unlike
                // DCAssemblyFullNameComparer, which ignores case and uses the full name.
                asmList.Sort(delegate(Assembly x, Assembly y)
                {
                    return string.Compare(x.GetName().Name, y.GetName().Name);
                });
                foreach (Assembly asm in asmList)
                {
                    System.Windows.Forms.TreeNode rootNode = new TreeNode(asm.GetName().Name);
                    rootNode.Tag = asm;
                    rootNode.ImageIndex = ImageIndex_Assembly;
                    rootNode.SelectedImageIndex = rootNode.ImageIndex;
                    
                    tvw.Nodes.Add(rootNode);
                    {
                        // The placeholder gives the root an expand glyph before any types exist
                        // and marks the root for the BeforeExpand handler.
                        System.Windows.Forms.TreeNode tempNode 
                            = new System.Windows.Forms.TreeNode("正在装载数据...");
                        tempNode.Tag = _LoadingFlag;
                        rootNode.Nodes.Add(tempNode);
                    }
                }
            }
        }
         
        /// <summary>
        /// 获得类型的描述
        /// </summary>
        /// <param name="parent">父对象，程序集、命名空间或者类</param>
        /// <returns>获得的类型数组</returns>
        [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public delegate System.Collections.IList GetTypesHandler(object parent);
        
        /// <summary>
        /// <para>创建图标标记位图数组。</para>
        /// <para>Create array of Bitmap accociated with Icon.</para>
        /// </summary>
        /// <returns>Array of Bitmap.</returns>
        static public Bitmap[] CreateIconBmps()
        {
            // The order of this array defines every ImageIndex value. For example, the method
            // bitmap sits at position 10 to match ImageIndex_Method, and the control bitmap at 8.
            return new Bitmap[]
            {
                ReflectionIconResources.GetAssemblyBmp(),
                ReflectionIconResources.GetNamespaceBmp(),
                ReflectionIconResources.GetClassBmp(),
                ReflectionIconResources.GetStructBmp(),
                ReflectionIconResources.GetInterfaceBmp(),
                ReflectionIconResources.GetEnumBmp(),
                ReflectionIconResources.GetDelegateBmp(),
                ReflectionIconResources.GetFormBmp(),
                ReflectionIconResources.GetControlBmp(),
                ReflectionIconResources.GetWpfElementBmp(),
                ReflectionIconResources.GetMethodBmp(),
                ReflectionIconResources.GetPropertyBmp(),
                ReflectionIconResources.GetEventBmp(),
                ReflectionIconResources.GetFieldBmp(),
                ReflectionIconResources.GetEnumItemBmp(),
                ReflectionIconResources.GetInvalidateBmp(),
                ReflectionIconResources.GetGlobalObjectBmp(),
                ReflectionIconResources.GetConstBmp(),
                ReflectionIconResources.GetResourcesBmp()
                 
            };
        }

        /// <summary>
        /// <para>创建一个标准图标列表。</para>
        /// <para>Create standard ImageList.</para>
        /// </summary>
        /// <returns>ImageList instance.</returns>
        static public ImageList CreateStdImageList()
        {
            // Images are added in array order, so ImageList position i shows the bitmap that the
            // ImageIndex field equal to i describes.
            Bitmap[] bmps = CreateIconBmps();
            ImageList list = new ImageList();
            foreach (Bitmap bmp in bmps)
            {
                // Pure red pixels become transparent, and MakeTransparent alters the Bitmap object
                // itself before it is added to the list.
                bmp.MakeTransparent(Color.Red);
                list.Images.Add(bmp);
            }
            return list;
        }


        /// <summary>
        /// 获得类型对象的节点图标索引号
        /// </summary>
        /// <param name="obj">类型对象</param>
        /// <returns>图标索引号</returns>
        static public int GetImageIndex(object obj)
        {
            int index;
            Type type;
            // Static fields, constants included, and every field declared on an enum get the
            // enum-item icon (14). Only instance fields of non-enum types get the field icon (13).
            if (obj is FieldInfo)
            {
                FieldInfo field = (FieldInfo)obj;
                if (field.IsStatic || field.DeclaringType.IsEnum)
                {
                    index = ImageIndex_EnumItem;
                }
                else
                {
                    index = ImageIndex_Field;
                }
            }
            else if (obj is PropertyInfo)
            {
                index = ImageIndex_Property;
            }
            else if (obj is MethodInfo)
            {
                // Constructors are ConstructorInfo rather than MethodInfo, so they fall through to
                // -1.
                index = ImageIndex_Method;
            }
            else if (obj is EventInfo)
            {
                index = ImageIndex_Event;
            }
            else if (obj is Type)
            {
                type = (Type)obj;
                // Enum is tested before IsValueType because every enum is also a value type;
                // swapping the two would give enums the struct icon. For example,
                // typeof(DayOfWeek) gives 5 and typeof(int) gives 3.
                bool isEnum = type.IsEnum;
                if (isEnum)
                {
                    index = ImageIndex_Enum;
                }
                else if (type.IsValueType)
                {
                    index = ImageIndex_Struct;
                }
                else if (type.IsInterface)
                {
                    index = ImageIndex_Interface;
                }
                else
                {
                    // Delegate types are classes derived from Delegate, so this test must precede
                    // the class fallback; typeof(EventHandler) gives 6.
                    bool delegateFlag = type.IsSubclassOf(typeof(Delegate));
                    if (delegateFlag)
                    {
                        index = ImageIndex_Delegate;
                    }
                    else if (typeof(System.Windows.Forms.Form).IsAssignableFrom(type))
                    {
                        // Form is tested before Control because Form derives from Control.
                        // typeof(Form) gives 7, while typeof(Button) reaches the next branch and
                        // gives 8.
                        index = ImageIndex_Form;
                    }
                    else if( typeof( Control ).IsAssignableFrom( type ) )
                    {
                        index = ImageIndex_Control;
                    }
                    else
                    {
                        index = ImageIndex_Class;
                    }
                }
            }
            else if (obj is Assembly)
            {
                index = ImageIndex_Assembly;
            }
            else
            {
                // Any other object, null included, gets -1, which GetIcon rejects.
                index = -1;
            }
            return index;
        }

        /// <summary>
        /// <para>为TreeNode集合添加数据</para>
        /// <para>Fill data to TreeNodes</para>
        /// </summary>
        /// <param name="rootNode">
        /// <para>根节点</para>
        /// <para>Root TreeNode</para>
        /// </param>
        /// <param name="types">
        /// <para>显示的类型数组</para>
        /// <para>Type to show.</para>
        /// </param>
        /// <param name="showNamespace">
        /// <para>是否显示命名空间</para>
        /// <para>Is show NameSpace.</para>
        /// </param>
        /// <returns>Map of Type and TreeNode.</returns>
        static public Dictionary<Type, TreeNode > FillTypeNodes( 
            TreeNode rootNode, 
            System.Collections.IEnumerable types , 
            bool showNamespace)
        {
            // Adds child nodes under rootNode without clearing existing ones, and returns a map
            // from each Type to the node created for it.
            if (rootNode == null)
            {
                throw new ArgumentNullException("rootNode");
            }
            if (types == null)
            {
                throw new ArgumentNullException("types");
            }
            Dictionary<Type, TreeNode > result = new Dictionary<Type, TreeNode>();
            if (showNamespace)
            {
                List<string> namespaces = new List<string>();
                // foreach casts each element to Type, so a non-Type element throws
                // InvalidCastException. The sequence is enumerated here and again once per
                // namespace, so it must be re-enumerable.
                foreach (Type type in types)
                {
                    string @namespace = type.Namespace;
                    if (string.IsNullOrEmpty(@namespace))
                    {
                        // Types without a namespace are grouped under this literal label, which
                        // must match the one used in the second pass below.
                        @namespace = "ClobalNameSpace";
                    }
                    bool flag = !namespaces.Contains(@namespace);
                    if (flag)
                    {
                        namespaces.Add(@namespace);
                    }
                }
                // Namespace nodes appear in culture-sensitive string order. They get no Tag and
                // are not added to the returned map.
                namespaces.Sort();
                foreach (string name in namespaces)
                {
                    TreeNode node = new TreeNode(name);
                    node.ImageIndex = ImageIndex_Namespace;
                    node.SelectedImageIndex = node.ImageIndex;
                    rootNode.Nodes.Add(node);
                    List<Type> typeList = new List<Type>();
                    // All types are rescanned for each namespace, so the cost grows with
                    // namespaces times types. Each type lands under exactly one namespace node.
                    foreach (Type type in types)
                    {
                        string @namespace = type.Namespace;
                        if (string.IsNullOrEmpty(@namespace))
                        {
                            @namespace = "ClobalNameSpace";
                        }
                        if (name == @namespace)
                        {
                            typeList.Add(type);
                        }
                    }
                    // Within a namespace, types sort case-insensitively by their nesting path,
                    // e.g. Outer+Inner, and that same path becomes the node text.
                    typeList.Sort(new DCTypeNameComparer());
                    foreach (Type type in typeList)
                    {
                        TreeNode childNode = new TreeNode(
                            DCTypeNameComparer.GetTypeName(type));
                        childNode.Tag = type;
                        childNode.ImageIndex =  GetImageIndex(type);
                        childNode.SelectedImageIndex = childNode.ImageIndex;
                        node.Nodes.Add(childNode);
                        // A type that appears twice in the input gets two nodes, but the map keeps
                        // only the later one.
                        result[type] = childNode;
                    }
                }
            }
            else
            {
                List<Type> typeList = new List<Type>();
                foreach (Type type in types)
                {
                    typeList.Add(type);
                }
                // Flat mode sorts by full name ignoring case and shows the full name, so
                // namespaces appear in the node text rather than as nodes.
                typeList.Sort(new DCTypeFullNameComparer());
                foreach (Type type in typeList)
                {
                    TreeNode childNode = new TreeNode( type.FullName );
                    childNode.Tag = type;
                    childNode.ImageIndex = GetImageIndex(type);
                    childNode.SelectedImageIndex = childNode.ImageIndex;
                    rootNode.Nodes.Add(childNode);
                    result[type] = childNode;
                }
            }
            return result;
        }
    }
}
