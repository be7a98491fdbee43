/*
 * Contract for a printable document: its page unit, its page collection and a settable global
 * vertical offset, begin and end print hooks that take the same argument type, and jump-print info
 * looked up by a float position.
 */
using System.Runtime.InteropServices;
using RenraNia.Printing;
using System.ComponentModel;
using System.Drawing;

namespace zzz
{
	/// <summary>
	/// 文档打印接口
	/// </summary>
	[ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public interface IDocumentPrinter
	{
		float GlobalOffsetY
		{
			get;
			set;
		}

		GraphicsUnit GetPageUnit();

		PrintPageCollection GetPages();

		void BeginPrint(z0ZzZzcxj args);

		void EndPrint(z0ZzZzcxj args);

		JumpPrintInfo GetJumpPrintInfo(float position);
	}
}
