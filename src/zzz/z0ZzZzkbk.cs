/*
 * A serializable list of data-file items that can be searched by stored name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
	[ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[Serializable]
	[System.Reflection.DefaultMember("Item")]
	public class z0ZzZzkbk : List<z0ZzZzjbk>
	{
		public z0ZzZzjbk z0zfk(string name)
		{
			foreach (z0ZzZzjbk item in this)
			{
				// The comparison uses string ==, so it is ordinal; the first match in list order
				// wins, and a null name finds an item whose name is null.
				if (item.z0ldk() == name)
				{
					return item;
				}
			}
			return null;
		}
	}
}
