using System;
namespace RenraNia.Common
{
	/// <summary>
	/// 仅用于系统内部使用的标记属性
	/// </summary>
	[AttributeUsage( AttributeTargets.All , AllowMultiple = false )]
	[System.Runtime.InteropServices.ComVisible( false )]
	public sealed class DCInternalAttribute : System.Attribute
	{
		/// <summary>
		/// DCInternalAttribute
		/// 构造对象
		/// </summary>
		public DCInternalAttribute()
		{
		}
	}
}
