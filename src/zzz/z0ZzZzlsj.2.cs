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
                foreach (z0ZzZzfsj handler in z0ZzZzssj.z0ldk())
                {
                    if (handler is z0ZzZzysj)
                    {
                        return handler.Name;
                    }
                }
            }
            return z0ZzZzhzg.z0wsk;
        }
    }
}
