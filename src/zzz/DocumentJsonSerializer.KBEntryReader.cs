#pragma warning disable

using RenraNia.Writer.Dom;
using RenraNia.Writer.Data;

namespace zzz
{
	/// <summary>
	/// 序列化代码中用到的自定义解析代码集合
	/// </summary>
	public static partial class DocumentJsonSerializer
	{
		#region method
		#region DocumentContentStyleContainer
		/// <summary>
		/// Fills a DocumentContentStyleContainer from the reader until the advance call fails or
		/// the token z0kak ends the object. Tokens other than z0eak are skipped, so only name/value
		/// pairs are handled. Unknown names go to reader.z0kdk(instance, name).
		/// </summary>
		internal static RenraNia.Writer.Dom.DocumentContentStyleContainer z0qdk( z0ZzZznmk reader , RenraNia.Writer.Dom.DocumentContentStyleContainer instance )
		{
			while ( reader .z0cfk ()
				&& ((z0ZzZzcdk) reader).z0idk() != z0ZzZzfsk.z0kak )
			{
				if ( ((z0ZzZzcdk) reader).z0idk() != z0ZzZzfsk.z0eak )
				{
					continue;
				}
				string name = (string) (reader .z0cdk ()) ;
				// If the reader cannot move past the name to its value, continue goes back to the
				// loop test, which advances again.
				if ( ! reader .z0cfk ())
				{
					continue;
				}
				if ( name == z0ZzZzvmk.z0xgj )
				{
					if ( ((z0ZzZzcdk) reader).z0idk() == z0ZzZzfsk.z0jdk )
					{
						// The target type picks the DocumentContentStyle overload of z0qdk.
						// Default is replaced only when the value opens with z0jdk; any other
						// token leaves it as it was.
						instance . Default = z0qdk ( reader , new RenraNia.Writer.Dom.DocumentContentStyle () ) ;
					}
				}
				else if ( name == z0ZzZzvmk.z0cdj )
				{
					if ( ((z0ZzZzcdk) reader).z0idk() == z0ZzZzfsk.StartArray )
					{
						RenraNia.Drawing.ContentStyleList list = new RenraNia.Drawing.ContentStyleList () ;
						// Reads array items until EndArray. Only tokens equal to z0jdk produce an
						// item; every other token inside the array is passed over.
						while ( reader .z0cfk ()
							&& ((z0ZzZzcdk) reader).z0idk() != z0ZzZzfsk.EndArray )
						{
							if ( ((z0ZzZzcdk) reader).z0idk() == z0ZzZzfsk.z0jdk )
							{
								list . Add ( z0qdk ( reader , new RenraNia.Writer.Dom.DocumentContentStyle () )) ;
							}
						}
						// An empty array leaves the existing Styles as they were instead of
						// replacing them with an empty list.
						if ( list . z0isk () > 0 )
						{
							instance . Styles = list ;
						}
					}
				}
				else
				{
					reader . z0kdk ( instance , name ) ;
				}
			}
			return instance;
		}

