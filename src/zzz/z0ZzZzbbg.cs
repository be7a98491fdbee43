/*
 * Places a wire label from one mouse gesture. When the static z0ZzZzmmh.z0zfk check passes, a
 * z0ZzZzmmh session runs with the private handler attached. If it reports a change, a new element
 * from z0kj runs from the recorded point to the session's final point and is passed to z0zfk.
 */
namespace zzz
{
    [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible( false)]
    public class z0ZzZzbbg : z0ZzZzcbg
    {
        private System.Drawing.Point _Point = new System.Drawing.Point( 0 , 0 );
        private System.Drawing.Point _EndPoint = new System.Drawing.Point( 0 , 0 );
        /// <summary>
        /// 响应鼠标事件
        /// </summary>
        public override z0ZzZztbg z0lj( z0ZzZzhvg p0)
        {
            z0ZzZzmmh win;
            bool valueChanged;
            RenraNia.ShapeEditor.Dom.ShapeWireLabelElement label;
            RenraNia.ShapeEditor.Dom.ShapeLineElement line;
            System.Drawing.PointF cp;
            // _EndPoint keeps the press position, which the handler uses as the fixed start of
            // what it draws.
            this._EndPoint = new System.Drawing.Point( p0.z0hdk() , p0.z0jdk() );
            if( z0ZzZzmmh.z0zfk( this.z0jdk().z0gdk() ) )
            {
                this._Point = this._EndPoint;
                using( z0ZzZzvmh g = this.z0jdk().z0ldk() )
                {
                    win = new global::zzz.z0ZzZzmmh( this.z0jdk() );
                    win.z0zfk( g );
                    win.z0ldk( new z0ZzZzomh( this.z0zfk ) );
                    win.z0ldk( p0 );
                    valueChanged = win.z0kdk( false );
                    if( valueChanged == false )
                    {
                        p0.z0zfk( true );
                        return z0ZzZztbg.z0vwg;
                    }
                    //添加起点线条标注
                    label = ( global::RenraNia.ShapeEditor.Dom.ShapeWireLabelElement ) this.z0kj();
                    // Each point is converted twice through z0jdk().z0zfk, the second time with
                    // z0hdk(), before X and Y are stored.
                    cp = this.z0jdk().z0zfk( this._EndPoint );
                    cp = this.z0jdk().z0zfk( cp , this.z0hdk() );
                    label.z0kdk( cp.X );
                    label.z0ldk( cp.Y );
                    //添加结尾线条标注
                    cp = this.z0jdk().z0zfk( win.z0adk() );
                    cp = this.z0jdk().z0zfk( cp , this.z0hdk() );
                    label.z0jdk( cp.X );
                    label.z0zfk( cp.Y );
                    label.Text = z0ZzZzebg.z0kdk();
                    line = label;
                    // LabelAtLeft is true when start X exceeds end X, and LabelAtUp is true when
                    // start Y is smaller than end Y; start (50,10) and end (20,40) set both.
                    label.LabelAtLeft = line.z0hdk() > line.z0kdk();
                    label.LabelAtUp = line.z0zfk() < line.z0ldk();
                    p0.z0zfk( true );
                    this.z0zfk( label );
                    return z0ZzZztbg.z0kwg;
                }
            }
            p0.z0zfk( true );
            return z0ZzZztbg.z0vwg;
        }

        /// <summary>
        /// 创建当前工具栏相应的Shape元素
        /// </summary>
        public override global::RenraNia.ShapeEditor.Dom.ShapeElement z0kj()
        {
            // Activator.CreateInstance requires a public parameterless constructor on the z0gdk()
            // type.
            global::RenraNia.ShapeEditor.Dom.ShapeElement element = ( global::RenraNia.ShapeEditor.Dom.ShapeElement ) System.Activator.CreateInstance( this.z0gdk() );
            element.Parent = this.z0hdk();
            element.OwnerDocument = this.z0kdk();
            element.StyleIndex = this.z0jdk().z0adk();
            return element;
        }

        /// <summary>
        /// 绘制临时图元
        /// </summary>
        private void z0zfk( object sender, global::zzz.z0ZzZzpmh e )
        {
            e.z0zfk().z0bdk().z0zfk( this._EndPoint , e.z0jdk() );
        }
    }
}
