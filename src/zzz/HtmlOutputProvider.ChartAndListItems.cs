/*
 * Converts document measurements to whole pixels and writes element data for check boxes, charts
 * and list item collections as named values, plus a reset that releases per-run caches. The chart
 * writer gathers attributes into a dictionary, builds an XTextChartData from the chart's style and
 * items, and either hands the dictionary to z0ldk or adds the data as JSON and writes every entry.
 * The list writer chooses between one compact "text:value" string and per-item indexed entries.
 * Both writers read the headerFormat, bodyFormat and other format fields and the controlOptions
 * that z0vb later clears.
 */
#pragma warning disable

using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;

using RenraNia.Common;
using RenraNia.Chart;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Drawing;


namespace zzz
{
	internal partial class HtmlOutputProvider : z0ZzZzxnk , z0ZzZznsj
	{
		/// <summary>
		/// Zero or negative sizes give 0, and exactly 1 is returned as 1 without conversion. Any
		/// other value is converted from documentGraphicsUnit to pixels, rounded with Math.Round's
		/// default to-even rule, and raised to at least 1. For example, a size that converts to 0.4
		/// px rounds to 0 and becomes 1, and 2.5 px rounds to 2.
		/// </summary>
		public int z0jdk ( float p0 )
		{
			if ( p0 <= 0f )
			{
				return 0 ;
			}
			if ( p0 == 1f )
			{
				return 1 ;
			}
			int num = ( int ) Math.Round ( GraphicsUnitConvert.Convert ( p0 , this.documentGraphicsUnit , GraphicsUnit.Pixel ) );
			if ( num < 1 )
			{
				num = 1 ;
			}
			return num ;
		}

		private void z0kdk ( XTextContainerElement p0 )
		{
			this.z0jdk ( p0 );
		}

		/// <summary>
		/// Writes nothing and returns false for a null or empty list. A list of exactly one entry
		/// whose z0kdk() equals z0ZzZzuzg.z0fqk is written under that same key with the entry's
		/// z0ldk() value. Every other non-empty list is written whole, as DCWriteString text under
		/// z0ZzZzulf.z0psk. The result is true whenever a value was written.
		/// </summary>
		private bool z0kdk ( PropertyExpressionInfoList p0 )
		{
			if ( p0 == null || p0.Count <= 0 )
			{
				return false;
			}
			if ( p0.Count == 1 )
			{
				PropertyExpressionInfo info = p0 [ 0 ];
				if ( info.z0kdk () == z0ZzZzuzg.z0fqk )
				{
					this.z0hdk ( z0ZzZzuzg.z0fqk , info.z0ldk () );
					return true;
				}
			}
			this.z0hdk ( z0ZzZzulf.z0psk , p0.DCWriteString () );
			return true;
		}

		/// <summary>
		/// The caption is held in a local and cleared on the element, written separately through
		/// z0gdk_jiejie20250110151206(text), and put back only after every write, including
		/// z0gdk(p0), has finished. So z0gdk sees the element with an empty caption.
		/// </summary>
		private void z0kdk ( XTextCheckBoxElementBase p0 )
		{
			string text = p0.Caption;
			p0.Caption = string.Empty;
			this.z0rdk ( z0ZzZzhdf.z0wsk );
			base.z0qdk ();
			this.z0gdk_jiejie20250110151206 ( z0ZzZztgf.z0qdk , z0ZzZzldf.z0gsk );
			z0pb ();
			this.z0rdk ( z0ZzZzwkf.z0gak );
			this.z0rdk ( z0ZzZzggf.z0gsk );
			this.z0rdk ( z0ZzZzbxg.z0csk );
			base.z0qdk ();
			this.z0gdk_jiejie20250110151206 ( z0ZzZztgf.z0qdk , z0ZzZzeff.z0rsk );
			z0pb ();
			this.z0gdk_jiejie20250110151206 ( text );
			( ( z0ZzZzxnk ) this ).z0cdk ();
			this.z0rdk ( z0ZzZzbxg.z0csk );
			this.z0hdk ( z0ZzZzhdf.z0odk , z0ZzZzakf.z0vdk );
			base.z0qdk ();
			this.z0gdk_jiejie20250110151206 ( z0ZzZztgf.z0qdk , z0ZzZzeff.z0rsk );
			z0pb ();
			this.z0gdk ( ( XTextElement ) p0 );
			( ( z0ZzZzxnk ) this ).z0cdk ();
			( ( z0ZzZzxnk ) this ).z0cdk ();
			( ( z0ZzZzxnk ) this ).z0cdk ();
			( ( z0ZzZzxnk ) this ).z0mdk ();
			p0.Caption = text;
		}

