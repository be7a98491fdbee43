/*
 * Holds the form elements of a form or group item, and writes or copies them as a batch.
 * HtmlFormWriteToText writes each element in list order. DeepClone returns a new list and never
 * shares the list object itself with the source.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using RenraNia.Common;

namespace RenraNia.Writer.HtmlForms
{
	[Serializable]
	[ComVisible(false)]
	[DebuggerTypeProxy(typeof(ListDebugView))]
	[DebuggerDisplay("Count={ Count }")]
	public sealed class DCFormElementList : List<DCFormElement>
	{
		/// <summary>
		/// Each element's WriteXml call is placed between a writer.z0lw(null) and a writer.z0kw()
		/// call, with includeOuterXml false. An empty list writes nothing.
		/// </summary>
		internal void HtmlFormWriteToText(zzz.z0ZzZzvij writer)
		{
			Enumerator enumerator = GetEnumerator();
            while (enumerator.MoveNext())
			{
				DCFormElement current = enumerator.Current;
                writer.z0lw(null);
				current.WriteXml(writer, false);
                writer.z0kw();
			}
		}

        public DCFormElementList()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public DCFormElementList DeepClone(bool cloneChilds)
        {
            checked
            {
                DCFormElementList formElementList;
                // True clones each element with CloneElement(false), one level only. False returns a
                // new list holding the same element instances.
                if (cloneChilds)
                {
                    DCFormElementList tempList = new DCFormElementList();
                    Enumerator enumerator = GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        DCFormElement current = enumerator.Current;
                        // CloneElement(false) still copies a group element's items in full,
                        // because DCFormGroupElement.CloneElement copies its item list whatever
                        // the flag is.
                        tempList.Add(current.CloneElement(false));
                    }
                    formElementList = tempList;
                }
                else
                {
                    formElementList = new DCFormElementList();
                    formElementList.AddRange(this);
                }
                return formElementList;
            }
		}
    }
}
