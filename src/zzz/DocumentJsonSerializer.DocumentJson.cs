using System;
using System.Drawing;

using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Common;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Script;
using RenraNia.Drawing;
using RenraNia.Writer.Security;
using RenraNia.Printing;
using RenraNia.WebUtils;
using RenraNia;
using RenraNia.Writer;
using RenraNia.Writer.Serialization;

namespace zzz
{
	public static partial class DocumentJsonSerializer
	{
		/// <summary>
		/// Fills the given radio-box element in place from a JSON object and returns the same
		/// instance. The reader must sit on the object's opening token, because the loop advances
		/// before it looks at anything. On return the reader is on the matching EndObject, or at
		/// the end of the stream.
		/// </summary>
		internal static RenraNia.Writer.Dom.XTextRadioBoxElement z0qdk( z0ZzZznmk reader , RenraNia.Writer.Dom.XTextRadioBoxElement element )
		{
			// Properties may come in any order. A name that appears twice is applied twice, so the
			// last value wins.
			while( reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndObject )
			{
				// Tokens that are not property names are passed over here and are never taken as
				// values.
				if(reader.z0idk() != z0ZzZzfsk.PropertyName )
				{
					continue;
				}
				string name = (string)reader.z0cdk();
				// If the stream ends right after a name, the outer Read then fails too, so the
				// loop stops and the partly filled element is returned.
				if( reader.z0cfk() == false )
				{
					continue;
				}
				if( name == JsonNames.ObjectBooleanState )
				{
                    element.SetObjectBooleanState( reader.z0edk() );
				}
				else if( name == JsonNames.ElementStringValue )
				{
                    element.SetElementStringValue( reader.z0wdk() );
				}
				else if( name == JsonNames.ElementIntegerValue )
				{
                    element.SetElementIntegerValue( reader.z0gdk() );
				}
				else if( name == z0ZzZzvmk.z0ock )
				{
					element.Name = reader.z0wdk();
				}
				else if( name == z0ZzZzvmk.z0cgj )
				{
					((RenraNia.Writer.Dom.XTextElement)element).ID = reader.z0wdk();
				}
				else if( name == z0ZzZzvmk.z0ptk )
				{
                    element.z0kdk( reader.z0gdk() );
				}
				else if( name == z0ZzZzvmk.z0yuj )
				{
					((RenraNia.Writer.Dom.XTextObjectElement)element).z0zfk( reader.z0edk() );
				}
				else if( name == z0ZzZzvmk.z0unj )
				{
					((RenraNia.Writer.Dom.XTextObjectElement)element).z0ldk( reader.z0edk() );
				}
				else if( name == z0ZzZzvmk.z0hyj )
				{
                    element.z0kdk( reader.z0wdk() );
				}
				else if( name == z0ZzZzvmk.z0qmk )
				{
					((RenraNia.Writer.Dom.XTextObjectElement)element).z0zfk( reader.z0wdk() );
				}
				else if( name == z0ZzZzvmk.z0tzk )
				{
					((RenraNia.Writer.Dom.XTextObjectElement)element).z0ldk( reader.z0wdk() );
				}
				else if( name == z0ZzZzvmk.z0sdj )
				{
                    element.z0ldk( reader.z0qdk() );
				}
				else if( name == z0ZzZzvmk.z0iak )
				{
					element.OffsetY = reader.z0qdk();
				}
				else if( name == z0ZzZzvmk.z0dvk )
				{
					((RenraNia.Writer.Dom.XTextObjectElement)element).z0zfk( reader.z0gdk() );
				}
				else if( name == z0ZzZzvmk.z0mqk )
				{
					element.ZOrderStyle = (RenraNia.Writer.Dom.ElementZOrderStyle)reader.z0kdk( z0ZzZzvmk.z0vek );
				}
				else if( name == z0ZzZzvmk.z0uuk )
				{
					// Only an array replaces the attribute list. A value of any other kind leaves
					// the current list as it is.
					if(reader.z0idk() == z0ZzZzfsk.StartArray )
					{
						element.Attributes = z0qdk( reader , new RenraNia.Writer.Dom.XAttributeList() );
					}
				}
				else if( name == z0ZzZzvmk.z0mnj )
				{
					if(reader.z0idk() == z0ZzZzfsk.StartArray )
					{
						element.PropertyExpressions = z0qdk( reader , new RenraNia.Writer.Dom.PropertyExpressionInfoList() );
					}
				}
				else if( name == z0ZzZzvmk.z0ftk )
				{
					element.SetAdditionalText( reader.z0wdk() );
				}
				else if( name == z0ZzZzvmk.z0agj )
				{
					element.StyleIndex = reader.z0gdk();
				}
				else if( name == z0ZzZzvmk.z0lhj )
				{
					element.SetElementEnumValue( reader.z0kdk( z0ZzZzvmk.z0aij ) );
				}
				else if( name == z0ZzZzvmk.z0ctj )
				{
					element.SetElementTextValue( reader.z0wdk() );
				}
				else if( name == JsonNames.ObjectTextValue )
				{
                    element.SetObjectTextValue( reader.z0wdk() );
				}
				else if( name == z0ZzZzvmk.z0syj )
				{
					element.AutoHeightForMultiline = reader.z0edk();
				}
				else if( name == z0ZzZzvmk.z0ayk )
				{
					element.BringoutToSave = reader.z0edk();
				}
				else if( name == z0ZzZzvmk.z0txk )
				{
					element.CanBeReferenced = reader.z0edk();
				}
				else if( name == z0ZzZzvmk.z0vaj )
				{
					element.CaptionAlign = (System.Drawing.StringAlignment)reader.z0kdk( z0ZzZzvmk.z0xok );
				}
				else if( name == z0ZzZzvmk.z0ztk )
				{
					element.SetElementBooleanState( reader.z0edk() );
				}
				else if( name == z0ZzZzvmk.z0qtk )
				{
					element.CheckAlignLeft = reader.z0edk();
				}
				else if( name == z0ZzZzvmk.z0qtj )
				{
					element.CheckBoxVisible = reader.z0edk();
				}
				else if( name == z0ZzZzvmk.z0epk )
				{
					element.CheckboxVisibility = z0ZzZzgpj<RenraNia.Drawing.RenderVisibility>.z0zfk( reader.z0adk() );
				}
				else if( name == z0ZzZzvmk.z0xxk )
				{
					if(reader.z0idk() == z0ZzZzfsk.StartArray )
					{
						RenraNia.Writer.Security.UserHistoryInfoList histories = new RenraNia.Writer.Security.UserHistoryInfoList();
						// Entries in the array that are not objects are skipped without being
						// read.
						while( reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndArray )
						{
							if(reader.z0idk() == z0ZzZzfsk.StartObject )
							{
								histories.Add( z0qdk( reader , new RenraNia.Writer.Security.UserHistoryInfo() ) );
							}
						}
						// An empty array leaves the element's existing histories unchanged instead
						// of clearing them.
						if( histories.Count > 0 )
						{
							element.SetUserTrace( histories );
						}
					}
				}
				else if( name == z0ZzZzvmk.z0rzk )
				{
					element.ContentReadonly = (RenraNia.Writer.ContentReadonlyState)reader.z0kdk( z0ZzZzvmk.z0gpj );
				}
				else if( name == z0ZzZzvmk.z0vwj )
				{
					// Nested objects are read only when the value starts an object. Otherwise the
					// current value of the property stays.
					if(reader.z0idk() == z0ZzZzfsk.StartObject )
					{
						element.DataFeedback = z0qdk( reader , new RenraNia.Writer.Data.DataFeedbackInfo() );
					}
				}
				else if( name == z0ZzZzvmk.z0dtk )
				{
					element.DataName = reader.z0wdk();
				}
				else if( name == z0ZzZzvmk.z0vrk )
				{
					element.DefaultCheckedForValueBinding = reader.z0edk();
				}
				else if( name == z0ZzZzvmk.z0cik )
				{
					element.SetElementStringOption( reader.z0wdk() );
				}
				else if( name == z0ZzZzvmk.z0ppk )
				{
					if(reader.z0idk() == z0ZzZzfsk.StartObject )
					{
						element.EmitDataSource = z0qdk( reader , new RenraNia.Writer.Data.DCEmitDataSource() );
					}
				}
				else if( name == z0ZzZzvmk.z0qkj )
				{
					element.EnableHighlight = (RenraNia.Writer.EnableState)reader.z0kdk( z0ZzZzvmk.z0gxk );
				}
				else if( name == JsonNames.ObjectBooleanOption )
				{
                    element.SetObjectBooleanOption( reader.z0edk() );
				}
				else if( name == z0ZzZzvmk.z0gbk )
				{
					element.SetElementTextOption( reader.z0wdk() );
				}
				else if( name == z0ZzZzvmk.z0tbk )
				{
					if(reader.z0idk() == z0ZzZzfsk.StartArray )
					{
						element.EventExpressions = z0qdk( reader , new RenraNia.Writer.Expression.EventExpressionInfoList() );
					}
				}
				else if( name == JsonNames.ObjectStringValue )
				{
                    element.SetObjectStringValue( reader.z0wdk() );
				}
				else if( name == z0ZzZzvmk.z0zwj )
				{
					element.Height = reader.z0qdk();
				}
				else if( name == z0ZzZzvmk.z0xfj )
				{
					element.SetElementTextSetting( reader.z0wdk() );
				}
				else if( name == JsonNames.ObjectTextOption )
				{
                    element.SetObjectTextOption( reader.z0wdk() );
				}
				else if( name == z0ZzZzvmk.z0lqk )
				{
					if(reader.z0idk() == z0ZzZzfsk.StartObject )
					{
						element.LinkInfo = z0qdk( reader , new RenraNia.Common.HyperlinkInfo() );
					}
				}
				else if( name == z0ZzZzvmk.z0vej )
				{
					element.SetElementBooleanOption( reader.z0edk() );
				}
				else if( name == JsonNames.ObjectSingleOption )
				{
                    element.SetObjectSingleOption( reader.z0qdk() );
				}
				else if( name == JsonNames.ObjectSingleValue )
				{
                    element.SetObjectSingleValue( reader.z0qdk() );
				}
				else if( name == z0ZzZzvmk.z0jvk )
				{
					element.PrintTextForChecked = reader.z0wdk();
				}
				else if( name == z0ZzZzvmk.z0qsk )
				{
					element.PrintTextForUnChecked = reader.z0wdk();
				}
				else if( name == z0ZzZzvmk.z0gbj_jiejie20250110151206 )
				{
					element.PrintVisibility = (RenraNia.Writer.ElementVisibility)reader.z0kdk( z0ZzZzvmk.z0fej );
				}
				else if( name == z0ZzZzvmk.z0dwj )
				{
					element.z0zfk( reader.z0kdk( z0ZzZzvmk.z0sij ) );
				}
				else if( name == z0ZzZzvmk.z0jek )
				{
					element.Checked = reader.z0edk();
				}
				else if( name == z0ZzZzvmk.z0kwj )
				{
					element.Readonly = reader.z0edk();
				}
				else if( name == z0ZzZzvmk.z0ksj )
				{
					element.ReferencedDataName = reader.z0wdk();
				}
				else if( name == z0ZzZzvmk.z0fnk )
				{
					element.Requried = reader.z0edk();
				}
				else if( name == z0ZzZzvmk.z0nej_caldavel20250110151206 )
				{
					if(reader.z0idk() == z0ZzZzfsk.StartArray )
					{
						element.ScriptItems = z0qdk( reader , new RenraNia.Writer.Script.VBScriptItemList() );
					}
				}
				else if( name == z0ZzZzvmk.z0xoj )
				{
					element.SetElementTextAttribute( reader.z0wdk() );
				}
				else if( name == JsonNames.ObjectIntegerValue )
				{
                    element.SetObjectIntegerValue( reader.z0gdk() );
				}
				else if( name == z0ZzZzvmk.z0luj )
				{
					if(reader.z0idk() == z0ZzZzfsk.StartObject )
					{
						element.ValueBinding = z0qdk( reader , new RenraNia.Writer.Data.XDataBinding() );
					}
				}
				else if( name == z0ZzZzvmk.z0kyj )
				{
					element.ValueExpression = reader.z0wdk();
				}
				else if( name == z0ZzZzvmk.z0nck )
				{
					element.Visible = reader.z0edk();
				}
				else if( name == z0ZzZzvmk.z0pok )
				{
					element.Width = reader.z0qdk();
				}
				else if( name == JsonNames.ObjectEnumValue )
				{
                    element.SetObjectEnumValue( reader.z0adk() );
				}
				else
				{
					// Names not matched above are handed to the reader along with the element, so
					// the element is passed rather than dropped.
					reader.z0kdk( element , name );
				}
			}
			return element;
		}

