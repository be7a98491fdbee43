using RenraNia.Drawing;
using System;
using System.Drawing;

namespace zzz;

public static partial class DocumentJsonSerializer
{
	/// <summary>
	/// Each value is written only when it differs from the default tested beside it. A reader must
	/// treat an absent entry as that same default, or a saved style will not load back unchanged.
	/// Nested styles recurse through this method, so the chain of nested styles must end in null.
	/// </summary>
	internal static void z0qdk(z0ZzZzbmk writer, ContentStyle style)
	{
		// Float checks use exact comparison. A value like 0.0001f is written, and so is NaN, since
		// NaN never equals 0f.
		if (style.z0qdk() != 0f)
		{
			writer.z0ldk(z0ZzZzvmk.z0qvj, style.z0qdk());
		}
		if (style.z0lqk() != 0)
		{
			writer.z0ldk(z0ZzZzvmk.z0rqj, z0ZzZzvmk.z0qdk(style.z0lqk()), z0ZzZzvij.z0ylj.z0kdk);
		}
		if (style.z0hak() != 0)
		{
			writer.z0ldk(z0ZzZzvmk.z0tpj, z0ZzZzvmk.z0qdk(style.z0hak()), z0ZzZzvij.z0ylj.z0kdk);
		}
		Color color = style.z0bdk();
		// Colors are compared by ARGB value rather than with Color equality. A named color and an
		// unnamed one with the same channels both count as the default and are skipped.
		if (color.ToArgb() != 16777215)
		{
			writer.z0ldk(z0ZzZzvmk.z0jrk, style.z0bdk());
		}
		color = style.z0vak();
		if (color.ToArgb() != -16777216)
		{
			writer.z0ldk(z0ZzZzvmk.z0ebk, style.z0vak());
		}
		// The child element is opened before the recursive call and closed after it, so the nested
		// style's values land inside it.
		if (style.z0fsk() != null)
		{
			writer.z0jdk(z0ZzZzvmk.z0cnj);
			z0qdk(writer, style.z0fsk());
			writer.z0hdk();
		}
		if (style.z0kdk() != System.Drawing.ContentAlignment.TopLeft)
		{
			writer.z0ldk(z0ZzZzvmk.z0hkj, z0ZzZzgpj<System.Drawing.ContentAlignment>.z0ldk(style.z0kdk()), z0ZzZzvij.z0ylj.z0kdk);
		}
		if (style.z0dsk() != 0f)
		{
			writer.z0ldk(z0ZzZzvmk.z0cuj, style.z0dsk());
		}
		if (style.z0fak() != 0f)
		{
			writer.z0ldk(z0ZzZzvmk.z0jzk, style.z0fak());
		}
		if (style.z0pak())
		{
			writer.z0ldk(z0ZzZzvmk.z0ysj, style.z0pak());
		}
		if (style.z0msk() != XBrushStyleConst.Solid)
		{
			writer.z0ldk(z0ZzZzvmk.z0nek, z0ZzZzgpj<XBrushStyleConst>.z0ldk(style.z0msk()), z0ZzZzvij.z0ylj.z0kdk);
		}
		if (style.z0hdk())
		{
			writer.z0ldk(z0ZzZzvmk.z0omj, style.z0hdk());
		}
		color = style.z0jdk();
		if (color.ToArgb() != -16777216)
		{
			writer.z0ldk(z0ZzZzvmk.z0fhj, style.z0jdk());
		}
		color = style.z0zak();
		if (color.ToArgb() != -16777216)
		{
			writer.z0ldk(z0ZzZzvmk.z0hek, style.z0zak());
		}
		color = style.z0xdk_jiejie20250110151206();
		if (color.ToArgb() != -16777216)
		{
			writer.z0ldk(z0ZzZzvmk.z0tkj, style.z0xdk_jiejie20250110151206());
		}
		if (style.z0ydk() != 0f)
		{
			writer.z0ldk(z0ZzZzvmk.z0wpj, style.z0ydk());
		}
		if (style.z0eak() != 0)
		{
			writer.z0ldk(z0ZzZzvmk.z0moj, z0ZzZzvmk.z0qdk(style.z0eak()), z0ZzZzvij.z0ylj.z0kdk);
		}
		color = style.z0isk();
		if (color.ToArgb() != -16777216)
		{
			writer.z0ldk(z0ZzZzvmk.z0wck, style.z0isk());
		}
		if (style.z0wdk() != 0)
		{
			writer.z0ldk(z0ZzZzvmk.z0sek, z0ZzZzvmk.z0qdk(style.z0wdk()), z0ZzZzvij.z0ylj.z0kdk);
		}
		color = style.z0ksk();
		if (color.ToArgb() != -16777216)
		{
			writer.z0ldk(z0ZzZzvmk.z0rck, style.z0ksk());
		}
		// This value has no default check, so it appears in every saved style.
		writer.z0ldk(z0ZzZzvmk.z0uak, style.z0fqk());
		if (style.z0aqk())
		{
			writer.z0ldk(z0ZzZzvmk.z0ybk, style.z0aqk());
		}
		if (style.z0tdk() != 0f)
		{
			writer.z0ldk(z0ZzZzvmk.z0dck, style.z0tdk());
		}
		if (style.z0jqk())
		{
			writer.z0ldk(z0ZzZzvmk.z0foj, style.z0jqk());
		}
		if (style.z0aak() != 0f)
		{
			writer.z0ldk(z0ZzZzvmk.z0zwj, style.z0aak());
		}
		// The default here is -1, not 0, so 0 is a real setting and gets written.
		if (style.z0gak() != -1)
		{
			writer.z0ldk(z0ZzZzvmk.z0eck, style.z0gak());
		}
		if (style.z0dqk_jiejie20250110151206())
		{
			writer.z0ldk(z0ZzZzvmk.z0jck, style.z0dqk_jiejie20250110151206());
		}
		if (style.z0wak() != 0)
		{
			writer.z0ldk(z0ZzZzvmk.z0xzk, z0ZzZzvmk.z0qdk(style.z0wak()), z0ZzZzvij.z0ylj.z0kdk);
		}
		if (style.z0osk() != 0f)
		{
			writer.z0ldk(z0ZzZzvmk.z0zpk, style.z0osk());
		}
		if (style.z0mdk() != 0f)
		{
			writer.z0ldk(z0ZzZzvmk.z0xik, style.z0mdk());
		}
		if (style.z0lsk() != 0f)
		{
			writer.z0ldk(z0ZzZzvmk.z0ndk, style.z0lsk());
		}
		if (style.z0csk() != 0f)
		{
			writer.z0ldk(z0ZzZzvmk.z0yjj, style.z0csk());
		}
		if (style.z0ddk() != 0f)
		{
			writer.z0ldk(z0ZzZzvmk.z0lpk, style.z0ddk());
		}
		if (style.z0idk() != 0)
		{
			writer.z0ldk(z0ZzZzvmk.z0olj, z0ZzZzvmk.z0qdk(style.z0idk()), z0ZzZzvij.z0ylj.z0kdk);
		}
		if (style.z0qak() != 0f)
		{
			writer.z0ldk(z0ZzZzvmk.z0mpj, style.z0qak());
		}
		if (style.z0rak() != 0f)
		{
			writer.z0ldk(z0ZzZzvmk.z0wzk, style.z0rak());
		}
		if (style.z0qsk() != 0f)
		{
			writer.z0ldk(z0ZzZzvmk.z0kkj, style.z0qsk());
		}
		if (style.z0tak() != 0f)
		{
			writer.z0ldk(z0ZzZzvmk.z0edk, style.z0tak());
		}
		if (style.z0esk())
		{
			writer.z0ldk(z0ZzZzvmk.z0vej, style.z0esk());
		}
		if (style.z0dak() != 0f)
		{
			writer.z0ldk(z0ZzZzvmk.z0gek, style.z0dak());
		}
		if (style.z0uak() != 0f)
		{
			writer.z0ldk(z0ZzZzvmk.z0pqk, style.z0uak());
		}
		if (style.z0cdk() != 0f)
		{
			writer.z0ldk(z0ZzZzvmk.z0uaj, style.z0cdk());
		}
		if (style.z0gqk() != 0f)
		{
			writer.z0ldk(z0ZzZzvmk.z0dlj, style.z0gqk());
		}
		if (style.z0lak())
		{
			writer.z0ldk(z0ZzZzvmk.z0zmk, style.z0lak());
		}
		if (style.z0ask())
		{
			writer.z0ldk(z0ZzZzvmk.z0phj, style.z0ask());
		}
		if (style.z0zdk() != 0)
		{
			writer.z0ldk(z0ZzZzvmk.z0zsk, z0ZzZzgpj<ParagraphListStyle>.z0ldk(style.z0zdk()), z0ZzZzvij.z0ylj.z0kdk);
		}
		if (style.z0zfk())
		{
			writer.z0ldk(z0ZzZzvmk.z0ukj, style.z0zfk());
		}
		// This uses the same -1 default, so 0 is written.
		if (style.z0odk() != -1)
		{
			writer.z0ldk(z0ZzZzvmk.z0kok, style.z0odk());
		}
		if (style.z0edk() != 0f)
		{
			writer.z0ldk(z0ZzZzvmk.z0swk, style.z0edk());
		}
		if (style.z0adk())
		{
			writer.z0ldk(z0ZzZzvmk.z0ypk, style.z0adk());
		}
		if (style.z0sdk() != 0f)
		{
			writer.z0ldk(z0ZzZzvmk.z0vik_jiejie20250110151206, style.z0sdk());
		}
		if (style.z0rsk() != 0f)
		{
			writer.z0ldk(z0ZzZzvmk.z0cuk, style.z0rsk());
		}
		if (style.z0tsk() != 0f)
		{
			writer.z0ldk(z0ZzZzvmk.z0jaj, style.z0tsk());
		}
		if (style.z0rdk() != 0f)
		{
			writer.z0ldk(z0ZzZzvmk.z0nmj, style.z0rdk());
		}
		if (style.z0nak())
		{
			writer.z0ldk(z0ZzZzvmk.z0gsk, style.z0nak());
		}
		if (style.z0hqk())
		{
			writer.z0ldk(z0ZzZzvmk.z0otk, style.z0hqk());
		}
		if (style.z0pdk())
		{
			writer.z0ldk(z0ZzZzvmk.z0klj, style.z0pdk());
		}
		if (style.z0jak() != 0f)
		{
			writer.z0ldk(z0ZzZzvmk.z0aik, style.z0jak());
		}
		if (style.z0xsk())
		{
			writer.z0ldk(z0ZzZzvmk.z0ryj, style.z0xsk());
		}
		// This is also written on every call, whatever its value.
		writer.z0ldk(z0ZzZzvmk.z0itk, style.z0zsk());
		if (style.z0sqk_caldavel20250110151206())
		{
			writer.z0ldk(z0ZzZzvmk.z0ick, style.z0sqk_caldavel20250110151206());
		}
		if (style.z0hsk())
		{
			writer.z0ldk(z0ZzZzvmk.z0upj, style.z0hsk());
		}
		if (style.z0bsk())
		{
			writer.z0ldk(z0ZzZzvmk.z0awj, style.z0bsk());
		}
		if (style.z0sak())
		{
			writer.z0ldk(z0ZzZzvmk.z0hdj, style.z0sak());
		}
		if (style.z0gsk() != 0f)
		{
			writer.z0ldk(z0ZzZzvmk.z0ewj, style.z0gsk());
		}
		// This is also written on every call, whatever its value.
		writer.z0ldk(z0ZzZzvmk.z0mnk, style.z0nsk());
		if (style.z0vsk() != TextUnderlineStyle.Single)
		{
			writer.z0ldk(z0ZzZzvmk.z0nij, z0ZzZzvmk.z0qdk(style.z0vsk()), z0ZzZzvij.z0ylj.z0kdk);
		}
		if (style.z0wsk())
		{
			writer.z0ldk(z0ZzZzvmk.z0gtk, style.z0wsk());
		}
		if (style.z0kqk() != RenderVisibility.All)
		{
			writer.z0ldk(z0ZzZzvmk.z0yyk, z0ZzZzgpj<RenderVisibility>.z0ldk(style.z0kqk()), z0ZzZzvij.z0ylj.z0kdk);
		}
		// This flag defaults to true, so it is written only when false.
		if (!style.z0ssk())
		{
			writer.z0ldk(z0ZzZzvmk.z0nck, style.z0ssk());
		}
		if (!style.z0vdk())
		{
			writer.z0ldk(z0ZzZzvmk.z0ork, style.z0vdk());
		}
		if (style.z0ysk() != 0f)
		{
			writer.z0ldk(z0ZzZzvmk.z0pok, style.z0ysk());
		}
		// The default is 1, so 0 is written like any other value.
		if (style.z0fdk() != 1f)
		{
			writer.z0ldk(z0ZzZzvmk.z0tyk, style.z0fdk());
		}
	}
}
