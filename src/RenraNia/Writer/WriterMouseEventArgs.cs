using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using RenraNia.Writer.Controls;

namespace RenraNia.Writer
{
    /// <summary>
    /// A mouse event in the editor control, at a point in document units.
    /// </summary>
    [ComVisible(false)]
    public class WriterMouseEventArgs : EventArgs
    {
        /// <summary>
        /// The event at (x, y) with the clicks, button and wheel delta given.
        /// </summary>
        public WriterMouseEventArgs(WriterControl control, float x, float y, int clicks, MouseButtons button, int delta)
        {
            this._WriterControl = control;
            this._X = x;
            this._Y = y;
            this._Clicks = clicks;
            this._Button = button;
            this._Delta = delta;
        }

        private readonly WriterControl _WriterControl;
        /// <summary>
        /// The control the event happened in.
        /// </summary>
        public WriterControl WriterControl
        {
            get { return _WriterControl; }
        }

        private readonly float _X;
        /// <summary>
        /// The horizontal position.
        /// </summary>
        public float X
        {
            get { return _X; }
        }

        private readonly float _Y;
        /// <summary>
        /// The vertical position.
        /// </summary>
        public float Y
        {
            get { return _Y; }
        }

        private readonly int _Clicks;
        /// <summary>
        /// The number of clicks.
        /// </summary>
        public int Clicks
        {
            get { return _Clicks; }
        }

        private readonly MouseButtons _Button;
        /// <summary>
        /// The button.
        /// </summary>
        public MouseButtons Button
        {
            get { return _Button; }
        }

        private readonly int _Delta;
        /// <summary>
        /// The wheel delta.
        /// </summary>
        public int Delta
        {
            get { return _Delta; }
        }

        private bool _Handled;
        /// <summary>
        /// Set by a handler that took the event.
        /// </summary>
        public bool Handled
        {
            get { return _Handled; }
            set { _Handled = value; }
        }
    }
}
