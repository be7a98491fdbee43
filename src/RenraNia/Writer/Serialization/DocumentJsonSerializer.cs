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
namespace RenraNia.Writer.Serialization
{
	public static partial class DocumentJsonSerializer
	{
		/// <summary>
		/// Fills the given radio-box element in place from a JSON object and returns the same
		/// instance. The reader must sit on the object's opening token, because the loop advances
		/// before it looks at anything. On return the reader is on the matching EndObject, or at
		/// the end of the stream.
		/// </summary>
		internal static RenraNia.Writer.Dom.XTextRadioBoxElement Read( JsonDocumentReader reader , RenraNia.Writer.Dom.XTextRadioBoxElement element )
		{
			// Properties may come in any order. A name that appears twice is applied twice, so the
			// last value wins.
			while( reader.Read() && ((JsonReaderBase)reader).GetTokenKind() != JsonTokenKind.EndObject )
			{
				// Tokens that are not property names are passed over here and are never taken as
				// values.
				if( ((JsonReaderBase)reader).GetTokenKind() != JsonTokenKind.PropertyName )
				{
					continue;
				}
				string name = (string)reader.GetValue();
				// If the stream ends right after a name, the outer Read then fails too, so the
				// loop stops and the partly filled element is returned.
				if( reader.Read() == false )
				{
					continue;
				}
				if( name == JsonNames.ObjectBooleanState )
				{
					((RenraNia.Writer.Dom.XTextObjectElement)element).SetObjectBooleanState( reader.ReadAsBoolean() );
				}
				else if( name == JsonNames.ElementStringValue )
				{
					((RenraNia.Writer.Dom.XTextElement)element).SetElementStringValue( reader.ReadAsString() );
				}
				else if( name == JsonNames.ElementIntegerValue )
				{
					((RenraNia.Writer.Dom.XTextElement)element).SetElementIntegerValue( reader.ReadAsInt32() );
				}
				else if( name == JsonNames.Name )
				{
					element.Name = reader.ReadAsString();
				}
				else if( name == JsonNames.Attributes )
				{
					// Only an array replaces the attribute list. A value of any other kind leaves
					// the current list as it is.
					if( ((JsonReaderBase)reader).GetTokenKind() == JsonTokenKind.StartArray )
					{
						element.Attributes = Read( reader , new RenraNia.Writer.Dom.XAttributeList() );
					}
				}
				else if( name == JsonNames.PropertyExpressions )
				{
					if( ((JsonReaderBase)reader).GetTokenKind() == JsonTokenKind.StartArray )
					{
						element.SetPropertyExpressions( Read( reader , new RenraNia.Writer.Dom.PropertyExpressionInfoList() ) );
					}
				}
				else if( name == JsonNames.AdditionalText )
				{
					element.SetAdditionalText( reader.ReadAsString() );
				}
				else if( name == JsonNames.StyleIndex )
				{
					element.StyleIndex = reader.ReadAsInt32();
				}
				else if( name == JsonNames.ElementEnumValue )
				{
					element.SetElementEnumValue( reader.ReadEnum( JsonNames.ElementEnumType ) );
				}
				else if( name == JsonNames.ElementTextValue )
				{
					element.SetElementTextValue( reader.ReadAsString() );
				}
				else if( name == JsonNames.ObjectTextValue )
				{
					((RenraNia.Writer.Dom.XTextObjectElement)element).SetObjectTextValue( reader.ReadAsString() );
				}
				else if( name == JsonNames.AutoHeightForMultiline )
				{
					element.AutoHeightForMultiline = reader.ReadAsBoolean();
				}
				else if( name == JsonNames.BringoutToSave )
				{
					element.BringoutToSave = reader.ReadAsBoolean();
				}
				else if( name == JsonNames.CanBeReferenced )
				{
					element.CanBeReferenced = reader.ReadAsBoolean();
				}
				else if( name == JsonNames.CaptionAlign )
				{
					element.CaptionAlign = (System.Drawing.StringAlignment)reader.ReadEnum( JsonNames.StringAlignmentType );
				}
				else if( name == JsonNames.ElementBooleanState )
				{
					element.SetElementBooleanState( reader.ReadAsBoolean() );
				}
				else if( name == JsonNames.CheckAlignLeft )
				{
					element.CheckAlignLeft = reader.ReadAsBoolean();
				}
				else if( name == JsonNames.CheckBoxVisible )
				{
					element.CheckBoxVisible = reader.ReadAsBoolean();
				}
				else if( name == JsonNames.CheckboxVisibility )
				{
					element.CheckboxVisibility = EnumValueConverter<RenraNia.Drawing.RenderVisibility>.FromValue( reader.ReadEnumValue() );
				}
				else if( name == JsonNames.UserHistories )
				{
					if( ((JsonReaderBase)reader).GetTokenKind() == JsonTokenKind.StartArray )
					{
						RenraNia.Writer.Security.UserHistoryInfoList histories = new RenraNia.Writer.Security.UserHistoryInfoList();
						// Entries in the array that are not objects are skipped without being
						// read.
						while( reader.Read() && ((JsonReaderBase)reader).GetTokenKind() != JsonTokenKind.EndArray )
						{
							if( ((JsonReaderBase)reader).GetTokenKind() == JsonTokenKind.StartObject )
							{
								histories.Add( Read( reader , new RenraNia.Writer.Security.UserHistoryInfo() ) );
							}
						}
						// An empty array leaves the element's existing histories unchanged instead
						// of clearing them.
						if( histories.Count > 0 )
						{
							element.SetUserHistories( histories );
						}
					}
				}
				else if( name == JsonNames.ContentReadonly )
				{
					element.ContentReadonly = (RenraNia.Writer.ContentReadonlyState)reader.ReadEnum( JsonNames.ContentReadonlyStateType );
				}
				else if( name == JsonNames.DataFeedback )
				{
					// Nested objects are read only when the value starts an object. Otherwise the
					// current value of the property stays.
					if( ((JsonReaderBase)reader).GetTokenKind() == JsonTokenKind.StartObject )
					{
						element.DataFeedback = Read( reader , new RenraNia.Writer.Data.DataFeedbackInfo() );
					}
				}
				else if( name == JsonNames.DataName )
				{
					element.DataName = reader.ReadAsString();
				}
				else if( name == JsonNames.DefaultCheckedForValueBinding )
				{
					element.DefaultCheckedForValueBinding = reader.ReadAsBoolean();
				}
				else if( name == JsonNames.ElementStringOption )
				{
					element.SetElementStringOption( reader.ReadAsString() );
				}
				else if( name == JsonNames.EmitDataSource )
				{
					if( ((JsonReaderBase)reader).GetTokenKind() == JsonTokenKind.StartObject )
					{
						element.SetEmitDataSource( Read( reader , new RenraNia.Writer.Data.DCEmitDataSource() ) );
					}
				}
				else if( name == JsonNames.EnableHighlight )
				{
					element.EnableHighlight = (RenraNia.Writer.EnableState)reader.ReadEnum( JsonNames.EnableStateType );
				}
				else if( name == JsonNames.ObjectBooleanOption )
				{
					((RenraNia.Writer.Dom.XTextObjectElement)element).SetObjectBooleanOption( reader.ReadAsBoolean() );
				}
				else if( name == JsonNames.ElementTextOption )
				{
					element.SetElementTextOption( reader.ReadAsString() );
				}
				else if( name == JsonNames.EventExpressions )
				{
					if( ((JsonReaderBase)reader).GetTokenKind() == JsonTokenKind.StartArray )
					{
						element.EventExpressions = Read( reader , new RenraNia.Writer.Expression.EventExpressionInfoList() );
					}
				}
				else if( name == JsonNames.ObjectStringValue )
				{
					((RenraNia.Writer.Dom.XTextObjectElement)element).SetObjectStringValue( reader.ReadAsString() );
				}
				else if( name == JsonNames.Height )
				{
					element.Height = reader.ReadAsSingle();
				}
				else if( name == JsonNames.ElementTextSetting )
				{
					element.SetElementTextSetting( reader.ReadAsString() );
				}
				else if( name == JsonNames.ObjectTextOption )
				{
					((RenraNia.Writer.Dom.XTextObjectElement)element).SetObjectTextOption( reader.ReadAsString() );
				}
				else if( name == JsonNames.LinkInfo )
				{
					if( ((JsonReaderBase)reader).GetTokenKind() == JsonTokenKind.StartObject )
					{
						element.LinkInfo = Read( reader , new RenraNia.Common.HyperlinkInfo() );
					}
				}
				else if( name == JsonNames.ElementBooleanOption )
				{
					element.SetElementBooleanOption( reader.ReadAsBoolean() );
				}
				else if( name == JsonNames.ObjectSingleOption )
				{
					((RenraNia.Writer.Dom.XTextObjectElement)element).SetObjectSingleOption( reader.ReadAsSingle() );
				}
				else if( name == JsonNames.ObjectSingleValue )
				{
					((RenraNia.Writer.Dom.XTextObjectElement)element).SetObjectSingleValue( reader.ReadAsSingle() );
				}
				else if( name == JsonNames.PrintTextForChecked )
				{
					element.PrintTextForChecked = reader.ReadAsString();
				}
				else if( name == JsonNames.PrintTextForUnChecked )
				{
					element.PrintTextForUnChecked = reader.ReadAsString();
				}
				else if( name == JsonNames.PrintVisibility )
				{
					element.PrintVisibility = (RenraNia.Writer.ElementVisibility)reader.ReadEnum( JsonNames.ElementVisibilityType );
				}
				else if( name == JsonNames.ElementEnumOption )
				{
					element.SetElementEnumOption( reader.ReadEnum( JsonNames.ElementEnumOptionType ) );
				}
				else if( name == JsonNames.Checked )
				{
					element.Checked = reader.ReadAsBoolean();
				}
				else if( name == JsonNames.Readonly )
				{
					element.Readonly = reader.ReadAsBoolean();
				}
				else if( name == JsonNames.ReferencedDataName )
				{
					element.ReferencedDataName = reader.ReadAsString();
				}
				else if( name == JsonNames.Requried )
				{
					element.Requried = reader.ReadAsBoolean();
				}
				else if( name == JsonNames.ScriptItems )
				{
					if( ((JsonReaderBase)reader).GetTokenKind() == JsonTokenKind.StartArray )
					{
						element.SetScriptItems( Read( reader , new RenraNia.Writer.Script.VBScriptItemList() ) );
					}
				}
				else if( name == JsonNames.ElementTextAttribute )
				{
					element.SetElementTextAttribute( reader.ReadAsString() );
				}
				else if( name == JsonNames.ObjectIntegerValue )
				{
					((RenraNia.Writer.Dom.XTextObjectElement)element).SetObjectIntegerValue( reader.ReadAsInt32() );
				}
				else if( name == JsonNames.ValueBinding )
				{
					if( ((JsonReaderBase)reader).GetTokenKind() == JsonTokenKind.StartObject )
					{
						element.ValueBinding = Read( reader , new RenraNia.Writer.Data.XDataBinding() );
					}
				}
				else if( name == JsonNames.ValueExpression )
				{
					element.ValueExpression = reader.ReadAsString();
				}
				else if( name == JsonNames.Visible )
				{
					element.Visible = reader.ReadAsBoolean();
				}
				else if( name == JsonNames.Width )
				{
					element.Width = reader.ReadAsSingle();
				}
				else if( name == JsonNames.ObjectEnumValue )
				{
					((RenraNia.Writer.Dom.XTextObjectElement)element).SetObjectEnumValue( reader.ReadEnum( JsonNames.ObjectEnumType ) );
				}
				else
				{
					// Names not matched above are handed to the reader along with the element, so
					// the element is passed rather than dropped.
					reader.ReadUnknownProperty( element , name );
				}
			}
			return element;
		}

