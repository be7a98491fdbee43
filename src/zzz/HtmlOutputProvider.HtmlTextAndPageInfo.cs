/*
 * Produces HTML text for writer documents and writes individual elements into it. z0bb handles
 * only a z0ZzZzxek input: it sets up an XmlTextWriter over a StringWriter, ensures a container
 * node, can add a script element built from base64 image data, and appends a z0syk node bound to
 * the same StringWriter. It then writes the tree and passes the text through z0udk. The element
 * writers (page info, the fixed blocks in z0hdk_jiejie20250110151206) call z0rdk, z0hdk pairs,
 * base.z0qdk, z0gdk_jiejie20250110151206 pairs and z0pb, in that order. Options drives most
 * branches, and scriptCounter numbers the script blocks across calls.
 */
using System.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Web;
using System.Web.UI;
using RenraNia.Common;
using RenraNia.CSSParser;
using RenraNia.Drawing;
using RenraNia.Writer;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Dom.Handlers;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.RTF;
using RenraNia.Writer.RTF.Objects;
using RenraNia.Writer.Security;
using RenraNia.Writer.Serialization.Html;
using RenraNia.Writer.Style;
using Microsoft.Win32;
using RenraNia.WebUI;
using RenraNia.Writer.Core;
using System.Drawing;
using RenraNia.Drawing.Design;
using System.Diagnostics.CodeAnalysis;
using RenraNia.Writer.Serialization;
using System.Xml;
using RenraNia.Writer.WindowsForm;
using RenraNia.Writer.Commands;
namespace zzz
{
	internal partial class HtmlOutputProvider : z0ZzZzxnk, z0ZzZznsj
	{
		public override string z0bb()
		{
			z0ZzZzxek document;
			StringWriter stringWriter;
			XmlTextWriter xmlWriter;
			bool containerMissing;
			string scriptIndex;
			int index;
			List<byte[]> resultImageData;
			bool notLast;
			z0ZzZzvek rootElement;
			z0ZzZzlrk container;
			z0ZzZzzek scriptElement;
			StringBuilder scriptBuilder;
			string result;
			// Any other type skips all of the XML building and falls back to base.z0bb.
			if (bj is z0ZzZzxek)
			{
				document = (z0ZzZzxek)bj;
				stringWriter = new StringWriter();
				xmlWriter = new XmlTextWriter(stringWriter);
				// Indented output uses three spaces per nesting level. Otherwise the writer adds
				// no whitespace between nodes.
				if (this.Options.IndentHtmlCode)
				{
					xmlWriter.Formatting = System.Xml.Formatting.Indented;
					xmlWriter.Indentation = 3;
					xmlWriter.IndentChar = ' ';
				}
				else
				{
					xmlWriter.Formatting = System.Xml.Formatting.None;
				}
				// The container is looked up in three steps: first by z0ZzZzszg.z0rdk, then by
				// z0zfk(), and finally a new z0ZzZzwlf.z0tak element is created and appended to
				// the root, so container is never null afterwards.
				rootElement = ((z0ZzZzvek)(document.z0kdk()));
				container = rootElement.z0kdk(z0ZzZzszg.z0rdk);
				containerMissing = container == null;
				if (containerMissing)
				{
					container = rootElement.z0zfk();
					if (container == null)
					{
						container = new z0ZzZzzek(z0ZzZzwlf.z0tak);
						rootElement.z0gkk_jiejie20250110151206(container);
					}
				}
				// The script is written only when z0bdk() is true and z0zdk() is false.
				bool writeInitScript = (this.Options.z0bdk() && (!this.Options.z0zdk()));
				if (writeInitScript)
				{
					this.z0kdk(rootElement);
					resultImageData = this.z0mdk();
					// The value is read before the increment, so the first call gives "0" and the
					// next "1". The same number is spliced into several of the script lines below.
					scriptIndex = System.Convert.ToString(scriptCounter++);
					// A null or empty image list adds no script element at all, although
					// scriptCounter has still advanced.
					bool hasImageData = (resultImageData != null && resultImageData.Count > 0);
					if (hasImageData)
					{
						scriptElement = new z0ZzZzzek(z0ZzZzdjf.z0oqk);
						scriptElement.z0zfk(z0ZzZznff.z0ddk, z0ZzZziff.z0jak);
						scriptBuilder = new StringBuilder();
						scriptBuilder.AppendLine();
						scriptBuilder.AppendLine(z0ZzZzglf.z0tak + scriptIndex + z0ZzZzxlf.z0ndk);
						for (index = 0; index < resultImageData.Count; index++)
						{
							// Only the last entry gets the z0ZzZzdjf.z0wak suffix. With three
							// images, entries 0 and 1 end with z0ZzZzwjf.z0fak and entry 2 ends
							// with z0ZzZzdjf.z0wak.
							notLast = (index < resultImageData.Count - 1);
							if (notLast)
							{
								scriptBuilder.AppendLine(z0ZzZzuzg.z0psk + System.Convert.ToBase64String(resultImageData[index]) + z0ZzZzwjf.z0fak);
							}
							else
							{
								scriptBuilder.AppendLine(z0ZzZzuzg.z0psk + System.Convert.ToBase64String(resultImageData[index]) + z0ZzZzdjf.z0wak);
							}
						}
						scriptBuilder.AppendLine(z0ZzZzpkf.z0pak + scriptIndex + z0ZzZzzff.z0cdk);
						scriptBuilder.AppendLine(z0ZzZzclf.z0dsk + scriptIndex + z0ZzZzthf.z0jsk);
						scriptBuilder.AppendLine(z0ZzZzbzg.z0yak);
						scriptBuilder.AppendLine(z0ZzZzmjf.z0sdk + scriptIndex + z0ZzZzmlf.z0csk);
						scriptBuilder.AppendLine(z0ZzZzulf.z0edk);
						scriptBuilder.AppendLine(z0ZzZzgjf.z0fdk);
						scriptBuilder.AppendLine(z0ZzZzmkf.z0vsk);
						scriptBuilder.AppendLine(z0ZzZzhdf.z0nak + scriptIndex + z0ZzZzrjf.z0nsk);
						scriptBuilder.AppendLine(z0ZzZzulf.z0kak);
						scriptBuilder.AppendLine(z0ZzZzgkf.z0msk);
						z0ZzZzhrk scriptText = new z0ZzZzhrk(scriptBuilder.ToString(), z0ZzZzqrk.z0rik);
						// The z0ZzZzjzg.z0usk text node is added before the script body, so it
						// precedes it inside the element.
						scriptElement.z0gkk_jiejie20250110151206(new z0ZzZzhrk(z0ZzZzjzg.z0usk));
						scriptElement.z0gkk_jiejie20250110151206(scriptText);
						container.z0gkk_jiejie20250110151206(scriptElement);
					}
				}
				// This node is appended after any script element, so it is the container's last
				// child. It gets this provider and the same StringWriter that collects the output.
				container.z0gkk_jiejie20250110151206(new HtmlOutputProvider.z0syk(this, stringWriter));
				// When z0jkk() is false nothing is written, and the result is whatever the
				// StringWriter already holds.
				if (rootElement.z0jkk())
				{
					rootElement.z0clk(xmlWriter);
					rootElement.z0plk();
				}
				result = stringWriter.ToString();
				result = z0udk(result);
			}
			else
			{
				result = base.z0bb();
			}
			return result;
		}
		private bool z0kdk(RenraNia.Writer.Dom.XTextElement p0, RenraNia.Writer.Dom.XTextDocument p1)
		{
			DocumentSecurityOptions securityOptions;
			int permissionLevel;
			bool hasDeleterPermission;
			bool hasCreatorPermission;
			securityOptions = p1.SecurityOptions;
			// When this option is off, the method returns before z0jdk runs and writes nothing.
			if (!this.Options.z0fdk())
			{
				return false;
			}
			this.z0jdk(p0);
			if (!securityOptions.z0ldk())
			{
				// Without the z0ldk security option, an element with CreatorIndex at or below 0
				// and DeleterIndex below 0 gets no marker.
				if (p0.RuntimeStyle.CreatorIndex <= 0 && p0.RuntimeStyle.DeleterIndex < 0)
				{
					return false;
				}
			}
			// The deleter level is checked first and wins over the creator level. Levels above 2
			// are clamped, so 5 is written as the z0usk prefix followed by 2.
			permissionLevel = p0.DeleterPermissionLevel;
			hasDeleterPermission = (permissionLevel >= 0) && securityOptions.z0gdk();
			if (hasDeleterPermission)
			{
				if (permissionLevel > 2)
				{
					permissionLevel = 2;
				}
				if (base.z0pdk())
				{
					z0idk(z0ZzZzabk.z0usk + permissionLevel.ToString());
				}
				else
				{
					z0adk(z0ZzZzabk.z0usk + permissionLevel.ToString());
				}
				return true;
			}
			// Unlike the deleter level, the creator level is not clamped. Both branches need a
			// level of at least 0 and z0gdk().
			permissionLevel = p0.CreatorPermessionLevel;
			hasCreatorPermission = (permissionLevel >= 0) && securityOptions.z0gdk();
			if (hasCreatorPermission)
			{
				if (base.z0pdk())
				{
					z0idk(z0ZzZzabk.z0xsk + permissionLevel.ToString());
				}
				else
				{
					z0adk(z0ZzZzabk.z0xsk + permissionLevel.ToString());
				}
				return true;
			}
			return false;
		}
		/// <summary>
		/// Three exact string matches are each swapped for a fixed replacement. Any other value is
		/// returned unchanged.
		/// </summary>
		internal static string z0jdk(string p0)
		{
			string result;
			if (p0 == z0ZzZzvlf.z0uak)
			{
				result = z0ZzZzxhf.z0esk;
			}
			else if (p0 == z0ZzZzxlf.z0rsk)
			{
				result = z0ZzZzwxg.z0bdk;
			}
			else if (p0 == z0ZzZzfhf.z0udk)
			{
				result = z0ZzZzpzg.z0osk;
			}
			else
			{
				result = p0;
			}
			return result;
		}
		public void z0nb()
		{
			// Each document gets the z0ZzZzezg.z0sdk notification and a page refresh check. After
			// the default view style step, a second loop sends z0ZzZztjf.z0ydk to the same
			// documents.
			z0ib();
			if (this.Options.ContentEncoding != null)
			{
				this.z0jdk(this.Options.ContentEncoding);
			}
			foreach (RenraNia.Writer.Dom.XTextDocument document in z0adk())
			{
				document.z0hi(z0ZzZzezg.z0sdk, this, true);
				document.CheckPageRefreshed();
			}
			WriterHtmlViewStyle viewStyle = (WriterHtmlViewStyle)this.Options.z0pdk();
			if (viewStyle == default(WriterHtmlViewStyle))
			{
				z0hdk_jiejie20250110151206();
			}
			foreach (RenraNia.Writer.Dom.XTextDocument document in z0adk())
			{
				document.z0hi(z0ZzZztjf.z0ydk, this, true);
			}
		}
		private void z0ddk()
		{
			z0ZzZzzek element;
			string firstValue;
			string secondValue;
			string thirdValue;
			bool canMerge;
			bool hasCommonValue;
			z0ZzZzmek attributes;
			z0ZzZzpek attribute;
			element = z0gdk();
			// Merging needs the z0gdk() element to be of kind z0ZzZzggf.z0gsk and to have at least
			// three children.
			canMerge = element != null && element.z0ylk() == z0ZzZzggf.z0gsk && element.z0hkk().z0isk() >= 3;
			if (canMerge)
			{
				z0ZzZzfnj<string> firstValues = new z0ZzZzfnj<string>();
				z0ZzZzfnj<string> secondValues = new z0ZzZzfnj<string>();
				z0ZzZzfnj<string> thirdValues = new z0ZzZzfnj<string>();
				// A snapshot of the children is walked, and the values of three attribute names
				// are counted with z0ldk(value, 1). Only children of kind z0ZzZzbxg.z0csk are
				// counted.
				foreach (z0ZzZzlrk child in element.z0hkk().ToArray())
				{
					if (child.z0ylk() == z0ZzZzbxg.z0csk)
					{
						foreach (z0ZzZzpek childAttribute in child.z0xlk().ToArray())
						{
							if (childAttribute.z0jdk() == z0ZzZzqzg.z0rsk)
							{
								firstValues.z0ldk(childAttribute.z0hdk(), 1);
							}
							else if (childAttribute.z0jdk() == z0ZzZzplf.z0ysk)
							{
								secondValues.z0ldk(childAttribute.z0hdk(), 1);
							}
							else if (childAttribute.z0jdk() == z0ZzZzzjf.z0xsk)
							{
								thirdValues.z0ldk(childAttribute.z0hdk(), 1);
							}
						}
					}
				}
				// The threshold is 40% of the child count, truncated, but never below 2. Three
				// children give 1.2, which is raised to 2. Ten children give 4.
				int minCount = (int)Math.Max(element.z0hkk().z0isk() * 0.4, 2);
				firstValue = firstValues.z0kdk(minCount);
				secondValue = secondValues.z0kdk(minCount);
				thirdValue = thirdValues.z0kdk(minCount);
				// The merge goes ahead if the first value qualifies, or if both the second and
				// third do. A qualifying second value is still hoisted when only the first also
				// qualifies.
				hasCommonValue = firstValue != null || (thirdValue != null && secondValue != null);
				if (!hasCommonValue)
				{
					return;
				}
				if (firstValue != null)
				{
					element.z0zfk(z0ZzZzmjf.z0wdk, firstValue);
				}
				if (secondValue != null)
				{
					element.z0zfk(z0ZzZzqlf.z0nak, secondValue);
				}
				if (thirdValue != null)
				{
					element.z0zfk(z0ZzZzagf.z0vsk, thirdValue);
				}
				foreach (z0ZzZzlrk child in element.z0hkk().ToArray())
				{
					if (child.z0ylk() == z0ZzZzbxg.z0csk)
					{
						attributes = child.z0xlk();
						// The loop runs backwards so that RemoveAt does not shift attributes that
						// have not been visited yet. Only attributes whose value equals the
						// hoisted value are removed, so children that differ keep their own.
						for (int index = attributes.z0isk() - 1; index >= 0; index--)
						{
							attribute = attributes[index];
							if (attribute.z0jdk() == z0ZzZzqzg.z0rsk && attribute.z0hdk() == firstValue)
							{
								attributes.RemoveAt(index);
							}
							else if (attribute.z0jdk() == z0ZzZzplf.z0ysk && attribute.z0hdk() == secondValue)
							{
								attributes.RemoveAt(index);
							}
							else if (attribute.z0jdk() == z0ZzZzzjf.z0xsk && attribute.z0hdk() == thirdValue)
							{
								attributes.RemoveAt(index);
							}
						}
					}
				}
			}
		}
		private bool z0kdk(RenraNia.Writer.Dom.XTextSignImageElement p0)
		{
			RenraNia.Writer.Dom.XTextContainerElement signContainer;
			DocumentSecurityOptions securityOptions;
			bool levelIsZero;
			bool hideFlag;
			// Data shorter than 100 characters, or missing data, never shows the flag.
			if (p0.z0edk() == null || p0.z0edk().Length < 100)
			{
				return false;
			}
			signContainer = p0.GetSignContainerElement();
			if (signContainer == null)
			{
				return false;
			}
			securityOptions = p0.z0si();
			// When the z0kdk() security level is 0, the method always returns false. Otherwise it
			// returns true only when SignState is neither 0 nor 1, and is not 2 while
			// ShowFlagForOnlySoftwareSign is set.
			levelIsZero = securityOptions.z0kdk() == 0;
			if ((p0.SignState == 0) && (!levelIsZero))
			{
				return false;
			}
			if ((int)p0.SignState == 2 && securityOptions.ShowFlagForOnlySoftwareSign)
			{
				return false;
			}
			hideFlag = (((int)p0.SignState == 1) || (p0.SignState == 0)) | levelIsZero;
			return !hideFlag;
		}
		private void z0hdk_jiejie20250110151206(string p0)
		{
			this.z0rdk(z0ZzZzigf.z0jqk);
			this.z0hdk(z0ZzZzklf.z0jak, z0ZzZzuzg.z0qdk);
			this.z0hdk(z0ZzZzbxg.z0usk, z0ZzZzvff.z0hsk);
			base.z0qdk();
			z0gdk_jiejie20250110151206(z0ZzZzxff.z0msk, z0ZzZzjdf.z0ksk);
			z0gdk_jiejie20250110151206(z0ZzZzngf.z0ndk, base.z0jdk(Options.z0usk()));
			z0gdk_jiejie20250110151206(z0ZzZzzzg.z0qqk, z0ZzZzczg.z0aak);
			z0gdk_jiejie20250110151206(z0ZzZzfkf.z0nsk, z0ZzZzjdf.z0ksk);
			z0gdk_jiejie20250110151206(z0ZzZzxff.z0msk, z0ZzZzclf.z0kdk);
			z0gdk_jiejie20250110151206(z0ZzZzzff.z0bdk, z0ZzZzzlf.z0kak);
			this.z0pb();
			this.z0rdk(z0ZzZzigf.z0jqk);
			this.z0hdk(z0ZzZzezg.z0vak, z0ZzZzkhf.z0cdk);
			this.z0hdk(z0ZzZzlkf.z0bak, z0ZzZzpzg.z0sak);
			base.z0qdk();
			z0gdk_jiejie20250110151206(z0ZzZztgf.z0qdk, z0ZzZzeff.z0rsk);
			z0gdk_jiejie20250110151206(z0ZzZzplf.z0nsk, z0ZzZzlzg.z0jdk);
			z0gdk_jiejie20250110151206(z0ZzZzklf.z0cdk, z0ZzZzuxg.z0pdk);
			this.z0pb();
			this.z0rdk(z0ZzZzexg.z0wdk);
			// A null p0 writes no text in the third block. Otherwise the text is transformed by
			// z0ZzZzkbj.z0rdk, and both constant substrings are removed from it.
			if (p0 != null)
			{
				p0 = z0ZzZzkbj.z0rdk(p0);
				p0 = p0.Replace(z0ZzZzvgf.z0bdk, string.Empty);
				p0 = p0.Replace(z0ZzZzhlf.z0edk, string.Empty);
				z0gdk_jiejie20250110151206(p0);
			}
			base.z0qdk();
			z0gdk_jiejie20250110151206(z0ZzZzklf.z0pdk, z0ZzZzyxg.z0nsk);
			z0gdk_jiejie20250110151206(z0ZzZzzjf.z0esk, z0ZzZzwhf.z0jak);
			z0gdk_jiejie20250110151206(z0ZzZzbkf.z0gdk, z0ZzZzalf.z0odk);
			this.z0pb();
			((z0ZzZzxnk)this).z0mdk();
			((z0ZzZzxnk)this).z0mdk();
		}
		public void z0kdk(RenraNia.Writer.Dom.XTextDocumentBodyElement p0)
		{
			// The z0udk() document is marked with z0zfk(true) before the render state is reset.
			if (base.z0udk() is z0ZzZzxek)
			{
				((z0ZzZzxek)base.z0udk()).z0zfk(true);
			}
			this.InitializeRenderState();
			// The cast to XTextContentElement picks the other z0jdk overload at compile time.
			// Mobile layout or z0bsk() uses the body-element overload instead.
			bool useMobileLayout = this.Options.IsMobileLayout || this.Options.z0bsk();
			if (useMobileLayout)
			{
				this.z0jdk(p0);
			}
			else
			{
				this.z0jdk((RenraNia.Writer.Dom.XTextContentElement)p0);
			}
		}
		private void z0kdk(RenraNia.Writer.Dom.XTextPageInfoElement p0)
		{
			string text;
			RenraNia.Writer.Dom.XTextDocument ownerDocument;
			bool hidden;
			int lastPageIndex;
			this.z0rdk(z0ZzZzexg.z0wdk);
			this.z0kdk(p0.GetType());
			this.z0kdk((object)p0);
			this.z0gdk(true);
			this.WriteBooleanState(false);
			// The visibility pair is written only for hidden elements, but the DisplayFormat pair
			// is always written.
			hidden = !p0.Visible;
			if (hidden)
			{
				this.z0hdk(z0ZzZzfgf.z0ksk, p0.Visible);
			}
			this.z0hdk(z0ZzZzgdf.z0isk, p0.DisplayFormat.ToString());
			base.z0qdk();
			hidden = !p0.Visible;
			if (hidden)
			{
				z0gdk_jiejie20250110151206(z0ZzZzplf.z0nsk, z0ZzZzelf.z0bsk);
			}
			text = p0.z0kdk();
			// When both options are set, ValueType 0 takes z0cdk().z0zdk() and ValueType 1 takes
			// z0vdk(). Any other value keeps the text from p0.z0kdk().
			if (Options.z0fak() && Options.z0dsk())
			{
				int valueType = (int)p0.ValueType;
				switch (valueType)
				{
					case 0:
						text = z0cdk().z0zdk().ToString();
						break;
					case 1:
						text = z0vdk().ToString();
						break;
				}
			}
			ownerDocument = p0.OwnerDocument;
			if (ownerDocument != null && ownerDocument.z0qsk())
			{
				lastPageIndex = ownerDocument.z0rrk_jiejie20250110151206().Count;
				// z0wdk() is made one-based. The other placeholder receives the page list count,
				// so 5 entries with z0wdk() at 2 give 3 and 5.
				int pageNumber = z0wdk() + 1;
				// A non-empty FormatString wins, and its two placeholders are replaced. Without
				// one, only ValueType 1 is replaced, with the page list count.
				if (p0.FormatString != null && p0.FormatString.Length > 0)
				{
					text = p0.FormatString.Replace(z0ZzZzshf.z0jsk, pageNumber.ToString());
					text = text.Replace(z0ZzZzphf.z0msk, lastPageIndex.ToString());
				}
				else if ((int)p0.ValueType == 1)
				{
					text = lastPageIndex.ToString();
				}
			}
			// The font and final text are passed to z0jdk before the color pair is written. The
			// text node itself is written only after z0pb.
			this.z0jdk(p0.RuntimeStyle.Font, text, false);
			z0gdk_jiejie20250110151206(z0ZzZzklf.z0pdk, base.z0jdk(p0.RuntimeStyle.Color));
			this.z0pb();
			z0gdk_jiejie20250110151206(text);
			((z0ZzZzxnk)this).z0mdk();
		}
	}
}
