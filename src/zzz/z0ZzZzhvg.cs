/*
 * A plain data holder with two floats, four ints, a mouse button and a flag. Each value has its
 * own field; some fields have two getters or two setters that differ only in access level.
 */
using RenraNia.Printing;
using System.Windows.Forms;
namespace zzz
{
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class z0ZzZzhvg
	{
		private float firstFloat;
		public float z0ddk()
		{
			return firstFloat;
		}
		public void z0zfk(float value)
		{
			firstFloat = value;
		}

		/// <summary>
		/// z0hdk (internal) and z0sdk (public) return this same field.
		/// </summary>
		private int firstNumber;
		internal int z0hdk()
		{
			return firstNumber;
		}
		public int z0sdk()
		{
			return firstNumber;
		}
		public void z0zfk(int value)
		{
			firstNumber = value;
		}

		private float secondFloat;
		public float z0zfk()
		{
			return secondFloat;
		}
		public void z0ldk(float value)
		{
			secondFloat = value;
		}

		private System.Windows.Forms.MouseButtons button;
		public System.Windows.Forms.MouseButtons z0ldk()
		{
			return button;
		}
		public void z0zfk(System.Windows.Forms.MouseButtons value)
		{
			button = value;
		}

		private bool flag;
		/// <summary>
		/// z0zfk(bool) is internal and z0ldk(bool) is public; both write this same flag.
		/// </summary>
		internal void z0zfk(bool value)
		{
			flag = value;
		}
		public void z0ldk(bool value)
		{
			flag = value;
		}
		public bool z0fdk()
		{
			return flag;
		}

		/// <summary>
		/// z0jdk (internal) and z0adk (public) return this same field; z0jdk(int) sets the third
		/// number, not this one.
		/// </summary>
		private int secondNumber;
		internal int z0jdk()
		{
			return secondNumber;
		}
		public int z0adk()
		{
			return secondNumber;
		}
		public void z0ldk(int value)
		{
			secondNumber = value;
		}

		private int thirdNumber;
		public int z0kdk()
		{
			return thirdNumber;
		}
		public void z0jdk(int value)
		{
			thirdNumber = value;
		}


		private int fourthNumber;
		public int z0gdk()
		{
			return fourthNumber;
		}
		public void z0kdk(int value)
		{
			fourthNumber = value;
		}
	}
}
