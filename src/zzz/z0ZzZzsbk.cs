using RenraNia.Writer.Dom;

namespace zzz
{
	/// <summary>
	/// A container element kind the HTML writer's element dispatch (HtmlOutputProvider.z0gdk) names; it
	/// adds nothing to a container, and the writer writes its child elements.
	/// </summary>
	internal class z0ZzZzsbk : XTextContainerElement
	{
	}
}
