using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;

#nullable disable
namespace zzz;
public static partial class DocumentJsonSerializer
{
	internal static RenraNia.TemperatureChart.ValuePoint z0qdk(z0ZzZznmk p0, RenraNia.TemperatureChart.ValuePoint p1)
	{
		// Reads one value point up to its EndObject token, or until the reader runs out of input.
		// Tokens other than property names are skipped.
		while (p0.z0cfk() && p0.z0idk() != z0ZzZzfsk.EndObject)
		{
			if (p0.z0idk() != z0ZzZzfsk.PropertyName)
			{
				continue;
			}
			string text = (string)p0.z0cdk();
			// Moves from the property name to its value token. Every branch below reads the value
			// at that position, so this step has to come before the name comparisons.
			if (!p0.z0cfk())
			{
				continue;
			}
			if (text == z0ZzZzvmk.z0cgj)
			{
				p1.ID = p0.z0wdk();
			}
			else if (text == z0ZzZzvmk.z0rck)
			{
				p1.Color = p0.z0kdk(z0lsk);
			}
			else if (text == z0ZzZzvmk.z0clj)
			{
				// The custom image, font and image are read only when the value opens a nested
				// element. Any other token leaves the existing property unchanged.
				bool flag3 = p0.z0idk() == z0ZzZzfsk.XmlStartElement;
				if (flag3)
				{
					p1.CustomImage = z0qdk(p0, new RenraNia.Drawing.XImageValue());
				}
			}
			else if (text == z0ZzZzvmk.z0lyk)
			{
				p1.EndTime = p0.z0jdk();
			}
			else if (text == z0ZzZzvmk.z0rxk)
			{
				if (p0.z0idk() == z0ZzZzfsk.XmlStartElement)
				{
					p1.Font = z0qdk(p0, new RenraNia.Drawing.XFontValue());
				}
			}
			else if (text == z0ZzZzvmk.z0rdk)
			{
				bool flag4 = p0.z0idk() == z0ZzZzfsk.XmlStartElement;
				if (flag4)
				{
					p1.Image = z0qdk(p0, new RenraNia.Drawing.XImageValue());
				}
			}
			else if (text == z0ZzZzvmk.z0hpk)
			{
				// Several keys feed the same z0zfk or z0ldk overloads with different value types,
				// so the order in which they are stored depends on the order of the input.
				p1.IntLanternCharSymbol = p0.z0gdk();
			}
			else if (text == z0ZzZzvmk.z0jmj)
			{
				p1.IntCharSymbol = p0.z0gdk();
			}
			else if (text == z0ZzZzvmk.z0fzk)
			{
				p1.LanternValue = p0.z0qdk();
			}
			else if (text == z0ZzZzvmk.z0vmk)
			{
				p1.Link = p0.z0wdk();
			}
			else if (text == z0ZzZzvmk.z0xnk)
			{
				p1.LinkTarget = p0.z0wdk();
			}
			else if (text == z0ZzZzvmk.z0grj)
			{
				p1.SpecifyLanternSymbolStyle = (RenraNia.TemperatureChart.ValuePointSymbolStyle)p0.z0kdk(z0ZzZzvmk.z0bmk);
			}
			else if (text == z0ZzZzvmk.z0pbk)
			{
				p1.SpecifySymbolStyle = (RenraNia.TemperatureChart.ValuePointSymbolStyle)p0.z0kdk(z0ZzZzvmk.z0bmk);
			}
			else if (text == z0ZzZzvmk.z0hhj)
			{
				p1.SymbolOffsetX = p0.z0qdk();
			}
			else if (text == z0ZzZzvmk.z0hpj)
			{
				p1.SymbolOffsetY = p0.z0qdk();
			}
			else if (text == z0ZzZzvmk.z0usj)
			{
				p1.TagValue = p0.z0wdk();
			}
			else if (text == z0ZzZzvmk.z0xsk)
			{
				p1.Text = p0.z0wdk();
			}
			else if (text == z0ZzZzvmk.z0tsj)
			{
				p1.TextAlign = (System.Drawing.StringAlignment)p0.z0kdk(z0ZzZzvmk.z0xok);
			}
			else if (text == z0ZzZzvmk.z0waj)
			{
				p1.TextColor = p0.z0kdk(z0lsk);
			}
			else if (text == z0ZzZzvmk.z0glj)
			{
				p1.Date = p0.z0jdk();
			}
			else if (text == z0ZzZzvmk.z0tbj)
			{
				p1.Title = p0.z0wdk();
			}
			else if (text == z0ZzZzvmk.z0mrj)
			{
				p1.z0ldk(p0.z0kdk(z0ZzZzvmk.z0boj));
			}
			else if (text == z0ZzZzvmk.z0jwk)
			{
				p1.UseAdvVerticalStyle = p0.z0edk();
			}
			else if (text == z0ZzZzvmk.z0smj_caldavel20250110151206)
			{
				p1.UseAdvVerticalStyle2 = p0.z0edk();
			}
			else if (text == z0ZzZzvmk.z0uoj)
			{
				p1.Value = p0.z0qdk();
			}
			else if (text == z0ZzZzvmk.z0akj)
			{
				p1.ValueTextTopPadding = p0.z0qdk();
			}
			else if (text == z0ZzZzvmk.z0nfj)
			{
				p1.Verified = p0.z0edk();
			}
			else if (text == z0ZzZzvmk.z0cak)
			{
				p1.VerifiedAlignment = (System.Drawing.StringAlignment)p0.z0kdk(z0ZzZzvmk.z0xok);
			}
			else if (text == z0ZzZzvmk.z0dyj)
			{
				p1.VerifiedColor = p0.z0kdk(z0lsk);
			}
			else if (text == z0ZzZzvmk.z0jqk)
			{
				p1.VerticalLine = (RenraNia.TemperatureChart.DCTimeLineBooleanValue)p0.z0kdk(z0ZzZzvmk.z0wnk);
			}
			else
			{
				// Unrecognised property names go to the generic handler together with the target
				// and the name, so unknown content does not stop the read.
				p0.z0kdk(p1, text);
			}
		}
		// The caller's instance is filled in place and returned, not copied.
		return p1;
	}