		/// <summary>
		/// Attributes are collected into the dictionary first so that both output paths use the
		/// same set.
		/// </summary>
		private void z0kdk ( XTextChartElement p0 )
		{
			Dictionary<string, string> dictionary = new Dictionary<string, string> ();
			dictionary [ z0ZzZzcxg.z0ask ] = ( ( XTextElement ) p0 ).z0mdk ();
			dictionary [ z0ZzZzklf.z0jak ] = p0.Name;
			dictionary [ z0ZzZznlf.z0lak ] = this.z0gdk ( p0.Height );
			dictionary [ z0ZzZztgf.z0qdk ] = this.z0gdk ( p0.Width );
			XTextChartData xTextChartData = new XTextChartData ();
			// When p0.z0ldk() is null, the defaults are 0 grid splits, no legend, the
			// z0ZzZzaxg.z0tsk view style and 30 on each side of the padding.
			xTextChartData.GridYSplitNum = p0.z0ldk ( ) != null ? p0.z0ldk ( ).z0mdk ( ) : 0;
			xTextChartData.LegendVisible = p0.z0ldk() != null && p0.z0ldk ( ).z0hdk () != null ? p0.z0ldk ( ).z0hdk ( ).z0kdk () : false;
			xTextChartData.ViewStyle = p0.z0ldk() != null ? ((ChartViewStyle)p0.z0ldk ( ).z0fdk ( )).ToString ( ) : z0ZzZzaxg.z0tsk;
			xTextChartData.PaddingBottom = p0.z0ldk ( ) != null ? p0.z0ldk ( ).z0ldk () : 30;
			xTextChartData.PaddingLeft = p0.z0ldk ( ) != null ? p0.z0ldk ( ).z0jsk () : 30;
			xTextChartData.PaddingRight = p0.z0ldk ( ) != null ? p0.z0ldk ( ).z0cdk () : 30;
			xTextChartData.PaddingTop = p0.z0ldk ( ) != null ? p0.z0ldk ( ).z0pdk () : 30;
			// Both lists are assigned to the chart data even when they stay empty, so YAxises and
			// Values are never null.
			List<XTextChartDataValue> values = new List<XTextChartDataValue> ();
			List<XTextChartDataYAxis> yAxises = new List<XTextChartDataYAxis> ();
			if ( p0.z0ldk() != null && p0.z0ldk().z0tdk() != null && p0.z0ldk ( ).z0tdk ( ).Count > 0 )
			{
				foreach ( ChartCaptionStyle captionStyle in p0.z0ldk ( ).z0tdk ( ) )
				{
					XTextChartDataYAxis yAxis = new XTextChartDataYAxis ();
					yAxis.Color = captionStyle.ColorString;
					yAxis.GridStep = captionStyle.z0kdk ();
					yAxis.LeftSide = captionStyle.z0qdk ();
					yAxis.MaxValue = captionStyle.z0gdk ();
					yAxis.MinValue = captionStyle.z0ddk ();
					yAxis.Name = captionStyle.Name;
					yAxis.Visible = captionStyle.z0edk ();
					yAxises.Add ( yAxis );
				}
			}
			xTextChartData.YAxises = yAxises;
			if ( p0.z0kdk ( ) != null && p0.z0kdk ( ).Count > 0 )
			{
				foreach ( DCChartDataItem dataItem in p0.z0kdk ( ) )
				{
					XTextChartDataValue dataValue = new XTextChartDataValue ();
					dataValue.GroupName = dataItem.GroupName;
					dataValue.SeriesName = dataItem.SeriesName;
					// The symbol type is cast to ShapeTypes and stored by its enum name, not its
					// number.
					dataValue.SymbolType = ((ShapeTypes)dataItem.z0ldk ()).ToString ( );
					dataValue.Value = dataItem.z0zfk ();
					values.Add ( dataValue );
				}
			}
			xTextChartData.Values = values;
			// On this path the dictionary goes to z0ldk without the JSON entry, and nothing more
			// is written here.
			if ( this.Options.z0fak() )
			{
				this.z0ldk ( p0 , dictionary );
				return;
			}
			dictionary [ z0ZzZzolf.z0csk ] = RenraNia.Writer.DCJsonHelper.ToJsonString ( ( object ) xTextChartData , false );
			this.z0rdk ( z0ZzZzlkf.z0ask );
			this.z0hdk ( z0ZzZzbzg.z0sak , z0ZzZznkf.z0fsk );
			if ( dictionary != null )
			{
				foreach ( string current in dictionary.Keys )
				{
					this.z0hdk ( current , dictionary [ current ] );
				}
			}
			( ( z0ZzZzxnk ) this ).z0cdk ();
		}

