/*
 * Reads and writes XML for several document types through overloads that all share the name z0qdk.
 * The XTextSignImageElement reader takes its values from attributes first and then from child
 * elements. The EventExpressionInfoList reader handles a list of child elements. The ColorTheme
 * and XTextNewBarcodeElement writers leave out any value that equals the default they test
 * against. Both reading loops share the XmlReader returned by context.z0jdk(), so each nested call
 * must leave the reader after the child it consumed.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Drawing;
using RenraNia.Writer.Dom;
using RenraNia;
namespace zzz{
public static partial class z0ZzZzvmk
	{
		#region DeserializeOverride For XTextSignImageElement
		/// <summary>
		/// Fills the given element in place and returns that same instance, so callers can chain it
		/// with construction.
		/// </summary>
		internal static  RenraNia.Writer.Dom.XTextSignImageElement z0qdk ( zzz.z0ZzZzxmk context , RenraNia.Writer.Dom.XTextSignImageElement element )
		{
			System.Xml.XmlReader reader = context.z0jdk();
			// Attributes not matched by any branch are ignored without error. No attribute is
			// required, so a missing one leaves that property as it was.
			while ( reader.MoveToNextAttribute() )
			{
				string name = reader.LocalName;
				// The (object) cast makes this a reference comparison, so a name only matches when
				// LocalName is the same string instance as the field.
				if (name == (object)z0cgj )
					((RenraNia.Writer.Dom.XTextElement)element).ID = context.z0zfk( reader.Value );
				else if (name == (object)z0ptk )
					((RenraNia.Writer.Dom.XTextElement)element).z0kdk( z0ZzZzcmk.z0jdk( reader.Value ) );
				else if (name == (object)z0rzk )
					element.ContentReadonly = (RenraNia.Writer.ContentReadonlyState)z0ZzZzcmk.z0zfk( reader.Value , z0gpj );
				else if (name == (object)z0wik )
					element.DefaultSignMode = (RenraNia.Common.DCCASignMode)z0ZzZzcmk.z0zfk( reader.Value , z0wfj );
				else if (name == (object)z0yuj )
					((RenraNia.Writer.Dom.XTextObjectElement)element).z0zfk( System.Xml.XmlConvert.ToBoolean( reader.Value ) );
				else if (name == (object)z0cik )
					element.z0gdk( context.z0zfk( reader.Value ) );
				else if (name == (object)z0unj )
                    element.z0ldk( System.Xml.XmlConvert.ToBoolean( reader.Value ) );
				else if (name == (object)z0gbk )
					element.z0hdk( context.z0zfk( reader.Value ) );
				else if (name == (object)z0qmk )
					((RenraNia.Writer.Dom.XTextObjectElement)element).z0zfk( context.z0zfk( reader.Value ) );
				else if (name == (object)z0zwj )
					element.Height = z0ZzZzcmk.z0ldk( reader.Value );
				else if (name == (object)z0xfj )
					element.z0fdk( context.z0zfk( reader.Value ) );
				else if (name == (object)z0tzk )
					element.z0ldk( context.z0zfk( reader.Value ) );
				else if (name == (object)z0ock )
					element.Name = context.z0zfk( reader.Value );
				else if (name == (object)z0sdj )
                    element.z0ldk( z0ZzZzcmk.z0ldk( reader.Value ) );
				else if (name == (object)z0iak )
					element.OffsetY =  z0ZzZzcmk.z0ldk( reader.Value ) ;
				else if (name == (object)z0gbj_jiejie20250110151206 )
					element.PrintVisibility = (RenraNia.Writer.ElementVisibility)z0ZzZzcmk.z0zfk( reader.Value , z0fej );
				else if (name == (object)z0rgj )
					element.SignClientName = context.z0zfk( reader.Value );
				else if (name == (object)z0esj )
					element.SignErrorMessage = context.z0zfk( reader.Value );
				else if (name == (object)z0eaj )
					element.SignMessage = context.z0zfk( reader.Value );
				else if (name == (object)z0bnk )
					element.SignProviderName = context.z0zfk( reader.Value );
				else if (name == (object)z0jrj )
					element.SignRange = (RenraNia.Writer.Security.DCSignRange)z0ZzZzcmk.z0zfk( reader.Value , z0afj );
				else if (name == (object)z0mxk )
					element.SignTime = z0ZzZzcmk.z0kdk( reader.Value );
				else if (name == (object)z0hnk )
					element.SignUserID = context.z0zfk( reader.Value );
				else if (name == (object)z0xej )
					element.SignUserName = context.z0zfk( reader.Value );
				else if (name == (object)z0hyj )
					element.z0kdk( context.z0zfk( reader.Value ) );
				else if (name == (object)z0agj )
					element.StyleIndex = z0ZzZzcmk.z0jdk( reader.Value );
				else if (name == (object)z0tbj )
					element.Title = context.z0zfk( reader.Value );
				else if (name == (object)z0xoj )
					element.z0jdk( context.z0zfk( reader.Value ) );
				else if (name == (object)z0btj )
					element.UseInnerSignProvider = System.Xml.XmlConvert.ToBoolean( reader.Value );
				else if (name == (object)z0dvk )
					((RenraNia.Writer.Dom.XTextObjectElement)element).z0zfk( z0ZzZzcmk.z0jdk( reader.Value ) );
				else if (name == (object)z0kyj )
					element.ValueExpression = context.z0zfk( reader.Value );
				else if (name == (object)z0nck )
					element.Visible = System.Xml.XmlConvert.ToBoolean( reader.Value );
				else if (name == (object)z0pok )
					element.Width = z0ZzZzcmk.z0ldk( reader.Value );
				else if (name == (object)z0mqk )
					element.ZOrderStyle = (RenraNia.Writer.Dom.ElementZOrderStyle)z0ZzZzcmk.z0zfk( reader.Value , z0vek );
			}
			// Returns the reader from the last attribute to the element node, because
			// IsEmptyElement and ReadStartElement both need to be positioned there.
			reader.MoveToElement();
			// A self-closing element has no children, so Skip consumes it and the element keeps
			// only its attribute values.
			if( reader.IsEmptyElement )
			{
				reader.Skip();
				return element;
			}
			reader.ReadStartElement();
			reader.MoveToContent();
			XmlNodeType nodeType = reader.NodeType ;
			// The loop stops at the parent's closing tag, or at None when the input ends early.
			while( nodeType != System.Xml.XmlNodeType.EndElement &&
				nodeType != System.Xml.XmlNodeType.None )
			{
				// Non-element nodes left after MoveToContent, such as text, are consumed with Read
				// and otherwise ignored.
				if( nodeType == System.Xml.XmlNodeType.Element )
				{
					// Child names not matched below are handed to context.z0zfk together with the
					// element.
					string fieldName = reader.LocalName ;
					if (fieldName == (object)z0uuk )
					{
						// An empty child is skipped and the property is not assigned, so it keeps
						// its existing value.
						if( reader.IsEmptyElement )
						{
							reader.Skip();
						}else
							element.Attributes = z0qdk ( context , new RenraNia.Writer.Dom.XAttributeList() );
					}
					else if (fieldName == (object)z0fyk )
					{
						// A non-empty value is decoded with Convert.FromBase64String, which throws
						// FormatException on invalid text. The same applies to ImageData and
						// LastVerifyResult.
						if( reader.IsEmptyElement )
						{
							reader.Skip();
						}else
							element.DataForSelfCheck = System.Convert.FromBase64String( reader.ReadElementString());
					}
					else if (fieldName == (object)z0ppk )
					{
						// The skip here also requires zero attributes, because the nested reader
						// can take values from the attributes of an element that is otherwise
						// empty.
						if( reader.IsEmptyElement
							&& reader.AttributeCount == 0 )
						{
							reader.Skip();
						}else
							element.z0zfk (
								z0qdk ( context , new RenraNia.Writer.Data.DCEmitDataSource()));
					}
					else if (fieldName == (object)z0bij )
					{
						if( reader.IsEmptyElement )
						{
							reader.Skip();
						}else
							element.ImageData = System.Convert.FromBase64String( reader.ReadElementString());
					}
					else if (fieldName == (object)z0ytk )
					{
						if( reader.IsEmptyElement )
						{
							reader.Skip();
						}else
							element.LastVerifyResult = System.Convert.FromBase64String( reader.ReadElementString());
					}
					else if (fieldName == (object)z0lqk )
					{
						if( reader.IsEmptyElement
							&& reader.AttributeCount == 0 )
						{
							reader.Skip();
						}else
							element.LinkInfo = z0qdk ( context , new RenraNia.Common.HyperlinkInfo());
					}
					else if (fieldName == (object)z0mnj )
					{
						if( reader.IsEmptyElement )
						{
							reader.Skip();
						}else
							element.z0zfk( z0qdk ( context , new RenraNia.Writer.Dom.PropertyExpressionInfoList()));
					}
					else if (fieldName == (object)z0nej_jiejie20250110151206 )
					{
						if( reader.IsEmptyElement )
						{
							reader.Skip();
						}else
							element.ScriptItems = z0qdk ( context , new RenraNia.Writer.Script.VBScriptItemList());
					}
					else
						context.z0zfk( element , fieldName );
				}
				else
					reader.Read();

				// MoveToContent steps over whitespace, comments and processing instructions, so
				// the next pass sees an element, text or the closing tag.
				reader.MoveToContent();
				nodeType = reader.NodeType ;
			}
			// Consumes the parent's closing tag so the caller's loop continues after this element.
			reader.ReadEndElement();
			return element;
		}
		#endregion
		#region ColorThemeSerializer
		/// <summary>
		/// Writes only values that differ from their defaults. For example, a LightCorrectionFactor
		/// of 0.5f produces no output, while 0.6f is written.
		/// </summary>
		internal static  void z0qdk ( zzz.z0ZzZzzmk context , RenraNia.Chart.ColorTheme theme )
		{
			// This is an exact float comparison, so 0.5000001f counts as non-default and is
			// written.
			if ( theme.LightCorrectionFactor != 0.5f  )
				context.z0ldk ( z0sik , theme.LightCorrectionFactor );
			if( theme.ShadeCount != 1 )
				context.z0ldk ( z0rvk , theme.ShadeCount );
			if( theme.ThemeType != default( RenraNia.Chart.ColorThemeType ) )
				context.z0ldk ( z0ank , z0qdk ( theme.ThemeType ) );
			if ( theme.Colors != null )
			{
				System.Collections.Generic.List<RenraNia.Drawing.XColorValue > colors 
					= theme.Colors ;
				int count = colors.Count;
				// A null list or an empty one writes nothing at all, not even the enclosing
				// wrapper.
				if( count > 0 )
				{
					context.z0kdk ( z0tdk ) ;
					for( int i = 0 ; i < count ; i ++ )
					{
						// Each color is given its own wrapper, which is opened here and closed
						// after the color is written.
						context.z0kdk ( z0rck ) ;
						z0qdk ( context , colors [ i ]);
						context.z0gdk();
					}

					context.z0gdk();
				}
			}
		}
		#endregion


		#region EventExpressionInfoListSerialization
		/// <summary>
		/// Assumes the reader is on the list's start tag. Each child named z0hsk becomes a new
		/// EventExpressionInfo that is appended in document order, and other children are passed to
		/// context.z0zfk.
		/// </summary>
		internal static RenraNia.Writer.Expression.EventExpressionInfoList z0qdk ( zzz.z0ZzZzxmk context , RenraNia.Writer.Expression.EventExpressionInfoList items )
		{
			XmlReader reader = context.z0jdk();
			reader.ReadStartElement();
			reader.MoveToContent();
			XmlNodeType nodeType = reader.NodeType;
			while ( nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None )
			{
				if ( nodeType == System.Xml.XmlNodeType.Element )
				{
					if(reader.LocalName == (object)z0hsk )
					{
						items.Add( z0qdk (context , new RenraNia.Writer.Expression.EventExpressionInfo()));
					}else
						context.z0zfk( items , reader.LocalName );
				}
				else
					reader.Read();
				reader.MoveToContent();
				nodeType = reader.NodeType;
			}
			reader.ReadEndElement();
			return items;
		}
		#endregion // EventExpressionInfoListSerialization


		#region SerializeOverride For DCBarcodeElement
		/// <summary>
		/// Writes a mix of values: some always, some only when they differ from a fixed value.
		/// Nested objects follow, each only when it is present.
		/// </summary>
		internal static void z0qdk ( z0ZzZzzmk context , XTextNewBarcodeElement element)
		{
			// The ID and several other values are written without any check, so they appear even
			// when empty or zero.
			context.z0ldk ( z0cgj , element.z0mdk() );
			if ( ((RenraNia.Writer.Dom.XTextElement)element).z0kdk() != 0 )
			{
				context.z0ldk ( z0ptk , ((RenraNia.Writer.Dom.XTextElement)element).z0kdk() );
			}
			// 31 is the BarcodeStyle value that is left out. Any other value is converted with
			// z0qdk before it is written.
			if ( element.BarcodeStyle != 31 )
			{
				context.z0ldk ( z0vnj , z0qdk ( (RenraNia.Writer.Dom.DCBarcodeStyle)element.BarcodeStyle ) );
			}
			if ( element.ContentReadonly != RenraNia.Writer.ContentReadonlyState.Inherit )
			{
				context.z0ldk ( z0rzk , z0qdk ( element.ContentReadonly ) );
			}
			// These flags are written only when false, so true is what a reader gets when the
			// entry is absent.
			if ( !element.z0gdk())
			{
				context.z0kdk ( z0yuj , element.z0gdk());
			}
			context.z0ldk ( z0cik , ((RenraNia.Writer.Dom.XTextObjectElement)element).z0kdk() );
			if ( !element.z0ydk())
			{
				context.z0kdk ( z0unj , element.z0ydk());
			}
			context.z0ldk ( z0gbk , element.z0ddk() );
			context.z0ldk ( z0qmk , element.z0odk() ); 
			// For example, a Height of 125 is omitted and 130 is written. Width, by contrast, is
			// always written.
			if ( element.Height != 125f )
			{
				context.z0ldk ( z0zwj , element.Height );
			}
			context.z0ldk ( z0xfj , element.z0sdk() );
			context.z0ldk ( z0tzk , element.z0fdk() );
			context.z0ldk ( z0ock , element.z0pdk());
			if ( ((RenraNia.Writer.Dom.XTextObjectElement)element).z0zfk() != 0f )
			{
				context.z0ldk ( z0sdj , ((RenraNia.Writer.Dom.XTextObjectElement)element).z0zfk() );
			}
			if ( element.OffsetY != 0f )
			{
				context.z0ldk ( z0iak , element.OffsetY);
			}
			if ( element.PrintVisibility != default( RenraNia.Writer.ElementVisibility ) )
			{
				context.z0ldk ( z0gbj_jiejie20250110151206, z0qdk(element.PrintVisibility));
			}
			if ( !element.ShowText )
			{
				context.z0kdk ( z0fik , element.ShowText);
			}
			// Unlike the other flags, this one is written only when true.
			if ( ((RenraNia.Writer.Dom.XTextLabelElementBase)element).z0ldk () )
			{
				context.z0kdk ( z0fbj , ((RenraNia.Writer.Dom.XTextLabelElementBase)element).z0ldk());
			}
			context.z0ldk ( z0hyj , element.z0qdk());
			// A StyleIndex of -1 is omitted, while 0 or any higher value is written.
			if ( element.StyleIndex != -1 )
			{
				context.z0ldk ( z0agj , element.StyleIndex );
			}
			context.z0ldk ( z0xsk , element.Text );
			if ( element.TextAlignment != System.Drawing.StringAlignment.Center )
			{
				context.z0ldk ( z0ckj , z0qdk ( element.TextAlignment ) );
			}
			context.z0ldk ( z0xoj , ((RenraNia.Writer.Dom.XTextObjectElement)element).z0ldk());
			if ( element.z0rdk() != 0 )
			{
				context.z0ldk ( z0dvk , element.z0rdk ());
			}
			context.z0ldk ( z0kyj , element.z0udk());
			if ( !element.Visible )
			{
				context.z0kdk ( z0nck , element.Visible );
			}
			context.z0ldk ( z0pok , element.Width );
			if ( element.ZOrderStyle != 0 )
			{
				context.z0ldk ( z0mqk , z0qdk (element.ZOrderStyle) );
			}
			RenraNia.Writer.Dom.XAttributeList attributes = element.Attributes;
			// The attribute list is written only when it is non-null and its z0isk() result is
			// positive.
			if ( attributes != null && attributes.z0isk() > 0 )
			{
				context.z0kdk ( z0uuk );
				z0qdk ( context , attributes ) ;
				context.z0gdk ();
			}
			// Single nested objects are wrapped with the z0ldk(name)/z0hdk() pair, while lists use
			// z0kdk(name)/z0gdk(). Each opening call must be matched by its own closing call.
			if ( element.z0wdk() != null )
			{
				context.z0ldk ( z0ppk );
				z0qdk( context , element.z0wdk() );
				context.z0hdk();
			}
			if ( element.LinkInfo != null )
			{
				context.z0ldk ( z0lqk );
				z0qdk ( context , element.LinkInfo );
				context.z0hdk();
			}
			RenraNia.Writer.Dom.PageLabelTextList labels = ((RenraNia.Writer.Dom.XTextLabelElementBase)element).z0zfk();
			// A null or empty label list is left out entirely. PropertyExpressionInfoList and
			// VBScriptItemList are handled the same way below.
			if ( labels != null && labels.Count > 0 )
			{
				context.z0kdk ( z0cdk );
				z0qdk ( context , labels );
				context.z0gdk();
			}
			RenraNia.Writer.Dom.PropertyExpressionInfoList expressions = element.z0edk();
			if ( expressions != null && expressions.Count > 0 )
			{
				context.z0kdk ( z0mnj );
				z0qdk ( context , expressions );
				context.z0gdk ();
			}
			RenraNia.Writer.Script.VBScriptItemList scriptItems = element.ScriptItems;
			if ( scriptItems != null && scriptItems.Count > 0 )
			{
				context.z0kdk ( z0nej_jiejie20250110151206 );
				z0qdk ( context , scriptItems );
				context.z0gdk();
			}
			// ValueBinding is written last, and only when it is non-null.
			if ( element.ValueBinding != null )
			{
				context.z0ldk( z0luj);
				z0qdk( context , element.ValueBinding );
				context.z0hdk();
			}
		}
		#endregion // SerializeOverride For DCBarcodeElement
	}
}
