/*
 * Abstract base for processors that act on a z0ZzZztnk target using caller-supplied state.
 */
namespace zzz
{
	using System.Runtime.InteropServices;

	[ComVisible(false)]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public abstract class ElementProcessor
	{
		/// <summary>
		/// Public, writable field that starts at 1 unless changed.
		/// </summary>
		public int Order = 1;

		public abstract void Process(z0ZzZztnk target, object state);
	}
}
