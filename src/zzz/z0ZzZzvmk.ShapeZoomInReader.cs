/*
 * Helpers that move objects to and from XML. Each reader overload fills the instance it is given
 * from the attributes of the current element on the XmlReader returned by reader.z0jdk(), matches
 * attribute local names against string fields of z, converts values with XmlConvert, z0ZzZzcmk or
 * reader.z0zfk, and then consumes the element so the caller's reader sits after it. The enum
 * overloads turn a value into a string through a lookup array in z, with z0ZzZzkbj.z0hdk handling
 * out-of-range values. The writer overload emits one bracketed element per list item.
 */
using z = global::zzz.z0ZzZzvmk;

namespace zzz
{
	public static partial class z0ZzZzvmk
	{
		/// <summary>
		/// Reads the attributes first and then the child content. Only the first child named
		/// z.z0ynj that has content or attributes is parsed, as a ContentStyle, through another
		/// z0qdk overload. Attributes that match no name are ignored, and the instance keeps
		/// whatever values they would have set.
		/// </summary>
		internal static global::RenraNia.ShapeEditor.Dom.ShapeZoomInElement z0qdk( global::zzz.z0ZzZzxmk reader , global::RenraNia.ShapeEditor.Dom.ShapeZoomInElement instance )
		{
			global::System.Xml.XmlReader xml = reader.z0jdk();
			global::System.Xml.XmlNodeType nodeType;
			string name;
			while ( xml.MoveToNextAttribute() )
			{
				name = xml.LocalName;
				// The cast makes the call bind to the z0zfk declared on ShapeElement rather than
				// to one of the other z0zfk overloads called on instance below.
				if ( name == z.z0cgj )
				{
					( ( global::RenraNia.ShapeEditor.Dom.ShapeElement )instance ).z0zfk( reader.z0zfk( xml.Value ) );
				}
				else if ( name == z.z0zwj )
				{
					instance.z0jdk( global::zzz.z0ZzZzcmk.z0ldk( xml.Value ) );
				}
				else if ( name == z.z0xik )
				{
					instance.z0ldk( global::zzz.z0ZzZzcmk.z0ldk( xml.Value ) );
				}
				else if ( name == z.z0mwj )
				{
					instance.Resizeable = System.Xml.XmlConvert.ToBoolean( xml.Value );
				}
				else if ( name == z.z0fek )
				{
					instance.z0zfk( System.Xml.XmlConvert.ToBoolean( xml.Value ) );
				}
				else if ( name == z.z0agj )
				{
					instance.StyleIndex = global::zzz.z0ZzZzcmk.z0jdk( xml.Value );
				}
				else if ( name == z.z0xsk )
				{
					instance.z0zfk( reader.z0zfk( xml.Value ) );
				}
				else if ( name == z.z0aik )
				{
					( ( global::RenraNia.ShapeEditor.Dom.ShapeRectangleElement )instance ).z0zfk( global::zzz.z0ZzZzcmk.z0ldk( xml.Value ) );
				}
				else if ( name == z.z0nck )
				{
                    instance.z0kdk( System.Xml.XmlConvert.ToBoolean( xml.Value ) );
				}
				else if ( name == z.z0pok )
				{
					instance.z0kdk( global::zzz.z0ZzZzcmk.z0ldk( xml.Value ) );
				}
				else if ( name == z.z0xrj )
				{
					instance.z0zfk( global::zzz.z0ZzZzcmk.z0ldk( xml.Value ) );
				}
			}
			// Moves back from the last attribute to the element node, so IsEmptyElement, Skip and
			// ReadStartElement act on the element itself.
			xml.MoveToElement();
			// An empty element such as <x a="1"/> has no end tag, so the ReadEndElement at the end
			// would fail. Skip consumes the element instead.
			if ( xml.IsEmptyElement )
			{
				xml.Skip();
				return instance;
			}
			xml.ReadStartElement();
			xml.MoveToContent();
			nodeType = xml.NodeType;
			// Walks the children until the parent's end tag or the end of input, and skips any
			// node that is not the wanted element.
			while ( nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None )
			{
				if ( nodeType == System.Xml.XmlNodeType.Element && xml.LocalName == z.z0ynj )
				{
					// An empty child with no attributes carries no data, so it is skipped rather
					// than parsed into a new ContentStyle.
					if ( xml.IsEmptyElement && xml.AttributeCount == 0 )
					{
						xml.Skip();
					}
					else
					{
						instance.z0zfk( z0qdk( reader , new global::RenraNia.Drawing.ContentStyle() ) );
						// After the nested read, the remaining siblings are skipped up to the
						// parent's end tag. The break then leaves the outer loop positioned for
						// ReadEndElement.
						xml.MoveToContent();
						while ( xml.NodeType != System.Xml.XmlNodeType.EndElement && xml.NodeType != System.Xml.XmlNodeType.None )
						{
							xml.Skip();
							xml.MoveToContent();
						}
						break;
					}
				}
				else
				{
					xml.Skip();
				}
				xml.MoveToContent();
				nodeType = xml.NodeType;
			}
			// Consumes the end tag of the element that was opened by ReadStartElement above.
			xml.ReadEndElement();
			return instance;
		}


