/*
 * Fills one table cell of the document model from a parsed markup element. Each attribute of the
 * element is matched by name against a set of constants, then either converted into a cell
 * property or kept in a local setting. After the attributes, a style list is built from the
 * collected style name and inline style, optionally merged with the parent style, and turned into
 * a content style. That content style is adjusted by border width, size, extra style text and a
 * '|'-separated spacing list, then passed to the document's ContentStyles, and the result is
 * stored on the cell. Finally the element's children are read into the cell under a child style
 * derived from the cell's own style.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using RenraNia.Printing;
using RenraNia.Writer.Dom;
using RenraNia.Common;
using zzz;
namespace zzz
{
	internal partial class WebHtmlDocumentReader :IDisposable
	{

	/// <summary>
	/// The cell must already belong to a document and a row, since its OwnerDocument and OwnerRow
	/// are read first. The ruleName, spacingText and extraStyle arguments act as defaults that a
	/// matching attribute overwrites.
	/// </summary>
	private void z0jdk( XTextTableCellElement cell ,  z0ZzZzbik element ,  z0ZzZzfbk context ,  float borderWidth ,  StyleAttributeList parentStyle ,  string ruleName ,  string spacingText ,  string extraStyle )
	{
		XTextDocument document = cell.OwnerDocument;
		XTextTableRowElement row = cell.OwnerRow;
		string verticalAlign = null;
		string inlineStyle = null;
		string styleName = null;
		// Walks the attributes from last to first, so when a name occurs twice the earliest
		// attribute is applied last and wins. The two different names that both call
		// InternalSetRowSpan compete the same way.
		for( int index = element.z0gdk().z0isk() - 1 ; index >= 0 ; index -- )
		{
			z0ZzZzaik attribute = element.z0gdk()[index];
			string name = attribute.z0hdk_caldavel20250110151206();
			if( name == z0ZzZzkzg.z0mdk )
			{
				cell.CloneType =  z0zfk< RenraNia.Writer.Dom.TableRowCloneType >( attribute.z0gdk() ,  RenraNia.Writer.Dom.TableRowCloneType.Default );
			}
			else if( name == z0ZzZzdlf.z0nak )
			{
				cell.AutoFixFontSizeMode =  z0zfk< RenraNia.Writer.Dom.ContentAutoFixFontSizeMode >( attribute.z0gdk() ,  RenraNia.Writer.Dom.ContentAutoFixFontSizeMode.None );
			}
			else if( name == z0ZzZzvgf.z0oak )
			{
				cell.ElementIDForEditableDependent = attribute.z0gdk();
			}
			else if( name == z0ZzZzqzg.z0rsk )
			{
				ruleName = attribute.z0gdk();
			}
			else if( name == z0ZzZzolf.z0dak )
			{
				cell.VisibleExpression = attribute.z0gdk();
			}
			else if( name == z0ZzZzwff.z0nsk )
			{
				string lockText = attribute.z0gdk();
				// A lock object is created only for non-empty text; a missing or empty value
				// leaves the cell's existing lock as it was.
				if( lockText != null &&  lockText.Length > 0 )
				{
					cell.z0ddk( new DCContentLockInfo() );
					cell.z0ksk().DCReadString( lockText );
				}
			}
			else if( name == z0ZzZztgf.z0hdk )
			{
				cell.EnablePermission =  z0zfk< RenraNia.Writer.DCBooleanValue >( attribute.z0gdk() ,  RenraNia.Writer.DCBooleanValue.Inherit );
			}
			else if( name == z0ZzZzqlf.z0gqk )
			{
				cell.EmitDataSource = (RenraNia.Writer.Data.DCEmitDataSource)z0ddk( attribute.z0gdk() );
			}
			else if( name == z0ZzZzqjf.z0udk_caldavel20250110151206 )
			{
				cell.AutoFixTextMode =  z0zfk< RenraNia.Writer.Dom.DCAutoFixTextMode >( attribute.z0gdk() ,  RenraNia.Writer.Dom.DCAutoFixTextMode.None );
			}
			else if( name == z0ZzZzkjf.z0ydk )
			{
				cell.InnerRuntimeContentReadonly =  z0jdk( attribute.z0gdk() ,  false );
			}
			else if( name == z0ZzZzmzg.z0jdk )
			{
				cell.UserFlags =  z0jdk( attribute.z0gdk() ,  0 );
			}
			else if( name == z0ZzZzcxg.z0ask )
			{
				z0jdk( (XTextElement)cell ,  attribute.z0gdk() );
			}
			else if( name == z0ZzZzfgf.z0ksk )
			{
				cell.Visible =  z0jdk( attribute.z0gdk() ,  false );
			}
			else if( name == z0ZzZzalf.z0udk )
			{
				string gridLineText = attribute.z0gdk();
				// Grid line, value binding, copy source and property expressions follow the same
				// pattern: a new object is built and read from the text only when the text is
				// non-empty.
				if( gridLineText != null &&  gridLineText.Length > 0 )
				{
					cell.GridLine = new  DCGridLineInfo();
					cell.GridLine.DCReadString( gridLineText );
				}
			}
			else if( name == z0ZzZzyzg.z0vdk )
			{
				((XTextContentElement)cell).z0kdk( z0jdk( attribute.z0gdk() ,  0f ) );
			}
			else if( name == z0ZzZzplf.z0ysk )
			{
				spacingText = attribute.z0gdk();
			}
			else if( name == z0ZzZzmzg.z0zdk )
			{
				cell.MaxInputLength =  z0jdk( attribute.z0gdk() ,  0 );
			}
			else if( name == z0ZzZzmff.z0vak )
			{
				string bindingText = attribute.z0gdk();
				if( bindingText != null &&  bindingText.Length > 0 )
				{
					cell.ValueBinding = new RenraNia.Writer.Data.XDataBinding();
					cell.ValueBinding.DCReadString( bindingText );
				}
			}
			else if( name == z0ZzZzbhf.z0ldk )
			{
				cell.DefaultValueForValueBinding = attribute.z0gdk();
			}
			else if( name == z0ZzZzghf.z0fdk )
			{
				cell.JavaScriptForClick = attribute.z0gdk();
			}
			else if( name == z0ZzZzbff.z0ddk )
			{
				// The column letter is read from a different attribute of the same element, not
				// from the one just matched. Its first character minus 65 gives a zero-based
				// index, so "A" gives 0 and "C" gives 2. Each index is added to z0bsk only once.
				string columnText = element.z0ddk( z0ZzZzjlf.z0aak );
				int columnIndex = columnText[0] - 65;
				if( !z0bsk.Contains( columnIndex ) )
				{
					z0bsk.Add( columnIndex );
				}
			}
			else if( name == z0ZzZzkzg.z0kdk )
			{
				cell.JavaScriptForDoubleClick = attribute.z0gdk();
			}
			else if( name == z0ZzZzizg.z0edk )
			{
				cell.ReferencedDataName = attribute.z0gdk();
			}
			else if( name == z0ZzZzzxg.z0tqk )
			{
				cell.SlantSplitLineStyle =  z0zfk< RenraNia.Drawing.RectangleSlantSplitStyle >( attribute.z0gdk() ,  RenraNia.Drawing.RectangleSlantSplitStyle.None );
			}
			else if( name == z0ZzZzozg.z0xdk )
			{
				cell.InternalSetRowSpan(  z0jdk( attribute.z0gdk() ,  1 ) );
			}
			else if( name == z0ZzZzrhf.z0wqk_caldavel20250110151206 )
			{
				cell.WebClientSelected = z0jdk( attribute.z0gdk() ,  false );
			}
			else if( name == z0ZzZzagf.z0gdk )
			{
				string copySourceText = attribute.z0gdk();
				if( copySourceText != null &&  copySourceText.Length > 0 )
				{
					cell.CopySource = new CopySourceInfo();
					cell.CopySource.DCReadString( copySourceText );
				}
			}
			else if( name == z0ZzZzjzg.z0cdk )
			{
				cell.PrintVisibility =  z0zfk< RenraNia.Writer.ElementVisibility >( attribute.z0gdk() ,  RenraNia.Writer.ElementVisibility.Visible );
			}
			else if( name == z0ZzZzthf.z0qak )
			{
				cell.Attributes = this.z0jdk( attribute );
			}
			else if( name == z0ZzZztgf.z0qdk )
			{
				// The width attribute is converted through z0hdk together with a value taken from
				// the document.
				cell.Width =  z0hdk( attribute.z0gdk() ,  document.z0rqk() );
			}
			else if( name == z0ZzZzpjf.z0sdk )
			{
				cell.MirrorViewForCrossPage =  z0jdk( attribute.z0gdk() ,  false );
			}
			else if( name == z0ZzZzbzg.z0ydk )
			{
				cell.ToolTip =  attribute.z0gdk();
			}
			else if( name == z0ZzZzfzg.z0adk )
			{
				cell.BringoutToSave =  z0jdk( attribute.z0gdk() ,  false );
			}
			else if( name == z0ZzZzqxg.z0yak )
			{
				cell.EmitDataFieldName = attribute.z0gdk();
			}
			else if( name == z0ZzZzwkf.z0vdk )
			{
				cell.AcceptTab =  z0jdk( attribute.z0gdk() ,  false );
			}
			else if( name == z0ZzZzezg.z0vak )
			{
				inlineStyle = attribute.z0gdk();
			}
			else if( name == z0ZzZzchf.z0vsk )
			{
				styleName = attribute.z0gdk();
			}
			else if( name == z0ZzZzzjf.z0xsk )
			{
				extraStyle = attribute.z0gdk();
			}
			else if( name == z0ZzZzzzg.z0usk )
			{
				cell.CanBeReferenced =  z0jdk( attribute.z0gdk() ,  false );
			}
			else if( name == z0ZzZzplf.z0bdk )
			{
				cell.ContentReadonlyExpression = attribute.z0gdk();
			}
			else if( name == z0ZzZzigf.z0zdk )
			{
				cell.LimitedInputChars = attribute.z0gdk();
			}
			else if( name == z0ZzZzmxg.z0odk )
			{
				cell.StressBorder =  z0jdk( attribute.z0gdk() ,  false );
			}
			else if( name == z0ZzZzggf.z0pdk )
			{
				cell.TabStop =  z0jdk( attribute.z0gdk() ,  false );
			}
			else if( name == z0ZzZzfzg.z0bdk )
			{
				cell.InternalSetColSpan(  z0jdk( attribute.z0gdk() ,  1 ) );
			}
			else if( name == z0ZzZzehf.z0nak )
			{
				cell.EnableValueValidate =  z0jdk( attribute.z0gdk() ,  false );
			}
			else if( name == z0ZzZznjf.z0iak )
			{
				cell.Deleteable =  z0jdk( attribute.z0gdk() ,  false );
			}
			else if( name == z0ZzZzolf.z0ydk )
			{
				cell.InternalSetRowSpan(  z0jdk( attribute.z0gdk() ,  1 ) );
			}
			else if( name == z0ZzZzulf.z0psk )
			{
				string text = attribute.z0gdk();
				if( text != null &&  text.Length > 0 )
				{
					cell.PropertyExpressions = new  PropertyExpressionInfoList();
					cell.PropertyExpressions.DCReadString( text );
				}
			}
			else if( name == z0ZzZzgkf.z0dak )
			{
				cell.DataName = attribute.z0gdk();
			}
			else if( name == z0ZzZzjlf.z0ysk )
			{
				// The parsed ContentReadonlyState is cast to int before being passed to the cell.
				cell.z0ddk( (int)z0zfk< RenraNia.Writer.ContentReadonlyState >( attribute.z0gdk() ,  RenraNia.Writer.ContentReadonlyState.Inherit ) );
			}
			else if( name == z0ZzZztlf.z0lqk )
			{
				cell.MoveFocusHotKey =  z0zfk< RenraNia.Writer.MoveFocusHotKeys >( attribute.z0gdk() ,  RenraNia.Writer.MoveFocusHotKeys.Tab );
			}
			else if( name == z0ZzZzekf.z0osk )
			{
				string tex = attribute.z0gdk();
				if( tex != null &&  tex.Length > 0 )
				{
					// Occurrences of one constant are swapped for another before the text is
					// parsed into a new ValidateStyle.
					tex = tex.Replace(z0ZzZztxg.z0bsk, z0ZzZzuzg.z0psk);
					cell.ValidateStyle = new ValueValidateStyle();
					cell.ValidateStyle.DCReadString(tex);
				}
			}
		}

		// The style name and inline style gathered by the loop select the style list. The parent
		// style is merged in only when a list came back and parentStyle.z0edk() holds.
		StyleAttributeList style = this.z0jdk( styleName ,  inlineStyle );
		if( style != null && parentStyle.z0edk() )
		{
			style.z0zfk( parentStyle ,  false ,  StyleAttributeList.z0ydk ,  z0osk );
		}
		DocumentContentStyle contentStyle = this.z0jdk( context ,  style ,  (XTextElement)cell ,  element );
		// Any positive border width switches on the same fixed border: width 1, solid and black. A
		// border width of 3 therefore still gives a 1-unit black line.
		if( borderWidth > 0f )
		{
			contentStyle.z0wdk( true );
			contentStyle.z0udk( true );
			contentStyle.z0ndk( true );
			((RenraNia.Drawing.ContentStyle)contentStyle).z0kdk( true );
			contentStyle.z0zdk( 1f );
			contentStyle.z0zfk( DashStyle.Solid );
			contentStyle.z0zfk( Color.Black );
		}
		// Negative values mean no size was given. A non-negative width here replaces any width set
		// from the width attribute, because this step runs after the attribute loop.
		if( contentStyle.z0fak >= 0f )
		{
			cell.Width = contentStyle.z0fak;
		}
		if( contentStyle.z0psk >= 0f )
		{
			cell.Height = contentStyle.z0psk;
		}
		// The extra style text, whether passed in or taken from an attribute, is applied after the
		// size has been copied to the cell.
		this.z0jdk( contentStyle ,  extraStyle );
		if( verticalAlign != null )
		{
			if( verticalAlign == z0ZzZzuxg.z0pdk )
			{
				contentStyle.z0zfk( RenraNia.Drawing.VerticalAlignStyle.Middle );
			}
			else if( verticalAlign == z0ZzZzegf.z0rdk )
			{
				contentStyle.z0zfk( RenraNia.Drawing.VerticalAlignStyle.Top );
			}
			else if( verticalAlign == z0ZzZzpxg.z0nsk )
			{
				contentStyle.z0zfk( RenraNia.Drawing.VerticalAlignStyle.Bottom );
			}
		}
		// Spacing text comes either from the argument or from the matching attribute, with the
		// attribute taking precedence.
		if( spacingText != null && spacingText.Length > 0 )
		{
			float[] values = null;
			// Parsed arrays are cached in z0odk under the raw text, so every later cell with
			// identical spacing text reuses the same array without parsing again.
			if( !z0odk.TryGetValue( spacingText ,  out values ) )
			{
				List<float> list = new List<float>();
				// Entries are split on '|', and any entry that fails to parse is dropped, which
				// shifts the later entries left. For example, "2|x|4" yields [2, 4], so 4 is used
				// as the second value.
				foreach( string item in spacingText.Split( new char[]{ '|' } ) )
				{
					float number = 0f;
					// float.TryParse uses the invariant culture's number format.
					if( float.TryParse( item ,  NumberStyles.Float | NumberStyles.AllowThousands ,  CultureInfo.InvariantCulture ,  out number ) )
					{
						list.Add( number );
					}
				}
				values = list.ToArray();
				z0odk.Add( spacingText ,  values );
			}
			int count = values.Length;
			// Each of the first three values is applied only when z0jdk accepts it against the
			// current z0uak() value, using limits of 5, 10 and 5 in that order.
			if( count > 0 && z0jdk( contentStyle.z0uak() ,  values[0] ,  5f ) )
			{
				((RenraNia.Drawing.ContentStyle)contentStyle).z0ddk( values[0] );
			}
			if( count > 1 && z0jdk( contentStyle.z0uak() ,  values[1] ,  10f ) )
			{
				contentStyle.z0wdk( values[1] );
			}
			if( count > 2 && z0jdk( contentStyle.z0uak() ,  values[2] ,  5f ) )
			{
				contentStyle.z0odk( values[2] );
			}
			if( count > 3 )
			{
				float value = values[3];
				// The fourth value is checked against z0dak() with a limit of 10 when the row has
				// no specified height, and with a limit of 20 otherwise.
				if( row.SpecifyHeight == 0f )
				{
					if( z0jdk( contentStyle.z0dak() ,  value ,  10f ) )
					{
						((RenraNia.Drawing.ContentStyle)contentStyle).z0hdk( value );
					}
				}
				else if( z0jdk( contentStyle.z0dak() ,  value ,  20f ) )
				{
					((RenraNia.Drawing.ContentStyle)contentStyle).z0hdk( value );
				}
			}
		}
		((XTextElement)cell).z0msk = document.ContentStyles.z0zfk( contentStyle );
		// Children get a fresh StyleAttributeList filled from this cell's style. They are then
		// read into the cell as a container under a new context built from the current context,
		// the element, the document and that child style.
		StyleAttributeList childStyle = new StyleAttributeList();
		childStyle.z0zfk( style ,  false ,  StyleAttributeList.z0ydk ,  z0osk );
		this.z0jdk( (XTextContainerElement)cell ,  new z0ZzZzfbk( context ,  element ,  document ,  childStyle ) );
	}
	}
}
