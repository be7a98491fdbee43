/*
 * Hosts a DCTitleListDocument in a scrollable WinForms control and forwards mouse, paint and
 * resize events to it, so the document does the hit-testing and drawing. Before painting, and
 * before the preferred size is reported, the document is laid out again whenever z0gdk() returns
 * true. The control also gives the document its owner and its size from the client area. Public
 * methods change the document's two collections (groups in z0kdk(), items in z0ydk()) and then
 * call z0zfk(true) and z0adk() on it. When the document reports a layout change, a method on the
 * parent control is found by reflection and invoked.
 */
using System;
using System.Drawing;
using RenraNia.Drawing ;
using Type = System.Type ;
using Exception = System.Exception ;
using System.Drawing.Design ;
using RenraNia.WinForms.Native ;

namespace RenraNia.WinForms.Controls
{
    /// <summary>
    /// 标题列表控件
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    [System.Runtime.InteropServices.ComVisible( false )]
    public class DCTitleListControl : System.Windows.Forms.ScrollableControl
    {
        /// <summary>
        /// Backing field for Document and z0zfk(); while it is null, every event handler and public
        /// method here returns without doing anything.
        /// </summary>
        DCTitleListDocument document ;
        /// <summary>
        /// Mouse move event response.
        /// </summary>
        protected override void OnMouseMove( System.Windows.Forms.MouseEventArgs e )
        {
            base.OnMouseMove( e );
            // The mouse position is passed in client coordinates, as WinForms supplies it.
            if ( this.z0zfk() != null )
            {
                this.z0zfk().HandleMouseMove( e.X , e.Y , e.Button );
            }
        }

        /// <summary>
        /// 鼠标移出事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseLeave( EventArgs e )
        {
            base.OnMouseLeave( e );
            if ( this.z0zfk() != null )
            {
                this.z0zfk().HandleMouseLeave();
            }
        }

        /// <summary>
        /// 当前使用的文档对象
        /// </summary>
        public DCTitleListDocument Document
        {
            get { return this.document; }
            set { this.document = value; }
        }


        /// <summary>
        /// Paint event response.
        /// </summary>
        protected override void OnPaint( System.Windows.Forms.PaintEventArgs e )
        {
            base.OnPaint( e );
            if ( this.z0zfk() == null )
                return;
            // Layout runs before drawing so that HandlePaint works from the current width and
            // height.
            if ( this.z0zfk().z0gdk())
            {
                this.UpdateDocumentLayout();
            }
            Rectangle rect = e.ClipRectangle;
            // The clip rectangle grows by one pixel on each side, so a clip of (10,20,100,50)
            // becomes (9,19,102,52) and drawing that touches the clip edges is included.
            rect.X = rect.X - 1;
            rect.Y = rect.Y - 1;
            rect.Width += 2;
            rect.Height += 2;
            this.z0zfk().HandlePaint( new RenraNia.Drawing.DCGraphics( e.Graphics ) ,rect );
        }

        internal DCTitleListDocument z0zfk() 
        {
            return this.document; 
        }

        /// <summary>
        /// 清空内容
        /// </summary>
        public void ClearContent()
        {
            DCTitleListDocument doc = this.z0zfk();
            if ( doc == null )
                return;
            // Each collection is null-checked on its own, so a document that lacks one of them can
            // still be cleared.
            if ( doc.z0kdk() != null )
            {
                doc.z0kdk().Clear();
            }
            if ( doc.z0ydk() != null )
            {
                doc.z0ydk().Clear();
            }
            // Unlike RemoveGroup and AddItem, this method also recomputes the layout and repaints
            // straight away; Invalidate(true) repaints child controls as well.
            doc.z0zfk( true );
            doc.z0adk();
            this.UpdateDocumentLayout();
            this.Invalidate( true );
        }

