/*
 * Models a straight line by two float endpoints (X1,Y1) and (X2,Y2) and implements the element
 * hooks for it. The bounding rectangle from z0xk is the common frame: z0ck places the two markers
 * relative to its top-left, and z0ok draws and z0ik hit-tests relative to it as well. z0zk and
 * z0uk rewrite the endpoints, from a rectangle or from scale factors. Dragging runs through z0nk,
 * which attaches the private z0zfk handler and then moves one endpoint or both. Internal getters
 * and setters that share a name touch different fields: for example, z0zfk() reads Y1 while
 * z0zfk(float) writes Y2.
 */
namespace RenraNia.ShapeEditor.Dom
{
    [System.Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ShapeLineElement : ShapeElement
    {
        /// <summary>
        /// 线条起点横坐标
        /// </summary>
        private float _X1 = 0;
        /// <summary>
        /// 线条结尾横坐标
        /// </summary>
        private float _X2 = 0;
        /// <summary>
        /// 线条起点纵坐标
        /// </summary>
        private float _Y1 = 0;
        /// <summary>
        /// 线条结尾纵坐标
        /// </summary>
        private float _Y2 = 0;
        /// <summary>
        /// The four public properties use the same fields as the internal accessors and do no
        /// checking, so endpoints may be negative or in either order.
        /// </summary>
        [System.ComponentModel.Category( "Layout" )]
        [System.ComponentModel.DefaultValue( 0f )]
        public float X1
        {
            get
            {
                return _X1;
            }
            set
            {
                _X1 = value;
            }
        }
        [System.ComponentModel.Category( "Layout" )]
        [System.ComponentModel.DefaultValue( 0f )]
        public float X2
        {
            get
            {
                return _X2;
            }
            set
            {
                _X2 = value;
            }
        }
        [System.ComponentModel.DefaultValue( 0f )]
        [System.ComponentModel.Category( "Layout" )]
        public float Y1
        {
            get
            {
                return _Y1;
            }
            set
            {
                _Y1 = value;
            }
        }
        [System.ComponentModel.DefaultValue( 0f )]
        [System.ComponentModel.Category( "Layout" )]
        public float Y2
        {
            get
            {
                return _Y2;
            }
            set
            {
                _Y2 = value;
            }
        }

        /// <summary>
        /// Start gets index 0 and end gets index 1, each at its endpoint minus the bounding
        /// top-left; X1=5, Y1=8, X2=15, Y2=2 give a corner of (5,2) and markers at (0,6) and
        /// (10,0).
        /// </summary>
        [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
        public override global::zzz.z0ZzZzavg z0ck()
        {
            System.Drawing.RectangleF rect = this.z0xk();
            float left = rect.Left;
            float top = rect.Top;
            global::zzz.z0ZzZzavg marker = new global::zzz.z0ZzZzavg();
            marker.Add( new global::zzz.z0ZzZzdvg( z0hdk() - left , z0zfk() - top , System.Windows.Forms.Cursors.Cross,0 ));
            marker.Add( new global::zzz.z0ZzZzdvg( z0kdk() - left , z0ldk() - top , System.Windows.Forms.Cursors.Cross,1 ));
            return marker;
        }

        internal float z0zfk()
        {
            return _Y1;
        }

        internal float z0ldk()
        {
            return _Y2;
        }

        internal void z0zfk(float p0 )
        {
            _Y2 = p0;
        }

        internal float z0kdk()
        {
            return _X2;
        }

        /// <summary>
        /// 设置线条的边界
        /// </summary>      
        [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
        public override void z0zk(global::System.Drawing.RectangleF p0 )
        {
                // Keeps the line's direction while fitting it to p0: with X1=10, X2=4 and p0
                // spanning 0 to 20, the else branch sets X1=20 and X2=0. Equal X values also take
                // the else branch.
                if( z0hdk() < z0kdk() )
                {
                    this.z0kdk( p0.Left );
                    this.z0jdk( p0.Right );
                }
                else
                {
                    this.z0kdk( p0.Right );
                    this.z0jdk( p0.Left );
                }
                // The same rule applies vertically; z0ldk(float) writes Y1 and z0zfk(float) writes
                // Y2, so Y1 takes Top only when it was the smaller value.
                if( z0zfk() < z0ldk() )
                {
                    this.z0ldk( p0.Top );
                    this.z0zfk( p0.Bottom );
                }
                else
                {
                    this.z0ldk( p0.Bottom );
                    this.z0zfk( p0.Top );
                }
        }

        [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
        public override global::System.Drawing.RectangleF z0xk()
        {
                // Width and height are never negative; a horizontal line such as (2,5)-(8,5)
                // yields X=2, Y=5, W=6, H=0.
                System.Drawing.RectangleF rect = new global::System.Drawing.RectangleF(
                    System.Math.Min( z0hdk() , z0kdk() ) ,
                    System.Math.Min( z0zfk() , z0ldk() ) ,
                    System.Math.Abs( z0hdk() - z0kdk() ) ,
                    System.Math.Abs( z0zfk() - z0ldk() ) );

                return rect;
        }

        /// <param name="p0">参数</param>
        [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
        public override void z0ok( global::zzz.z0ZzZzfvg p0 )
        {
            // loc is AbsLocation minus the bounding top-left, so each drawn end lies at
            // AbsLocation plus its offset from that corner; the using block disposes the pen after
            // the one draw call.
            System.Drawing.PointF loc = this.z0jdk();
            using( System.Drawing.Pen pen = zzz.z0ZzZzmvj.z0zfk_jiejie20250110151206( base.z0hdk().z0usk() , base.z0hdk().z0gsk() , base.z0hdk().z0eak() ) )
            {
                p0.z0adk().z0bo( pen ,  
                    loc.X + z0hdk() , 
                    loc.Y + z0zfk() , 
                    loc.X + z0kdk() ,
                    loc.Y + z0ldk() );
            }
        }

        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void z0zfk( object sender, global::zzz.z0ZzZzpmh e )
        {
            // Both endpoints are made absolute by adding the parent's z0kdk rectangle, shifted by
            // the parent's AbsLocation, and are then converted to Points through
            // data.z0ldk().z0zfk.
            global::System.Drawing.RectangleF parentRect = this.Parent.z0kdk();
            parentRect.Offset( this.Parent.AbsLocation );
            global::System.Drawing.PointF elementLoc = new global::System.Drawing.PointF( this._X1 + parentRect.X , this._Y1 + parentRect.Y );
            global::System.Drawing.PointF pt = new global::System.Drawing.PointF( this._X2 + parentRect.X , this._Y2 + parentRect.Y );
            global::zzz.z0ZzZzsvg data = ( global::zzz.z0ZzZzsvg ) e.z0zfk().z0jdk();
            System.Drawing.Point curLoc = data.z0ldk().z0zfk( elementLoc );
            System.Drawing.Point hlocation = data.z0ldk().z0zfk( pt );
            // When data.z0fdk() is 1, only the endpoint chosen by data.z0hdk().z0jdk() follows
            // e.z0jdk(): 0 picks the start and any other value picks the end.
            if( data.z0fdk() == 1 )
            {
                if( data.z0hdk().z0jdk() == 0 )
                {
                    curLoc = e.z0jdk();
                }
                else
                {
                    hlocation = e.z0jdk();
                }
                // Only the pair is passed on here; the element's fields are written in z0nk, not
                // by this handler.
                data.z0gdk().z0zfk( curLoc , hlocation );
            }
            else if( data.z0fdk() == 2 )
            {
                // When data.z0fdk() is 2, both ends move by the same delta between the two points
                // e supplies; a move from (10,10) to (13,7) shifts each end by (3,-3).
                curLoc.Offset(
                    e.z0jdk().X - e.z0ldk_jiejie20250110151206().X ,
                    e.z0jdk().Y - e.z0ldk_jiejie20250110151206().Y );
                hlocation.Offset(
                    e.z0jdk().X - e.z0ldk_jiejie20250110151206().X ,
                    e.z0jdk().Y - e.z0ldk_jiejie20250110151206().Y );
                data.z0gdk().z0zfk( curLoc , hlocation );
            }
        }

        /// <summary>
        /// The z0jdk() overload only reads state, whereas z0jdk(float) writes X2.
        /// </summary>
        protected System.Drawing.PointF z0jdk()
        {
            System.Drawing.PointF loc2 = this.AbsLocation;
            System.Drawing.RectangleF parentRect = this.z0xk();
            loc2.X = loc2.X - parentRect.Left;
            loc2.Y = loc2.Y - parentRect.Top;
            return loc2;
        }

        [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
        public override void z0ik( global::zzz.z0ZzZzzbg p0 )
        {
            // The endpoints are shifted by the bounding top-left, as in z0ck, before
            // z0ZzZzddf.z0gyk measures them against two values read from p0.
            global::System.Drawing.RectangleF rect = this.z0xk();
            float offsetX = rect.Left;
            float offsetY = rect.Top;
            double dis = global::zzz.z0ZzZzddf.z0gyk( this.z0hdk() - offsetX ,
                this.z0zfk() - offsetY ,
                this.z0kdk() - offsetX ,
                this.z0ldk() - offsetY ,
                p0.z0hdk(), p0.z0jdk(),true);
            // At or within RuntimeControlPointSize, p0's size type is set to 2 through z0zfk(int);
            // otherwise p0 is left unchanged.
            if( dis <= this.OwnerDocument.Options.ViewOptions.RuntimeControlPointSize )
            {
                p0.z0zfk( 2 );
            }
        }

        internal float z0hdk()
        {
            return _X1;
        }

        internal void z0ldk( float p0 )
        {
            _Y1 = p0;
        }
        /// <summary>
        /// 改变尺寸
        /// </summary>
        /// <param name="p0">参数</param>
        /// <param name="p1">参数</param>
        [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
        public override void z0uk( float p0 , float p1 )
        {
                //强制调整坐标位置
                this.z0kdk( z0hdk() * p0 );
                // Each coordinate is scaled by its own axis factor about the coordinate origin, p0
                // for X and p1 for Y; X1=10 and X2=30 with p0=2 become 20 and 60.
                this.z0ldk( z0zfk() * p1 );
                this.z0jdk( z0kdk() * p0 );
                this.z0zfk( z0ldk() * p1 );
        }

        internal void z0kdk( float p0 )
        {
            _X1 = p0;
        }

        /// <summary>   
        /// 响应鼠标事件
        /// </summary>
        [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
        public override void z0nk( global::zzz.z0ZzZzsvg p0 )
        {
                // Only the values 1 and 2 of p0.z0fdk() are handled here, the same two cases as
                // the z0zfk handler; every other value goes to base.z0nk.
                if( p0.z0fdk() == 1 || p0.z0fdk() == 2 )
                {
                    // p0 and the handler are attached before z0kdk(false) is called, and the
                    // endpoints change only when that call returns true.
                    p0.z0kdk().z0ldk( p0 );
                    p0.z0kdk().z0ldk( new global::zzz.z0ZzZzomh( this.z0zfk ) );
                    if( p0.z0kdk().z0kdk( false ) )
                    {
                        if( p0.z0fdk() == 1 )
                        {
                            // The final point is made relative to the parent by subtracting the
                            // same absolute parent origin that the handler added.
                            global::System.Drawing.PointF pos = p0.z0ldk().z0zfk( p0.z0kdk().z0adk() );
                            global::System.Drawing.RectangleF parentRect = this.Parent.z0kdk();
                            parentRect.Offset( this.Parent.AbsLocation );
                            pos.X = pos.X - parentRect.X;
                            pos.Y = pos.Y - parentRect.Y;
                            base.z0ldk();
                            // 0 moves the start and 1 moves the end; any other value leaves both
                            // endpoints unchanged.
                            if( p0.z0hdk().z0jdk() == 0 )
                            {
                                this.z0kdk( pos.X );
                                this.z0ldk( pos.Y );
                            }
                            else if( p0.z0hdk().z0jdk() == 1 )
                            {
                                this.z0jdk( pos.X );
                                this.z0zfk( pos.Y );
                            }
                            base.z0ldk();
                        }
                        else if( p0.z0fdk() == 2 )
                        {
                            // The converted size is added to both ends; a size of (5,-3) turns
                            // (0,0)-(10,10) into (5,-3)-(15,7).
                            global::System.Drawing.SizeF size = p0.z0ldk().z0zfk( p0.z0kdk().z0ldk() );
                            base.z0ldk();
                            this.z0kdk( z0hdk() + size.Width );
                            this.z0jdk( z0kdk() + size.Width );
                            this.z0ldk( z0zfk() + size.Height );
                            this.z0zfk( z0ldk() + size.Height );
                            base.z0ldk();
                        }
                    }
                }
                else
                {
                    base.z0nk( p0 );
                }
        }
        /// <summary>
        /// 设置线条结尾横坐标
        /// </summary>
        /// <param name="p0">参数</param>
        internal void z0jdk( float p0 )
        {
            _X2 = p0;
        }
    }
}
