/*
 * Wraps any non-null object for debugger display. Items copies an enumerable target into an array,
 * so the debugger can list its elements, and returns any other target unchanged.
 */
using System;
using zzz;
namespace RenraNia.Common
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class ListDebugView
	{
		/// <summary>
		/// RootHidden makes the debugger show the returned value's children in place of an Items
		/// node.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
		public object Items
		{
			get
			{
				if (target is System.Collections.IEnumerable) 
				{
					System.Collections.ArrayList arrayList=new System.Collections.ArrayList();
					System.Collections.IEnumerator enumerator=((System.Collections.IEnumerable)target).GetEnumerator();
					try 
					{
						while (enumerator.MoveNext())
						{
							object obj=enumerator.Current;
							arrayList.Add(obj);
						}
					}
					finally
					{
						// The non-generic IEnumerator need not be disposable, so the cast is
						// checked first.
						System.IDisposable disposable=enumerator as System.IDisposable;
						if (disposable!=null) z0ZzZzpvg.z0zfk(disposable);
					}
					return arrayList.ToArray();
				}
				return target;
			}
		}

		private readonly object target=null;
		public ListDebugView(object instance)
		{
			// Rejecting null here means target is never null once constructed.
			if (instance==null) 
			{
				throw new ArgumentNullException(z0ZzZzzzg.z0edk);
			}
			target=instance;
		}
	}
}
