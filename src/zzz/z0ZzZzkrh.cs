/*
 * Groups content items under one node and lets callers enumerate every z0ZzZzghh beneath it,
 * descending depth first into nested nodes of this same class. Serialize extends the base
 * dictionary with the current item count and the items themselves.
 */
using System;
using System.Linq;
using System.Collections.Generic;
namespace zzz
{
	internal class z0ZzZzkrh : z0ZzZzifh, System.Collections.Generic.IEnumerable<z0ZzZzghh>
	{
		private System.Collections.Generic.IList<z0ZzZzifh> items;

		private readonly int initialCount;

		System.Collections.Generic.IEnumerator<z0ZzZzghh> System.Collections.Generic.IEnumerable<z0ZzZzghh>.GetEnumerator()
		{
			// z0ZzZzghh items are yielded as they stand, nested z0ZzZzkrh nodes are walked
			// recursively in list order, and any other type leads to z0ZzZzalh.z0kdk().
			foreach (var item in this.items)
			{
				var content = item as z0ZzZzghh;
				if (content != null)
				{
					yield return content;
					continue;
				}
				var child = item as z0ZzZzkrh;
				if (child == null)
				{
					z0ZzZzalh.z0kdk();
				}
				foreach (var childContent in child)
				{
					yield return childContent;
				}
			}
		}

		protected internal override object Serialize(ObjectReferenceTable p0)
		{
			var result = base.Serialize( p0);
			var values = result as PdfDictionary;
			if ( values!=null )
			{
				values.SetName( z0ZzZzelf.z0uak , z0ZzZzthf.z0wdk );
				values.Add(z0ZzZzklf.z0gdk,(this.items.Count));
				values.Add(z0ZzZzrff.z0kak,new ElementSequence(this.items,p0));
			}
			return result;
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return ((System.Collections.Generic.IEnumerable<z0ZzZzghh>)this).GetEnumerator();
		}

		internal z0ZzZzkrh(
			z0ZzZzneh p0,
			z0ZzZzrfh p1,
			z0ZzZzrfh p2,
			int p3,
			System.Collections.Generic.IEnumerable<z0ZzZzghh> p4) : base( p0 , p1 , p2 , p3)
		{
			this.items = new System.Collections.Generic.List<z0ZzZzifh>();
			var enumerator = p4.GetEnumerator();
			// The try/finally makes sure z0ZzZzpvg.z0zfk receives the enumerator even when
			// MoveNext or an item's z0zfk throws.
			try
			{
				while ( enumerator.MoveNext() )
				{
					var item = enumerator.Current;
					this.items.Add(item);
                    item.z0zfk( this );
				}
			}
			finally
			{
				if (enumerator != null)
				{
					z0ZzZzpvg.z0zfk(enumerator);
				}
			}
			// Records the count at construction; later removals through z0zfk lower items.Count
			// but not this value.
			this.initialCount = this.items.Count;
		}

		internal void z0zfk( z0ZzZzghh p0)
		{
			this.items.Remove(p0);
		}
	}
}
