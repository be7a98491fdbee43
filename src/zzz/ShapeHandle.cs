/*
 * Holds the position and display state of one handle and tests whether a point lies in a square
 * centered on it. Clone gives a shallow copy, so the copy shares the original's Tag and Cursor
 * objects.
 */
namespace zzz
{
  using System;
  using System.Web;
  using System.Drawing;
  using System.Windows.Forms;
  using System.ComponentModel;
  using System.Runtime.InteropServices;

  [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
  public class ShapeHandle
  {
      private float y;

      private object tag;

      private bool visible;

      private int index;

      private Cursor cursor;

      private float x;

      private bool enabled;

      public object Tag {
          get { return this.tag; }
          set { this.tag = value; }
      }

      public bool Visible {
          get { return this.visible; }
          set { this.visible = value; }
      }

      public float Y {
          get { return this.y; }
          set { this.y = value; }
      }

      public bool Enabled {
          get { return this.enabled; }
          set { this.enabled = value; }
      }

      internal int GetIndex() {
          return this.index;
      }

      public Cursor Cursor {
          get { return this.cursor; }
          set { this.cursor = value; }
      }

      public float X {
          get { return this.x; }
          set { this.x = value; }
      }

      public bool Contains(float pointX, float pointY, float size) {
          // Builds a square of side size centered on (X, Y). For example, X=10, Y=10 and size=6
          // give a square from 7 to 13 on each axis. RectangleF.Contains counts the left and top
          // edges but not the right and bottom ones, so (7, 7) hits and (13, 10) misses.
          RectangleF rectangleF = new RectangleF(this.X - size / 2f, this.Y - size / 2f, size, size);
          bool result = rectangleF.Contains(pointX, pointY);
          return result;
      }

      public ShapeHandle Clone() {
          // MemberwiseClone copies each field, so the copy's Tag and Cursor refer to the same
          // objects as the original's.
          ShapeHandle result = (ShapeHandle)base.MemberwiseClone();
          return result;
      }

      public int Index {
          get { return this.index; }
          set { this.index = value; }
      }
  }
}
