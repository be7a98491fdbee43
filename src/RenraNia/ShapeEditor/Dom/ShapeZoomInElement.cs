/*
 * Draws an enlarged copy of part of the page image inside a rectangle element. z0mk picks a source
 * area centred in the element's bounds and shrunk by the zoom factor. It then stretches that area
 * over the part of the element that overlaps the page. The zoom defaults to 2 and
 * _UseBlankSpaceSpot to false; both are set through the z0zfk overloads.
 */
namespace RenraNia.ShapeEditor.Dom
{
    [System.Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ShapeZoomInElement : ShapeRectangleElement 
    {
        [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
        public void z0zfk( float p0 )
        {
            this._ZoomOut = p0;
        }

        private bool _UseBlankSpaceSpot = false;

        [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
        public void z0zfk( bool p0 )
        {
            _UseBlankSpaceSpot = p0;
        }

        /// <summary>
        /// 缩略倍数
        /// </summary>
        private float _ZoomOut = 2;

        /// <summary>
        /// z0zfk() and the public z0kdk() return the same field.
        /// </summary>
        internal float z0zfk()
        {
            return _ZoomOut;
        }

        [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
        public bool z0ldk()
        {
            return _UseBlankSpaceSpot;
        }

        [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
        public float z0kdk()
        {
            return _ZoomOut;
        }

        /// <summary>
        /// 在非运行时环境绘制图形
        /// </summary>
        /// <param name="p0">参数</param>
        [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
        public override void z0mk( global::zzz.z0ZzZzfvg p0 )
        {
            // Nothing is drawn unless the owner page is a ShapeDocumentImagePage whose image and
            // its Value are non-null, and the element overlaps the page.
            ShapeDocumentImagePage page = this.OwnerPage as ShapeDocumentImagePage;
            if( page != null )
            {
                global::RenraNia.Drawing.XImageValue xvalue = page.GetImage();
                bool nullImage = ( xvalue == null ) || ( xvalue.Value == null );
                if( nullImage == false )
                {
                    global::System.Drawing.RectangleF paperBounds = page.AbsBounds;
                    global::System.Drawing.RectangleF shapeBounds = this.AbsBounds;
                    global::System.Drawing.RectangleF interSection = global::System.Drawing.RectangleF.Intersect( shapeBounds , paperBounds );
                    if( interSection.IsEmpty == false )
                    {
                        global::System.Drawing.RectangleF sourceRect = shapeBounds;
                        // A zoom of 1 or more shrinks the source around the element's centre:
                        // bounds (0,0,100,60) with zoom 2 give (25,15,50,30). Below 1, including
                        // 0, the whole element bounds are used.
                        if( this._ZoomOut >= 1 )
                        {
                            sourceRect.Width = shapeBounds.Width / this._ZoomOut;
                            sourceRect.Height = shapeBounds.Height / this._ZoomOut;
                            sourceRect.X = shapeBounds.Left + shapeBounds.Width / 2 - sourceRect.Width / 2;
                            sourceRect.Y = shapeBounds.Top + shapeBounds.Height / 2 - sourceRect.Height / 2;
                        }
                        // The source is clipped to the page and mapped by z0itk, using the page
                        // origin and the ratios of xvalue.z0rdk() and z0kdk() to the page width
                        // and height. It is then shifted by the negated page origin.
                        sourceRect = global::System.Drawing.RectangleF.Intersect( paperBounds , sourceRect );
                        if( sourceRect.IsEmpty == false )
                        {
                            sourceRect = zzz.z0ZzZzddf.z0itk( sourceRect , paperBounds.X , paperBounds.Y , xvalue.z0rdk() / paperBounds.Width , xvalue.z0kdk() / paperBounds.Height );
                            sourceRect.Offset( -paperBounds.X , -paperBounds.Y );
                            if( this._UseBlankSpaceSpot )
                            {
                                // The destination is interSection, the overlap of element and
                                // page, rather than the full element bounds.
                                p0.z0adk().z0to( xvalue , interSection , sourceRect , System.Drawing.GraphicsUnit.Pixel );
                            }
                            else
                            {
                                // Without the flag, nearest-neighbour interpolation with
                                // half-pixel offset is used for this one draw, so enlarged pixels
                                // stay as sharp blocks; both earlier modes are restored
                                // afterwards.
                                System.Drawing.Drawing2D.PixelOffsetMode oldMode1 = p0.z0adk().GetPixelOffsetMode();
                                System.Drawing.Drawing2D.InterpolationMode oldMode = p0.z0adk().GetInterpolationMode();
                                p0.z0adk().SetInterpolationMode( System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor );
                                p0.z0adk().SetPixelOffsetMode( System.Drawing.Drawing2D.PixelOffsetMode.Half );
                                p0.z0adk().z0to( xvalue , interSection , sourceRect , System.Drawing.GraphicsUnit.Pixel );
                                p0.z0adk().SetInterpolationMode( oldMode );
                                p0.z0adk().SetPixelOffsetMode( oldMode1 );
                            }
                        }
                    }
                }
            }
        }
    }
}
