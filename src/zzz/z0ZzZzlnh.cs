using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace zzz
{
	/// <summary>
	/// Data another program sends to a window with WM_COPYDATA: the kind of the data (the
	/// message's dwData) and its bytes. The editor view reads it in its window procedure.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[ComVisible(false)]
	internal class z0ZzZzlnh
	{
		private const int WM_COPYDATA = 74;

		[StructLayout(LayoutKind.Sequential)]
		private struct COPYDATASTRUCT
		{
			public IntPtr dwData;
			public int cbData;
			public IntPtr lpData;
		}

		private IntPtr handle = IntPtr.Zero;
		private int kind;
		private byte[] data;

		/// <summary>
		/// The window that receives the data.
		/// </summary>
		public void z0zfk(IntPtr hwnd)
		{
			this.handle = hwnd;
		}

		/// <summary>
		/// Reads the data of a WM_COPYDATA message sent to the window; false for any other
		/// message, one sent to another window, or one without data.
		/// </summary>
		public bool z0kdk(Message m)
		{
			if (m.Msg != WM_COPYDATA || m.LParam == IntPtr.Zero)
			{
				return false;
			}
			if (this.handle != IntPtr.Zero && m.HWnd != this.handle)
			{
				return false;
			}
			COPYDATASTRUCT cds = (COPYDATASTRUCT)Marshal.PtrToStructure(m.LParam, typeof(COPYDATASTRUCT));
			if (cds.cbData < 0 || (cds.cbData > 0 && cds.lpData == IntPtr.Zero))
			{
				return false;
			}
			this.kind = cds.dwData.ToInt32();
			this.data = new byte[cds.cbData];
			if (cds.cbData > 0)
			{
				Marshal.Copy(cds.lpData, this.data, 0, cds.cbData);
			}
			return true;
		}

		/// <summary>
		/// The kind of the data (dwData).
		/// </summary>
		public int z0ldk()
		{
			return this.kind;
		}

		/// <summary>
		/// The bytes of the data.
		/// </summary>
		public byte[] z0zfk()
		{
			return this.data;
		}
	}
}
