/*
 * Serializable list of the items that a group element holds, with no behavior of its own.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.HtmlForms
{
	[Serializable]
	[ComVisible(false)]
	public class DCFormGroupItemList : List<DCFormGroupItem>
	{
		public DCFormGroupItemList()
		{
		}
	}
}
