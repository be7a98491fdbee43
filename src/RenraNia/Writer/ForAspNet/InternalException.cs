/*
 * Defines an exception that carries only a message and is hidden from editor completion and from
 * COM.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.ForAspNet
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	[ComVisible(false)]
	public class InternalException : Exception
	{
		public InternalException(string message)
			: base(message)
		{
		}
	}
}