		/// <summary>
		/// Reads only attributes. The Skip at the end discards any child content, so child elements
		/// of a list item are never read.
		/// </summary>
		internal static global::RenraNia.Writer.Data.ListItem z0qdk( global::zzz.z0ZzZzxmk reader , global::RenraNia.Writer.Data.ListItem instance )
		{
			global::System.Xml.XmlReader xml = reader.z0jdk();
			string name;
			while ( xml.MoveToNextAttribute() )
			{
				name = xml.LocalName;
				if ( name == z.z0xsk )
				{
					instance.z0gdk( reader.z0zfk( xml.Value ) );
				}
				else if ( name == z.z0uoj )
				{
					instance.z0ldk( reader.z0zfk( xml.Value ) );
				}
				else if ( name == z.z0hak )
				{
					instance.z0fdk( reader.z0zfk( xml.Value ) );
				}
				else if ( name == z.z0wek )
				{
					instance.z0zfk( reader.z0zfk( xml.Value ) );
				}
				else if ( name == z.z0zyk )
				{
					instance.CheckedTime = global::zzz.z0ZzZzcmk.z0kdk( xml.Value );
				}
				else if ( name == z.z0csj )
				{
					instance.EntryID = reader.z0zfk( xml.Value );
				}
				else if ( name == z.z0cgj )
				{
					instance.ID = reader.z0zfk( xml.Value );
				}
				else if ( name == z.z0yyj )
				{
					instance.z0zfk( global::zzz.z0ZzZzcmk.z0jdk( xml.Value ) );
				}
				else if ( name == z.z0jsk )
				{
					instance.LonelyChecked = System.Xml.XmlConvert.ToBoolean( xml.Value );
				}
				else if ( name == z.z0hvj )
				{
					instance.z0kdk( reader.z0zfk( xml.Value ) );
				}
				else if ( name == z.z0eyk )
				{
					instance.SpellCode2 = reader.z0zfk( xml.Value );
				}
				else if ( name == z.z0ydk )
				{
					instance.SpellCode3 = reader.z0zfk( xml.Value );
				}
				else if ( name == z.z0ujj )
				{
					instance.z0jdk( reader.z0zfk( xml.Value ) );
				}
				else if ( name == z.z0nkj )
				{
					instance.z0hdk( reader.z0zfk( xml.Value ) );
				}
			}
			xml.Skip();
			return instance;
		}



		/// <summary>
		/// An empty list writes nothing. Each item is wrapped between writer.z0kdk(z.z0hsk) and
		/// writer.z0gdk(), and the item overload writes the item's body in between.
		/// </summary>
		internal static void z0qdk( global::zzz.z0ZzZzzmk writer , global::RenraNia.Writer.Dom.SpecifyPageIndexInfoList list )
		{
			int count;
			int index;
				if ( list.Count <= 0 )
				{
					return;
				}
				count = list.Count;
				for ( index = 0; index < count; index++ )
				{
					writer.z0kdk( z.z0hsk );
					z0qdk( writer , list[ index ] );
					writer.z0gdk();
				}
		}



		/// <summary>
		/// Values 0 to 3 index z.z0yoj, so value 2 returns z.z0yoj[2]. A negative value or a value
		/// such as 7 falls back to z0ZzZzkbj.z0hdk with the integer.
		/// </summary>
		internal static string z0qdk( global::RenraNia.Chart.RangeCalculateStyle value )
		{
			if ( ( int )value >= 0 && ( int )value < 4 )
			{
				return z.z0yoj[ ( int )value ];
			}
			return z0ZzZzkbj.z0hdk( ( int )value );
		}