		/// <summary>
		/// Writes the shapes as a JSON array of objects. Each object is tagged with a name that
		/// gives the shape's concrete kind, so a reader can tell which type to create.
		/// </summary>
		internal static void Write( JsonDocumentWriter writer , RenraNia.ShapeEditor.Dom.ShapeElementList list )
		{
			// An empty list produces no output at all, not even an empty array, so a reader must
			// treat a missing array as no shapes. A null list throws here.
			if( list.Count <= 0 )
			{
				return;
			}
			writer.WriteStartArray();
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
					writer.WriteStartObject( JsonNames.ShapeDocument );
					Write( writer , (RenraNia.ShapeEditor.Dom.ShapeDocument)item );
					writer.WriteEndObject();
				}
				else if( item is RenraNia.ShapeEditor.Dom.ShapeDocumentImagePage )
				{
					writer.WriteStartObject( JsonNames.ShapeDocumentImagePage );
					Write( writer , (RenraNia.ShapeEditor.Dom.ShapeDocumentImagePage)item );
					writer.WriteEndObject();
				}
				else if( item is RenraNia.ShapeEditor.Dom.ShapeDocumentPage )
				{
					writer.WriteStartObject( JsonNames.ShapeDocumentPage );
					Write( writer , (RenraNia.ShapeEditor.Dom.ShapeDocumentPage)item );
					writer.WriteEndObject();
				}
				else if( item is RenraNia.ShapeEditor.Dom.ShapeContainerElement )
				{
					writer.WriteStartObject( JsonNames.ShapeContainerElement );
					Write( writer , (RenraNia.ShapeEditor.Dom.ShapeContainerElement)item );
					writer.WriteEndObject();
				}
				else if( item is RenraNia.ShapeEditor.Dom.ShapeEllipseElement )
				{
					writer.WriteStartObject( JsonNames.ShapeEllipseElement );
					Write( writer , (RenraNia.ShapeEditor.Dom.ShapeEllipseElement)item );
					writer.WriteEndObject();
				}
				else if( item is RenraNia.ShapeEditor.Dom.ShapePolygonElement )
				{
					writer.WriteStartObject( JsonNames.ShapePolygonElement );
					Write( writer , (RenraNia.ShapeEditor.Dom.ShapePolygonElement)item );
					writer.WriteEndObject();
				}
				else if( item is RenraNia.ShapeEditor.Dom.ShapeRectangleElement )
				{
					writer.WriteStartObject( JsonNames.ShapeRectangleElement );
					Write( writer , (RenraNia.ShapeEditor.Dom.ShapeRectangleElement)item );
					writer.WriteEndObject();
				}
				else if( item is RenraNia.ShapeEditor.Dom.ShapeLinesElement )
				{
					writer.WriteStartObject( JsonNames.ShapeLinesElement );
					Write( writer , (RenraNia.ShapeEditor.Dom.ShapeLinesElement)item );
					writer.WriteEndObject();
				}
				else if( item is RenraNia.ShapeEditor.Dom.ShapeWireLabelElement )
				{
					writer.WriteStartObject( JsonNames.ShapeWireLabelElement );
					Write( writer , (RenraNia.ShapeEditor.Dom.ShapeWireLabelElement)item );
					writer.WriteEndObject();
				}
				else if( item is RenraNia.ShapeEditor.Dom.ShapeLineElement )
				{
					writer.WriteStartObject( JsonNames.ShapeLineElement );
					Write( writer , (RenraNia.ShapeEditor.Dom.ShapeLineElement)item );
					writer.WriteEndObject();
				}
				else if( item is RenraNia.ShapeEditor.Dom.ShapeZoomInElement )
				{
					writer.WriteStartObject( JsonNames.ShapeZoomInElement );
					Write( writer , (RenraNia.ShapeEditor.Dom.ShapeZoomInElement)item );
					writer.WriteEndObject();
				}
				else if( item != null )
				{
					// This is the catch-all for any other shape element, written under the general
					// tag. Null items match no branch and are skipped, so the array can hold fewer
					// entries than the list.
					writer.WriteStartObject( JsonNames.ShapeElement );
					Write( writer , item );
					writer.WriteEndObject();
				}
			}
			writer.WriteEndArray();
		}

		/// <summary>
		/// Fills the field mapping of a chart's value points in place and returns the same
		/// instance. Each property holds a column name, and SQLText holds the query text. The
		/// reader must sit on the object's opening token. Properties that are missing keep their
		/// current values.
		/// </summary>
		internal static RenraNia.TemperatureChart.ValuePointDataSourceInfo Read( JsonDocumentReader reader , RenraNia.TemperatureChart.ValuePointDataSourceInfo info )
		{
			while( reader.Read() && ((JsonReaderBase)reader).GetTokenKind() != JsonTokenKind.EndObject )
			{
				if( ((JsonReaderBase)reader).GetTokenKind() != JsonTokenKind.PropertyName )
				{
					continue;
				}
				string name = (string)reader.GetValue();
				// A stream that ends after a property name ends the loop on the next Read, and the
				// mapping is returned partly filled.
				if( reader.Read() == false )
				{
					continue;
				}
				if( name == JsonNames.FieldNameForID )
				{
					info.FieldNameForID = reader.ReadAsString();
				}
				else if( name == JsonNames.FieldNameForLanternValue )
				{
					info.FieldNameForLanternValue = reader.ReadAsString();
				}
				else if( name == JsonNames.FieldNameForLink )
				{
					info.FieldNameForLink = reader.ReadAsString();
				}
				else if( name == JsonNames.FieldNameForText )
				{
					info.FieldNameForText = reader.ReadAsString();
				}
				else if( name == JsonNames.FieldNameForTime )
				{
					info.FieldNameForTime = reader.ReadAsString();
				}
				else if( name == JsonNames.FieldNameForTitle )
				{
					info.FieldNameForTitle = reader.ReadAsString();
				}
				else if( name == JsonNames.FieldNameForValue )
				{
					info.FieldNameForValue = reader.ReadAsString();
				}
				else if( name == JsonNames.SQLText )
				{
					info.SQLText = reader.ReadAsString();
				}
				else
				{
					// Names not matched above are handed to the reader together with this object.
					reader.ReadUnknownProperty( info , name );
				}
			}
			return info;
		}
	}
}