		/// <summary>
		/// In tidy-edit mode, the first loop checks whether any item needs extra attributes. An
		/// item needs them when z0jdk() or z0adk() is non-empty, or when the z0ZzZzkbj.z0hdk check
		/// on its text or value against the keyword constants returns true. The loop stops at the
		/// first such item.
		/// </summary>
		private void z0kdk ( ListItemCollection p0 )
		{
			if ( p0.z0hdk () )
			{
				this.z0hdk ( z0ZzZzxff.z0esk , z0ZzZzvff.z0hsk );
			}
			this.z0hdk ( z0ZzZzhdf.z0rsk , headerFormat.z0zfk ( p0.z0isk () ) );
			int maxTextLength = 0;
			if ( this.controlOptions.TidyHtmlForEdit )
			{
				bool needItemAttributes = false;
				string textKeyword = z0ZzZzphf.z0osk;
				string valueKeyword = z0ZzZzkgf.z0rdk;
				using ( DCList<ListItem>.z0rkj enumerator = p0.z0vsk() )
				{
					while ( enumerator.MoveNext () )
					{
						ListItem item = enumerator.Current;
						if ( !string.IsNullOrEmpty ( item.z0jdk () ) || !string.IsNullOrEmpty ( item.z0adk () ) )
						{
							needItemAttributes = true;
							break;
						}
						if ( z0ZzZzkbj.z0hdk ( item.z0wdk (), textKeyword ) || z0ZzZzkbj.z0hdk ( item.z0rdk (), valueKeyword ) )
						{
							needItemAttributes = true;
							break;
						}
					}
				}
				// With no such item, every item is joined into one value, for example items (A,1)
				// and (B,2) give "A:1;B:2". The method then returns without the length entry. An
				// empty collection writes an empty string here.
				if ( !needItemAttributes )
				{
					StringBuilder stringBuilder = new StringBuilder ();
					using ( DCList<ListItem>.z0rkj enumerator = p0.z0vsk() )
					{
						while ( enumerator.MoveNext () )
						{
							ListItem item = enumerator.Current;
							if ( stringBuilder.Length > 0 )
							{
								stringBuilder.Append ( ';' );
							}
							stringBuilder.Append ( item.z0wdk () );
							stringBuilder.Append ( ':' );
							stringBuilder.Append ( item.z0rdk () );
						}
					}
					this.z0hdk ( z0ZzZzexg.z0psk , stringBuilder.ToString () );
					return;
				}
			}
			// Otherwise, each item writes five entries whose keys are built from its zero-based
			// index.
			int index = 0;
			using ( DCList<ListItem>.z0rkj enumerator = p0.z0vsk() )
			{
				while ( enumerator.MoveNext () )
				{
					ListItem item = enumerator.Current;
					this.z0hdk ( footerFormat.z0zfk ( index ) , item.z0wdk () );
					this.z0hdk ( bodyFormat.z0zfk ( index ) , item.z0rdk () );
					this.z0hdk ( tableFormat.z0zfk ( index ) , item.z0jdk () );
					base.z0jdk ( cellFormat.z0zfk ( index ) , item.z0adk () );
					base.z0jdk ( fieldFormat.z0zfk ( index ) , item.z0zfk () );
					// The width hint counts the bytes, under Encoding.Default, of z0adk() when
					// non-empty, else of z0wdk(). It keeps the largest count, capped at 40: a
					// 60-byte text yields 40. It is written only when some item had text.
					string text = !string.IsNullOrEmpty ( item.z0adk () ) ? item.z0adk () : item.z0wdk ();
					if ( text != null && text.Length > 0 )
					{
						maxTextLength = Math.Max ( maxTextLength , Encoding.Default.GetByteCount ( text ) );
					}
					index ++;
				}
			}
			if ( maxTextLength > 40 )
			{
				maxTextLength = 40;
			}
			if ( maxTextLength > 0 )
			{
				this.z0hdk ( z0ZzZzchf.z0mdk , headerFormat.z0zfk ( maxTextLength ) );
			}
		}

		/// <summary>
		/// Runs the base reset first. Caches, page and state collections are cleared and set to
		/// null. elementClassNames, styleEntries and deferredElements are only cleared, so those
		/// instances stay in place. Document and option references are dropped.
		/// </summary>
		public override void z0vb ()
		{
			base.z0vb ();
			if ( this.fontSizeCache != null )
			{
				this.fontSizeCache.Clear ();
				this.fontSizeCache = null;
			}
			if ( this.lineHeightCache != null )
			{
				this.lineHeightCache.Clear ();
				this.lineHeightCache = null;
			}
			if ( this.attributeValues != null )
			{
				this.attributeValues.Clear ();
				this.attributeValues = null;
			}
			this.currentPrintPage = null;
			this.documents = null;
			if ( this.elementClassNames != null )
			{
				this.elementClassNames.Clear ();
			}
			if ( this.pageEntries != null )
			{
				this.pageEntries.Clear ();
				this.pageEntries = null;
			}
			if ( this.styleEntries != null )
			{
				this.styleEntries.Clear ();
			}
			if ( this.contentElementStates != null )
			{
				this.contentElementStates.Clear ();
				this.contentElementStates = null;
			}
			this.currentDocument = null;
			this.controlOptions = null;
			if ( this.deferredElements != null )
			{
				this.deferredElements.Clear ();
			}
		}
	}
}
