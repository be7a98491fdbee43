using System.Windows.Forms ;
using System.Drawing;
using System.Reflection;

namespace zzz
{
    /// <summary>
    /// Scroll window with mouse dragging.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DragScroll
    {
        /// <summary>
        /// Windows object
        /// </summary>
        private Control control = null;
        /// <summary>
        /// Mouse position
        /// </summary>
        private Point lastMousePosition = new Point( -1 , -1 );
        /// <summary>
        /// PropertyInfo of Location property of Control.
        /// </summary>
        private PropertyInfo locationProperty = null;

        /// <summary>
        /// Window's scroll position
        /// </summary>
        private Point ScrollPosition
        {
            get
            {
                Point p;
                if (control is ScrollableControl)
                {
                    p = ((ScrollableControl)control).AutoScrollPosition;
                    return new Point(-p.X, -p.Y);
                }
                else if (locationProperty != null)
                {
                    return (Point)locationProperty.GetValue(control, null);
                }
                else
                {
                    return Point.Empty;
                }
            }
            set
            {
                if (control is ScrollableControl)
                {
                    ((ScrollableControl)control).AutoScrollPosition = value;
                }
                // Unlike the getter, this writes both targets when the control is scrollable and
                // locationProperty is also set.
                if (locationProperty != null)
                {
                    locationProperty.SetValue(control, value, null);
                }
            }
        }

        /// <summary>
        /// Scroll after mouse wheel changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMouseWheel(object sender , System.Windows.Forms.MouseEventArgs e )
        {
            Point p = ScrollPosition;
            // Each wheel event scrolls a fixed 30 pixels, whatever the size of Delta. A positive
            // Delta lowers Y.
            if (e.Delta > 0)
            {
                p.Y = p.Y - 30;
            }
            else
            {
                p.Y = p.Y + 30;
            }
            ScrollPosition = p;
        }

        /// <summary>
        /// Scroll after mouse moved.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMouseMove( object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button== MouseButtons.Left)
            {
                // A negative X means no drag is active. A left-button press sets it, and any other
                // button clears it.
                if (lastMousePosition.X >= 0)
                {
                    int offsetX = e.X - lastMousePosition.X;
                    int offsetY = e.Y - lastMousePosition.Y;
                    Point v = this.ScrollPosition;
                    // Subtracting the offset moves the view along with the pointer. The stored
                    // position is then updated, so each move scrolls only by the distance since
                    // the last event.
                    v.X = v.X - offsetX;
                    v.Y = v.Y - offsetY;
                    this.ScrollPosition = v;
                    lastMousePosition = new Point(e.X, e.Y);
                }
            }
            else
            {
                // Only X is reset, which is enough because only X is tested.
                lastMousePosition.X = -1;
            }
        }
        /// <summary>
        /// Start drag mouse move to scroll control's view
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMouseDown(object sender , System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                lastMousePosition = new Point(e.X , e.Y);
                control.Cursor = EditorCursors.z0wdk();
            }
            else
            {
                lastMousePosition = new Point(-1, -1);
            }
        }

        /// <summary>
        /// End drag mouse move to scroll control's view
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Releasing any button ends the drag and restores the cursor.
            lastMousePosition = new Point(-1 , -1);
            control.Cursor = EditorCursors.z0zfk();
        }
    }
}
