/*
 * Collects script errors and renders them as one string, with each error's ToString on its own
 * line.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace RenraNia.Script;

[Serializable]
[ComVisible(false)]
public class ScriptErrorList : List<ScriptError>
{
	public override string ToString()
	{
		// An empty list gives an empty string rather than a blank line.
		if (base.Count == 0)
		{
			return string.Empty;
		}
		StringBuilder stringBuilder = new StringBuilder();
		foreach (ScriptError item in this)
		{
			stringBuilder.AppendLine(item.ToString());
		}
		return stringBuilder.ToString();
	}
}