		/// <summary>
		/// Same read loop as above, for XBrushStyle. Image is read only when its value opens with
		/// z0jdk.
		/// </summary>
		internal static RenraNia.Drawing.XBrushStyle z0qdk( z0ZzZznmk reader , RenraNia.Drawing.XBrushStyle instance )
		{
			while ( reader .z0cfk ()
				&& ((z0ZzZzcdk) reader).z0idk() != z0ZzZzfsk.z0kak )
			{
				if ( ((z0ZzZzcdk) reader).z0idk() != z0ZzZzfsk.z0eak )
				{
					continue;
				}
				string name = (string) (reader .z0cdk ()) ;
				if ( ! reader .z0cfk ())
				{
					continue;
				}
				if ( name == z0ZzZzvmk.z0rck )
				{
					instance . z0zfk ( reader .z0kdk ( z0tdk ) );
				}
				else if ( name == z0ZzZzvmk.z0uwj )
				{
					instance . Color2 = reader .z0kdk ( z0cdk );
				}
				else if ( name == z0ZzZzvmk.z0rdk )
				{
					if ( ((z0ZzZzcdk) reader).z0idk() == z0ZzZzfsk.z0jdk )
					{
						instance . Image = z0qdk ( reader , new RenraNia.Drawing.XImageValue () ) ;
					}
				}
				else if ( name == z0ZzZzvmk.z0sdj )
				{
					instance . OffsetX = reader .z0qdk ();
				}
				else if ( name == z0ZzZzvmk.z0iak )
				{
					instance . OffsetY = reader .z0qdk ();
				}
				else if ( name == z0ZzZzvmk.z0lbk )
				{
					instance . Repeat = reader .z0edk ();
				}
				else if ( name == z0ZzZzvmk.z0dsj )
				{
					// The value from reader.z0adk() goes through the XBrushStyleConst conversion
					// and is then cast to int, because z0zfk is passed an int.
					instance.Style = z0ZzZzgpj<RenraNia.Drawing.XBrushStyleConst>.z0zfk(reader.z0adk());
				}
				else
				{
					reader . z0kdk ( instance , name ) ;
				}
			}
			return instance;
		}
		#endregion
		#region KBEntry
		/// <summary>
		/// Reads a KBEntry. Attributes and ListItems are read only when their value is an array;
		/// otherwise the token is ignored.
		/// </summary>
		internal static RenraNia.Writer.Data.KBEntry z0qdk( z0ZzZznmk reader , RenraNia.Writer.Data.KBEntry instance )
		{
			while ( reader .z0cfk ()
				&& ((z0ZzZzcdk) reader).z0idk() != z0ZzZzfsk.z0kak )
			{
				if ( ((z0ZzZzcdk) reader).z0idk() != z0ZzZzfsk.z0eak )
				{
					continue;
				}
				string name = (string) (reader .z0cdk ()) ;
				if ( ! reader .z0cfk ())
				{
					continue;
				}
				if ( name == z0ZzZzvmk.z0cgj )
				{
					instance . z0zfk ( reader .z0wdk ());
				}
				else if ( name == z0ZzZzvmk.z0uuk )
				{
					if ( ((z0ZzZzcdk) reader).z0idk() == z0ZzZzfsk.StartArray )
					{
						instance . Attributes = z0qdk ( reader , new RenraNia.Writer.Dom.XAttributeList () ) ;
					}
				}
				else if ( name == z0ZzZzvmk.z0vhj_jiejie20250110151206 )
				{
					instance . BindingPath = reader .z0wdk ();
				}
				else if ( name == z0ZzZzvmk.z0xek )
				{
					instance . BufferItems = reader .z0edk ();
				}
				else if ( name == z0ZzZzvmk.z0bok )
				{
					instance . CopyListItems = reader .z0edk ();
				}
				else if ( name == z0ZzZzvmk.z0ztj )
				{
					instance . DataSource = reader .z0wdk ();
				}
				else if ( name == z0ZzZzvmk.z0utj )
				{
					instance . EntryTemplateContent = reader .z0wdk ();
				}
				else if ( name == z0ZzZzvmk.z0yyj )
				{
					instance . ListIndex = reader .z0gdk ();
				}
				else if ( name == z0ZzZzvmk.z0skj )
				{
					if ( ((z0ZzZzcdk) reader).z0idk() == z0ZzZzfsk.StartArray )
					{
						instance . ListItems = z0qdk ( reader , new RenraNia.Writer.Data.ListItemCollection () ) ;
					}
				}
				else if ( name == z0ZzZzvmk.z0twj )
				{
					instance . ListItemsSource = reader .z0wdk ();
				}
				else if ( name == z0ZzZzvmk.z0ock )
				{
					instance . Name = reader .z0wdk ();
				}
				else if ( name == z0ZzZzvmk.z0frk )
				{
					instance . OwnerID = reader .z0wdk ();
				}
				else if ( name == z0ZzZzvmk.z0ppj_jiejie20250110151206 )
				{
					// The conversion takes z0ZzZzvmk.z0gmj, and the result is cast to
					// EntryOwnerLevel.
					instance . OwnerLevel = ((RenraNia.Writer.Data.EntryOwnerLevel) reader .z0kdk ( z0ZzZzvmk.z0gmj ));
				}
				else if ( name == z0ZzZzvmk.z0kek )
				{
					instance . ParentID = reader .z0wdk ();
				}
				else if ( name == z0ZzZzvmk.z0bdk )
				{
					instance . RangeMask = reader .z0gdk ();
				}
				else if ( name == z0ZzZzvmk.z0hvj )
				{
					instance . SpellCode = reader .z0wdk ();
				}
				else if ( name == z0ZzZzvmk.z0eyk )
				{
					instance . SpellCode2 = reader .z0wdk ();
				}
				else if ( name == z0ZzZzvmk.z0ydk )
				{
					instance . SpellCode3 = reader .z0wdk ();
				}
				else if ( name == z0ZzZzvmk.z0dsj )
				{
					// Same pattern as OwnerLevel, with z0ZzZzvmk.z0qok and a cast to KBEntryStyle.
					instance . Style = ((RenraNia.Writer.Data.KBEntryStyle) reader .z0kdk ( z0ZzZzvmk.z0qok ));
				}
				else if ( name == z0ZzZzvmk.z0kuk )
				{
					if ( ((z0ZzZzcdk) reader).z0idk() == z0ZzZzfsk.StartArray )
					{
						RenraNia.Writer.Data.KBEntryList entries = new RenraNia.Writer.Data.KBEntryList () ;
						while ( reader .z0cfk ()
							&& ((z0ZzZzcdk) reader).z0idk() != z0ZzZzfsk.EndArray )
						{
							if ( ((z0ZzZzcdk) reader).z0idk() == z0ZzZzfsk.z0jdk )
							{
								// Each sub-entry is read by this same method, so the call depth
								// grows with the nesting depth of the input.
								entries . Add ( z0qdk ( reader , new RenraNia.Writer.Data.KBEntry () )) ;
							}
						}
						// An empty array keeps the existing SubEntries instead of assigning an
						// empty list.
						if ( entries.Count > 0 )
						{
							instance . SubEntries = entries ;
						}
					}
				}
				else if ( name == z0ZzZzvmk.z0xsk )
				{
					instance . Text = reader .z0wdk ();
				}
				else if ( name == z0ZzZzvmk.z0nkj )
				{
					instance . Text2 = reader .z0wdk ();
				}
				else if ( name == z0ZzZzvmk.z0uoj )
				{
					instance . Value = reader .z0wdk ();
				}
				else if ( name == z0ZzZzvmk.z0nck )
				{
					instance . Visible = reader .z0edk ();
				}
				else
				{
					reader . z0kdk ( instance , name ) ;
				}
			}
			return instance;
		}
		#endregion
		#region XMLViewStateBag
		/// <summary>
		/// Writes nothing when the bag has no items. Otherwise each item is wrapped in z0ldk/z0adk,
		/// inside z0jdk ... z0ddk.
		/// </summary>
		internal static void z0qdk( z0ZzZzbmk writer , RenraNia.Writer.Data.XMLViewStateBag bag )
		{
			if ( bag.Count > 0 )
			{
				writer .z0jdk ();
				int count = bag.Count ;
				for ( int index = 0 ; index < count ; index ++ )
				{
					writer .z0ldk ();
					z0qdk ( writer , bag [ index ]);
					writer .z0adk ();
				}
				writer .z0ddk ();
			}
		}
		#endregion