		/// <summary>
		/// Writes the shapes as a JSON array of objects. Each object is tagged with a name that
		/// gives the shape's concrete kind, so a reader can tell which type to create.
		/// </summary>
		internal static void z0qdk( z0ZzZzbmk writer , RenraNia.ShapeEditor.Dom.ShapeElementList list )
		{
			// An empty list produces no output at all, not even an empty array, so a reader must
			// treat a missing array as no shapes. A null list throws here.
			if( list.Count <= 0 )
			{
				return;
			}
			writer.z0jdk();
			// The count is taken once, so the loop covers exactly the items present when writing
			// starts.
			int count = list.Count;
			for( int index = 0 ; index < count ; index ++ )
			{
				RenraNia.ShapeEditor.Dom.ShapeElement item = list[index];
				// The first matching is-test wins. A type that derives from one tested further
				// down must be tested before it. Otherwise it is written under the base tag, and
				// its own fields and kind are lost.
				if( item is RenraNia.ShapeEditor.Dom.ShapeDocument )
				{
					writer.z0hdk( z0ZzZzvmk.z0dpj );
					z0qdk( writer , (RenraNia.ShapeEditor.Dom.ShapeDocument)item );
					writer.z0adk();
				}
				else if( item is RenraNia.ShapeEditor.Dom.ShapeDocumentImagePage )
				{
					writer.z0hdk( z0ZzZzvmk.z0ouk );
					z0qdk( writer , (RenraNia.ShapeEditor.Dom.ShapeDocumentImagePage)item );
					writer.z0adk();
				}
				else if( item is RenraNia.ShapeEditor.Dom.ShapeDocumentPage )
				{
					writer.z0hdk( z0ZzZzvmk.z0pqj );
					z0qdk( writer , (RenraNia.ShapeEditor.Dom.ShapeDocumentPage)item );
					writer.z0adk();
				}
				else if( item is RenraNia.ShapeEditor.Dom.ShapeContainerElement )
				{
					writer.z0hdk( z0ZzZzvmk.z0irj );
					z0qdk( writer , (RenraNia.ShapeEditor.Dom.ShapeContainerElement)item );
					writer.z0adk();
				}
				else if( item is RenraNia.ShapeEditor.Dom.ShapeEllipseElement )
				{
					writer.z0hdk( z0ZzZzvmk.z0vnk );
					z0qdk( writer , (RenraNia.ShapeEditor.Dom.ShapeEllipseElement)item );
					writer.z0adk();
				}
				else if( item is RenraNia.ShapeEditor.Dom.ShapePolygonElement )
				{
					writer.z0hdk( z0ZzZzvmk.z0hrj );
					z0qdk( writer , (RenraNia.ShapeEditor.Dom.ShapePolygonElement)item );
					writer.z0adk();
				}
				else if( item is RenraNia.ShapeEditor.Dom.ShapeRectangleElement )
				{
					writer.z0hdk( z0ZzZzvmk.z0xhj );
					z0qdk( writer , (RenraNia.ShapeEditor.Dom.ShapeRectangleElement)item );
					writer.z0adk();
				}
				else if( item is RenraNia.ShapeEditor.Dom.ShapeLinesElement )
				{
					writer.z0hdk( z0ZzZzvmk.z0rpj );
					z0qdk( writer , (RenraNia.ShapeEditor.Dom.ShapeLinesElement)item );
					writer.z0adk();
				}
				else if( item is RenraNia.ShapeEditor.Dom.ShapeWireLabelElement )
				{
					writer.z0hdk( z0ZzZzvmk.z0bwk );
					z0qdk( writer , (RenraNia.ShapeEditor.Dom.ShapeWireLabelElement)item );
					writer.z0adk();
				}
				else if( item is RenraNia.ShapeEditor.Dom.ShapeLineElement )
				{
					writer.z0hdk( z0ZzZzvmk.z0nrk );
					z0qdk( writer , (RenraNia.ShapeEditor.Dom.ShapeLineElement)item );
					writer.z0adk();
				}
				else if( item is RenraNia.ShapeEditor.Dom.ShapeZoomInElement )
				{
					writer.z0hdk( z0ZzZzvmk.z0naj );
					z0qdk( writer , (RenraNia.ShapeEditor.Dom.ShapeZoomInElement)item );
					writer.z0adk();
				}
				else if( item != null )
				{
					// This is the catch-all for any other shape element, written under the general
					// tag. Null items match no branch and are skipped, so the array can hold fewer
					// entries than the list.
					writer.z0hdk( z0ZzZzvmk.z0yok );
					z0qdk( writer , item );
					writer.z0adk();
				}
			}
			writer.z0ddk();
		}

