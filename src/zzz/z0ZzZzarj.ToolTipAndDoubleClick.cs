/*
 * Updates the tooltip for the element under the pointer, runs one-time control initialization,
 * fits the zoom to the control width, and handles double-click and mouse-leave, along with small
 * setting accessors. The tooltip routine walks up the parents of z0sdk() to find tooltip info,
 * lets event or z0vyk info override it, and keeps the applied info in the ToolTip's Tag so the
 * next call can compare against it. On double-click, the first page part from base.z0vdk() that
 * contains the point can switch the document's current content element between body, header and
 * footer. If no part handles the click, a generic MouseDblClick document event is raised.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using RenraNia.Writer.Dom;

namespace zzz
{
    public sealed partial class z0ZzZzarj : z0ZzZzvrj
    {
        public void z0zfk(bool p0 , RenraNia.Writer.Dom.DocumentEventArgs p1 )
        {
            // When z0uek() is false the method leaves both the tooltip and z0qik untouched.
            if( z0uek() == false )
            {
                return ;
            }
            // z0qik grows by one per pass, and the same value goes to z0tak().z0zfk here and again
            // at the end or at the non-ToolTip exit. The early returns for missing info and for
            // unchanged info with p0 skip the closing call.
            z0qik++;
            z0tak().z0zfk(z0qik);
            z0ZzZzprj info = null ;
            // First search: starting at z0sdk(), the nearest element up the Parent chain for which
            // z0tak() returns info wins.
            RenraNia.Writer.Dom.XTextElement element = z0sdk();
            while( element != null )
            {
                info = z0tak().z0zfk( element );
                if( info != null )
                {
                    break;
                }
                element = element.Parent;
            }
            // Second search runs only when the first found nothing, and asks each element for its
            // own z0au(). If this also fails, element ends as null.
            if( info == null )
            {
                element = z0sdk();
                while( element != null )
                {
                    info = element.z0au();
                    if( info != null )
                    {
                        break;
                    }
                    element = element.Parent;
                }
            }
            // A non-empty event Tooltip replaces any info found and is built for the element where
            // the search stopped. Otherwise a non-null z0vyk takes precedence over both searches.
            if( p1 != null && !string.IsNullOrEmpty(p1.Tooltip) )
            {
                info = new z0ZzZzprj( element , p1.Tooltip);
            }
            else if( z0vyk != null )
            {
                info = z0vyk;
            }
            // The Tag holds the info applied on the previous call, so repeated calls over the same
            // element can be compared.
            System.Windows.Forms.ToolTip tip = z0prk();
            z0ZzZzprj lastInfo = tip.Tag as z0ZzZzprj;
            if( info == null )
            {
                // With no info, the text for this control and the remembered Tag are both cleared.
                tip.SetToolTip(this, null );
                tip.Tag = null;
                return;
            }
            // Info that matches the last applied info is left alone only when p0 is true. With p0
            // false it is re-applied. Info that differs first removes every tooltip text.
            if( info.z0zfk( lastInfo ) )
            {
                if( p0 )
                {
                    return;
                }
            }
            else
            {
                tip.RemoveAll();
                tip.Tag = null;
            }
            // Only info of kind z0ZzZznrj.ToolTip is shown through the ToolTip. For other kinds
            // the tooltip has already been cleared if the info changed.
            if( info.z0kdk() != z0ZzZznrj.ToolTip )
            {
                z0tak().z0zfk(z0qik);
                return;
            }
            // An icon is set only for Info, Warning and Error. Any other z0ldk() value leaves the
            // previous ToolTipIcon in place.
            if( info.z0ldk() == z0ZzZzbrj.Info )
            {
                tip.ToolTipIcon = ToolTipIcon.Info;
            }
            else if( info.z0ldk() == z0ZzZzbrj.Warning )
            {
                tip.ToolTipIcon = ToolTipIcon.Warning;
            }
            else if( info.z0ldk() == z0ZzZzbrj.Error )
            {
                tip.ToolTipIcon = ToolTipIcon.Error;
            }
            // Title precedence is the info's own z0fdk(), then TitleForToolTip from the settings,
            // then z0ZzZzxdj.z0ddk().
            if( string.IsNullOrEmpty( info.z0fdk() ) )
            {
                string title = z0ysk().z0gdk().TitleForToolTip;
                if( string.IsNullOrEmpty( title ) )
                {
                    tip.ToolTipTitle = z0ZzZzxdj.z0ddk();
                }
                else
                {
                    tip.ToolTipTitle = title;
                }
            }
            else
            {
                tip.ToolTipTitle = info.z0fdk();
            }
            // When z0qwk() exists and its z0fdk() is true, the text is suppressed even though the
            // icon and title were already set.
            if( z0qwk() != null && z0qwk().z0fdk() )
            {
                tip.Tag = null;
                tip.SetToolTip(this,null);
            }
            else
            {
                tip.Tag = info;
                // The text is set only when it differs from the one already shown.
                if( tip.GetToolTip(this) != info.z0gdk())
                {
                    tip.SetToolTip(this,info.z0gdk());
                }
            }
            z0tak().z0zfk(z0qik);
        }

        /// <summary>
        /// 是否允许编辑只读区域内容的批注
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public void z0odk( bool p0 )
        {
            // Writes into the same settings object from z0ysk().z0gdk() that z0vqk and the tooltip
            // title read.
            z0ysk().z0gdk().CommentEditableWhenReadonly = p0 ;
        }

        /// <summary>
        /// Returns the zero-based position of the current line's page in this.pages. It gives 0
        /// when there is no document, current line or page list, and IndexOf yields -1 when the
        /// page is not in the list.
        /// </summary>
        public int z0nqk()
        {
            RenraNia.Printing.PrintPage page = z0ttk?.z0bwk()?.CurrentLine?.z0kdk_jiejie20250110151206();
            int index;
            if( page == null || this.pages == null )
            {
                index = 0;
            }
            else
            {
                index = this.pages.IndexOf( page );
            }
            return index ;
        }

        internal void z0bqk()
        {
            // z0nok stays true for the whole body and is reset in the finally block, even after an
            // early return or an exception. z0hik is set true there in every case.
            z0nok = true;
            try
            {
                // The cached document field is cleared before anything else runs.
                z0ttk = null ;
                z0wrk();
                // When z0aqk() is true, only the field reset and z0wrk() run before returning, but
                // the finally block still updates both flags.
                if( z0aqk() )
                {
                    return;
                }
                // z0hsk() runs only when z0hyk is false and the utility reports a mode other than
                // Runtime.
                if( z0hyk == false )
                {
                    z0ZzZzyph mode = RenraNia.WinForms.WinFormUtils.z0kdk( this );
                    if( mode != z0ZzZzyph.Runtime )
                    {
                        z0hsk();
                    }
                }
                z0ysk().LoadFromAppSettings() ;
                this.ej = new WriterPageViewContainer();
                RenraNia.Writer.Dom.XTextDocument document = z0vrk();
                base.z0zfk( document.z0rrk_jiejie20250110151206() );
                ((z0ZzZzvph)this).z0jdk( false );
                // A non-empty z0mdk() string is parsed into z0ZzZzzij, and each item's z0ldk() and
                // z0zfk() are passed to SetValue on document.z0ddk().
                if( !string.IsNullOrEmpty( z0mdk() ) )
                {
                    z0ZzZzzij options = new z0ZzZzzij( z0mdk() );
                    foreach( z0ZzZzloj item in options )
                    {
                        document.z0ddk().SetValue( item.z0ldk(), item.z0zfk() );
                    }
                }
                this.z0ldk( false );
                ((z0ZzZzvph)this).z0jdk( false );
                if( z0vok )
                {
                    z0idk( false );
                }
                document.z0wdk();
                document.z0qwk().z0zfk(0);
                // The static flag z0ZzZzpdj.z0jdk is forced false only around document.z0mak(),
                // and the finally restores the saved value even if that call throws.
                bool oldValue = z0ZzZzpdj.z0jdk;
                z0ZzZzpdj.z0jdk = false ;
                try
                {
                    document.z0mak();
                }
                finally
                {
                    z0ZzZzpdj.z0jdk = oldValue;
                }
                document.z0nrk();
                RefreshLayout(0);
                // BeginInvoke needs a window handle. The new object[2] makes z0ddk run later with
                // both sender and e null.
                if( this.IsHandleCreated)
                {
                    this.BeginInvoke( new System.EventHandler( z0ddk ) , new object[ 2 ] );
                }
                this.z0cik = z0ZzZzzdj.z0kdk().z0cc();
                XTextDocument.z0tsk();
            }
            finally
            {
                this.z0nok = false ;
                this.z0hik = true;
            }
        }

        /// <summary>
        /// 根据控件可用区域的大小，修改全局缩放比例
        /// </summary>
        /// <param name="p0">p0</param>
        public void z0pdk( bool p0 )
        {
            // Nothing changes when z0ZzZzzaj.z0zfk(122) is false or z0ZzZzrbj.z0ldk() is true.
            if( z0ZzZzzaj.z0zfk( 122 ) == false )
            {
                return ;
            }
            if( z0ZzZzrbj.z0ldk() )
            {
                return ;
            }
            // The content width is converted from the document unit z0vrk().z0lwk() into pixels,
            // so it can be compared with the control width.
            float pageWidth = RenraNia.Drawing.GraphicsUnitConvert.Convert(
                GetContentWidth() ,
                z0vrk().z0lwk() ,
                System.Drawing.GraphicsUnit.Pixel ) ;
            // The starting value from z0adk() is overwritten by whichever BorderStyle branch
            // matches. FixedSingle takes 2 pixels off, while Fixed3D subtracts Border3DSize.Width
            // once.
            int width = ((z0ZzZzvph)this).z0adk();
            if( BorderStyle == System.Windows.Forms.BorderStyle.None )
            {
                width = this.Width;
            }
            else if( BorderStyle == System.Windows.Forms.BorderStyle.FixedSingle )
            {
                width = this.Width - 2;
            }
            else if( BorderStyle == System.Windows.Forms.BorderStyle.Fixed3D )
            {
                width = this.Width - System.Windows.Forms.SystemInformation.Border3DSize.Width ;
            }
            // Space for the vertical scroll bar is always reserved. For example, Width 800 with
            // FixedSingle gives 798. Minus a 17-pixel scroll bar that is 781, and a 794-pixel page
            // gives a rate of about 0.984 before z0mak().FixZoomRate() adjusts it.
            width -= System.Windows.Forms.SystemInformation.VerticalScrollBarWidth;
            float rate = width / pageWidth ;
            rate = z0mak().FixZoomRate( rate );
            // The new rate is applied when it differs from the current z0hsk() or when p0 forces
            // it. It then refreshes layout, calls z0zrk(), repositions host controls and raises
            // the z0ZzZzoxg.z0bdk event.
            if( rate != ((z0ZzZzvph)this).z0hsk() || p0 )
            {
                z0we( rate );
                // AutoLine view re-lays out through z0uwk(); other views repaginate with RefreshLayout(0).
                if( ((z0ZzZzgzj)this).z0rdk() == RenraNia.Printing.PageViewMode.AutoLine )
                {
                    z0uwk();
                }
                else
                {
                    RefreshLayout(0);
                }
                z0zrk();
                z0lrk().UpdateHostWindowsControlPosition();
                z0mak().z0kdk( z0ZzZzoxg.z0bdk , new RenraNia.Writer.WriterEventArgs( z0mak() , z0vrk() , null ) , null , null , null );
            }
        }

        /// <summary>
        /// 是否允许拖放操作
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public bool z0vqk()
        {
            // Reads AllowDragContent from the same settings object used by the tooltip title.
            return z0ysk().z0gdk().AllowDragContent ;
        }

        private void z0cqk()
        {
            z0kok = 0 ;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal bool z0xqk()
        {
            return this.HScroll ;
        }


        /// <summary>
        /// 返回富文本格式的文档内容
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public string z0zqk()
        {
            // Returns an empty string rather than null when there is no document.
            if( z0vrk() == null )
            {
                return string.Empty ;
            }
            return z0vrk().RTFText ;
        }

        [Browsable( false )]
        internal bool z0lwk()
        {
            // The result is false whenever there is no document.
            bool result = false ;
            RenraNia.Writer.Dom.XTextDocument document = z0ttk ;
            if( document != null )
            {
                switch( this.z0gdk() )
                {
                    case RenraNia.Writer.Controls.FunctionControlVisibility.Hide:
                        result = false ;
                        break ;
                    case RenraNia.Writer.Controls.FunctionControlVisibility.Visible:
                        result = true ;
                        break ;
                    case RenraNia.Writer.Controls.FunctionControlVisibility.Auto:
                        // Because && binds tighter than ||, Auto is true when Comments.z0gdk() is
                        // true, or when z0isk() is non-null and has items.
                        result = document.Comments.z0gdk() != false || document.z0isk() != null && document.z0isk().Count > 0;
                        break ;
                }
            }
            if( result )
            {
                // A true result is further gated by z0ZzZzzaj.z0zfk(149).
                if( z0ZzZzzaj.z0zfk( 149 ) == false )
                {
                    return false ;
                }
            }
            return result ;
        }

        private void z0kwk()
        {
            // z0utk is reset to null each time the static z0zsk() value differs from the cached
            // z0quk.
            if( z0quk != RenraNia.Writer.Dom.XTextDocument.z0zsk() )
            {
                this.z0quk = RenraNia.Writer.Dom.XTextDocument.z0zsk() ;
                this.z0utk = null ;
            }
        }

        /// <summary>
        /// 设置或者读取控件的显示分辨率
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public override void z0ie( GraphicsUnit p0 )
        {
        }

        internal void z0jwk()
        {
            // RecreateHandle runs only on a control that is not disposed.
            if( this.IsDisposed == false )
            {
                this.RecreateHandle();
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            // z0qok is cleared before any of the early returns.
            z0qok = false ;
            if( z0rsk() )
            {
                return ;
            }
            // The timestamp is recorded before the z0swk() check, so it updates even when handling
            // stops there.
            z0uok = System.DateTime.Now ;
            if( z0swk() == false )
            {
                return ;
            }
            base.OnMouseDoubleClick( e );
            z0mak().InternalOnMouseDoubleClick( e );
            if( z0irk() )
            {
                return ;
            }
            // In these three view modes the base and z0mak() double-click handlers have already
            // run, but view-event handling and part hit-testing are skipped.
            if( z0jrk() == RenraNia.Writer.Controls.WriterControlExtViewMode.BoundsSelection
                || z0jrk() == RenraNia.Writer.Controls.WriterControlExtViewMode.JumpPrint
                || z0jrk() == RenraNia.Writer.Controls.WriterControlExtViewMode.OffsetJumpPrint )
            {
                return ;
            }
            z0mak().HandleViewMouseEvent( e );
            if( this.IsHandleCreated == false 
                || this.z0ttk == null)
            {
                return;
            }
            bool handled = false ;
            int x = e.X;
            int y = e.Y;
            // The base's selected part is cleared first. Only header and footer parts set it again
            // below.
            base.z0zfk( (z0ZzZzocj)null );
            System.Collections.IEnumerator enumerator = base.z0vdk().GetEnumerator();
            try
            {
                while( enumerator.MoveNext() )
                {
                    z0ZzZzocj part = (z0ZzZzocj)enumerator.Current;
                    XTextDocument document = (XTextDocument)part.z0fdk();
                    System.Drawing.Rectangle bounds = part.z0edk();
                    // The first part containing the point decides the outcome, and the loop breaks
                    // after handling it.
                    if( bounds.Contains( x, y ) == false )
                    {
                        continue ;
                    }
                    // When z0xsk() is true, parts whose style passes the z0ZzZzmvj check are
                    // skipped so the search continues.
                    if( z0xsk() && z0ZzZzmvj.z0zfk_caldavel20250110151206( (RenraNia.Drawing.PageContentPartyStyle)part.z0jdk() ) )
                    {
                        continue ;
                    }
                    // A part of style value 3 ends the search as handled without changing the
                    // content element.
                    if( part.z0jdk() == 3 )
                    {
                        handled = true ;
                        break ;
                    }
                    RenraNia.Writer.Dom.XTextDocumentContentElement content = null ;
                    // HeaderRows leaves content null, and Body uses document.z0vqk().
                    switch( (RenraNia.Drawing.PageContentPartyStyle)part.z0jdk())
                    {
                        case RenraNia.Drawing.PageContentPartyStyle.HeaderRows:
                            break;
                        case RenraNia.Drawing.PageContentPartyStyle.Body:
                            content = document.z0vqk();
                            break;
                        case RenraNia.Drawing.PageContentPartyStyle.Header:
                            content = document.Header;
                            base.z0zfk( part );
                            break;
                        case RenraNia.Drawing.PageContentPartyStyle.Footer:
                            content = document.Footer;
                            base.z0zfk( part );
                            break;
                        case RenraNia.Drawing.PageContentPartyStyle.HeaderForFirstPage:
                            content = document.HeaderForFirstPage;
                            base.z0zfk( part );
                            break;
                        case RenraNia.Drawing.PageContentPartyStyle.FooterForFirstPage:
                            content = document.FooterForFirstPage;
                            base.z0zfk( part );
                            break;
                    }
                    // Double-clicking invisible content abandons the handler entirely, including
                    // the fallback event.
                    if( content != null && content.Visible == false )
                    {
                        return ;
                    }
                    bool changed = false ;
                    RenraNia.Writer.Dom.XTextDocumentContentElement oldContent = document.CurrentContentElement;
                    // Before the active content element switches, any current comment on z0odk()
                    // is cleared.
                    if( document.CurrentContentElement != content )
                    {
                        if( z0odk() != null && z0odk().CurrentComment != null )
                        {
                            z0odk().CurrentComment = null ;
                        }
                        document.CurrentContentElement = content;
                        changed = true ;
                    }
                    // When part.z0wdk() is false, the elements are fixed, the layout is refreshed
                    // and the control repaints. The click then counts as handled.
                    if( part.z0wdk() == false )
                    {
                        document.CurrentContentElement.FixElements();
                        RefreshLayout(0);
                        this.Invalidate();
                        z0zrk();
                        handled = true ;
                    }
                    if( changed )
                    {
                        // After a switch, the new content element receives the old and new current
                        // elements.
                        document.CurrentContentElement.z0kdk( oldContent.CurrentElement , content.CurrentElement );
                    }
                    break ;
                }
            }
            finally
            {
                // The enumerator is released through z0ZzZzpvg.z0zfk only when it implements
                // IDisposable.
                System.IDisposable disposable = enumerator as System.IDisposable;
                if( disposable != null ) z0ZzZzpvg.z0zfk( disposable );
            }

            // The fallback also fires when no part contained the point.
            if( handled == false )
            {
                this.z0zfk( e , RenraNia.Writer.Dom.DocumentEventStyles.MouseDblClick );
            }
        }
        public bool z0ddk( string p0 , string p1 )
        {
            // A null or empty first argument throws before any saving starts.
            if( p0==null || p0.Length==0)
            {
                throw new System.ArgumentNullException(z0ZzZzqhf.z0rdk );
            }
            // The object returned by z0zfk(false, null, 500) is released in finally, whether
            // SaveToFileFast succeeds or throws. On success the method returns true, and otherwise
            // the exception propagates.
            z0ZzZzncj waitCursor = this.z0zfk( false , null , 500 );
            try
            {
                z0vrk().SaveToFileFast( p0 , p1 );
                return true ;
            }
            finally
            {
                if( waitCursor != null ) z0ZzZzpvg.z0zfk( waitCursor );
            }
        }

        protected override int GetPagesTopOffset()
        {
            return 0 ;
        }

        public void z0hwk()
        {
            this.z0kdk( null , true );
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void z0mdk( bool p0 )
        {
            z0rtk = p0 ;
        }

        /// <summary>
        /// 打印编辑器中的全部内容。如果不是只读状态，所有编辑会被提交。
        /// </summary>
        public void z0gwk()
        {
            this.z0ldk();
            // Print options come from the control: JumpPrint from z0gyk, BoundsSelection from
            // z0xrk(), and the current page. PrintRange is cast from a constant.
            RenraNia.Writer.Printing.DocumentPrinter printer = new RenraNia.Writer.Printing.DocumentPrinter( this.z0vrk() ) ;
            printer.z0ldk_jiejie20250110151206().JumpPrint = z0gyk;
            printer.z0ldk_jiejie20250110151206().BoundsSelection = this.z0xrk();
            printer.CurrentPage = ((z0ZzZzgzj)this).z0zfk();
            printer.z0ldk_jiejie20250110151206().PrintRange = (System.Drawing.Printing.PrintRange)z0ZzZzmvg.z0oeh;
            // The result of PrintDocument(true) is passed to z0zfk before z0ndk() runs.
            this.z0zfk( printer.PrintDocument( true ) );
            z0ndk();
        }

        /// <summary>
        /// 自定义的上下文菜单项控制器
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public void z0zfk( RenraNia.Writer.Controls.IContextMenuStripManager p0 )
        {
            this.z0eik = p0;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // The guards match the double-click handler: z0rsk(), then a z0uok timestamp, then
            // z0swk(), then the handle check.
            if( z0rsk() )
            {
                return ;
            }
            z0uok = System.DateTime.Now ;
            if( z0swk() == false )
            {
                return ;
            }
            if( this.IsHandleCreated == false )
            {
                return ;
            }
            base.OnMouseLeave(e);
            z0mak().InternalOnMouseLeave( e );
            ((z0ZzZzzvj)z0mwk()).z0zfk( (System.Windows.Forms.ScrollableControl)this );
            if( z0aqk() == false )
            {
                // When z0ktk() is false and a document exists, a document event of constant style
                // z0ZzZzmvg.z0vak is raised, with the document as both source and target and no
                // cursor.
                if( z0ktk() == false && z0ttk != null )
                {
                    RenraNia.Writer.Dom.DocumentEventArgs args =
                        new RenraNia.Writer.Dom.DocumentEventArgs(
                        z0ttk ,
                        z0ttk ,
                        (RenraNia.Writer.Dom.DocumentEventStyles)z0ZzZzmvg.z0vak );
                    args.z0zfk( (System.Windows.Forms.Cursor)null );
                    z0ttk.z0st( args );
                }
                // The cursor resets to Default whenever z0aqk() is false, even if no event was
                // raised.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            // z0hak() runs whenever the handle exists, regardless of z0aqk().
            z0hak();
        }
    }
}
