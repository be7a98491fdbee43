/*
 * Supplies a NaN field built from eight raw bytes in the static constructor, plus a NaN test made
 * on the value's bit pattern rather than on double comparison.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenraNia.Common;

namespace zzz
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	[ComVisible(false)]
    public static class DoubleHelper
    {
		public static double NaN;
		#region 判断是否为非数字
		public static bool IsNaN(double value)
		{
			long num = BitConverter.DoubleToInt64Bits(value);
			return (num & 9223372036854775807L) > 9218868437227405312L;
		}
		#endregion
		static DoubleHelper()
		{
			double num = BitConverter.ToDouble(new byte[]
			{
				0,
				0,
				0,
				0,
				0,
				0,
				248,
				127
			}, 0);
			NaN = num;
		}
	}
}