        /// <summary>
        /// 移除指定的分组和项目
        /// </summary>
        /// <param name="groupName">分组名称</param>
        public void RemoveGroup( string groupName )
        {
            // An empty name is rejected with the same ArgumentNullException as null.
            if ( groupName == null || groupName.Length == 0 )
                throw new ArgumentNullException( "groupName" );
            DCTitleListDocument doc = this.z0zfk();
            if ( doc == null )
                return;
            bool flag = false;
            if ( doc.z0kdk() != null )
            {
                // The loop runs backwards so that RemoveAt does not shift entries that have not
                // been checked yet; every group with a matching Name is removed, duplicates
                // included.
                for ( int iCount1 = doc.z0kdk().Count - 1 ; iCount1 >= 0 ; iCount1-- )
                {
                    if ( doc.z0kdk()[iCount1].Name == groupName )
                    {
                        doc.z0kdk().RemoveAt( iCount1 );
                        flag = true;
                    }
                }
            }
            if ( doc.z0ydk() != null )
            {
                for ( int iCount1 = doc.z0ydk().Count - 1 ; iCount1 >= 0 ; iCount1-- )
                {
                    // Items are matched by their Group string, so items are removed even when no
                    // group entry with that name exists.
                    if ( doc.z0ydk()[iCount1].Group == groupName )
                    {
                        doc.z0ydk().RemoveAt( iCount1 );
                        flag = true;
                    }
                }
            }
            // The document is told of the change only if something was removed; asking to remove a
            // name that is not present leaves the document untouched.
            if ( flag )
            {
                doc.z0adk();
                doc.z0zfk( true );
            }
        }
        /// <summary>
        /// 添加项目
        /// </summary>
        /// <param name="groupName">分组名称</param>
        /// <param name="title">项目标题</param>
        /// <param name="description">文本说明</param>
        /// <param name="img">图片</param>
        /// <param name="clickEventHandler">鼠标单击事件处理过程</param>
        public void AddItem( 
            string groupName , 
            string title , 
            string description ,
            System.Drawing.Image img,
            EventHandler clickEventHandler )
        {
            if ( groupName == null || groupName.Length == 0 )
                throw new ArgumentNullException( "groupName" );
            if ( title == null || title.Length == 0 )
                throw new ArgumentNullException( "title" );
            DCTitleListDocument doc = this.z0zfk();
            if ( doc == null )
                return;
            // A group is keyed and named by its own name and added only the first time, so adding
            // several items to one group produces a single group entry.
            if ( doc.z0kdk().Contains( groupName ) == false )
            {
                doc.z0kdk().Add( groupName , groupName );
            }
            DCTitleListItem item = new DCTitleListItem();
            item.Group = groupName;
            item.Text = title;
            item.Description = description;
            item.Command = clickEventHandler;
            // Description and clickEventHandler may be null; the image is wrapped only when one is
            // given, otherwise Image keeps its default.
            if ( img != null )
            {
                item.Image = new XImageValue( img );
            }

            doc.z0ydk().Add( item );
            doc.z0zfk( true );
            doc.z0adk();
        }
        /// <summary>
        /// Ties the document to this control and sizes it from the client area minus one pixel, so
        /// a 200x100 client area gives a 199x99 document. It then runs the document's layout.
        /// </summary>
        void UpdateDocumentLayout()
        {
            if ( this.z0zfk() == null )
                return;
            this.z0zfk().OwnerControl = this;
            this.z0zfk().Width = this.ClientSize.Width - 1;
            this.z0zfk().Height = this.ClientSize.Height - 1;
            // The handler is assigned rather than added, so repeated calls keep exactly one
            // layout-change callback.
            this.z0zfk().EventLayoutChanged = new EventHandler( OnDocumentLayoutChanged );
            this.z0zfk().ExecuteLayout( null , false );
        }

        /// <summary>
        /// 鼠标单击事件响应
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseClick( System.Windows.Forms.MouseEventArgs e )
        {
            base.OnMouseClick( e );
            if ( this.z0zfk() != null )
            {
                this.z0zfk().HandleMouseClick( e.X , e.Y , e.Button );
            }
        }

        /// <summary>
        /// Searches the parent's runtime type for an instance method, public or non-public, with
        /// the given name and invokes it with no arguments. If there is no parent or no such
        /// method, nothing happens. Any exception thrown by the call is caught and its text is
        /// passed to zzz.z0ZzZzbij.z0wdk().z0kdk.
        /// </summary>
        void OnDocumentLayoutChanged( object sender , EventArgs e )
        {
            if ( this.Parent == null )
                return;
            // 找到上级控件中定义的滚动条更改代码
            System.Reflection.MethodInfo method =
                this.Parent.GetType().GetMethod( "szii00p" ,
                System.Reflection.BindingFlags.Instance |
                System.Reflection.BindingFlags.NonPublic |
                System.Reflection.BindingFlags.Public |
                System.Reflection.BindingFlags.InvokeMethod );
            if ( method != null )
            {
                try
                {
                    method.Invoke( this.Parent , null );
                }
                catch ( Exception exp )
                {
                    zzz.z0ZzZzbij.z0wdk().z0kdk( exp.ToString() );
                }
            }
        }

        /// <summary>
        /// 计算控件推荐的大小
        /// </summary>
        public override System.Drawing.Size GetPreferredSize( System.Drawing.Size proposedSize )
        {
            // proposedSize is ignored. With a document, the width is the control's current Width
            // and the height is the document's z0hdk() value converted with an int cast. Without a
            // document, the current Size is returned.
            Size size;
            if ( this.z0zfk() != null )
            {
                if ( this.z0zfk().z0gdk() )
                {
                    this.UpdateDocumentLayout();
                }
                size = new Size( this.Width , (int)this.z0zfk().z0hdk() );
            }
            else
            {
                size = this.Size;
            }
            return size;
        }

        /// <summary>
        /// 大小改变响应
        /// </summary>
        /// <param name="e"></param>
        protected override void OnResize( EventArgs e )
        {
            // Every resize lays the document out again at the new client size, then repaints.
            base.OnResize( e );
            this.UpdateDocumentLayout();
            this.Invalidate();
        }
    }
}