	/// <summary>
	/// Reads child elements until the list's own closing element. Each start-element name selects
	/// the element type, a new instance is filled by the matching overload, and it is appended, so
	/// document order is kept. Names are compared by value and the first match wins.
	/// </summary>
	internal static XTextElementList z0qdk(z0ZzZznmk p0, XTextElementList p1)
	{
		while (p0.z0cfk() && p0.z0idk() != z0ZzZzfsk.XmlEndElement)
		{
			if (p0.z0idk() != z0ZzZzfsk.XmlStartElement)
			{
				continue;
			}
			string text = p0.z0ddk();
			// This key does not create an element: the list itself is handed to the reader, unlike
			// the value-point reader, where the same key sets a text value.
			if (text == z0ZzZzvmk.z0xsk)
			{
				p0.ReadCharElements(p1);
			}
			else if (text == z0ZzZzvmk.z0ozk)
			{
				p1.Add(z0qdk(p0, new XTextParagraphFlagElement()));
			}
			else if (text == z0ZzZzvmk.z0paj)
			{
				p1.Add(z0qdk(p0, new XTextTableCellElement()));
			}
			else if (text == z0ZzZzvmk.z0rjj)
			{
				p1.Add(z0qdk(p0, new XTextInputFieldElement()));
			}
			else if (text == z0ZzZzvmk.z0ydj)
			{
				p1.Add(z0qdk(p0, new XTextTableRowElement()));
			}
			else if (text == z0ZzZzvmk.z0aqj)
			{
				p1.Add(z0qdk(p0, new XTextTableColumnElement()));
			}
			else if (text == z0ZzZzvmk.z0rdk)
			{
				p1.Add(z0qdk(p0, new XTextImageElement()));
			}
			else if (text == z0ZzZzvmk.z0pck)
			{
				p1.Add(z0qdk(p0, new XTextCheckBoxElement()));
			}
			else if (text == z0ZzZzvmk.z0ggj)
			{
				p1.Add(z0qdk(p0, new XTextRadioBoxElement()));
			}
			else if (text == z0ZzZzvmk.z0mtj)
			{
				p1.Add(z0qdk(p0, new XTextLabelElement()));
			}
			else if (text == z0ZzZzvmk.z0evk)
			{
				p1.Add(z0qdk(p0, new XTextTableElement()));
			}
			else if (text == z0ZzZzvmk.z0gzk)
			{
				p1.Add(z0qdk(p0, new RenraNia.Writer.Extension.Medical.XTextMedicalExpressionFieldElement()));
			}
			else if (text == z0ZzZzvmk.z0sck)
			{
				p1.Add(z0qdk(p0, new XTextDocument()));
			}
			else if (text == z0ZzZzvmk.z0tqk)
			{
				p1.Add(z0qdk(p0, new XTextDocumentBodyElement()));
			}
			else if (text == z0ZzZzvmk.z0jxk)
			{
				p1.Add(z0qdk(p0, new XTextDocumentFooterElement()));
			}
			else if (text == z0ZzZzvmk.z0ytj)
			{
				p1.Add(z0qdk(p0, new XTextDocumentFooterForFirstPageElement()));
			}
			else if (text == z0ZzZzvmk.z0wvk)
			{
				p1.Add(z0qdk(p0, new XTextDocumentHeaderElement()));
			}
			else if (text == z0ZzZzvmk.z0ilj)
			{
				p1.Add(z0qdk(p0, new XTextDocumentHeaderForFirstPageElement()));
			}
			else if (text == z0ZzZzvmk.z0yfj)
			{
				p1.Add(z0qdk(p0, new XTextPageInfoElement()));
			}
			else if (text == z0ZzZzvmk.z0ffj)
			{
				p1.Add(z0qdk(p0, new XTextSubDocumentElement()));
			}
			else if (text == z0ZzZzvmk.z0qfj)
			{
				p1.Add(z0qdk(p0, new XTextSectionElement()));
			}
			else if (text == z0ZzZzvmk.z0njj)
			{
				p1.Add(z0qdk(p0, new XTextPageBreakElement()));
			}
			else if (text == z0ZzZzvmk.z0duj)
			{
				p1.Add(z0qdk(p0, new XTextLineBreakElement()));
			}
			else if (text == z0ZzZzvmk.z0qyk)
			{
				p1.Add(z0qdk(p0, new RenraNia.Writer.Dom.XTextTemperatureChartElement()));
			}
			else if (text == z0ZzZzvmk.z0wqj)
			{
				p1.Add(z0qdk(p0, new XTextHorizontalLineElement()));
			}
			else if (text == z0ZzZzvmk.z0eej)
			{
				p1.Add(z0qdk(p0, new XTextDirectoryFieldElement()));
			}
			else if (text == z0ZzZzvmk.z0jkj)
			{
				p1.Add(z0qdk(p0, new XTextAccountingNumberElement()));
			}
			else if (text == z0ZzZzvmk.z0kxk)
			{
				p1.Add(z0qdk(p0, new XTextBarcodeFieldElement()));
			}
			else if (text == z0ZzZzvmk.z0qbk)
			{
				p1.Add(z0qdk(p0, new XTextBeanFieldElement()));
			}
			else if (text == z0ZzZzvmk.z0suk)
			{
				p1.Add(z0qdk(p0, new XTextBlankLineElement()));
			}
			else if (text == z0ZzZzvmk.z0lij)
			{
				p1.Add(z0qdk(p0, new XTextBookmark()));
			}
			else if (text == z0ZzZzvmk.z0rrj)
			{
				p1.Add(z0qdk(p0, new XTextButtonElement()));
			}
			else if (text == z0ZzZzvmk.z0kgj)
			{
				p1.Add(z0qdk(p0, new XTextChartElement()));
			}
			else if (text == z0ZzZzvmk.z0qoj)
			{
				p1.Add(z0qdk(p0, new XTextContentLinkFieldElement()));
			}
			else if (text == z0ZzZzvmk.z0ark)
			{
				p1.Add(z0qdk(p0, new XTextCustomShapeElement()));
			}
			else if (text == z0ZzZzvmk.z0hfj)
			{
				p1.Add(z0qdk(p0, new XTextFileBlockElement()));
			}
			else if (text == z0ZzZzvmk.z0rbk)
			{
				p1.Add(z0qdk(p0, new XTextMediaElement()));
			}
			else if (text == z0ZzZzvmk.z0dqk)
			{
				p1.Add(z0qdk(p0, new XTextControlHostElement()));
			}
			else if (text == z0ZzZzvmk.z0zvk)
			{
				p1.Add(z0qdk(p0, new XTextNewBarcodeElement()));
			}
			else if (text == z0ZzZzvmk.z0ezk)
			{
				p1.Add(z0qdk(p0, new XTextNewMedicalExpressionElement()));
			}
			else if (text == z0ZzZzvmk.z0odk)
			{
				p1.Add(z0qdk(p0, new XTextParagraphElement()));
			}
			else if (text == z0ZzZzvmk.z0rtk)
			{
				p1.Add(z0qdk(p0, new XTextPartitionImageElement()));
			}
			else if (text == z0ZzZzvmk.z0dsk)
			{
				p1.Add(z0qdk(p0, new XTextPieElement()));
			}
			else if (text == z0ZzZzvmk.z0bpj)
			{
				p1.Add(z0qdk(p0, new XTextRemarkElement()));
			}
			else if (text == z0ZzZzvmk.z0msk)
			{
				p1.Add(z0qdk(p0, new XTextRulerElement()));
			}
			else if (text == z0ZzZzvmk.z0spk)
			{
				p1.Add(z0qdk(p0, new XTextSignElement()));
			}
			else if (text == z0ZzZzvmk.z0lpj)
			{
				p1.Add(z0qdk(p0, new XTextSignImageElement()));
			}
			else if (text == z0ZzZzvmk.z0cek)
			{
				p1.Add(z0qdk(p0, new XTextStringElement()));
			}
			else if (text == z0ZzZzvmk.z0znk)
			{
				p1.Add(z0qdk(p0, new XTextTDBarcodeElement()));
			}
			else if (text == z0ZzZzvmk.z0kqj)
			{
				p1.Add(z0qdk(p0, new XTextWhiteSpacesElement()));
			}
			else
			{
				// Unknown element names go to the generic handler with the list. This method adds
				// nothing for them.
				p0.z0kdk(p1, text);
			}
		}
		return p1;
	}

	/// <summary>
	/// Every start element inside the list is read as a field description, whatever its name. Other
	/// tokens are skipped until the closing element.
	/// </summary>
	internal static DCEmitDataSourceFieldInfoList z0qdk(z0ZzZznmk p0, DCEmitDataSourceFieldInfoList p1)
	{
		while (p0.z0cfk() && p0.z0idk() != z0ZzZzfsk.XmlEndElement)
		{
			if (p0.z0idk() == z0ZzZzfsk.XmlStartElement)
			{
				p1.Add(z0qdk(p0, new DCEmitDataSourceFieldInfo()));
			}
		}
		// An empty list element gives back the list unchanged.
		return p1;
	}
}
