/*
 * Shows a lazily expanded tree of the fields of a list of .NET types, with a toolbar to close the
 * window and to choose whether fields marked NonSerialized are listed. On Load, RefreshTree turns
 * each type in Types into a root node through CreateNode. CreateNode decides for each type whether
 * the node is a leaf, gets Key and Value children built immediately, or gets a placeholder child
 * with its Type stored in Tag. When the user expands a node, BeforeExpand recognizes the
 * placeholder by the shared sentinel tag, removes it and adds one CreateNode child per field of
 * that type and its base types. RefreshTree is only called from Load, so Types must be assigned
 * before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Drawing.Design;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using zzz;
using RenraNia.WinForms;

namespace zzz
{
    /// <summary>
    /// 类型信息查看窗口
    /// </summary>
    [EditorBrowsable( EditorBrowsableState.Never )]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class TypeInfoViewForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStrip m_ContainerToolToolStip;
        private System.Windows.Forms.TreeView m_ObjectTreeView;
        private System.Windows.Forms.PropertyGrid m_PropertyGrid;
        private System.Windows.Forms.ToolStripButton m_btnClose;
        /// <summary>
        /// Starts checked with CheckOnClick set. BeforeExpand reads it when a node is expanded, so
        /// toggling it affects only nodes expanded afterwards, because nodes that are already
        /// filled no longer hold a placeholder.
        /// </summary>
        private System.Windows.Forms.ToolStripButton m_btnShowNonSerializedInfo;
        /// <summary>
        /// While this is null, RefreshTree produces an empty tree.
        /// </summary>
        private System.Collections.Generic.IList<Type> m_Types = null;
        /// <summary>
        /// 创建新实例
        /// </summary>
        public TypeInfoViewForm()
            : base()
        {
            RenraNia.WinForms.WinFormUtils.InitializeFormStyle(this);
            InitializeComponent();
        }

        /// <summary>
        /// 判断是否为简单类型，简单类型的层次关系无法继续查看
        /// </summary>
        /// <param name="t">一个.NET类型</param>
        /// <returns>是否为简单类型</returns>
        private bool IsSimpleType(Type t)
        {
            // Types matched here always become leaf nodes in CreateNode. Primitives cover types
            // such as Int32 and Boolean but not decimal or DateTime, so those two stay expandable.
            return t.IsPrimitive
                | t.IsEnum
                | t == typeof( string )
                | t == typeof( System.Xml.XmlDocument )
                | t == typeof( System.Xml.XmlElement )
                || t == typeof( System.Xml.XmlNode );
        }

        /// <summary>
        /// 类型列表
        /// </summary>
        public System.Collections.Generic.IList<Type> Types
        {
            get
            {
                return this.m_Types;
            }
            set
            {
                // Only stores the list; the tree is built from it when the form loads.
                this.m_Types = value;
            }
        }

        /// <summary>
        /// Walks from p0 up the base-type chain. It returns the generic arguments of the first type
        /// built from DictionaryItem&lt;,&gt; or DictionaryRangeNode&lt;,&gt;, or null if no type
        /// in the chain qualifies. For example, a class deriving from DictionaryItem&lt;string,
        /// int&gt; yields [String, Int32].
        /// </summary>
        private System.Type[] GetDictionaryArgumentTypes( System.Type p0 )
        {
            Type t = p0;
            while( t != null )
            {
                if( t.IsGenericType && ( t.GetGenericTypeDefinition() == typeof( DictionaryItem<,> ) || t.GetGenericTypeDefinition() == typeof( DictionaryRangeNode<,> ) ) )
                {
                    return t.GetGenericArguments();
                }
                t = t.BaseType;
            }
            return null;
        }

        /// <summary>
        /// 创建新树形结点
        /// </summary>
        /// <param name="title">节点标题</param>
        /// <param name="vartype">节点类型</param>
        /// <param name="showMore">是否允许进一步查看类型的内部结构</param>
        /// <returns>创建的树形结点</returns>
        private System.Windows.Forms.TreeNode CreateNode( string title , System.Type vartype , bool showMore )
        {
            // Every node text is title + "." + a type name + "[]". A root node with an empty title
            // reads ".Hashtable[]", and a field Count of type int reads "Count.Int32[]".
            TreeNode node = null;
            if( IsSimpleType( vartype ) )
            {
                node = new TreeNode( title + "." + vartype.Name + "[]" );
                return node;
            }
            // Closed List<T> types become blue leaves whose element type is not explored. Name
            // gives the generic name, so a field Items of type List<int> reads "Items.List`1[]".
            if( vartype.IsGenericType && vartype.GetGenericTypeDefinition() == typeof( List<> ) )
            {
                node = new TreeNode( title + "." + vartype.Name + "[]" );
                node.ForeColor = System.Drawing.Color.Blue;
                return node;
            }
            if( this.GetViewType( vartype ) != null )
            {
                Type viewType = this.GetViewType( vartype );
                node = new TreeNode( title + "." + viewType.Name + "[]" );
                if( showMore && ! IsSimpleType( viewType ) )
                {
                    node.Tag = viewType;
                    AddLoadingNode( node );
                }
                return node;
            }
            // Key and Value children are built right away by recursion, not lazily. The group node
            // has no Tag and its first child is not the placeholder, so BeforeExpand leaves it
            // unchanged.
            if( this.GetDictionaryArgumentTypes( vartype ) != null )
            {
                node = new TreeNode( title + ".KeyValuePair[]" );
                Type[] pairTypes = this.GetDictionaryArgumentTypes( vartype );
                node.Nodes.Add( this.CreateNode( "Key" , pairTypes[ 0 ] , true ) );
                node.Nodes.Add( this.CreateNode( "Value" , pairTypes[ 1 ] , true ) );
                return node;
            }
            // An array node stands for its element type. For example, int[] gives the leaf
            // "x.Int32[]", while an array of a non-simple element type stores that element type in
            // Tag, so expanding the node lists the element's fields.
            if( vartype.IsArray )
            {
                Type elementType = vartype.GetElementType();
                node = new TreeNode( title + "." + elementType.Name + "[]" );
                bool showElementMore = showMore && ! IsSimpleType( elementType );
                if( showElementMore )
                {
                    node.Tag = elementType;
                    AddLoadingNode( node );
                }
                return node;
            }
            // Any other type is expandable only when showMore is set. BeforeExpand passes false
            // for NonSerialized fields, so those fields stay leaves.
            node = new TreeNode( title + "." + vartype.Name + "[]" );
            if( showMore )
            {
                node.Tag = vartype;
                AddLoadingNode( node );
            }
            return node;
        }

        /// <summary>
        /// The placeholder child makes the TreeView draw an expand button, and its sentinel Tag
        /// marks the node as not yet filled. Callers store a Type in parentNode.Tag first, because
        /// BeforeExpand casts the Tag without checking it.
        /// </summary>
        private void AddLoadingNode( TreeNode parentNode )
        {
            TreeNode node = new TreeNode( "正在收集数据..." );
            node.Tag = _LoadingNodeTag;
            parentNode.Nodes.Add( node );
        }

        /// <summary>
        /// 对象查看器使用的唯一对象
        /// </summary>
        private static readonly object _LoadingNodeTag = new object();


        /// <summary>
        /// 在展开结点前收集类型的内部结构信息
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e"></param>
        private void m_ObjectTreeView_BeforeExpand( object sender , System.Windows.Forms.TreeViewCancelEventArgs e )
        {
            // Compares the first child's Tag with the sentinel by reference. A node whose first
            // child is anything else, or that has no children, is left unchanged, so each node is
            // filled at most once.
            if( e.Node?.FirstNode?.Tag == _LoadingNodeTag )
            {
                e.Node.Nodes.Clear();
            }
            else
            {
                return;
            }
            Type currentType = (Type)e.Node.Tag;
            List<FieldInfo> infos = new List<FieldInfo>();
            Type type = currentType;
            while( type != null )
            {
                // Static and non-public fields are included. Each level of the base chain is
                // queried because private fields of a base type are not returned for the derived
                // type. Contains drops a field already collected at an earlier level.
                FieldInfo[] list = type.GetFields( BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static );
                for( int iCount = 0 ; iCount < list.Length ; iCount++ )
                {
                    FieldInfo field = list[ iCount ];
                    if( infos.Contains( field ) )
                    {
                        continue;
                    }
                    infos.Add( field );
                }
                type = type.BaseType;
            }
            // Sorts case-insensitively by name across all levels, so a base field "count" sorts
            // between derived fields such as "Alpha" and "Data".
            infos.Sort(( p0, p1 ) => 
            {
                return string.Compare( p0.Name, p1.Name, true );
            });
            
            foreach( FieldInfo info in infos )
            {
                System.Windows.Forms.TreeNode propertyNode;
                // When the toolbar toggle is unchecked, NonSerialized fields are skipped entirely.
                // Otherwise they are shown in gray and can never be expanded.
                bool isNonSerializedProperty = System.Attribute.GetCustomAttribute( info, typeof( System.NonSerializedAttribute ) ) != null;
                if( isNonSerializedProperty )
                {
                    if( !this.m_btnShowNonSerializedInfo.Checked )
                    {
                        continue;
                    }
                }
                propertyNode = CreateNode( info.Name , info.FieldType , ! isNonSerializedProperty );
                if( isNonSerializedProperty )
                {
                    propertyNode.ForeColor = System.Drawing.Color.Gray;
                }
                else
                {
                    // The field's declaring type is compared with the type the expanded node
                    // stands for, which is the element type for an array node. Fields declared in
                    // a base type get a prefix, as in "◁name.String[]".
                    bool inheritedProperty = info.DeclaringType != currentType;
                    if( inheritedProperty )
                    {
                        propertyNode.Text = "◁" + propertyNode.Text;
                    }
                }
                // The tooltip names the declaring type, which tells apart fields with the same
                // name from different levels of the hierarchy.
                propertyNode.ToolTipText = info.DeclaringType.FullName + "." + info.Name;
                e.Node.Nodes.Add( propertyNode );
            }
        }

        /// <summary>
        /// 节点选择变化后的处理
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e"></param>
        private void m_ObjectTreeView_AfterSelect( object sender , System.Windows.Forms.TreeViewEventArgs e )
        {
        }
        protected override void Dispose( bool disposing )
        {
            // The components container is released only when it is non-null.
            if( disposing && ( this.components != null ) )
            {
                this.components.Dispose();
            }
            base.Dispose( disposing );
        }
        /// <summary>
        /// 根据类型列表重新创建根节点
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e"></param>
        private void RefreshTree( object sender , EventArgs e )
        {
            // BeginUpdate and EndUpdate suppress repainting while all root nodes are replaced.
            // Each root is built with an empty title and with showMore set.
            m_ObjectTreeView.BeginUpdate();
            m_ObjectTreeView.Nodes.Clear();
            if( m_Types != null )
            {
                foreach( Type t in m_Types )
                {
                    TreeNode node = CreateNode( string.Empty , t , true );
                    m_ObjectTreeView.Nodes.Add( node );
                }
            }
            m_ObjectTreeView.EndUpdate();
        }
        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e"></param>
        private void m_btnClose_Click( object sender , EventArgs e )
        {
            this.Close();
        }
        /// <summary>
        /// 加载窗口数据
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e"></param>
        private void TypeInfoViewForm_Load( object sender , EventArgs e )
        {
            // 创建根节点
            RefreshTree( null , null );
            // The roots start collapsed, so no node can be expanded before BeforeExpand is
            // attached here.
            m_ObjectTreeView.BeforeExpand += new TreeViewCancelEventHandler(m_ObjectTreeView_BeforeExpand);
            m_ObjectTreeView.AfterSelect += new TreeViewEventHandler(m_ObjectTreeView_AfterSelect);
        }
        /// <summary>
        /// 创建空节点
        /// </summary>
        /// <returns>创建的树形结点</returns>
        private System.Windows.Forms.TreeNode CreateLoadingNode()
        {
            // Builds the same placeholder as AddLoadingNode, but leaves it to the caller to attach
            // it and to store a Type in the parent's Tag.
            TreeNode node = new TreeNode( "正在收集数据..." );
            node.Tag = _LoadingNodeTag;
            return node;
        }
        /// <summary>
        /// 用于DCSoft.WinForms.DictionaryRangeNode和DCSoft.WinForms.DictionaryItem的层次关系查看
        /// </summary>
        /// <param name="p0">输入的类型</param>
        /// <returns>处理的类型</returns>
        private System.Type GetViewType( System.Type p0 )
        {
            return null;
        }
        /// <summary>
        /// 初始化组件
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( TypeInfoViewForm ) );
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.m_ObjectTreeView = new System.Windows.Forms.TreeView();
            this.m_PropertyGrid = new System.Windows.Forms.PropertyGrid();
            this.m_ContainerToolToolStip = new System.Windows.Forms.ToolStrip();
            this.m_btnClose = new System.Windows.Forms.ToolStripButton();
            this.m_btnShowNonSerializedInfo = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.m_ContainerToolToolStip.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point( 0 , 25 );
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add( this.m_ObjectTreeView );
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add( this.m_PropertyGrid );
            this.splitContainer1.Size = new System.Drawing.Size( 800 , 425 );
            this.splitContainer1.SplitterDistance = 266;
            this.splitContainer1.TabIndex = 0;
            // 
            // m_ObjectTreeView
            // 
            this.m_ObjectTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_ObjectTreeView.Font = new System.Drawing.Font( "Fixedsys" , 12F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , 134);
            this.m_ObjectTreeView.FullRowSelect = true;
            this.m_ObjectTreeView.HideSelection = false;
            this.m_ObjectTreeView.Location = new System.Drawing.Point( 0 , 0 );
            this.m_ObjectTreeView.Name = "m_ObjectTreeView";
            this.m_ObjectTreeView.ShowNodeToolTips = true;
            this.m_ObjectTreeView.Size = new System.Drawing.Size( 266 , 425 );
            this.m_ObjectTreeView.TabIndex = 0;
            // 
            // m_PropertyGrid
            // 
            this.m_PropertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_PropertyGrid.Location = new System.Drawing.Point( 0 , 0 );
            this.m_PropertyGrid.Name = "m_PropertyGrid";
            this.m_PropertyGrid.Size = new System.Drawing.Size( 530 , 425 );
            this.m_PropertyGrid.TabIndex = 0;
            // 
            // m_ContainerToolToolStip
            // 
            this.m_ContainerToolToolStip.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.m_btnClose,
            this.m_btnShowNonSerializedInfo} );
            this.m_ContainerToolToolStip.Location = new System.Drawing.Point( 0 , 0 );
            this.m_ContainerToolToolStip.Name = "m_ContainerToolToolStip";
            this.m_ContainerToolToolStip.ShowItemToolTips = false;
            this.m_ContainerToolToolStip.Size = new System.Drawing.Size( 800 , 25 );
            this.m_ContainerToolToolStip.TabIndex = 1;
            this.m_ContainerToolToolStip.Text = "m_ContainerToolToolStip";
            // 
            // m_btnClose
            // 
            this.m_btnClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.m_btnClose.Image = ( ( System.Drawing.Image )( resources.GetObject( "m_btnClose.Image" ) ) );
            this.m_btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_btnClose.Name = "m_btnClose";
            this.m_btnClose.Size = new System.Drawing.Size( 36 , 22 );
            this.m_btnClose.Text = "关闭";
            this.m_btnClose.Click += new System.EventHandler( this.m_btnClose_Click );
            // 
            // m_btnShowNonSerializedInfo
            // 
            this.m_btnShowNonSerializedInfo.Checked = true;
            this.m_btnShowNonSerializedInfo.CheckOnClick = true;
            this.m_btnShowNonSerializedInfo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_btnShowNonSerializedInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.m_btnShowNonSerializedInfo.Image = ( ( System.Drawing.Image )( resources.GetObject( "m_btnShowNonSerializedInfo.Image" ) ) );
            this.m_btnShowNonSerializedInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_btnShowNonSerializedInfo.Name = "m_btnShowNonSerializedInfo";
            this.m_btnShowNonSerializedInfo.Size = new System.Drawing.Size( 108 , 22 );
            this.m_btnShowNonSerializedInfo.Text = "非序列化数据";
            // 
            // TypeInfoViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F , 12F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 800 , 450 );
            this.Controls.Add( this.splitContainer1 );
            this.Controls.Add( this.m_ContainerToolToolStip );
            this.Name = "TypeInfoViewForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据查看";
            this.Load += new System.EventHandler( this.TypeInfoViewForm_Load );
            this.splitContainer1.Panel1.ResumeLayout( false );
            this.splitContainer1.Panel2.ResumeLayout( false );
            this.splitContainer1.ResumeLayout( false );
            this.m_ContainerToolToolStip.ResumeLayout( false );
            this.m_ContainerToolToolStip.PerformLayout();
            this.ResumeLayout( false );
            this.PerformLayout();

        }
    }
}
