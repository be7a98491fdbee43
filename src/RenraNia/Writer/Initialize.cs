/*
 * Fills a DocumentViewOptions object from one JSON object, read token by token through
 * Newtonsoft's JsonTextReader. The caller must first place the reader on the object's opening
 * token. The method then walks the property name/value pairs, matches each name in a switch, and
 * converts the value to the target property's type with Convert, ParseEnum or ParseColor. Names
 * that match no case are passed over, so any setting missing from the JSON keeps whatever value
 * dvo already held. Reading stops at the object's closing token or at the end of input, and the
 * reader is left there for the caller.
 */
namespace RenraNia.Writer
{
	using RenraNia.Common ;
	using RenraNia.CSTools ;
	using RenraNia.Drawing ;
	using RenraNia.Office ;
	using RenraNia.Writer.Controls ;
	using RenraNia.Writer.DataDictionary ;
	using RenraNia.Writer.Data ;
	using RenraNia.Writer.Commands ;
	using RenraNia.Writer.DocumentLayout;
	using RenraNia.Writer.DocumentWalk ;
	using RenraNia.Writer.Dom ;
	using RenraNia.Writer.Dom.Undo ;
	using RenraNia.Writer.RenderElements ;
	using RenraNia.Writer.UIForms ;

	using System ;
	using System.Drawing ;
	using System.Drawing.Drawing2D ;
	using System.Drawing.Text ;
	using System.Windows.Forms ;

	using Microsoft.VisualBasic ;
	using Newtonsoft.Json ;

