/*
 * Converts editor option objects, list items and attributes to and from a keyed stream, with every
 * field tagged by a 64-bit name code. Readers (z0ZzZzmij) fill a fresh or given object by looping
 * over entries and switching on each code, ignoring any code they don't know. Writers (z0ZzZznij)
 * open an element with a code, write each field, wrap each non-null nested object in its own
 * open/close pair, and then close the element. The byte-array entry point builds a reader over the
 * data and passes it down the same chain.
 */
namespace zzz
{
	
	
	[System.Runtime.InteropServices.ComVisible(false)]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public partial class z0ZzZzhek
	{
		
		
		/// <summary>
		/// Returns null unless both reader checks pass. Otherwise it creates an empty options
		/// object and hands it to the overload that takes a reader and a WebWriterControlOptions to
		/// fill.
		/// </summary>
		public static RenraNia.Writer.Controls.WebWriterControlOptions z0zfk(z0ZzZzmij reader)
		{
			if(reader==null)
			{
				throw new System.ArgumentNullException(z0ZzZzalf.z0xdk);
			}
			if(!(reader.z0hdk()&&reader.z0ydk()))
			{
				return null;
			}
			RenraNia.Writer.Controls.WebWriterControlOptions options=new RenraNia.Writer.Controls.WebWriterControlOptions();
			z0zfk(reader,options);
			return options;
		}

		/// <summary>
		/// Only entries that pass z0ydk and whose code matches the one attribute code become
		/// XAttribute objects. Each one is filled by the XAttribute overload and appended, so
		/// repeated entries give repeated list items. Other entries are skipped, and the loop stops
		/// as soon as z0pdk is true.
		/// </summary>
		public static void z0zfk(z0ZzZzmij reader, RenraNia.Writer.Dom.XAttributeList list)
		{
			if(reader==null)
			{
				throw new System.ArgumentNullException(z0ZzZzalf.z0xdk);
			}
			if(list==null)
			{
				throw new System.ArgumentNullException(z0ZzZzzzg.z0edk);
			}
			if(!reader.z0xdk())
			{
				return;
			}
			while(reader.z0hdk())
			{
				if(reader.z0pdk())
				{
					return;
				}
				if(reader.z0ydk()&&reader.z0vdk()==5774745583189186888L)
				{
					RenraNia.Writer.Dom.XAttribute attribute=new RenraNia.Writer.Dom.XAttribute();
					z0zfk(reader,attribute);
					list.Add(attribute);
				}
			}
		}
		
		/// <summary>
		/// Options are checked before the writer, so when both are null the exception names the
		/// options argument.
		/// </summary>
		public static void z0zfk(z0ZzZznij writer, RenraNia.Writer.Security.DocumentSecurityOptions options)
		{
			if(options==null)
			{
				throw new System.ArgumentNullException(z0ZzZzzzg.z0edk);
			}
			if(writer==null)
			{
				throw new System.ArgumentNullException(z0ZzZzeff.z0yak);
			}
			// Opens the element, which the z0jdk call at the end closes. Each field below is
			// written with its code, its value and a literal third argument.
			writer.z0ldk(2795292108049458083L);
			writer.z0zfk(-3954189561929765584L,options.AutoEnablePermissionWhenUserLogin,true);
			// The enum is cast to byte for writing. The literal 1 is passed as a byte to match
			// that overload.
			writer.z0zfk(6059171042753682548L,(byte)options.z0kdk(),(byte)1);
			writer.z0zfk(3570534561792805489L,options.z0ddk(),true);
			writer.z0zfk(5102073150248217993L,options.CAServerIP);
			writer.z0zfk(9201670779334614459L,options.CAServerPort,0);
			writer.z0zfk(-8663283937577523246L,options.CreatorTipFormatString);
			writer.z0zfk(-5413905039400344027L,options.DeleterTipFormatString);
			writer.z0zfk(-6795007395577167757L,options.z0jdk(),false);
			writer.z0zfk(2946862540452062830L,options.z0hdk(),false);
			writer.z0zfk(-7630287609772949565L,options.PowerfulSignDocument,true);
			writer.z0zfk(-7061807850647319881L,options.RealDeleteOwnerContent,false);
			writer.z0zfk(8566701008428774659L,options.ShowFlagForOnlySoftwareSign,true);
			writer.z0zfk(7200838485026708950L,options.z0adk(),false);
			writer.z0zfk(3834288069773471898L,options.z0ldk(),true);
			writer.z0zfk(8751593206649229212L,options.z0gdk(),false);
			writer.z0zfk(-1710026447559940540L,options.z0zfk(),true);
			// Each nested config gets its own open call, the recursive write and a z0hdk close. A
			// null config writes nothing at all.
			if(options.z0sdk()!=null)
			{
				writer.z0zfk(2641230344261889432L);
				z0zfk(writer,options.z0sdk());
				writer.z0hdk();
			}
			if(options.TrackVisibleLevel1!=null)
			{
				writer.z0zfk(-7024058309315152151L);
				z0zfk(writer,options.TrackVisibleLevel1);
				writer.z0hdk();
			}
			if(options.TrackVisibleLevel2!=null)
			{
				writer.z0zfk(-1663942874644570251L);
				z0zfk(writer,options.TrackVisibleLevel2);
				writer.z0hdk();
			}
			if(options.TrackVisibleLevel3!=null)
			{
				writer.z0zfk(2828156198418127991L);
				z0zfk(writer,options.TrackVisibleLevel3);
				writer.z0hdk();
			}
			writer.z0jdk();
		}
		
		/// <summary>
		/// Uses the same null-or-fill pattern as the WebWriterControlOptions reader, here for
		/// DocumentEditOptions.
		/// </summary>
		public static RenraNia.Writer.DocumentEditOptions z0ldk(z0ZzZzmij reader)
		{
			if(reader==null)
			{
				throw new System.ArgumentNullException(z0ZzZzalf.z0xdk);
			}
			if(!(reader.z0hdk()&&reader.z0ydk()))
			{
				return null;
			}
			RenraNia.Writer.DocumentEditOptions options=new RenraNia.Writer.DocumentEditOptions();
			z0zfk(reader,options);
			return options;
		}

		/// <summary>
		/// Returns null when the reader checks fail, and otherwise returns a ListItem filled by the
		/// ListItem reader overload below.
		/// </summary>
		public static RenraNia.Writer.Data.ListItem z0kdk(z0ZzZzmij reader)
		{
			if(reader==null)
			{
				throw new System.ArgumentNullException(z0ZzZzalf.z0xdk);
			}
			if(!(reader.z0hdk()&&reader.z0ydk()))
			{
				return null;
			}
			RenraNia.Writer.Data.ListItem item=new RenraNia.Writer.Data.ListItem();
			z0zfk(reader,item);
			return item;
		}

		/// <summary>
		/// An empty collection still writes the opening z0kdk and the closing z0zfk(), so it
		/// round-trips as an empty list rather than a missing one.
		/// </summary>
		public static void z0zfk(z0ZzZznij writer, RenraNia.Writer.Data.ListItemCollection items)
		{
			if(items==null)
			{
				throw new System.ArgumentNullException(z0ZzZzzzg.z0edk);
			}
			if(writer==null)
			{
				throw new System.ArgumentNullException(z0ZzZzeff.z0yak);
			}
			writer.z0kdk(7726022826397981097L);
			// Walks the collection with its own enumerator, and the using block disposes it even
			// if writing an item throws.
			using(RenraNia.Common.DCList<RenraNia.Writer.Data.ListItem>.z0rkj enumerator=items.z0vsk())
			{
				while(enumerator.MoveNext())
				{
					RenraNia.Writer.Data.ListItem item=enumerator.Current;
					z0zfk(writer,item);
				}
			}
			writer.z0zfk();
		}

		public static void z0zfk(z0ZzZznij writer, RenraNia.Writer.DocumentOptions options)
		{
			if(options==null)
			{
				throw new System.ArgumentNullException(z0ZzZzzzg.z0edk);
			}
			if(writer==null)
			{
				throw new System.ArgumentNullException(z0ZzZzeff.z0yak);
			}
			// Each of the four sub-objects is written only when non-null, inside its own
			// open/close pair. The outer element is always opened and closed.
			writer.z0ldk(1678640934681401359L);
			if(options.z0gdk()!=null)
			{
				writer.z0zfk(-5642897986042986619L);
				z0zfk(writer,options.z0gdk());
				writer.z0hdk();
			}
			if(options.z0adk_caldavel20250110151206()!=null)
			{
				writer.z0zfk(-5962843782450893937L);
				z0zfk(writer,options.z0adk_caldavel20250110151206());
				writer.z0hdk();
			}
			if(options.z0jdk()!=null)
			{
				writer.z0zfk(-6347709825316459365L);
				z0zfk(writer,options.z0jdk());
				writer.z0hdk();
			}
			if(options.z0fdk()!=null)
			{
				writer.z0zfk(6473212821290105886L);
				z0zfk(writer,options.z0fdk());
				writer.z0hdk();
			}
			writer.z0jdk();
		}

		/// <summary>
		/// Same pattern again, returning null or a TrackVisibleConfig filled by its reader
		/// overload.
		/// </summary>
		public static RenraNia.Writer.TrackVisibleConfig z0jdk(z0ZzZzmij reader)
		{
			if(reader==null)
			{
				throw new System.ArgumentNullException(z0ZzZzalf.z0xdk);
			}
			if(!(reader.z0hdk()&&reader.z0ydk()))
			{
				return null;
			}
			RenraNia.Writer.TrackVisibleConfig config=new RenraNia.Writer.TrackVisibleConfig();
			z0zfk(reader,config);
			return config;
		}
		
		public static void z0zfk(z0ZzZzmij reader, RenraNia.Writer.Data.ListItem item)
		{
			if(reader==null)
			{
				throw new System.ArgumentNullException(z0ZzZzalf.z0xdk);
			}
			if(item==null)
			{
				throw new System.ArgumentNullException(z0ZzZzzzg.z0edk);
			}
			// If the first check fails, the item is left exactly as the caller passed it.
			bool hasContent=reader.z0ydk();
			if(!hasContent)
			{
				return;
			}
			// The loop ends when z0ndk is true. Entries for which z0lsk is false are skipped
			// without reading a value.
			while(reader.z0hdk())
			{
				if(reader.z0ndk())
				{
					return;
				}
				if(!reader.z0lsk())
				{
					continue;
				}
				long name=reader.z0vdk();
				// Unknown codes fall through the switch and are ignored. If a code appears twice,
				// the later value overwrites the earlier one.
				switch(name)
				{
				case -8673655857388494790L:
					item.SpellCode2=reader.z0cdk();
					break;
				case -7300888926312274212L:
					item.z0hdk(reader.z0cdk());
					break;
				case -6988931705510380430L:
					item.EntryID=reader.z0cdk();
					break;
				case -6722608693477253482L:
					item.z0kdk(reader.z0cdk());
					break;
				case -5605159613995521602L:
					item.SpellCode3=reader.z0cdk();
					break;
				case -5101424885436996444L:
					// CheckedTime is read with z0fdk and LonelyChecked with z0zdk. Most other
					// fields use z0cdk, and one uses z0tdk, so each code must stay paired with the
					// right value reader.
					item.CheckedTime=reader.z0fdk();
					break;
				case -4964195499813568063L:
					item.z0jdk(reader.z0cdk());
					break;
				case -4356182608397205603L:
					item.z0gdk(reader.z0cdk());
					break;
				case -2068031340373272393L:
					item.ID=reader.z0cdk();
					break;
				case 556716608134943491L:
					item.z0fdk(reader.z0cdk());
					break;
				case 3720395451024718829L:
					item.z0zfk(reader.z0cdk());
					break;
				case 4199554442235983695L:
					item.z0zfk(reader.z0tdk());
					break;
				case 4284128990052127336L:
					item.z0ldk(reader.z0cdk());
					break;
				case 7467521573295723351L:
					item.LonelyChecked=reader.z0zdk();
					break;
				}
			}
		}
		
		/// <summary>
		/// Reads into an existing XAttribute and reacts to two codes only. The first code is the
		/// one the ListItem reader also maps to z0ldk.
		/// </summary>
		public static void z0zfk(z0ZzZzmij reader, RenraNia.Writer.Dom.XAttribute attribute)
		{
			if(reader==null)
			{
				throw new System.ArgumentNullException(z0ZzZzalf.z0xdk);
			}
			if(attribute==null)
			{
				throw new System.ArgumentNullException(z0ZzZzzzg.z0edk);
			}
			if(!reader.z0ydk())
			{
				return;
			}
			while(reader.z0hdk())
			{
				if(reader.z0ndk())
				{
					return;
				}
				if(!reader.z0lsk())
				{
					continue;
				}
				long name=reader.z0vdk();
				if(name==4284128990052127336L)
				{
					attribute.z0ldk(reader.z0cdk());
				}
				else if(name==4939760722552876617L)
				{
					attribute.z0zfk(reader.z0cdk());
				}
			}
		}
		
		/// <summary>
		/// Several codes here also appear in the ListItem reader, for example
		/// -2068031340373272393L. Their meaning depends on the target type.
		/// </summary>
		public static void z0zfk(z0ZzZzmij reader, RenraNia.Writer.Security.UserHistoryInfo info)
		{
			if(reader==null)
			{
				throw new System.ArgumentNullException(z0ZzZzalf.z0xdk);
			}
			if(info==null)
			{
				throw new System.ArgumentNullException(z0ZzZzzzg.z0edk);
			}
			if(!reader.z0ydk())
			{
				return;
			}
			while(reader.z0hdk())
			{
				if(reader.z0ndk())
				{
					return;
				}
				if(!reader.z0lsk())
				{
					continue;
				}
				long name=reader.z0vdk();
				// info.z0zfk and info.z0ldk are overloaded, and the return type of the reader call
				// decides which one runs. Changing z0tdk to z0cdk at 1989196307393345144L would
				// switch to the other z0ldk overload.
				switch(name)
				{
				case -4964195499813568063L:
					info.z0hdk(reader.z0cdk());
					break;
				case -4792455471028499808L:
					info.z0jdk(reader.z0cdk());
					break;
				case -3839493984275752035L:
					info.z0kdk(reader.z0cdk());
					break;
				case -2068031340373272393L:
					info.z0ldk(reader.z0cdk());
					break;
				case -1306078359310959992L:
					info.z0zfk(reader.z0tdk());
					break;
				case -372428351469162341L:
					info.z0zfk(reader.z0zdk());
					break;
				case 1989196307393345144L:
					info.z0ldk(reader.z0tdk());
					break;
				case 4939760722552876617L:
					info.z0zfk(reader.z0cdk());
					break;
				case 5799897915959679064L:
					info.z0zfk(reader.z0fdk());
					break;
				case 9063763745837000629L:
					info.z0gdk(reader.z0cdk());
					break;
				}
			}
		}
		
		public static void z0zfk(z0ZzZznij writer, RenraNia.Writer.DocumentEditOptions options)
		{
			if(options==null)
			{
				throw new System.ArgumentNullException(z0ZzZzzzg.z0edk);
			}
			if(writer==null)
			{
				throw new System.ArgumentNullException(z0ZzZzeff.z0yak);
			}
			// Starts a flat element with no nested objects, so this writer is just the field list
			// between the z0ldk and z0jdk calls.
			writer.z0ldk(5174444452176288347L);
			writer.z0zfk(8569092116631614063L,options.AutoInsertTableRowWhenMoveToNextCell,true);
			writer.z0zfk(7070640141490466270L,options.ClearFieldValueWhenCopy,false);
			writer.z0zfk(-450721847666111517L,options.CloneWithoutElementBorderStyle,true);
			writer.z0zfk(-1411000674252046399L,options.CloneWithoutLogicDeletedContent,false);
			writer.z0zfk(-83391623569391512L,options.CopyInTextFormatOnly,false);
			writer.z0zfk(-8625658478640930086L,options.CopyWithoutInputFieldStructure,false);
			writer.z0zfk(921166615592691770L,options.FixSizeWhenInsertImage,true);
			writer.z0zfk(1495627799613637017L,options.FixWidthWhenInsertTable,true);
			writer.z0zfk(1872017931715539928L,options.GridLinePreviewText);
			writer.z0zfk(-684504578669988368L,options.KeepTableWidthWhenInsertDeleteColumn,true);
			writer.z0zfk(6240069749547548046L,options.TabKeyToFirstLineIndent,true);
			// The enum is written as a byte, with the literal 2 cast to byte to match the byte
			// overload.
			writer.z0zfk(2435138452303388275L,(byte)options.z0kdk(),(byte)2);
			writer.z0jdk();
		}

		public static RenraNia.Writer.Controls.WebWriterControlOptions z0zfk(byte[] data)
		{
			// An empty array is rejected with the same ArgumentNullException as null, so callers
			// can't tell the two cases apart by exception type.
			if(data==null||data.Length==0)
			{
				throw new System.ArgumentNullException(z0ZzZzahf.z0zsk);
			}
			// Passes a null encoding to the reader and returns the WebWriterControlOptions
			// reader's result, which may be null.
			return z0zfk(new z0ZzZzmij(data,(System.Text.Encoding)null));
		}
	}
}
