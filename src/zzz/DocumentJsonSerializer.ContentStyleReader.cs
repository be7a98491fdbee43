using RenraNia.Drawing;
using RenraNia.Writer.Data;

namespace zzz
{
	public static partial class DocumentJsonSerializer
	{
		/// <summary>
		/// Fills the given style in place and returns that same instance. An empty object leaves
		/// the style unchanged. A stream that ends before EndObject returns a partly filled style.
		/// </summary>
		internal static ContentStyle z0qdk(z0ZzZznmk reader, ContentStyle style)
		{
			// The reader advances in this condition, so every pass moves one token forward. The
			// scan ends at an EndObject token or when no more tokens can be read.
			while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndObject)
			{
				// Anything that is not a property name is stepped over without being read.
				if (reader.z0idk() != z0ZzZzfsk.PropertyName)
				{
					continue;
				}
				string name = (string)reader.z0cdk();
				// Moves onto the value so each branch below reads it directly. If the stream ends
				// here, the name is dropped and no setter runs.
				if (!reader.z0cfk())
				{
					continue;
				}
				// Names are compared by ordinal string equality in this fixed order, and the first
				// match wins. A name that appears twice in the stream calls its setter twice, in
				// stream order.
				if (name == z0ZzZzvmk.z0ick)
				{
					style.z0zdk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0upj)
				{
					style.z0wdk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0awj)
				{
					style.z0ndk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0hdj)
				{
					style.z0udk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0ewj)
				{
					style.z0zfk((VerticalAlignStyle)reader.z0kdk(z0ZzZzvmk.z0srj));
				}
				else if (name == z0ZzZzvmk.z0mnk)
				{
					style.z0jdk(reader.z0wdk());
				}
				else if (name == z0ZzZzvmk.z0qvj)
				{
					style.z0ldk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0rqj)
				{
					style.z0zfk((DocumentContentAlignment)reader.z0kdk(z0ZzZzvmk.z0xak));
				}
				else if (name == z0ZzZzvmk.z0tpj)
				{
					style.z0kdk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0jrk)
				{
					style.z0ldk(reader.z0kdk(z0tdk));
				}
				else if (name == z0ZzZzvmk.z0ebk)
				{
					style.z0jdk(reader.z0kdk(z0cdk));
				}
				else if (name == z0ZzZzvmk.z0cnj)
				{
					// Only an object value is read here. Any other token is left for the loop to
					// step over on its next pass.
					if (reader.z0idk() == z0ZzZzfsk.StartObject)
					{
						// The recursive read consumes tokens up to the inner EndObject. Because of
						// that, the outer loop never stops on the nested object's closing token.
						style.z0zfk(z0qdk(reader, new XImageValue()));
					}
				}
				else if (name == z0ZzZzvmk.z0hkj)
				{
					style.z0zfk(z0ZzZzgpj<System.Drawing.ContentAlignment>.z0zfk(reader.z0adk()));
				}
				else if (name == z0ZzZzvmk.z0cuj)
				{
					style.z0adk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0jzk)
				{
					style.z0mdk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0ysj)
				{
					style.z0fdk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0nek)
				{
					style.z0zfk(z0ZzZzgpj<XBrushStyleConst>.z0zfk(reader.z0adk()));
				}
				else if (name == z0ZzZzvmk.z0omj)
				{
					style.z0odk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0fhj)
				{
					style.z0kdk(reader.z0kdk(z0cdk));
				}
				else if (name == z0ZzZzvmk.z0hek)
				{
					style.z0gdk(reader.z0kdk(z0cdk));
				}
				else if (name == z0ZzZzvmk.z0tkj)
				{
					style.z0fdk(reader.z0kdk(z0cdk));
				}
				else if (name == z0ZzZzvmk.z0wpj)
				{
					style.z0idk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0moj)
				{
					style.z0zfk((System.Drawing.Drawing2D.DashStyle)reader.z0kdk(z0ZzZzvmk.z0caj));
				}
				else if (name == z0ZzZzvmk.z0wck)
				{
					style.z0hdk(reader.z0kdk(z0cdk));
				}
				else if (name == z0ZzZzvmk.z0sek)
				{
					style.z0zfk((CharacterCircleStyles)reader.z0kdk(z0ZzZzvmk.z0nxk));
				}
				else if (name == z0ZzZzvmk.z0rck)
				{
					style.z0ddk(reader.z0kdk(z0cdk));
				}
				else if (name == z0ZzZzvmk.z0uak)
				{
					style.z0ldk(reader.z0wdk());
				}
				else if (name == z0ZzZzvmk.z0ybk)
				{
					style.z0jdk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0dck)
				{
					style.z0pdk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0foj)
				{
					style.z0rdk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0zwj)
				{
					style.z0lsk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0eck)
				{
					style.z0ldk(reader.z0gdk());
				}
				else if (name == z0ZzZzvmk.z0jck)
				{
					style.z0tdk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0xzk)
				{
					style.z0zfk((ContentLayoutAlign)reader.z0kdk(z0ZzZzvmk.z0lrk));
				}
				else if (name == z0ZzZzvmk.z0zpk)
				{
					style.z0kdk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0xik)
				{
					style.z0vdk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0ndk)
				{
					style.z0fdk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0yjj)
				{
					style.z0gdk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0lpk)
				{
					style.z0ydk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0olj)
				{
					style.z0zfk((LineSpacingStyle)reader.z0kdk(z0ZzZzvmk.z0elj));
				}
				else if (name == z0ZzZzvmk.z0mpj)
				{
					style.z0udk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0wzk)
				{
					style.z0cdk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0kkj)
				{
					style.z0qdk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0edk)
				{
					style.z0ndk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0vej)
				{
					style.z0gdk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0gek)
				{
					style.z0hdk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0pqk)
				{
					style.z0ddk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0uaj)
				{
					style.z0odk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0dlj)
				{
					style.z0wdk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0zmk)
				{
					style.z0edk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0phj)
				{
					style.z0sdk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0zsk)
				{
					style.z0zfk(z0ZzZzgpj<ParagraphListStyle>.z0zfk(reader.z0adk()));
				}
				else if (name == z0ZzZzvmk.z0ukj)
				{
					style.z0zfk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0kok)
				{
					style.z0zfk(reader.z0gdk());
				}
				else if (name == z0ZzZzvmk.z0swk)
				{
					style.z0jdk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0ypk)
				{
					style.z0ldk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0vik_caldavel20250110151206)
				{
					style.z0bdk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0cuk)
				{
					style.z0rdk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0jaj)
				{
					style.z0xdk_caldavel20250110151206(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0nmj)
				{
					style.z0edk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0gsk)
				{
					style.z0ydk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0otk)
				{
					style.z0adk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0klj)
				{
					style.z0hdk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0aik)
				{
					style.z0zfk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0ryj)
				{
					style.z0idk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0itk)
				{
					style.z0zfk(reader.z0wdk());
				}
				else if (name == z0ZzZzvmk.z0nij)
				{
					style.z0zfk((TextUnderlineStyle)reader.z0kdk(z0ZzZzvmk.z0dkj));
				}
				else if (name == z0ZzZzvmk.z0gtk)
				{
					style.z0ddk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0yyk)
				{
					style.z0zfk(z0ZzZzgpj<RenderVisibility>.z0zfk(reader.z0adk()));
				}
				else if (name == z0ZzZzvmk.z0nck)
				{
					style.z0mdk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0ork)
				{
					style.z0qdk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0pok)
				{
					style.z0tdk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0tyk)
				{
					style.z0sdk(reader.z0qdk());
				}
				else
				{
					// Unrecognised names go to the reader's generic handler, together with the
					// target and the name. At this point the reader sits on the value token.
					reader.z0kdk(style, name);
				}
			}
			return style;
		}

		/// <summary>
		/// Same token scan as the style reader, but for template entries. Only the two names below
		/// are assigned directly, and everything else goes to the generic handler. The document is
		/// filled in place and returned.
		/// </summary>
		internal static KBTemplateDocument z0qdk(z0ZzZznmk reader, KBTemplateDocument document)
		{
			while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndObject)
			{
				if (reader.z0idk() != z0ZzZzfsk.PropertyName)
				{
					continue;
				}
				string name = (string)reader.z0cdk();
				// Advances to the value before it is read. If the stream ends here, the name is
				// dropped.
				if (!reader.z0cfk())
				{
					continue;
				}
				if (name == z0ZzZzvmk.z0vfj)
				{
					document.Content = reader.z0wdk();
				}
				else if (name == z0ZzZzvmk.z0yij)
				{
					document.KBID = reader.z0wdk();
				}
				else
				{
					reader.z0kdk(document, name);
				}
			}
			return document;
		}
	}
}
