using RenraNia.Common;
using RenraNia.Writer;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Script;

namespace zzz
{
	public static partial class DocumentJsonSerializer
	{
		internal static XTextSignImageElement z0qdk(z0ZzZznmk reader, XTextSignImageElement element)
		{
			// Reading stops at the end of the current object or when the reader yields no further
			// token, so a truncated stream still returns the element with whatever was read so
			// far.
			while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndObject)
			{
				// Tokens other than property names are passed over until a name or the end of the
				// object is reached.
				if (reader.z0idk() != z0ZzZzfsk.PropertyName)
				{
					continue;
				}
				string text = (string)reader.z0cdk();
				// When the reader cannot move on to the value, the property is skipped and the
				// loop test runs again.
				if (!reader.z0cfk())
				{
					continue;
				}
				if (text == z0ZzZzvmk.z0cgj)
				{
					((XTextElement)element).ID = reader.z0wdk();
				}
				else if (text == z0ZzZzvmk.z0ptk)
				{
					((XTextElement)element).z0kdk(reader.z0gdk());
				}
				else if (text == z0ZzZzvmk.z0uuk)
				{
					// The attribute list is read only when the value opens an array; any other
					// token leaves Attributes unchanged.
					if (reader.z0idk() == z0ZzZzfsk.StartArray)
					{
						element.Attributes = z0qdk(reader, new XAttributeList());
					}
				}
				else if (text == z0ZzZzvmk.z0rzk)
				{
					// Enum-valued settings are read with a type argument and the result is cast to
					// the property's enum type.
					element.ContentReadonly = (ContentReadonlyState)reader.z0kdk(z0ZzZzvmk.z0gpj);
				}
				else if (text == z0ZzZzvmk.z0fyk)
				{
					element.DataForSelfCheck = reader.z0rdk();
				}
				else if (text == z0ZzZzvmk.z0wik)
				{
					element.DefaultSignMode = (DCCASignMode)reader.z0kdk(z0ZzZzvmk.z0wfj);
				}
				else if (text == z0ZzZzvmk.z0yuj)
				{
					((XTextObjectElement)element).z0zfk(reader.z0edk());
				}
				else if (text == z0ZzZzvmk.z0cik)
				{
					element.z0gdk(reader.z0wdk());
				}
				else if (text == z0ZzZzvmk.z0ppk)
				{
					// The data source is read only from an object token; other value kinds assign
					// nothing.
					if (reader.z0idk() == z0ZzZzfsk.StartObject)
					{
						element.z0zfk(z0qdk(reader, new DCEmitDataSource()));
					}
				}
				else if (text == z0ZzZzvmk.z0unj)
				{
                    element.z0ldk(reader.z0edk());
				}
				else if (text == z0ZzZzvmk.z0gbk)
				{
					element.z0hdk(reader.z0wdk());
				}
				else if (text == z0ZzZzvmk.z0qmk)
				{
					((XTextObjectElement)element).z0zfk(reader.z0wdk());
				}
				else if (text == z0ZzZzvmk.z0zwj)
				{
					element.Height = reader.z0qdk();
				}
				else if (text == z0ZzZzvmk.z0bij)
				{
					element.ImageData = reader.z0rdk();
				}
				else if (text == z0ZzZzvmk.z0xfj)
				{
					element.z0fdk(reader.z0wdk());
				}
				else if (text == z0ZzZzvmk.z0tzk)
				{
					element.z0ldk(reader.z0wdk());
				}
				else if (text == z0ZzZzvmk.z0ytk)
				{
					element.LastVerifyResult = reader.z0rdk();
				}
				else if (text == z0ZzZzvmk.z0lqk)
				{
					if (reader.z0idk() == z0ZzZzfsk.StartObject)
					{
						element.LinkInfo = z0qdk(reader, new HyperlinkInfo());
					}
				}
				else if (text == z0ZzZzvmk.z0ock)
				{
					element.Name = reader.z0wdk();
				}
				else if (text == z0ZzZzvmk.z0sdj)
				{
                    element.z0ldk(reader.z0qdk());
				}
				else if (text == z0ZzZzvmk.z0iak)
				{
					element.OffsetY = reader.z0qdk();
				}
				else if (text == z0ZzZzvmk.z0gbj_jiejie20250110151206)
				{
					element.PrintVisibility = (ElementVisibility)reader.z0kdk(z0ZzZzvmk.z0fej);
				}
				else if (text == z0ZzZzvmk.z0mnj)
				{
					if (reader.z0idk() == z0ZzZzfsk.StartArray)
					{
						element.z0zfk(z0qdk(reader, new PropertyExpressionInfoList()));
					}
				}
				else if (text == z0ZzZzvmk.z0nej_jiejie20250110151206)
				{
					if (reader.z0idk() == z0ZzZzfsk.StartArray)
					{
						element.ScriptItems = z0qdk(reader, new VBScriptItemList());
					}
				}
				else if (text == z0ZzZzvmk.z0rgj)
				{
					element.SignClientName = reader.z0wdk();
				}
				else if (text == z0ZzZzvmk.z0esj)
				{
					element.SignErrorMessage = reader.z0wdk();
				}
				else if (text == z0ZzZzvmk.z0eaj)
				{
					element.SignMessage = reader.z0wdk();
				}
				else if (text == z0ZzZzvmk.z0bnk)
				{
					element.SignProviderName = reader.z0wdk();
				}
				else if (text == z0ZzZzvmk.z0jrj)
				{
					element.SignRange = (RenraNia.Writer.Security.DCSignRange)reader.z0kdk(z0ZzZzvmk.z0afj);
				}
				else if (text == z0ZzZzvmk.z0mxk)
				{
					element.SignTime = reader.z0jdk();
				}
				else if (text == z0ZzZzvmk.z0hnk)
				{
					element.SignUserID = reader.z0wdk();
				}
				else if (text == z0ZzZzvmk.z0xej)
				{
					element.SignUserName = reader.z0wdk();
				}
				else if (text == z0ZzZzvmk.z0hyj)
				{
					element.z0kdk(reader.z0wdk());
				}
				else if (text == z0ZzZzvmk.z0agj)
				{
					element.StyleIndex = reader.z0gdk();
				}
				else if (text == z0ZzZzvmk.z0tbj)
				{
					element.Title = reader.z0wdk();
				}
				else if (text == z0ZzZzvmk.z0xoj)
				{
					element.z0jdk(reader.z0wdk());
				}
				else if (text == z0ZzZzvmk.z0btj)
				{
					element.UseInnerSignProvider = reader.z0edk();
				}
				else if (text == z0ZzZzvmk.z0dvk)
				{
					((XTextObjectElement)element).z0zfk(reader.z0gdk());
				}
				else if (text == z0ZzZzvmk.z0kyj)
				{
					element.ValueExpression = reader.z0wdk();
				}
				else if (text == z0ZzZzvmk.z0nck)
				{
					element.Visible = reader.z0edk();
				}
				else if (text == z0ZzZzvmk.z0pok)
				{
					element.Width = reader.z0qdk();
				}
				else if (text == z0ZzZzvmk.z0mqk)
				{
					element.ZOrderStyle = (RenraNia.Writer.Dom.ElementZOrderStyle)reader.z0kdk(z0ZzZzvmk.z0vek);
				}
				else
				{
					// A property name not matched above is handed back to the reader together with
					// the element, so unrecognised input does not end the loop.
					reader.z0kdk(element, text);
				}
			}
			// The same instance passed in is returned, so callers may use either reference.
			return element;
		}
	}
}
