/*
 * Builds the tag output for image-like elements: plain images, sign images and a new medical
 * expression element. Each builder collects attributes in a dictionary and hands them to z0ldk,
 * which emits one tag, fills in pixel width and height when they are absent, and takes the source
 * from the element's rendered content image when none was given. Two static or private helpers
 * stand apart: one packs a check box's user trace into a Base64 string, and one swaps a table cell
 * for a check box found among its elements.
 */
namespace zzz
{

internal partial class HtmlOutputProvider : z0ZzZzxnk, z0ZzZznsj
{
	private void z0kdk(RenraNia.Writer.Dom.XTextImageElement image)
	{
		System.Collections.Generic.Dictionary<string, string> attributes = new System.Collections.Generic.Dictionary<string, string>();
		// The class attribute is added only when z0bdk returns a non-empty string.
		string cssClass = base.z0bdk();
		if (cssClass != null && cssClass.Length > 0)
		{
			attributes[z0ZzZzbzg.z0ydk] = cssClass;
		}
		// Any VAlign other than Top, Middle or Bottom adds no vertical-align attribute.
		switch (image.VAlign)
		{
		case RenraNia.Drawing.VerticalAlignStyle.Top:
			attributes[z0ZzZzhdf.z0odk] = z0ZzZzegf.z0rdk;
			break;
		case RenraNia.Drawing.VerticalAlignStyle.Middle:
			attributes[z0ZzZzhdf.z0odk] = z0ZzZzuxg.z0pdk;
			break;
		case RenraNia.Drawing.VerticalAlignStyle.Bottom:
			attributes[z0ZzZzhdf.z0odk] = z0ZzZzpxg.z0nsk;
			break;
		}
		// The source is picked in order: the element's own Source when it is not saved to a file,
		// then a built address when the image is marked empty and the option prefix is set.
		// Otherwise the tag is written at once and z0ldk supplies the source from the content
		// image.
		if (!image.SaveContentInFile && image.Source != null && image.Source.Length > 0)
		{
			attributes[z0ZzZzszg.z0ssk] = image.Source;
		}
		else if (image.InnerHasNoImage && this.Options.z0jsk() != null && this.Options.z0jsk().Length > 0)
		{
			// The address joins the option prefix, the element's pixel width and its pixel height
			// with two separator constants, so a 100 by 50 image gets prefix, separator, 100,
			// separator, 50.
			attributes[z0ZzZzszg.z0ssk] = this.Options.z0jsk() + z0ZzZzhkf.z0jsk + image.OwnerDocument.ToPixel(image.Width).ToString() + z0ZzZzcjf.z0vdk + image.OwnerDocument.ToPixel(image.Height).ToString();
		}
		else
		{
			this.z0ldk(image, attributes);
			return;
		}
		bool useNativeImage = false;
		// The native image is used only when z0rdk holds, an image value exists and option z0edk
		// is off.
		if (image.z0rdk() && image.Image != null && image.Image.Value != null)
		{
			useNativeImage = !this.Options.z0edk();
		}
		if (useNativeImage && image.Image.Value != null)
		{
			z0ZzZzjbk imageInfo = this.z0jdk(image.Image.Value, null);
			// The image is added to the resources, and its address is stored on the element.
			image.InnerNativeImageSource = imageInfo.z0kdk();
		}
		else
		{
			bool noImage = image.Image == null || !image.Image.HasContent;
			// This reduces to noImage && (!z0qdk || z0gek count is 0). With no content and z0qdk
			// false the result is true. With no content, z0qdk true and a non-empty z0gek it is
			// false.
			image.InnerHasNoImage = !(!noImage || image.z0qdk()) || (noImage && image.z0qdk() && image.OwnerDocument.z0gek().Count == 0);
		}
		this.z0ldk(image, attributes);
	}
	private string z0hdk_jiejie20250110151206(RenraNia.Writer.Dom.XTextCheckBoxElementBase checkBox)
	{
		string result;
		// A null or empty trace gives null, not an empty string.
		if (checkBox.UserTrace == null || checkBox.UserTrace.Count == 0)
		{
			result = null;
		}
		else
		{
			System.Text.StringBuilder text = new System.Text.StringBuilder();
			// Each entry writes ten fields split by z0vdk and ends with the z0ldk terminator.
			// Field z0kdk is formatted with the z0oak format string.
			foreach (RenraNia.Writer.Security.UserHistoryInfo history in checkBox.UserTrace)
			{
				text.Append(history.z0sdk());
				text.Append(z0ZzZzcjf.z0vdk);
				text.Append(history.z0ddk());
				text.Append(z0ZzZzcjf.z0vdk);
				text.Append(history.z0fdk());
				text.Append(z0ZzZzcjf.z0vdk);
				text.Append(history.z0ldk());
				text.Append(z0ZzZzcjf.z0vdk);
				text.Append(history.z0qdk());
				text.Append(z0ZzZzcjf.z0vdk);
				text.Append(history.z0kdk().ToString(z0ZzZzqlf.z0oak));
				text.Append(z0ZzZzcjf.z0vdk);
				text.Append(history.z0hdk());
				text.Append(z0ZzZzcjf.z0vdk);
				text.Append(history.z0adk());
				text.Append(z0ZzZzcjf.z0vdk);
				text.Append(history.z0zfk());
				text.Append(z0ZzZzcjf.z0vdk);
				text.Append(history.z0jdk());
				text.Append(z0ZzZzyff.z0ldk);
			}
			// Only the final character is dropped, which is the end of the terminator after the
			// last entry.
			text.Remove(text.Length - 1, 1);
			string plainText = text.ToString();
			// The text is UTF-8 encoded before Base64, so non-ASCII names survive the conversion.
			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(plainText);
			string encoded = System.Convert.ToBase64String(bytes);
			result = encoded;
		}
		return result;
	}
	private void z0jdk(RenraNia.Writer.Dom.XTextNewMedicalExpressionElement expression)
	{
		System.Collections.Generic.Dictionary<string, string> attributes = new System.Collections.Generic.Dictionary<string, string>();
		// The edit handler and the font size are written only when option z0fak is off. The
		// handler is also left out when the content is read-only at runtime.
		if (!this.Options.z0fak())
		{
			if (!expression.RuntimeContentReadonly)
			{
				attributes[z0ZzZzhdf.z0tak] = HtmlOutputProvider.barcodeEditHandler;
			}
			attributes[z0ZzZzggf.z0vdk] = expression.RuntimeStyle.FontSize.ToString();
		}
		attributes[z0ZzZztkf.z0xak] = expression.z0kdk().DCWriteString();
		// The expression is always vertically aligned with the same value that Middle gives an
		// image.
		attributes[z0ZzZzhdf.z0odk] = z0ZzZzuxg.z0pdk;
		attributes[z0ZzZzgjf.z0dqk] = expression.z0ldk().ToString().ToLower();
		this.z0ldk(expression, attributes);
	}
	/// <summary>
	/// Writes an object element as one image tag: its id and type, the given attributes (null
	/// gives none), its width and height in pixels unless the attributes carry them, and, when
	/// the attributes carry no source, the image of the element's content added to the
	/// resources, whose address becomes the source (its file name when no address format is
	/// set). An element with no content image gets no source.
	/// </summary>
	private void z0ldk(RenraNia.Writer.Dom.XTextElement element, System.Collections.Generic.Dictionary<string, string> attributes)
	{
		this.z0rdk(z0ZzZzlkf.z0ask);
		this.z0fdk(element);
		this.z0kdk(element.GetType());
		if (attributes != null)
		{
			foreach (System.Collections.Generic.KeyValuePair<string, string> item in attributes)
			{
				this.z0hdk(item.Key, item.Value);
			}
		}
		if (attributes == null || !attributes.ContainsKey(z0ZzZztgf.z0qdk))
		{
			this.z0hdk(z0ZzZztgf.z0qdk, this.ToPixels(element.Width).ToString());
		}
		if (attributes == null || !attributes.ContainsKey(z0ZzZznlf.z0lak))
		{
			this.z0hdk(z0ZzZznlf.z0lak, this.ToPixels(element.Height).ToString());
		}
		if (attributes == null || !attributes.ContainsKey(z0ZzZzszg.z0ssk))
		{
			RenraNia.Drawing.XImageValue contentImage = element.CreateContentImage();
			if (contentImage != null && contentImage.Value != null)
			{
				// The resource keeps the image object, so it is not disposed here.
				z0ZzZzjbk resource = this.z0jdk(contentImage.Value, null);
				string source = resource.z0kdk();
				if (source == null || source.Length == 0)
				{
					source = resource.z0ldk();
				}
				this.z0hdk(z0ZzZzszg.z0ssk, source);
			}
		}
		((z0ZzZzxnk)this).z0cdk();
	}
	private static RenraNia.Writer.Dom.XTextElement z0sdk(RenraNia.Writer.Dom.XTextElement element)
	{
		RenraNia.Writer.Dom.XTextElement result;
		// A cell is swapped for the check box that z0fdk finds among its elements. Any other
		// element, or a cell without one, is returned unchanged.
		if (element is RenraNia.Writer.Dom.XTextTableCellElement)
		{
			RenraNia.Writer.Dom.XTextTableCellElement cell = (RenraNia.Writer.Dom.XTextTableCellElement)element;
			RenraNia.Writer.Dom.XTextCheckBoxElementBase checkBox = cell.Elements.z0fdk<RenraNia.Writer.Dom.XTextCheckBoxElementBase>();
			if (checkBox != null)
			{
				result = checkBox;
				return result;
			}
		}
		result = element;
		return result;
	}
	private void z0jdk(RenraNia.Writer.Dom.XTextSignImageElement signImage)
	{
		System.Collections.Generic.Dictionary<string, string> attributes = new System.Collections.Generic.Dictionary<string, string>();
		string cssClass = base.z0bdk();
		if (cssClass != null && cssClass.Length > 0)
		{
			attributes[z0ZzZzbzg.z0ydk] = cssClass;
		}
		attributes[z0ZzZzizg.z0ydk] = signImage.SignErrorMessage;
		attributes[z0ZzZzlzg.z0dsk] = signImage.SignMessage;
		attributes[z0ZzZznjf.z0mak] = signImage.SignState.ToString();
		// A ZOrderStyle value of 2 selects one value and every other value selects the other.
		attributes[z0ZzZzigf.z0jdk] = (int)signImage.ZOrderStyle == 2 ? z0ZzZzlgf.z0xdk : z0ZzZzpzg.z0sak;
		attributes[z0ZzZzhkf.z0ndk] = signImage.UseInnerSignProvider.ToString();
		// The self-check data is written as Base64 only when it is present and non-empty.
		if (signImage.DataForSelfCheck != null && signImage.DataForSelfCheck.Length != 0)
		{
			attributes[z0ZzZzszg.z0csk] = System.Convert.ToBase64String(signImage.DataForSelfCheck);
		}
		this.z0ldk(signImage, attributes);
	}
}

}
