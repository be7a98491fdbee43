/*
 * Fills a ListItem collection from a z0ZzZzmij reader, looping while z0hdk is true and adding one
 * ListItem wherever z0ydk holds and z0vdk equals a fixed key.
 */
using System;
using DorriTra = RenraNia.Writer.Data;
namespace zzz
{
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public partial class z0ZzZzhek
	{
		public static void z0zfk(z0ZzZzmij reader, DorriTra.ListItemCollection items)
		{
			if (reader == null)
			{
				throw new global::System.ArgumentNullException(z0ZzZzalf.z0xdk);
			}
			if (items == null)
			{
				throw new global::System.ArgumentNullException(z0ZzZzzzg.z0edk);
			}
			// If z0xdk is false, items is left unchanged.
			if (!reader.z0xdk())
			{
				return;
			}
			while (reader.z0hdk())
			{
				if (reader.z0pdk())
				{
					return;
				}
				if (reader.z0ydk() && reader.z0vdk() == 3985115582328746675L)
				{
					DorriTra.ListItem listItem = new DorriTra.ListItem();
					// Hands the new item to the z0zfk overload that takes a ListItem, before
					// adding it.
					z0ZzZzhek.z0zfk(reader, listItem);
					items.Add(listItem);
				}
			}
		}
	}
}
