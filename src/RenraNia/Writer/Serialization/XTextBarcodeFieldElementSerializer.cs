/*
 * Writes one barcode field element's state into an XML writer, turning each property into either
 * an attribute or a nested element. SaveContent walks the properties in a fixed sequence. Most
 * scalar properties are compared against a fixed value and written only when they differ, while
 * some strings and flags are written every time. Enum values are turned into text through
 * GetSerialString helpers, and colours are compared by their ARGB integer. Sub-objects and
 * collections are handed to other SaveContent overloads of this partial class, each wrapped in a
 * Start/End pair on the writer so the nesting stays balanced.
 */
using System.Runtime;
using System.ComponentModel;
using System.Drawing;
using RenraNia.Barcode;
using RenraNia.Writer.Serialization;
using RenraNia.Writer;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer.Serialization
{
    [EditorBrowsable(EditorBrowsableState.Never)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public static partial class XTextBarcodeFieldElementSerializer
    {
		private readonly static Color DefaultBackColor;
		private readonly static Color DefaultBarcodeColor;
		private readonly static Color DefaultBarcolfColor;
		private readonly static Color DefaultColor;
		private readonly static Color DefaultDocumentEdgeTextColor;
		private readonly static Color DefaultDocumentEdgeTextColor2;
		private readonly static Color DefaultDocumentEdgeTextColor3;
		private readonly static Color DefaultForeColor;
		/// <summary>
		/// ele must be non-null, because its properties are read with no check. wXML receives calls
		/// in the order written below, so moving a block changes the order of the output. Each
		/// Start call is paired with its End call inside the same if block, so a skipped block
		/// never leaves an element open.
		/// </summary>
		internal static void SaveContent(ZXMLWritter wXML, RenraNia.Writer.Dom.XTextBarcodeFieldElement ele)
        {
            // Child elements are written only when the collection exists and holds at least one
            // item, so an empty list produces no wrapper element at all. The same test guards
            // Attributes, EventExpressions, Expressions, PropertyExpressions and ScriptItems
            // below.
            if( ele.Elements != null && ele.Elements.Count > 0 )
            {
                wXML.StartListElement( DocumentContentStringsV2.Elements );
                SaveContent( wXML , ele.Elements );
                wXML.EndListElement();
            }
            // ID is written with no guard, unlike most properties, so how a null or empty ID is
            // handled is left to the writer.
            wXML.WriteAttributeString( DocumentContentStringsV2.ID , ele.ID );
            // A version of zero is left out; any other value, including a negative one, is
            // written.
            if( ele.ElementVersion != 0 )
            {
                wXML.WriteAttributeString( DocumentContentStringsV2.ElementVersion , ele.ElementVersion );
            }
            // ElementType.All is the value skipped. Any narrower set is converted through
            // ZEnumTools<ElementType>.GetSerialString rather than the DocumentContentStringsV2
            // helper used for most enums.
            if( ele.AcceptChildElementTypes2 != ElementType.All )
            {
                wXML.WriteAttributeString(DocumentContentStringsV2.AcceptElementTypes, ZEnumTools<ElementType>.GetSerialString(ele.AcceptChildElementTypes2), Serializer.Default.DefaultStringValue);
            }
            // Flags whose resting value is false, such as AcceptTab, are written only when true.
            // Flags whose resting value is true, such as AutoSize below, are written only when
            // false. Either way, a property at its resting value is absent from the output.
            if( ele.AcceptTab )
            {
                wXML.WriteAttributeString( DocumentContentStringsV2.AcceptTab , ele.AcceptTab );
            }
            // Enum properties compared with 0 are skipped when their underlying value is zero. Any
            // other value is turned into text by DocumentContentStringsV2.GetSerialString and
            // passed along with Serializer.Default.DefaultStringValue.
            if( ele.AcceptTabCharEdit != 0 )
            {
                wXML.WriteAttributeString( DocumentContentStringsV2.AcceptTabCharEdit , DocumentContentStringsV2.GetSerialString( ele.AcceptTabCharEdit ) , Serializer.Default.DefaultStringValue );
            }
            if( ele.Attributes != null && ele.Attributes.Count > 0 )
            {
                wXML.StartListElement( DocumentContentStringsV2.Attributes );
                SaveContent( wXML , ele.Attributes );
                wXML.EndListElement();
            }
            if( ele.AutoSize == false )
            {
                wXML.WriteAttributeString( DocumentContentStringsV2.AutoSize , ele.AutoSize );
            }
            if( ele.AutoFitFontSize )
            {
                wXML.WriteAttributeString( DocumentContentStringsV2.AutoFitFontSize , ele.AutoFitFontSize );
            }
            if( ele.AutoFixTextMode != 0 )
            {
                wXML.WriteAttributeString( DocumentContentStringsV2.AutoFixTextMode , DocumentContentStringsV2.GetSerialString( ele.AutoFixTextMode ) , Serializer.Default.DefaultStringValue );
            }
            if( ele.AutoHideMode != 0 )
            {
                wXML.WriteAttributeString( DocumentContentStringsV2.AutoHideMode , DocumentContentStringsV2.GetSerialString( ele.AutoHideMode ) , Serializer.Default.DefaultStringValue );
            }
            // AutoUpdate has no guard, so it appears for both true and false; EnableViewState and
            // ShowCheckSum below follow the same pattern.
            wXML.WriteAttributeString( DocumentContentStringsV2.AutoUpdate , ele.AutoUpdate );
            // The colour is compared through ToArgb, so only its packed alpha and channel values
            // matter, not whether it was created as a named colour. A colour whose ARGB integer
            // equals 16777215 is omitted. It is stored under the BackColor tag, not one named
            // after BackgroundTextColor.
            if( ele.BackgroundTextColor.ToArgb() != 16777215 )
            {
                wXML.WriteAttributeString( DocumentContentStringsV2.BackColor , ele.BackgroundTextColor );
            }
            if( ele.BackgroundTextItalic != DCBooleanValueHasDefault.Default )
            {
                wXML.WriteAttributeString( DocumentContentStringsV2.BackgroundTextItalic , DocumentContentStringsV2.GetSerialString( ele.BackgroundTextItalic ) , Serializer.Default.DefaultStringValue );
            }
            // Code128 is the style that goes unwritten; every other BarcodeStyle is converted
            // through GetSerialString.
            if( ele.BarcodeStyle != BarcodeStyle.Code128 )
            {
                wXML.WriteAttributeString( DocumentContentStringsV2.BarcodeStyle , DocumentContentStringsV2.GetSerialString( ele.BarcodeStyle ) , Serializer.Default.DefaultStringValue );
            }
            // Here the omitted value is an ARGB integer of 0, a different cut-off from the
            // 16777215 used for the two text colours.
            if( ele.BorderColor.ToArgb() != 0 )
            {
                wXML.WriteAttributeString( DocumentContentStringsV2.BorderColor , ele.BorderColor );
            }
            if( ele.BorderTextPosition != DCBorderTextPosition.TopLeft )
            {
                wXML.WriteAttributeString( DocumentContentStringsV2.BorderTextPosition , DocumentContentStringsV2.GetSerialString( ele.BorderTextPosition ) , Serializer.Default.DefaultStringValue );
            }
            if( ele.BorderVisible != DCVisibleState.Default )
            {
                wXML.WriteAttributeString( DocumentContentStringsV2.BorderVisible , DocumentContentStringsV2.GetSerialString( ele.BorderVisible ) , Serializer.Default.DefaultStringValue );
            }
            // This if has no braces, so only the single WriteAttributeString call below depends on
            // BringoutToSave.
            if( ele.BringoutToSave )
                wXML.WriteAttributeString( DocumentContentStringsV2.BringoutToSave , ele.BringoutToSave );
            if( ele.CanBeReferenced )
            {
                wXML.WriteAttributeString( DocumentContentStringsV2.CanBeReferenced , ele.CanBeReferenced );
            }
            // A single sub-object is written as a nested element only when it is non-null: the
            // element is opened, filled by the matching SaveContent overload, then closed. The tag
            // here is ClearPropertyWhenInsertNew, which is shorter than the property name.
            if( ele.ClearPropertyWhenInsertNewItem != null )
            {
                wXML.StartElement( DocumentContentStringsV2.ClearPropertyWhenInsertNew );
                SaveContent( wXML , ele.ClearPropertyWhenInsertNewItem );
                wXML.EndElement();
            }
            if( ele.ContentReadonly != ContentReadonlyState.Inherit )
            {
                wXML.WriteAttributeString( DocumentContentStringsV2.ContentReadonly , DocumentContentStringsV2.GetSerialString( ele.ContentReadonly ) , Serializer.Default.DefaultStringValue );
            }
            // Expression strings such as ContentReadonlyExpression are written without any check,
            // which leaves null and empty handling to the writer.
            wXML.WriteAttributeString( DocumentContentStringsV2.ContentReadonlyExpression , ele.ContentReadonlyExpression );
			// CopySource goes under the CopySourceInfo tag, and ValueBinding further down goes
			// under ValueBindingInfo.
			if( ele.CopySource != null )
            {
                wXML.StartElement( DocumentContentStringsV2.CopySourceInfo );
                SaveContent( wXML , ele.CopySource );
                wXML.EndElement();
            }
            if( ele.DataFeedback != null )
            {
                wXML.StartElement( DocumentContentStringsV2.DataFeedback );
                SaveContent( wXML , ele.DataFeedback );
                wXML.EndElement();
            }
            // DataName, DataSource and DefaultValueForValueBinding are all written
            // unconditionally, one after another.
            wXML.WriteAttributeString( DocumentContentStringsV2.DataName , ele.DataName );
            wXML.WriteAttributeString( DocumentContentStringsV2.DataSource , ele.DataSource );
            wXML.WriteAttributeString( DocumentContentStringsV2.DefaultValueForValueBinding , ele.DefaultValueForValueBinding );
            if( ele.Deleteable == false )
            {
                wXML.WriteAttributeString( DocumentContentStringsV2.Deleteable , ele.Deleteable );
            }
            if( ele.DisplayFormat != null )
            {
                wXML.StartElement( DocumentContentStringsV2.DisplayFormat );
                SaveContent( wXML , ele.DisplayFormat );
                wXML.EndElement();
            }
            wXML.WriteAttributeString( DocumentContentStringsV2.ElementIDForEditableDependent , ele.ElementIDForEditableDependent );
            wXML.WriteAttributeString( DocumentContentStringsV2.EmitDataFieldName , ele.EmitDataFieldName );
            if( ele.EmitDataSource != null )
            {
                wXML.StartElement( DocumentContentStringsV2.EmitDataSource );
                SaveContent( wXML , ele.EmitDataSource );
                wXML.EndElement();
            }
            // EnableCheckSum is true at rest, so only a false value reaches the output.
            if( ele.EnableCheckSum == false )
            {
                wXML.WriteAttributeString( DocumentContentStringsV2.EnableCheckSum , ele.EnableCheckSum );
            }
            if( ele.EnableHighlight != EnableState.Enabled )
            {
                wXML.WriteAttributeString( DocumentContentStringsV2.EnableHighlight , DocumentContentStringsV2.GetSerialString( ele.EnableHighlight ) , Serializer.Default.DefaultStringValue );
            }
			// DCBooleanValue.Inherit is the resting state here and for PrintBackColor, while
			// LabelVisible and BackgroundTextItalic use DCBooleanValueHasDefault.Default instead.
			if( ele.EnablePermission != DCBooleanValue.Inherit )
		    {
				wXML.WriteAttributeString( DocumentContentStringsV2.EnablePermission , DocumentContentStringsV2.GetSerialString( ele.EnablePermission ) , Serializer.Default.DefaultStringValue );
			}
            // Comparing with != true is the same as testing for false, so only a disabled
            // EnableValueValidate is written.
            if( ele.EnableValueValidate != true )
            {
                wXML.WriteAttributeString(DocumentContentStringsV2.EnableValueValidate, ele.EnableValueValidate);
            }
            wXML.WriteAttributeString( DocumentContentStringsV2.EnableViewState , ele.EnableViewState );
            wXML.WriteAttributeString( DocumentContentStringsV2.EndingChar , ele.EndingChar );
            if( ele.EnterToNextField )
            {
                wXML.WriteAttributeString( DocumentContentStringsV2.EnterToNextField , ele.EnterToNextField );
            }
			// Event expressions are listed under the Event tag, and plain expressions below under
			// Expression, both singular. Any code reading this output must look for those names.
			if( ele.EventExpressions != null && ele.EventExpressions.Count > 0 )
			{
				wXML.StartListElement( DocumentContentStringsV2.Event );
				SaveContent( wXML , ele.EventExpressions );
				wXML.EndListElement();
			}
            wXML.WriteAttributeString( DocumentContentStringsV2.ExcludeKeywords , ele.ExcludeKeywords );
            if( ele.Expressions != null && ele.Expressions.Count > 0 )
            {
                wXML.StartListElement( DocumentContentStringsV2.Expression );
                SaveContent( wXML , ele.Expressions );
                wXML.EndListElement();
            }
            if( ele.FastInputMode != DCFastInputMode.Auto )
            {
                wXML.WriteAttributeString( DocumentContentStringsV2.FastInputMode , DocumentContentStringsV2.GetSerialString( ele.FastInputMode ) , Serializer.Default.DefaultStringValue );
            }
			// Height is compared exactly with 125.0f, so any float difference, however small, puts
			// the attribute in the output. For example, 125.0001f would be written.
			if( ele.Height != 125.0f)
            {
                wXML.WriteAttributeString( DocumentContentStringsV2.Height , ele.Height );
			}
			if( ele.HiddenPrintWhenEmpty )
		    {
				wXML.WriteAttributeString( DocumentContentStringsV2.HiddenPrintWhenEmpty , ele.HiddenPrintWhenEmpty );
			}
            // InnerValue and both JavaScript handlers are written on every call, whatever their
            // content.
            wXML.WriteAttributeString( DocumentContentStringsV2.InnerValue , ele.InnerValue );
            wXML.WriteAttributeString( DocumentContentStringsV2.JavaScriptForClick , ele.JavaScriptForClick );
            wXML.WriteAttributeString( DocumentContentStringsV2.JavaScriptForDoubleClick , ele.JavaScriptForDoubleClick );
            wXML.WriteAttributeString( DocumentContentStringsV2.LabelText , ele.LabelText );
            if( ele.LabelVisible != DCBooleanValueHasDefault.Default )
            {
                wXML.WriteAttributeString( DocumentContentStringsV2.LabelVisible , DocumentContentStringsV2.GetSerialString( ele.LabelVisible ) , Serializer.Default.DefaultStringValue );
            }
            wXML.WriteAttributeString( DocumentContentStringsV2.LimitedInputChars , ele.LimitedInputChars );
            // A MaxInputLength of 0 is left out; any other value is written.
            if( ele.MaxInputLength != 0 )
            {
                wXML.WriteAttributeString( DocumentContentStringsV2.MaxInputLength , ele.MaxInputLength );
            }
            // MinBarWidth is skipped only when it is exactly 7f, so 6.5f or 7.5f would each be
            // written.
            if( ele.MinBarWidth != 7f )
            {
                wXML.WriteAttributeString( DocumentContentStringsV2.MinBarWidth , ele.MinBarWidth );
            }
            // MoveFocusHotKeys goes through ZEnumTools like AcceptChildElementTypes2, with Tab as
            // the value left out.
            if( ele.MoveFocusHotKeys != RenraNia.Writer.MoveFocusHotKeys.Tab )
            {
                wXML.WriteAttributeString( DocumentContentStringsV2.MoveFocusHotKeys , ZEnumTools<RenraNia.Writer.MoveFocusHotKeys>.GetSerialString( ele.MoveFocusHotKeys ) , Serializer.Default.DefaultStringValue );
            }
            wXML.WriteAttributeString( DocumentContentStringsV2.Name , ele.Name );
            // OwnerLevel, TabIndex and UserFlags all treat 0 as the value to leave out.
            if( ele.OwnerLevel != 0 )
            {
                wXML.WriteAttributeString( DocumentContentStringsV2.OwnerLevel , ele.OwnerLevel );
            }
            if( ele.PrintBackColor != DCBooleanValue.Inherit )
            {
                wXML.WriteAttributeString( DocumentContentStringsV2.PrintBackColor , DocumentContentStringsV2.GetSerialString( ele.PrintBackColor ) , Serializer.Default.DefaultStringValue );
            }
            if( ele.PrintVisibility != 0 )
            {
                wXML.WriteAttributeString( DocumentContentStringsV2.PrintVisibility , DocumentContentStringsV2.GetSerialString( ele.PrintVisibility ) , Serializer.Default.DefaultStringValue );
            }
            wXML.WriteAttributeString( DocumentContentStringsV2.PrintVisibilityExpression , ele.PrintVisibilityExpression );
            if( ele.PropertyExpressions != null && ele.PropertyExpressions.Count > 0 )
            {
                wXML.StartListElement( DocumentContentStringsV2.PropertyExpressions );
                SaveContent( wXML , ele.PropertyExpressions );
                wXML.EndListElement();
            }
            wXML.WriteAttributeString( DocumentContentStringsV2.ReferencedDataName , ele.ReferencedDataName );
            if( ele.ScriptItems != null && ele.ScriptItems.Count > 0 )
            {
                wXML.StartListElement( DocumentContentStringsV2.ScriptItems );
                SaveContent( wXML , ele.ScriptItems );
                wXML.EndListElement();
            }
            wXML.WriteAttributeString( DocumentContentStringsV2.ShowCheckSum , ele.ShowCheckSum );
            if( ele.ShowText == false )
            {
                wXML.WriteAttributeString( DocumentContentStringsV2.ShowText , ele.ShowText );
            }
            // SpecifyWidth uses 0f as its resting value, so any width that has been set is kept.
            if( ele.SpecifyWidth != 0f )
            {
                wXML.WriteAttributeString( DocumentContentStringsV2.SpecifyWidth , ele.SpecifyWidth );
            }
            wXML.WriteAttributeString( DocumentContentStringsV2.StartBorderText , ele.StartBorderText );
            // StyleIndex is skipped at -1 rather than 0, so an index of 0 produces an attribute
            // while -1 produces none.
            if( ele.StyleIndex != -1 )
            {
                wXML.WriteAttributeString( DocumentContentStringsV2.StyleIndex , ele.StyleIndex );
            }
            if( ele.TabIndex != 0 )
            {
                wXML.WriteAttributeString( DocumentContentStringsV2.TabIndex , ele.TabIndex );
            }
            if( ele.TabStop == false )
            {
                wXML.WriteAttributeString( DocumentContentStringsV2.TabStop , ele.TabStop );
            }
            // TextAlign is left out when it is Center; Near and Far are written.
            if( ele.TextAlign != StringAlignment.Center )
            {
                wXML.WriteAttributeString( DocumentContentStringsV2.TextAlign , DocumentContentStringsV2.GetSerialString( ele.TextAlign ) , Serializer.Default.DefaultStringValue );
            }
            // This is the same ARGB check as BackgroundTextColor, but it is written under its own
            // TextBackColor tag.
            if( ele.TextBackColor.ToArgb() != 16777215 )
            {
                wXML.WriteAttributeString( DocumentContentStringsV2.TextBackColor , ele.TextBackColor );
            }
            wXML.WriteAttributeString( DocumentContentStringsV2.ToolTip , ele.ToolTip );
            // TransparentEncryptMode and ContentViewEncryptType below both skip zero, but
            // ContentViewEncryptType is stored under the shorter EncryptType tag.
            if( ele.TransparentEncryptMode != 0 )
            {
			    wXML.WriteAttributeString( DocumentContentStringsV2.TransparentEncryptMode , DocumentContentStringsV2.GetSerialString( ele.TransparentEncryptMode ) , Serializer.Default.DefaultStringValue );
            }
            wXML.WriteAttributeString( DocumentContentStringsV2.UnitText , ele.UnitText );
            if( ele.UseDefaultSettings == false )
            {
                wXML.WriteAttributeString( DocumentContentStringsV2.UseDefaultSettings , ele.UseDefaultSettings );
            }
            if( ele.UserFlags != 0 )
            {
                wXML.WriteAttributeString( DocumentContentStringsV2.UserFlags , ele.UserFlags );
            }
            if( ele.ValidateStyle != null )
            {
                wXML.StartElement( DocumentContentStringsV2.ValidateStyle );
                SaveContent( wXML , ele.ValidateStyle );
                wXML.EndElement();
            }
			if( ele.ValueBinding != null )
            {
                wXML.StartElement( DocumentContentStringsV2.ValueBindingInfo );
                SaveContent( wXML , ele.ValueBinding );
                wXML.EndElement();
            }
            // The property is ValueExpression, but the tag constant is Value_Expression.
            wXML.WriteAttributeString( DocumentContentStringsV2.Value_Expression , ele.ValueExpression );
            if( ele.ContentViewEncryptType != 0 )
            {
                wXML.WriteAttributeString( DocumentContentStringsV2.EncryptType , DocumentContentStringsV2.GetSerialString( ele.ContentViewEncryptType ) , Serializer.Default.DefaultStringValue );
            }
            // Visible is true at rest and is written under the WordVisible tag only when false.
            // VisibleExpression after it is written every time and ends the sequence.
            if( ele.Visible == false )
            {
                wXML.WriteAttributeString( DocumentContentStringsV2.WordVisible , ele.Visible );
            }
            wXML.WriteAttributeString( DocumentContentStringsV2.VisibleExpression , ele.VisibleExpression );
        }
    }
}