		/// <summary>
		/// The table covers values 0 to 30. Value 31 or above goes to the fallback.
		/// </summary>
		internal static string z0qdk( global::RenraNia.Barcode.BarcodeStyle value )
		{
			if ( ( int )value >= 0 && ( int )value < 31 )
			{
				return z.z0aej[ ( int )value ];
			}
			return z0ZzZzkbj.z0hdk( ( int )value );
		}


		/// <summary>
		/// Values 0 to 5 come from z.z0cnk. Any other value goes through z0ZzZzkbj.z0hdk.
		/// </summary>
		internal static string z0qdk( global::RenraNia.Drawing.FormButtonStyle value )
		{
			string empty ;
				if ( ( int )value >= 0 && ( int )value < 6 )
				{
					empty = z.z0cnk[ ( int )value ];
				}
				else
				{
					empty = z0ZzZzkbj.z0hdk( ( int )value );
				}
			return empty;
		}


		/// <summary>
		/// Only the first attribute named z.z0ock is used, and the loop stops there. The element's
		/// text becomes the second value.
		/// </summary>
		internal static global::RenraNia.Writer.Dom.XAttribute z0qdk( global::zzz.z0ZzZzxmk reader , global::RenraNia.Writer.Dom.XAttribute instance )
		{
		global::System.Xml.XmlReader xml = reader.z0jdk();
                while ( xml.MoveToNextAttribute() )
                {
                    if ( xml.LocalName == z.z0ock )
                    {
                        instance.z0zfk( reader.z0zfk( xml.Value ) );
                        break;
                    }
                }
                xml.MoveToElement();
		global::RenraNia.Writer.Dom.XAttribute result;
		if ( xml.IsEmptyElement )
		{
			xml.Skip();
			result = instance;
		}
		else
		{
			// ReadElementString reads the text and also consumes the end tag. It throws
			// XmlException if the element contains child elements.
			instance.z0ldk( reader.z0zfk( xml.ReadElementString() ) );
			result = instance;
		}
		return result;
		}
		/// <summary>
		/// Values 0 to 2 index z.z0wbj. Other values go to the fallback.
		/// </summary>
		internal static string z0qdk( global::RenraNia.Writer.Expression.EventExpressionTarget value )
		{
			if ( ( int )value >= 0 && ( int )value < 3 )
			{
				return z.z0wbj[ ( int )value ];
			}
			return z0ZzZzkbj.z0hdk( ( int )value );
		}


		/// <summary>
		/// Reads attributes only. An attribute that is absent leaves the matching setting
		/// unchanged, and Skip then consumes the element together with any children.
		/// </summary>
		internal static global::RenraNia.TemperatureChart.DocumentPageSettings z0qdk( global::zzz.z0ZzZzxmk reader , global::RenraNia.TemperatureChart.DocumentPageSettings instance )
		{
		global::System.Xml.XmlReader xml = reader.z0jdk();
				while ( xml.MoveToNextAttribute() )
				{
					string name = xml.LocalName;
					if ( name == z.z0cmj )
					{
						instance.AutoFitPageSize = System.Xml.XmlConvert.ToBoolean( xml.Value );
					}
					else if ( name == z.z0dbj )
					{
						instance.BottomMargin = global::zzz.z0ZzZzcmk.z0jdk( xml.Value );
					}
					else if ( name == z.z0pyk )
					{
						instance.Landscape = System.Xml.XmlConvert.ToBoolean( xml.Value );
					}
					else if ( name == z.z0hlj )
					{
						instance.LeftMargin = global::zzz.z0ZzZzcmk.z0jdk( xml.Value );
					}
					else if ( name == z.z0mjj )
					{
						instance.PaperHeight = global::zzz.z0ZzZzcmk.z0jdk( xml.Value );
					}
					else if ( name == z.z0etk )
					{
						instance.PaperSizeName = reader.z0zfk( xml.Value );
					}
					else if ( name == z.z0pdj )
					{
						instance.PaperWidth = global::zzz.z0ZzZzcmk.z0jdk( xml.Value );
					}
					else if ( name == z.z0kak )
					{
						instance.RightMargin = global::zzz.z0ZzZzcmk.z0jdk( xml.Value );
					}
					else if ( name == z.z0gik )
					{
						instance.TopMargin = global::zzz.z0ZzZzcmk.z0jdk( xml.Value );
					}
				}
				xml.Skip();
		return instance;
		}
	}
}
