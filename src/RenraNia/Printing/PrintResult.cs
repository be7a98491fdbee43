using System;
using System.Runtime.InteropServices;

namespace RenraNia.Printing
{
	/// <summary>
	/// 一次打印的结果
	/// </summary>
	[Serializable]
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	public class PrintResult
	{
	}
}