		#region RenraNia.Writer.Dom.XTextCustomShapeElement
		/// <summary>
		/// Writes a custom shape element. Values equal to their defaults are left out: 0, 0f, -1
		/// for StyleIndex, Inherit for ContentReadonly, true for the boolean flags. The remaining
		/// fields are always written.
		/// </summary>
		internal static void z0qdk( z0ZzZzbmk writer , RenraNia.Writer.Dom.XTextCustomShapeElement element )
		{
			// The cast to XTextElement calls the base-class member even if the derived type
			// declares one with the same name.
			writer .z0ldk ( z0ZzZzvmk.z0cgj , ((RenraNia.Writer.Dom.XTextElement) element) .z0mdk ());
			if ( ((RenraNia.Writer.Dom.XTextElement) element) .z0kdk () != 0 )
			{
				writer .z0ldk ( z0ZzZzvmk.z0ptk , ((RenraNia.Writer.Dom.XTextElement) element) .z0kdk ());
			}
			RenraNia.Writer.Dom.XAttributeList attributes = element .Attributes;
			if ( attributes != null && attributes.z0isk () > 0 )
			{
				writer .z0kdk ( z0ZzZzvmk.z0uuk );
				z0qdk ( writer , attributes );
				writer .z0fdk ();
			}
			if ( element .ChartPageIndex != 0 )
			{
				writer .z0ldk ( z0ZzZzvmk.z0ooj , element .ChartPageIndex );
			}
			if ( element .ContentReadonly != RenraNia.Writer.ContentReadonlyState.Inherit )
			{
				// ContentReadonly is turned into a value by z0ZzZzvmk.z0qdk and written with the
				// option z0ZzZzvij.z0ylj.z0kdk. PrintVisibility and the z-order use the same form.
				writer .z0ldk ( z0ZzZzvmk.z0rzk , z0ZzZzvmk.z0qdk ( element .ContentReadonly ) , z0ZzZzvij.z0ylj.z0kdk );
			}
			if ( ! element .z0gdk ())
			{
				writer .z0ldk ( z0ZzZzvmk.z0yuj , element .z0gdk ());
			}
			writer .z0ldk ( z0ZzZzvmk.z0bbj , element .DrawContentHandlerName );
			writer .z0ldk ( z0ZzZzvmk.z0cik , element .z0kdk ());
			if ( element .z0wdk () != null )
			{
				writer .z0jdk ( z0ZzZzvmk.z0ppk );
				z0qdk ( writer , element .z0wdk ());
				writer .z0hdk ();
			}
			if ( ! ((RenraNia.Writer.Dom.XTextObjectElement)element).z0ydk())
			{
				writer .z0ldk ( z0ZzZzvmk.z0unj , ((RenraNia.Writer.Dom.XTextObjectElement)element).z0adk());
			}
			writer .z0ldk ( z0ZzZzvmk.z0gbk , element .z0ddk ());
			writer .z0ldk ( z0ZzZzvmk.z0qmk , element .z0odk ());
			writer .z0ldk ( z0ZzZzvmk.z0zwj , element .Height );
			writer .z0ldk ( z0ZzZzvmk.z0xfj , element .z0sdk ());
			writer .z0ldk ( z0ZzZzvmk.z0tzk , element .z0fdk ());
			if ( element .LinkInfo != null)
			{
				writer .z0jdk ( z0ZzZzvmk.z0lqk );
				z0qdk ( writer , element .LinkInfo );
				writer .z0hdk ();
			}
			writer .z0ldk ( z0ZzZzvmk.z0ock , element .z0pdk ());
			if ( element .z0zfk () != 0f)
			{
				writer .z0ldk ( z0ZzZzvmk.z0sdj , element .z0zfk ());
			}
			if ( element.OffsetY != 0f)
			{
				writer .z0ldk ( z0ZzZzvmk.z0iak , element.OffsetY);
			}
			if ( element .PrintVisibility != 0 )
			{
				writer .z0ldk ( z0ZzZzvmk.z0gbj_jiejie20250110151206 , z0ZzZzvmk.z0qdk ( element .PrintVisibility ) , z0ZzZzvij.z0ylj.z0kdk );
			}
			RenraNia.Writer.Dom.PropertyExpressionInfoList expressions = element .z0edk ();
			if ( expressions != null && expressions .Count > 0)
			{
				writer .z0kdk ( z0ZzZzvmk.z0mnj );
				z0qdk ( writer , expressions );
				writer .z0fdk ();
			}
			RenraNia.Writer.Script.VBScriptItemList scripts = element .ScriptItems;
			if (( scripts != null && scripts.Count > 0))
			{
				writer .z0kdk ( z0ZzZzvmk.z0nej_jiejie20250110151206 );
				z0qdk ( writer , scripts );
				writer .z0fdk ();
			}
			writer .z0ldk ( z0ZzZzvmk.z0hyj , element .z0qdk ());
			if ( element .StyleIndex != -1)
			{
				writer .z0ldk ( z0ZzZzvmk.z0agj , element .StyleIndex );
			}
			writer .z0ldk ( z0ZzZzvmk.z0xoj , element .z0ldk ());
			if ( element .z0rdk () != 0 )
			{
				writer .z0ldk ( z0ZzZzvmk.z0dvk , element .z0rdk ());
			}
			writer .z0ldk ( z0ZzZzvmk.z0kyj , element .z0udk ());
			if ( ! element .Visible )
			{
				writer .z0ldk ( z0ZzZzvmk.z0nck , element .Visible );
			}
			writer .z0ldk ( z0ZzZzvmk.z0pok , element .Width );
			if ( element.ZOrderStyle != 0 )
			{
				// z0adk() is cast to ElementZOrderStyle so that the enum overload of the
				// conversion is chosen.
				writer .z0ldk ( z0ZzZzvmk.z0mqk , z0ZzZzvmk.z0qdk ( (RenraNia.Writer.Dom.ElementZOrderStyle) element.ZOrderStyle) , z0ZzZzvij.z0ylj.z0kdk );
			}
		}
		#endregion
		#region KBTemplateParser
		/// <summary>
		/// Only the z0vgj key is handled here. Its value becomes KB only when it opens with z0jdk;
		/// every other name is passed to reader.z0kdk.
		/// </summary>
		internal static RenraNia.Writer.Dom.TempClassForSer20200817 z0qdk( z0ZzZznmk reader , RenraNia.Writer.Dom.TempClassForSer20200817 instance )
		{
			while ( reader .z0cfk ()
				&& ((z0ZzZzcdk) reader).z0idk() != z0ZzZzfsk.z0kak )
			{
				if ( ((z0ZzZzcdk) reader).z0idk() != z0ZzZzfsk.z0eak )
				{
					continue;
				}
				string name = (string) (reader .z0cdk ()) ;
				if ( ! reader .z0cfk ())
				{
					continue;
				}
				if ( name == z0ZzZzvmk.z0vgj )
				{
					instance.KB = reader.z0rdk();
				}
				else
				{
					reader .z0kdk ( instance , name );
				}
			}
			return instance;
		}
		#endregion
		#region RenraNia.ShapeEditor.Dom.ShapeLineElement
		/// <summary>
		/// Writes a line element. Only non-default values are written: StyleIndex other than -1,
		/// the boolean false, floats other than 0f.
		/// </summary>
		internal static void z0qdk( z0ZzZzbmk writer , RenraNia.ShapeEditor.Dom.ShapeLineElement element )
		{
			// Because of the ShapeElement cast, this can read a different member than the
			// element.z0zfk() written under z0obj further down.
			writer .z0ldk ( z0ZzZzvmk.z0cgj , ((RenraNia.ShapeEditor.Dom.ShapeElement) element) .z0zfk ());
			if ( element .z0fdk () != null )
			{
				writer .z0jdk ( z0ZzZzvmk.z0ynj );
				z0qdk ( writer , element .z0fdk ());
				writer .z0hdk ();
			}
			if ( element .StyleIndex != -1)
			{
				writer .z0ldk ( z0ZzZzvmk.z0agj , element .StyleIndex );
			}
			if ( ! element .z0ddk ())
			{
				writer .z0ldk ( z0ZzZzvmk.z0nck , element .z0ddk ());
			}
			if ( element .z0hdk () != 0f)
			{
				writer .z0ldk ( z0ZzZzvmk.z0sbk , element .z0hdk ());
			}
			if ( element .z0kdk () != 0f)
			{
				writer .z0ldk ( z0ZzZzvmk.z0myj , element .z0kdk ());
			}
			if ( element .z0zfk () != 0f)
			{
				writer .z0ldk ( z0ZzZzvmk.z0obj , element .z0zfk ());
			}
			if ( element .z0ldk () != 0f)
			{
				writer .z0ldk ( z0ZzZzvmk.z0mbj , element .z0ldk ());
			}
		}
		#endregion
		#endregion

	}
}
