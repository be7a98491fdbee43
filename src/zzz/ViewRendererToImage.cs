/*
 * Keeps the state for drawing into a PdfDocumentProperties view. CreatePageGraphics adds an
 * annotation sized from pixels and dpi, then returns a z0ZzZzioh built on it. Font and image
 * requests are routed to the shared context object. CloseView ends the view and still uses the
 * context, so z0ij calls it before disposing the context.
 */
using System;
using System.ComponentModel;
using System.Drawing;

namespace zzz
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ViewRendererToImage : z0ZzZzhth
    {
        private int imageOption;
        private z0ZzZzghh currentPage;
        private bool renderFlag;
        private readonly z0ZzZzuih context;
        private PdfDocumentProperties view;

        /// <summary>
        /// Converts pixels to 72-per-inch units: 816 by 1056 at 96 dpi gives 612 by 792. With
        /// roundToInt, a value of 612.5 would become 613, because midpoints round away from zero.
        /// </summary>
        internal z0ZzZzioh CreatePageGraphics(
            SizeF size,
            int pageIndex,
            float dpi,
            bool roundToInt )
        {
            double width = size.Width * 72f / dpi;
            double height = size.Height * 72f / dpi;
            z0ZzZzrfh rect = new z0ZzZzrfh(
                0d,
                0d,
                roundToInt ? (int)Math.Round( width, MidpointRounding.AwayFromZero ) : width,
                roundToInt ? (int)Math.Round( height, MidpointRounding.AwayFromZero ) : height );
            // Only the upper bound is clamped. An index past the end becomes the annotation count
            // before pageIndex + 1 is passed to AddAnnotation.
            if( pageIndex > this.view.GetAnnotations().Count )
                pageIndex = view.GetAnnotations().Count;
            // currentPage is kept for UpdatePage and ApplyGraphics.
            currentPage = view.AddAnnotation( pageIndex + 1, rect );
            return new z0ZzZzioh(
                rect,
                currentPage.z0jdk(),
                context,
                dpi,
                dpi );
        }

        /// <summary>
        /// The three listed z0ZzZzlkh values map to the z0ZzZzchh member of the same name, and any
        /// other value maps to z0ZzZzchh.z0zfk. The z0gdk text is split on ';' with empty pieces
        /// dropped, so "a;;b;" yields "a" and "b".
        /// </summary>
        private static z0ZzZzujh CreateVirtualTextRange( z0ZzZzjkh p0, bool p1)
        {
            z0ZzZzujh range1 = new z0ZzZzujh();
            switch( p0.z0ldk() )
            {
                case z0ZzZzlkh.z0hdk:
                    {
                        range1.z0ldk( z0ZzZzchh.z0hdk );
                        break;
                    }
                case z0ZzZzlkh.z0jdk:
                    {
                        range1.z0ldk( z0ZzZzchh.z0jdk );
                        break;
                    }
                case z0ZzZzlkh.z0gdk:
                    {
                        range1.z0ldk( z0ZzZzchh.z0gdk );
                        break;
                    }
                default:
                    {
                        range1.z0ldk( z0ZzZzchh.z0zfk );
                        break;
                    }

            }
            range1.z0zfk( p0.z0gdk().Split( new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries)  );
            range1.z0ldk( p1 );
            return range1;
        }

        /// <summary>
        /// CloseView(false) still calls into the context, so it must run before the context is
        /// disposed.
        /// </summary>
        protected override void z0ij( bool disposing )
        {
            if( disposing )
            {
                this.CloseView( false );
                this.context.Dispose();
            }
        }

        [Browsable( false )]
        internal bool IsContextReady
        {
            get { return this.context.z0ddk().z0ldk(); }
        }


        internal z0ZzZzhqh GetFontInfo( Font fontTable )
        {
            return this.context.z0kdk().z0uh( fontTable );
        }

       internal z0ZzZzhqh GetFontInfo(z0ZzZzxzj p0 )
       {
           return this.context.z0kdk().z0zfk( p0 );
       }

       /// <summary>
       /// Does nothing until CreatePageGraphics has set currentPage.
       /// </summary>
       internal void UpdatePage()
       {
           if( this.currentPage != null )
               this.currentPage.z0ja( this.GetView().GetCatalog().z0zfk() );
       }

        /// <summary>
        /// Returns at once when no view is open. With p0 true, the context's z0kdk object is
        /// disposed and currentPage is cleared; otherwise z0jdk is called on that object and
        /// currentPage is kept. Both paths clear view, so a second call does nothing.
        /// </summary>
        internal void CloseView( bool p0 = false )
        {
            if( this.view == null )
                return;
            if( p0 )
            {
                this.context.z0kdk().Dispose();
                this.view.Complete( true );
                this.currentPage = null;
            }
            else
            {
                this.context.z0kdk().z0jdk();
                z0ZzZzneh root = this.view.GetCatalog();
                this.view.Complete( p0 );
            }
            this.view = null;
        }
        /// <summary>
        /// A null p0 is ignored; a non-null one needs currentPage to have been set by
        /// CreatePageGraphics.
        /// </summary>
        internal void ApplyGraphics( z0ZzZzioh p0 )
        {
            if( p0 != null )
                this.currentPage.z0zfk( p0.z0jdk_caldavel20250110151206() );
        }


        internal bool RenderFlag
        {
            get { return this.renderFlag; }
        }

        internal z0ZzZzfoh CreateImage( 
            System.Drawing.Image p0, byte[] p1 )
        {
            return this.context.z0ddk().z0ldk(p0, p1);
        }

        /// <summary>
        /// Unlike the other overload, this one also passes the colour and the imageOption field to
        /// the context.
        /// </summary>
        internal z0ZzZzfoh CreateImage(
            System.Drawing.Image p0,System.Drawing.Color p1 , byte[] p2 )
        {
            return this.context.z0ddk().z0ldk( p0,p1, this.imageOption, p2 );
        }
        internal PdfDocumentProperties GetView()
        {
            return this.view;
        }

        /// <summary>
        /// Returns the same field as GetView, hidden from property grids. It is null once CloseView
        /// has run.
        /// </summary>
        [Browsable(false)]
        public PdfDocumentProperties View
        {
            get { return this.view; }
        }
    }

}