		/// <summary>
		/// Writes a polygon: the values of its rectangle, then its points (PointsString, always
		/// written), as the polygon reader reads them.
		/// </summary>
		internal static void z0qdk( z0ZzZzbmk writer , RenraNia.ShapeEditor.Dom.ShapePolygonElement polygon )
		{
			z0qdk( writer , (RenraNia.ShapeEditor.Dom.ShapeRectangleElement)polygon );
			writer.z0ldk( z0ZzZzvmk.z0ftj , polygon.PointsString );
		}

		/// <summary>
		/// Fills the field mapping of a chart's value points in place and returns the same
		/// instance. Each property holds a column name, and SQLText holds the query text. The
		/// reader must sit on the object's opening token. Properties that are missing keep their
		/// current values.
		/// </summary>
		internal static RenraNia.TemperatureChart.ValuePointDataSourceInfo z0qdk( z0ZzZznmk reader , RenraNia.TemperatureChart.ValuePointDataSourceInfo info )
		{
			while( reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndObject )
			{
				if(reader.z0idk() != z0ZzZzfsk.PropertyName )
				{
					continue;
				}
				string name = (string)reader.z0cdk();
				// A stream that ends after a property name ends the loop on the next Read, and the
				// mapping is returned partly filled.
				if( reader.z0cfk() == false )
				{
					continue;
				}
				if( name == z0ZzZzvmk.z0grk )
				{
					info.FieldNameForID = reader.z0wdk();
				}
				else if( name == z0ZzZzvmk.z0gvk )
				{
					info.FieldNameForLanternValue = reader.z0wdk();
				}
				else if( name == z0ZzZzvmk.z0zsj )
				{
					info.FieldNameForLink = reader.z0wdk();
				}
				else if( name == z0ZzZzvmk.z0fmk )
				{
					info.FieldNameForText = reader.z0wdk();
				}
				else if( name == z0ZzZzvmk.z0avk )
				{
					info.FieldNameForTime = reader.z0wdk();
				}
				else if( name == z0ZzZzvmk.z0kck )
				{
					info.FieldNameForTitle = reader.z0wdk();
				}
				else if( name == z0ZzZzvmk.z0laj )
				{
					info.FieldNameForValue = reader.z0wdk();
				}
				else if( name == z0ZzZzvmk.z0qej )
				{
					info.SQLText = reader.z0wdk();
				}
				else
				{
					// Names not matched above are handed to the reader together with this object.
					reader.z0kdk( info , name );
				}
			}
			return info;
		}
	}
}
