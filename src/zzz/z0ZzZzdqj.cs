using RenraNia.Writer.Dom;

namespace zzz
{
	/// <summary>
	/// An element kind that ends its line, which the line-break check
	/// (LineBreakHelper.IsLineBreakingElement) names; it adds nothing to an element.
	/// </summary>
	internal class z0ZzZzdqj : XTextElement
	{
	}
}
