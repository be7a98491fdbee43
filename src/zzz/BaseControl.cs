namespace zzz
{
    using RenraNia.Drawing;
    using RenraNia.Printing;
    using RenraNia.Writer;
    using RenraNia.Writer.Controls;
    using RenraNia.Writer.Dom;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;

    [ComVisible(false), Guid("00012345-6789-ABCD-EF01-234567890004"), ToolboxItem(false), EditorBrowsable(EditorBrowsableState.Never)]
    public class BaseControl : z0ZzZzgzj
    {
        /// <summary>
        /// Caret widths in pixels for insert and overwrite mode.
        /// </summary>
        public static int CaretWidth = 2;
        public static int OverwriteCaretWidth = 6;
        private static Keys[] inputKeys = new Keys[]
        {
            Keys.Left,
            Keys.Up,
            Keys.Right,
            Keys.Down,
            Keys.Tab,
            Keys.Return,
            Keys.ShiftKey,
            Keys.Back,
            (Keys)z0ZzZzmvg.z0ork,
            (Keys)z0ZzZzmvg.z0ooh
        };
        private bool forceShowCaret = false;
        protected bool allowScrollToCaret = true;
        protected bool acceptsTab = true;
        private bool insertMode = true;
        private bool caretCreated = false;
        private Rectangle lastCaretBounds = Rectangle.Empty;

        public BaseControl()
        {
        }

        public bool ForceShowCaret
        {
            get
            {
                return forceShowCaret;
            }
            set
            {
                forceShowCaret = value;
            }
        }

        internal void SetAllowScrollToCaret(bool value)
        {
            allowScrollToCaret = value;
        }

        public void RestoreCaret()
        {
            // Rebuilds the caret from the size and position saved by the last successful
            // MoveCaret.
            if (CaretCreated && !lastCaretBounds.IsEmpty && Caret != null)
            {
                Caret.z0zfk(1, lastCaretBounds.Width, lastCaretBounds.Height);
                Caret.z0zfk(lastCaretBounds.X, lastCaretBounds.Y);
                Caret.z0zfk();
            }
        }

        /// <summary>
        /// x, y, width and height come in document units; only the height is converted to pixels
        /// and scaled by z0bdk().
        /// </summary>
        public bool MoveCaret(int x, int y, int width, int height, int scrollWidth)
        {
            if (this.z0ddk() || !this.IsHandleCreated)
            {
                return false;
            }
            // Without focus, and unless forced, the caret is hidden but the view may still scroll
            // to it; the result is then false.
            if (!ForceShowCaret && !this.Focused)
            {
                if (CaretCreated && Caret != null)
                {
                    Caret.z0ldk();
                }
                if (CanScrollToCaret())
                {
                    z0ldk(x, y, Math.Max(width, scrollWidth), height);
                }
                return false;
            }
            int caretHeight = (int)(GraphicsUnitConvert.Convert(height, z0oe(), GraphicsUnit.Pixel) * this.z0bdk());
            // Checked after the conversion, so a zero or negative width or height leaves the caret
            // untouched.
            if (width <= 0 || height <= 0)
            {
                return false;
            }
            if (Caret != null)
            {
                caretCreated = Caret.z0zfk(0, width, caretHeight);
            }
            else
            {
                caretCreated = false;
            }
            // Stops here if there is no Caret or it could not be created, and the saved bounds
            // stay unchanged.
            if (!CaretCreated)
            {
                return false;
            }
            if (CanScrollToCaret())
            {
                z0ldk(x, y, Math.Max(width, scrollWidth), height);
            }
            Point position = z0xe(x, y);
            if (Caret != null)
            {
                Caret.z0zfk(position.X, position.Y);
                Caret.z0zfk();
            }
            z0ZzZzqdj ime = ImeHelper;
            if (ime != null && ime.z0jdk())
            {
                ime.z0zfk(position.X, position.Y);
            }
            // Saved for RestoreCaret.
            lastCaretBounds = new Rectangle(position.X, position.Y, width, caretHeight);
            // The result reports whether scrolling to the caret is allowed, not whether the caret
            // is shown.
            return CanScrollToCaret();
        }

        public virtual bool InsertMode
        {
            get
            {
                return insertMode;
            }
            set
            {
                insertMode = value;
            }
        }

        public bool AcceptsTab
        {
            get
            {
                return acceptsTab;
            }
            set
            {
                acceptsTab = value;
            }
        }

        protected override void OnLostFocus(EventArgs e)
        {
            if (CaretCreated && Caret != null)
            {
                Caret.z0ldk();
            }
            // The caret is hidden before the base handler runs.
            base.OnLostFocus(e);
        }

        public void HideCaret()
        {
            if (this.IsHandleCreated && Caret != null)
            {
                Caret.z0ldk();
            }
        }

        protected override bool IsInputKey(Keys keyData)
        {
            if (keyData == Keys.Tab && !AcceptsTab)
            {
                return base.IsInputKey(keyData);
            }
            // An entry matches when all its bits are set in keyData, so modifier combinations such
            // as Shift+Left also count as input keys.
            foreach (Keys key in inputKeys)
            {
                if ((key & keyData) == key)
                {
                    return true;
                }
            }
            return base.IsInputKey(keyData);
        }

        public bool CaretCreated
        {
            get
            {
                return caretCreated;
            }
        }

        /// <summary>
        /// The base class has no caret; subclasses supply one, and every caret method here returns
        /// early when it is null.
        /// </summary>
        public virtual z0ZzZzfdj Caret
        {
            get
            {
                return null;
            }
        }

        public bool MoveCaret(int x, int y, int height, int scrollWidth)
        {
            // y is the caret's bottom edge, e.g. y 120 with height 20 gives top 100, and the width
            // is 2 in insert mode and 6 in overwrite mode.
            return MoveCaret(x, y - height, insertMode ? CaretWidth : OverwriteCaretWidth, height, scrollWidth);
        }

        public virtual z0ZzZzqdj ImeHelper
        {
            get
            {
                return null;
            }
        }

        internal bool CanScrollToCaret()
        {
            return allowScrollToCaret;
        }

        public bool AllowScrollToCaret
        {
            get
            {
                return allowScrollToCaret;
            }
            set
            {
                allowScrollToCaret = value;
            }
        }
    }
}