	public partial class Initialize
	{
		/// <summary>
		/// Settings are applied one at a time as they are read, so an exception thrown by a
		/// conversion leaves dvo holding every setting assigned before the failing key.
		/// </summary>
		public static void SetDocumentViewOptions( JsonTextReader serializer , DocumentViewOptions dvo )
		{
			// Both arguments are checked before the reader is touched, so a null argument leaves
			// the reader's position unchanged.
			if( serializer == null )
				throw new ArgumentNullException( "serializer" );
			if( dvo == null )
				throw new ArgumentNullException( "dvo" );
			#region 
			// If the reader is not on StartObject, for example still on None because Read was
			// never called, or on a JSON null, the method returns without reading anything or
			// changing dvo.
			bool isObject = ( serializer.TokenType == JsonToken.StartObject ) ;
			if( isObject == false )
				return;
			// Each pass of the loop consumes a property name here and its value at the Read inside
			// the loop, so pairs are handled in the order they appear in the JSON.
			while( serializer.Read())
			{
				// The first EndObject seen ends the loop with the reader resting on it, which is
				// the closing token of the options object when its values are all scalars.
				if( serializer.TokenType == JsonToken.EndObject )
					break;
				// Any token that is not a property name, such as a value whose key was not
				// handled, is skipped until the next name.
				if( serializer.TokenType != JsonToken.PropertyName )
					continue;
				// JsonTextReader gives the text of a PropertyName token as a string in Value, so
				// this cast holds for name tokens.
				string name = ( string ) serializer.Value ;
				// This Read moves the reader onto the value token. If the input ends here, the
				// continue returns to the while, whose Read also fails and ends the loop.
				if( serializer.Read() == false || name == null )
					continue;
				// Matching is exact and case-sensitive, so "showLineNumber" matches nothing. A key
				// that appears twice is assigned twice, and the later value wins.
				switch( name )
				{
					case "AutoZoomDropdownListFontSize" :
						// Convert.ToBoolean accepts a JSON boolean, and also a string such as
						// "true" or "False". A JSON null gives false. Any other string throws
						// FormatException, which escapes the method.
						dvo.AutoZoomDropdownListFontSize = Convert.ToBoolean( serializer.Value );
						break;
					case "BothBlackWhenPrint" :
						dvo.BothBlackWhenPrint = Convert.ToBoolean( serializer.Value );
						break;
					case "CommentDateFormatString" :
						// Convert.ToString turns a JSON null into an empty string. The text is
						// handed to the string property as read, with no parsing here.
						dvo.CommentDateFormatString = Convert.ToString ( serializer.Value );
						break;
					case "CommentFontName" :
						dvo.CommentFontName = Convert.ToString ( serializer.Value );
						break;
					case "CommentFontSize" :
						// JsonTextReader supplies numbers as Double or Int64, and Convert.ToSingle
						// narrows them, so 10.5 becomes 10.5f and 9 becomes 9f. A numeric string
						// such as "12" is also parsed, using the current culture.
						dvo.CommentFontSize = Convert.ToSingle( serializer.Value );
						break;
					case "DropdownListFontName" :
						dvo.DropdownListFontName = Convert.ToString ( serializer.Value );
						break;
					case "DropdownListFontSize" :
						dvo.DropdownListFontSize = Convert.ToSingle( serializer.Value );
						break;
					case "EmphasisMarkSize" :
						dvo.EmphasisMarkSize = Convert.ToSingle( serializer.Value );
						break;
					case "EnableEncryptView" :
						dvo.EnableEncryptView = Convert.ToBoolean( serializer.Value );
						break;
					case "EnableFieldTextColor" :
						dvo.EnableFieldTextColor = Convert.ToBoolean( serializer.Value );
						break;
					case "EnableRightToLeft" :
						dvo.EnableRightToLeft = Convert.ToBoolean( serializer.Value );
						break;
					case "ExtInfoPixelWidth" :
						// Convert.ToInt32 rounds a fractional value to the nearest even integer,
						// so 2.5 becomes 2 and 3.5 becomes 4. An Int64 outside the Int32 range
						// throws OverflowException.
						dvo.ExtInfoPixelWidth = Convert.ToInt32( serializer.Value );
						break;
					case "FieldBorderElementPixelWidth" :
						dvo.FieldBorderElementPixelWidth = Convert.ToSingle( serializer.Value );
						break;
					case "HeaderBottomLineWidth" :
						dvo.HeaderBottomLineWidth = Convert.ToSingle( serializer.Value );
						break;
					case "HiddenFieldBorderWhenLostFocus" :
						dvo.HiddenFieldBorderWhenLostFocus = Convert.ToBoolean( serializer.Value );
						break;
					case "HiddenTableBorderJumpPrintPage" :
						dvo.HiddenTableBorderJumpPrintPage = Convert.ToBoolean( serializer.Value );
						break;
					case "HighlightProtectedContent" :
						dvo.HighlightProtectedContent = Convert.ToBoolean( serializer.Value );
						break;
					case "IgnoreFieldBorderWhenPrint" :
						dvo.IgnoreFieldBorderWhenPrint = Convert.ToBoolean( serializer.Value );
						break;
					case "MinTableColumnWidth" :
						dvo.MinTableColumnWidth = Convert.ToSingle( serializer.Value );
						break;
					case "NewInputContentUnderlineColorValue" :
						dvo.NewInputContentUnderlineColorValue = Convert.ToString ( serializer.Value );
						break;
					case "OldWhitespaceWidth" :
						dvo.OldWhitespaceWidth = Convert.ToBoolean( serializer.Value );
						break;
					case "PageMarginLineLength" :
						// PageMarginLineLength is converted the same way as ExtInfoPixelWidth, so
						// the same rounding and overflow rules apply.
						dvo.PageMarginLineLength = Convert.ToInt32( serializer.Value );
						break;
					// This key and DebugFlag are applied through setter methods rather than
					// property assignment. The JSON still supplies a plain boolean for each.
					case "PageOptionFlag" :
						dvo.SetPageOptionFlag( Convert.ToBoolean( serializer.Value ));
						break;
					case "DebugFlag" :
						dvo.SetDebugFlag( Convert.ToBoolean( serializer.Value ));
						break;
					case "PrintImageAltText" :
						dvo.PrintImageAltText = Convert.ToBoolean( serializer.Value );
						break;
					case "RichTextBoxCompatibility" :
						dvo.RichTextBoxCompatibility = Convert.ToBoolean( serializer.Value );
						break;
					case "ShowBackgroundCellID" :
						dvo.ShowBackgroundCellID = Convert.ToBoolean( serializer.Value );
						break;
					case "ShowCellNoneBorder" :
						dvo.ShowCellNoneBorder = Convert.ToBoolean( serializer.Value );
						break;
					case "ShowExpressionFlag" :
						dvo.ShowExpressionFlag = Convert.ToBoolean( serializer.Value );
						break;
					case "ShowFieldBorderElement" :
						dvo.ShowFieldBorderElement = Convert.ToBoolean( serializer.Value );
						break;
					case "ShowFieldBorderTextInTheMiddle" :
						dvo.ShowFieldBorderTextInTheMiddle = Convert.ToBoolean( serializer.Value );
						break;
					case "ShowFormButton" :
						dvo.ShowFormButton = Convert.ToBoolean( serializer.Value );
						break;
					case "ShowGlobalGridLineInTableAndSection" :
						dvo.ShowGlobalGridLineInTableAndSection = Convert.ToBoolean( serializer.Value );
						break;
					case "ShowGrayMaskOverDisableContentParty" :
						dvo.ShowGrayMaskOverDisableContentParty = Convert.ToBoolean( serializer.Value );
						break;
					case "ShowHeaderBottomLine" :
						dvo.ShowHeaderBottomLine = Convert.ToBoolean( serializer.Value );
						break;
					case "ShowInputFieldStateTag" :
						dvo.ShowInputFieldStateTag = Convert.ToBoolean( serializer.Value );
						break;
					case "ShowLineNumber" :
						dvo.ShowLineNumber = Convert.ToBoolean( serializer.Value );
						break;
					case "ShowPageBreak" :
						dvo.ShowPageBreak = Convert.ToBoolean( serializer.Value );
						break;
					case "ShowPageLine" :
						dvo.ShowPageLine = Convert.ToBoolean( serializer.Value );
						break;
					case "ShowParagraphFlag" :
						dvo.ShowParagraphFlag = Convert.ToBoolean( serializer.Value );
						break;
					case "ShowRedErrorMessageForPaint" :
						dvo.ShowRedErrorMessageForPaint = Convert.ToBoolean( serializer.Value );
						break;
					case "SpecifyExtenGridLineStep" :
						dvo.SpecifyExtenGridLineStep = Convert.ToSingle( serializer.Value );
						break;
					case "SupportUG" :
						dvo.SupportUG = Convert.ToBoolean( serializer.Value );
						break;
					case "UseLanguage2" :
						dvo.UseLanguage2 = Convert.ToBoolean( serializer.Value );
						break;
					// The JSON key and the property name differ here: "AdornTextBackColor" fills
					// AdornTextBackColorValue. Configuration must use the spelling in the case
					// label.
					case "AdornTextBackColor" :
						dvo.AdornTextBackColorValue = Convert.ToString ( serializer.Value );
						break;
					case "AdornTextVisibility" :
						// ParseEnum receives the value's text, the target enum type, and a value
						// of that same enum as its third argument. Its object result is cast back
						// to the property's enum type, so the type argument and the cast must name
						// the same enum.
						dvo.AdornTextVisibility = ( RenraNia.Writer.DCAdornTextVisibility )
							ParseEnum( 
								Convert.ToString( serializer.Value ) ,
								typeof( RenraNia.Writer.DCAdornTextVisibility ) ,
                                  DCAdornTextVisibility.Hidden);
						break;
					case "BackgroundTextColor" :
						dvo.BackgroundTextColorValue = Convert.ToString ( serializer.Value );
						break;
					case "DefaultAdornTextType" :
						dvo.DefaultAdornTextType = ( RenraNia.Writer.Dom.InputFieldAdornTextType )
							ParseEnum( 
								Convert.ToString( serializer.Value ) ,
								typeof( RenraNia.Writer.Dom.InputFieldAdornTextType ) 
								, InputFieldAdornTextType.DataSource);
						break;
					case "DefaultInputFieldHighlight" :
						// The third argument passed for this key is EnableState.Enabled. The enum
						// type is written with its full namespace, while the cast uses the short
						// name; both refer to the same EnableState type.
						dvo.DefaultInputFieldHighlight = (EnableState )ParseEnum(
							Convert.ToString( serializer.Value ) , 
							typeof( RenraNia.Writer.EnableState ) , RenraNia.Writer.EnableState.Enabled ) ;
						break;
					case "DefaultInputFieldTextColor" :
						dvo.DefaultInputFieldTextColorValue = Convert.ToString ( serializer.Value );
						break;
					case "DefaultLineColorForImageEditor" :
						dvo.DefaultLineColorForImageEditorValue = Convert.ToString ( serializer.Value );
						break;
					case "FieldBackColor" :
						dvo.FieldBackColorValue = Convert.ToString ( serializer.Value );
						break;
					case "FieldBorderColor" :
						dvo.FieldBorderColorValue = Convert.ToString ( serializer.Value );
						break;
					case "FieldBorderPrintVisibility" :
						dvo.FieldBorderPrintVisibility = ( RenraNia.Writer.DCRenderVisibility )
							ParseEnum( 
								Convert.ToString( serializer.Value ) ,
								typeof( RenraNia.Writer.DCRenderVisibility ) ,
                                  DCRenderVisibility.Default);
						break;
					case "FieldFocusedBackColor" :
						dvo.FieldFocusedBackColorValue = Convert.ToString ( serializer.Value );
						break;
					case "FieldHoverBackColor" :
						dvo.FieldHoverBackColorValue = Convert.ToString ( serializer.Value );
						break;
					// This key and the next one map "ValueInvalidateField…" JSON names onto the
					// "FieldInvalidateValue…" properties.
					case "ValueInvalidateFieldBackColor" :
						dvo.FieldInvalidateValueBackColorValue = Convert.ToString ( serializer.Value );
						break;
					case "ValueInvalidateFieldForeColor" :
						dvo.FieldInvalidateValueForeColorValue = Convert.ToString ( serializer.Value );
						break;
					case "FieldTextColor" :
						dvo.FieldTextColorValue = Convert.ToString ( serializer.Value );
						break;
					case "FieldTextPrintColor" :
						dvo.FieldTextPrintColorValue = Convert.ToString ( serializer.Value );
						break;
					// The enum types for this key and the next come from System.Drawing.Drawing2D.
					// The third arguments passed to ParseEnum are SmoothingMode.None and
					// InterpolationMode.High.
					case "GraphicsSmoothingMode" :
						dvo.GraphicsSmoothingMode = ( System.Drawing.Drawing2D.SmoothingMode )ParseEnum( 
							Convert.ToString( serializer.Value ) , 
							typeof( System.Drawing.Drawing2D.SmoothingMode) , System.Drawing.Drawing2D.SmoothingMode.None );
						break;
					case "ImageInterpolationMode" :
						dvo.ImageInterpolationMode = ( System.Drawing.Drawing2D.InterpolationMode )
							ParseEnum( 
								Convert.ToString( serializer.Value ) ,
								typeof( System.Drawing.Drawing2D.InterpolationMode ) ,
                                  InterpolationMode.High) ;
						break;
					case "LayoutDirection" :
						dvo.LayoutDirection = ( RenraNia.Writer.ContentLayoutDirectionStyle )
							ParseEnum( 
								Convert.ToString( serializer.Value )
								, typeof( RenraNia.Writer.ContentLayoutDirectionStyle ) 
								, ContentLayoutDirectionStyle.LeftToRight);
						break;
					case "MaskColorForJumpPrint" :
						dvo.MaskColorForJumpPrintValue = Convert.ToString ( serializer.Value );
						break;
					// The key "NewInputContentUnderlineColorValue" above stores the raw string.
					// This key instead parses the text with ParseColor, passing Color.Transparent
					// as the fallback argument, and assigns the resulting Color to
					// NewInputContentUnderlineColor.
					case "NewInputContentUnderlineColor" :
						dvo.NewInputContentUnderlineColor = ParseColor( 
							Convert.ToString( serializer.Value ) , 
							Color.Transparent );
						break;
					case "NoneBorderColor" :
						dvo.NoneBorderColorValue = Convert.ToString ( serializer.Value );
						break;
					case "NormalFieldBorderColor" :
						dvo.NormalFieldBorderColorValue = Convert.ToString ( serializer.Value );
						break;
					case "ProtectedContentBackColor" :
						dvo.ProtectedContentBackColorValue = Convert.ToString ( serializer.Value );
						break;
					case "ReadonlyFieldBackColor" :
						dvo.ReadonlyFieldBackColorValue = Convert.ToString ( serializer.Value );
						break;
					case "ReadonlyFieldBorderColor" :
						dvo.ReadonlyFieldBorderColorValue = Convert.ToString ( serializer.Value );
						break;
					// SectionBorderVisibility and TableCellBorderVisibility both use
					// RenraNia.Drawing.RenderVisibility, with RenderVisibility.All passed as the
					// third argument.
					case "SectionBorderVisibility" :
						dvo.SectionBorderVisibility = ( RenraNia.Drawing.RenderVisibility )
							ParseEnum( 
								Convert.ToString( serializer.Value ) ,
								typeof( RenraNia.Drawing.RenderVisibility ) 
								, RenderVisibility.All);
						break;
					case "SelectionHighlight" :
						dvo.SelectionHighlight = ( SelectionHighlightStyle )ParseEnum( 
							Convert.ToString ( serializer.Value ) ,
							typeof( SelectionHighlightStyle ) ,
                              SelectionHighlightStyle.MaskColor);
						break;
					case "SelectionHightlightMaskColor" :
						dvo.SelectionHightlightMaskColorValue = Convert.ToString ( serializer.Value );
						break;
					case "TableCellBorderVisibility" :
						dvo.TableCellBorderVisibility = ( RenraNia.Drawing.RenderVisibility )
							ParseEnum( 
								Convert.ToString( serializer.Value ) ,
								typeof( RenraNia.Drawing.RenderVisibility ) ,
                                  RenderVisibility.All) ;
						break;
					case "TagColorForModifiedFieldValue" :
						dvo.TagColorForModifiedFieldValue = Convert.ToString ( serializer.Value );
						break;
					case "TagColorForNormalFieldValue" :
						dvo.TagColorForNormalFieldValue = Convert.ToString ( serializer.Value );
						break;
					case "TagColorForReadonlyFieldValue" :
						dvo.TagColorForReadonlyFieldValue = Convert.ToString ( serializer.Value );
						break;
					case "TagColorForValueInvalidateFieldValue" :
						dvo.TagColorForValueInvalidateFieldValue = Convert.ToString ( serializer.Value );
						break;
					// The JSON key "TextRenderStyle" fills a property of type TextRenderingHint,
					// with ClearTypeGridFit passed to ParseEnum as the third argument.
					case "TextRenderStyle" :
						dvo.TextRenderStyle = ( System.Drawing.Text.TextRenderingHint )
							ParseEnum( 
								Convert.ToString( serializer.Value ), 
								typeof( System.Drawing.Text.TextRenderingHint ) ,
                                  TextRenderingHint.ClearTypeGridFit);
						break;
					// This is the last handled key. Any name not listed in the switch falls
					// through with no effect, and the loop reads on to the next token.
					case "UnEditableFieldBorderColor" :
						dvo.UnEditableFieldBorderColorValue = Convert.ToString ( serializer.Value );
						break;
				}
			}
			#endregion 
		}
	}
}
