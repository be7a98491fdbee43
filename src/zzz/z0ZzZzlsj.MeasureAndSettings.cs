using System;
using System.Configuration;
using System.Globalization;
using RenraNia.Drawing;
using RenraNia.Writer.Dom;

namespace zzz
{
    internal static partial class z0ZzZzlsj
    {
        /// <summary>
        /// Measures the elements again on the given canvas through paint arguments of the
        /// document; with includeChildren the children of container elements are measured first.
        /// </summary>
        internal static void z0zfk(DCGraphics graphics, XTextDocument document, XTextElementList elements, bool includeChildren)
        {
            if (graphics == null || document == null || elements == null)
            {
                return;
            }
            DocumentPaintEventArgs args = document.CreateRenderContext(graphics, DocumentRenderMode.Paint);
            foreach (XTextElement element in elements)
            {
                XTextContainerElement container = element as XTextContainerElement;
                if (includeChildren && container != null && container.Elements != null)
                {
                    z0zfk(graphics, document, container.Elements, true);
                }
                element.RefreshSize(args);
            }
        }

        /// <summary>
        /// A setting of the application's configuration (appSettings) read as T; the default
        /// when it is not set or does not convert.
        /// </summary>
        internal static T z0ldk<T>(string name, T defaultValue)
        {
            string text = null;
            try
            {
                text = ConfigurationManager.AppSettings[name];
            }
            catch (ConfigurationException)
            {
                return defaultValue;
            }
            if (string.IsNullOrEmpty(text))
            {
                return defaultValue;
            }
            try
            {
                return (T)Convert.ChangeType(text.Trim(), typeof(T), CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                return defaultValue;
            }
            catch (InvalidCastException)
            {
                return defaultValue;
            }
            catch (OverflowException)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// The name of the format a document's text is written in: the RTF handler's name when
        /// the text starts as RTF does, else the XML format.
        /// </summary>
        internal static string z0fdk(string text)
        {
            if (text != null && text.TrimStart().StartsWith("{\\rtf", StringComparison.Ordinal))
            {
                foreach (z0ZzZzfsj handler in TextFormatList.z0ldk())
                {
                    if (handler is z0ZzZzysj)
                    {
                        return handler.Name;
                    }
                }
            }
            return z0ZzZzhzg.z0wsk;
        }

        /// <summary>
        /// Measures the elements again on the document's own canvas (see z0zfk with a canvas).
        /// </summary>
        internal static void z0kdk(XTextDocument document, XTextElementList elements, bool includeChildren)
        {
            if (document == null)
            {
                return;
            }
            using (DCGraphics graphics = document.CreateGraphics())
            {
                z0zfk(graphics, document, elements, includeChildren);
            }
        }

        /// <summary>
        /// The library's main type, set by the host handler's start-up (z0ZzZzrmk).
        /// </summary>
        internal static Type z0idk = null;

        /// <summary>
        /// The library's version text, set by the host handler's start-up (z0ZzZzrmk).
        /// </summary>
        internal static string z0edk = null;

        /// <summary>
        /// The elements of a line group as the RTF exporter writes them: each run of characters
        /// of one parent in one style (background text of a field apart) becomes one string
        /// element; other elements stay as they are. With selectionOnly, elements outside the
        /// document's selection are left out. With a parent given, the new runs get it as Parent.
        /// </summary>
        internal static XTextElementList z0hdk(XTextElementList elements, bool selectionOnly, XTextContainerElement parent)
        {
            XTextElementList result = new XTextElementList();
            if (elements == null)
            {
                return result;
            }
            XTextStringElement run = null;
            foreach (XTextElement element in elements)
            {
                if (element == null)
                {
                    continue;
                }
                if (selectionOnly
                    && element.OwnerDocument != null
                    && element.OwnerDocument.Selection != null
                    && element.OwnerDocument.Selection.Contains(element) == false)
                {
                    continue;
                }
                XTextCharElement c = element as XTextCharElement;
                if (c == null)
                {
                    run = null;
                    result.Add(element);
                    continue;
                }
                if (run == null
                    || run.StyleIndex != c.StyleIndex
                    || run.z0jdk() != c.IsBackgroundText
                    || run.z0fdk().Parent != c.Parent)
                {
                    run = new XTextStringElement();
                    run.OwnerDocument = c.OwnerDocument;
                    run.Parent = parent ?? c.Parent;
                    run.z0ldk(c.IsBackgroundText);
                    result.Add(run);
                }
                run.z0zfk(c, c.ToString());
            }
            return result;
        }
    }
}
