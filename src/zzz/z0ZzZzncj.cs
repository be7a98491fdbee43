using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace zzz
{
	/// <summary>
	/// A wait state of a control during a long operation: a wait cursor, and once the delay has
	/// passed, a message the control paints instead of its content. Disposing ends it.
	/// </summary>
	[ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class z0ZzZzncj : IDisposable
	{
		private static readonly Dictionary<Control, z0ZzZzncj> active = new Dictionary<Control, z0ZzZzncj>();

		private static Image waitImage;

		private static readonly List<CallbackID> callbacks = new List<CallbackID>();

		private Control control;

		private readonly Cursor oldCursor;

		private readonly int startTick;

		private readonly int delay;

		private string message;

		/// <param name="control">The control that waits.</param>
		/// <param name="waitCursor">Whether the control shows the wait cursor meanwhile.</param>
		/// <param name="message">Text painted over the control; null paints none.</param>
		/// <param name="delay">Milliseconds before the message is painted.</param>
		public z0ZzZzncj(Control control, bool waitCursor, string message, int delay)
		{
			this.control = control;
			this.message = message;
			this.delay = delay;
			this.startTick = Environment.TickCount;
			if (control != null)
			{
				lock (active)
				{
					active[control] = this;
				}
				if (waitCursor)
				{
					this.oldCursor = control.Cursor;
					control.Cursor = Cursors.WaitCursor;
				}
			}
		}

		/// <summary>
		/// Sets the message painted over the control.
		/// </summary>
		public void z0zfk(string text)
		{
			this.message = text;
		}

		/// <summary>
		/// Repaints the control now, so a new message shows during the operation.
		/// </summary>
		public void z0gdk()
		{
			if (this.control != null && this.control.IsHandleCreated && !this.control.IsDisposed)
			{
				this.control.Invalidate();
				this.control.Update();
			}
		}

		public void Dispose()
		{
			Control c = this.control;
			if (c == null)
			{
				return;
			}
			this.control = null;
			lock (active)
			{
				z0ZzZzncj current;
				if (active.TryGetValue(c, out current) && current == this)
				{
					active.Remove(c);
				}
			}
			if (!c.IsDisposed)
			{
				if (this.oldCursor != null)
				{
					c.Cursor = this.oldCursor;
				}
				if (c.IsHandleCreated)
				{
					c.Invalidate();
				}
			}
		}

		/// <summary>
		/// Sets the image painted beside every wait message; null paints none.
		/// </summary>
		public static void z0zfk(Bitmap image)
		{
			waitImage = image;
		}

		/// <summary>
		/// Registers a callback the wait states serve; each is registered once.
		/// </summary>
		public static void z0kdk(CallbackID id)
		{
			lock (callbacks)
			{
				if (!callbacks.Contains(id))
				{
					callbacks.Add(id);
				}
			}
		}

		/// <summary>
		/// Whether the control is waiting.
		/// </summary>
		public static bool z0zfk(Control control)
		{
			if (control == null)
			{
				return false;
			}
			lock (active)
			{
				return active.ContainsKey(control);
			}
		}

		/// <summary>
		/// Paints the wait message over the control when it waits with a message whose delay has
		/// passed; true when painted, so the caller skips its own painting.
		/// </summary>
		public static bool z0zfk(Control control, z0ZzZzpvj args)
		{
			z0ZzZzncj state;
			lock (active)
			{
				if (control == null || !active.TryGetValue(control, out state))
				{
					return false;
				}
			}
			if (string.IsNullOrEmpty(state.message) || Environment.TickCount - state.startTick < state.delay)
			{
				return false;
			}
			Graphics g = args.z0ldk().GetGraphics();
			if (g == null)
			{
				return false;
			}
			Rectangle client = control.ClientRectangle;
			Font font = control.Font;
			Image image = waitImage;
			int imageWidth = image == null ? 0 : image.Width + 6;
			SizeF size = g.MeasureString(state.message, font, Math.Max(client.Width - 40 - imageWidth, 50));
			Rectangle box = new Rectangle(
				client.Left + (client.Width - (int)size.Width - imageWidth) / 2 - 10,
				client.Top + (client.Height - (int)size.Height) / 2 - 10,
				(int)size.Width + imageWidth + 20,
				(int)size.Height + 20);
			g.FillRectangle(SystemBrushes.Info, box);
			g.DrawRectangle(SystemPens.WindowFrame, box);
			if (image != null)
			{
				g.DrawImage(image, box.Left + 10, box.Top + (box.Height - image.Height) / 2, image.Width, image.Height);
			}
			g.DrawString(state.message, font, SystemBrushes.InfoText, new RectangleF(box.Left + 10 + imageWidth, box.Top + 10, size.Width + 1, size.Height + 1));
			return true;
		}
	}
}
