/*
 * Converts temperature-chart objects to JSON through a JsonWriter and reads two list types back
 * from a JsonReader. Most writers skip a field when its value equals the constant it is compared
 * with (for example SpanNum 5 or StyleIndex -1), while others such as Name, Title, Height, Width
 * and ID are always written. Nested objects and lists are written by wrapping a call to another
 * GridDocumentWriteJsonString overload between a start call and its matching end call, so every
 * start must be paired with its end. The readers loop until the list ends, create a new item for
 * each Name token and fill it through another ReadJsonInfo overload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using RenraNia.Writer.Dom;
using RenraNia.Common;
using RenraNia.Writer.Controls;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using RenraNia.Writer.Script;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Controls.Extender;
using RenraNia.TemperatureChart;
using RenraNia.Writer;
using RenraNia.Writer.Data;
using RenraNia.Writer.Serialization;

namespace RenraNia.TemperatureChart
{
	public static partial class GridDocumentJsonHelper
	{
		/// <summary>
		/// Each field is written only when it differs from its constant, so SpanNum 5 produces no
		/// field while SpanNum 6 writes a SpanNum field with value 6.
		/// </summary>
		internal static void GridDocumentWriteJsonString(
			RenraNia.Common.JsonWriter writer , 
			RenraNia.TemperatureChart.GridYSplitInfo p )
		{
			if( p.SpanNum != 5 )
				writer.WriteFieldValue( JsonItems.Percent_GridYSplit_SpanNum, p.SpanNum);
			if( p.GridYSpaceNumForBottomPadding != -1 )
				writer.WriteFieldValue( JsonItems.Percent_GridYSplit_GridYSpaceNumForBottomPadding, p.GridYSpaceNumForBottomPadding);
			if( p.DayNameWidth != 8 )
				writer.WriteFieldValue( JsonItems.Percent_GridYSplit_DayNameWidth, p.DayNameWidth);
			// The float comparisons use exact equality, so a DotWidth of exactly 2 is skipped but
			// 2.0001 is written.
			if( p.DotWidth != 2f )
				writer.WriteFieldValue( JsonItems.Percent_GridYSplit_DotWidth, p.DotWidth);
			if( p.PatternWidth != 1f )
				writer.WriteFieldValue( JsonItems.Percent_GridYSplit_PatternWidth, p.PatternWidth);
		}
		/// <summary>
		/// Expression and Name are always written. Type is written as a string from
		/// JsonItems.GetValue, and only when it is not ExpressionType.String.
		/// </summary>
		internal static void GridDocumentWriteJsonString(
			RenraNia.Common.JsonWriter writer ,
			DomExpression p)
		{
			writer.WriteFieldValue( JsonItems.Percent_DomExpression_Expression, p.Expression);
			writer.WriteFieldValue( JsonItems.Percent_Name, p.Name);
			if( p.Type != ExpressionType.String )
				writer.WriteFieldValue( JsonItems.Percent_DomExpression_Type , JsonItems.GetValue( p.Type ) , JsonTokenType.String );
		}
		internal static void GridDocumentWriteJsonString( 
			RenraNia.Common.JsonWriter writer ,
			RenraNia.Writer.Dom.XTextTemperatureChartElement p )
		{
			// Reading PaddingTop through the XTextElement cast uses the member as declared on that
			// type, which matters if a derived class hides it with its own member.
			if( ((RenraNia.Writer.Dom.XTextElement)p).PaddingTop != 0 )
				writer.WriteFieldValue( JsonItems.Percent_PaddingTop , ((RenraNia.Writer.Dom.XTextElement)p).PaddingTop );
			RenraNia.Writer.Dom.XAttributeList attrs = p.Attributes;
			// The attribute block is written only for a non-null, non-empty list, so an empty list
			// leaves no key at all rather than an empty block.
			bool flag_attr =  attrs != null && attrs.Count > 0;
			if( flag_attr )
			{
				// The WriteFieldName and WriteFieldEnd calls bracket the nested output, so the end
				// call must follow the nested write.
				writer.WriteFieldName( JsonItems.LocalAttributes );
				GridDocumentWriteJsonString( writer , attrs );
				writer.WriteFieldEnd();
			}
			if( p.ChartPageIndex != 0 )
				writer.WriteFieldValue( JsonItems.Percent_XTextTemperatureChartElement_ChartPageIndex , p.ChartPageIndex );
			if( p.ContentReadonly != ContentReadonlyState.Inherit )
				writer.WriteFieldValue( JsonItems.Percent_ContentReadonly 
				, JsonItems.GetValue( p.ContentReadonly ) , JsonTokenType.String );
			if( p.Deleteable == false )
				writer.WriteFieldValue( JsonItems.Percent_Deleteable , p.Deleteable );
			writer.WriteFieldValue( JsonItems.Percent_HelpTooltip , p.HelpTooltip );
			if( p.HelpTitle != null )
			{
				// When HelpTitle is null the key is left out entirely, and the same holds for
				// Document and LinkInfo below.
				writer.WriteObjectFieldStart( JsonItems.Percent_HelpTitle );
				GridDocumentWriteJsonString( writer , p.HelpTitle );
				writer.WriteObjectFieldEnd();
			}
			if( p.Enabled == false )
				writer.WriteFieldValue( JsonItems.Percent_Enabled , p.Enabled );
			writer.WriteFieldValue( JsonItems.Percent_HelpContent , p.HelpContent );
			writer.WriteFieldValue( JsonItems.Percent_Title , p.Title );
			if( p.Document != null )
			{
				writer.WriteObjectFieldStart( JsonItems.Document );
				// The owning document is written as a nested object, so serializing one element
				// also serializes its whole Document.
				GridDocumentWriteJsonString(writer , p.Document );
				writer.WriteObjectFieldEnd();
			}
			// ElementVersion, Height, MinHeight and MinWidth are always written, with no
			// comparison against a constant.
			writer.WriteFieldValue( JsonItems.Percent_ElementVersion , ((RenraNia.Writer.Dom.XTextElement)p).ElementVersion );
			writer.WriteFieldValue( JsonItems.Height , p.Height );
			writer.WriteFieldValue( JsonItems.Percent_MinHeight , p.MinHeight );
			writer.WriteFieldValue( JsonItems.Percent_MinWidth , p.MinWidth );
			// 导航链接
			if( p.LinkInfo != null )
			{
				writer.WriteObjectFieldStart( JsonItems.Percent_LinkInfo );
				GridDocumentWriteJsonString( writer , p.LinkInfo );
				writer.WriteObjectFieldEnd();
			}
			writer.WriteFieldValue( JsonItems.Percent_Name , p.Name );
			if( ((RenraNia.Writer.Dom.XTextObjectElement)p).MarginRight != 0f )
				writer.WriteFieldValue( JsonItems.Percent_MarginRight , ((RenraNia.Writer.Dom.XTextObjectElement)p).MarginRight );
			if( p.PaddingBottom != 0f )
				writer.WriteFieldValue( JsonItems.Percent_PaddingBottom , p.PaddingBottom );
			// 打印可见性
			bool flag_printVisibility =
				p.PrintVisibility != ContentVisibilityType.Both ;
			// A PrintVisibility of Both is left out, and any other value is written as its string
			// name.
			if( flag_printVisibility )
				writer.WriteFieldValue( JsonItems.Percent_PrintVisibility 
					, JsonItems.GetValue( p.PrintVisibility ) , JsonTokenType.String );
			RenraNia.Writer.Dom.PropertyExpressionInfoList li = p.ExpressionInfos;
			// Expression infos follow the same rule as attributes: they are skipped when the list
			// is null or holds no items.
			if( li != null && li.Count > 0 )
			{
				writer.WriteFieldName( JsonItems.Percent_ExpressionInfos );
				GridDocumentWriteJsonString( writer , li );
				writer.WriteFieldEnd();
			}
			// 脚本
			RenraNia.Writer.Script.VBScriptItemList scripts = p.ScriptItems;
			if( scripts != null && scripts.Count > 0 )
			{
				writer.WriteFieldName( JsonItems.Percent_ScriptItems );
				GridDocumentWriteJsonString( writer , scripts );
				writer.WriteFieldEnd();
			}
			writer.WriteFieldValue( JsonItems.Percent_ID , p.ID );
			// A StyleIndex of -1 is left out, so index 0 is still written.
			if( p.StyleIndex != -1 )
				writer.WriteFieldValue( JsonItems.Percent_StyleIndex , p.StyleIndex );
			writer.WriteFieldValue( JsonItems.Percent_ValidateData , p.ValidateData );
			if( p.TabIndex != 0 )
				writer.WriteFieldValue( JsonItems.Percent_TabIndex , p.TabIndex );
			writer.WriteFieldValue( JsonItems.Percent_Description , p.Description );
			if( p.Visible == false )
				writer.WriteFieldValue( JsonItems.Percent_Visible , p.Visible );
			writer.WriteFieldValue( JsonItems.Width , p.Width );
			// The enum is written as a string and only when it is not ElementZOrderStyle.Default.
			if( p.ElementZOrderStyle != ElementZOrderStyle.Default )
				writer.WriteFieldValue( JsonItems.Percent_XTextTemperatureChartElement_ElementZOrderStyle , JsonItems.GetValue( p.ElementZOrderStyle ) , JsonTokenType.String );
		}

		internal static void GridDocumentWriteJsonString( RenraNia.Common.JsonWriter writer , System.Collections.Generic.List<string> p )
		{
			// An empty list writes nothing, not even the list start and end markers.
			if( p.Count > 0 )
			{
				writer.WriteListStart();
				foreach( string str in p )
				{
					// Every item is written under the same key, Percent_StringArray_Item, inside
					// the list.
					writer.WriteFieldValue( JsonItems.Percent_StringArray_Item , str );
				}
				writer.WriteListEnd();
			}
		}
		internal static void GridDocumentWriteJsonString( 
			JsonWriter writer,
			RenraNia.Writer.Data.DCEmitDataSource p)
		{
			// AutoClean is written only when true, while Enabled further down is written only when
			// false.
			if( p.AutoClean )
				writer.WriteFieldValue( JsonItems.Percent_DCEmitDataSource_AutoClean , p.AutoClean );
			writer.WriteFieldValue( JsonItems.Percent_MaxCount , p.MaxCount );
			writer.WriteFieldValue( JsonItems.Percent_ConnectionName , p.ConnectionName );
			writer.WriteFieldValue( JsonItems.Percent_DCEmitDataSource_DisplayFormat , p.DisplayFormat );
			if( p.Enabled == false )
				writer.WriteFieldValue( JsonItems.Percent_Enabled , p.Enabled );
			if( p.FieldsForDesign != null )
			{
				RenraNia.Writer.Data.DCEmitDataSourceFieldInfoList lstFields = p.FieldsForDesign;
				int iCount = lstFields.Count;
				// Each design field becomes one object in the list, so three fields produce a list
				// of three objects, each bracketed by WriteObjectStart and WriteObjectEnd.
				if( iCount > 0 )
				{
					writer.WriteFieldName( JsonItems.Percent_FieldsForDesign );
					writer.WriteListStart();
					for( int iCurr = 0 ; iCurr < iCount ; iCurr ++ )
					{
						writer.WriteObjectStart();
						GridDocumentWriteJsonString( 
							writer,
							lstFields[ iCurr ]);
						writer.WriteObjectEnd();
					}//for
					writer.WriteListEnd();
					writer.WriteFieldEnd();
				}
			}
			// A ParameterStyle of Named is left out, and any other value is written as its string
			// name.
			if( p.ParameterStyle != ParameterStyle.Named )
				writer.WriteFieldValue( JsonItems.Percent_ParameterStyle , JsonItems.GetValue( p.ParameterStyle ) , JsonTokenType.String );
		}

		internal static RenraNia.TemperatureChart.DCTimeLineImageList ReadJsonInfo(
			JsonReader reader , 
			RenraNia.TemperatureChart.DCTimeLineImageList p )
		{
			// The loop stops at a ListEnd state or when Read returns false at the end of input.
			// States other than Name are skipped without action.
			while( reader.Read() && reader.State != JsonParseState.ListEnd )
			{
				if( reader.State == JsonParseState.Name )
				{
					// Each Name token starts a new DCTimeLineImage, which the matching overload
					// fills before it is added to p.
					p.Add( ReadJsonInfo( reader , new RenraNia.TemperatureChart.DCTimeLineImage()));
				}
			}
			// The list passed in is filled and returned, so any items it already held are kept in
			// front of the ones read here.
			return p;
		}

		internal static RenraNia.Writer.Script.VBScriptItemList ReadJsonInfo(
			JsonReader reader ,
			RenraNia.Writer.Script.VBScriptItemList p)
		{
			while( reader.Read() && reader.State != JsonParseState.ListEnd )
			{
				if( reader.State == JsonParseState.Name )
				{
					// Each Name token creates a new VBScriptItem that the VBScriptItem overload
					// reads before it is appended.
					p.Add( ReadJsonInfo( reader , new RenraNia.Writer.Script.VBScriptItem()));
				}
			}
			return p;
		}

	}//end class
}//end namespace
