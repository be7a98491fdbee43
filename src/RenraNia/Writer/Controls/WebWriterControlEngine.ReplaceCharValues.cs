/*
 * Walks a document element list depth-first and rewrites, in place, every character element whose
 * value equals one configured source character to a configured target character, leaving the list
 * structure itself untouched.
 */
using System;
using RenraNia.Printing;
using RenraNia.Security;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Serialization;
using RenraNia.Writer.SpellChecking;
using RenraNia.Writer.Security;
using System.Web.UI;
using RenraNia.Common;
using RenraNia.Writer.HTML;
using RenraNia.Writer.RTF;
using RenraNia.Script;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// Engine class for DocumentEditor control on Browser
    /// </summary>
    public sealed partial class WebWriterControlEngine : IDisposable
    {
        /// <summary>
        /// Replace a specific character value in the character elements, including nested containers
        /// </summary>
        /// <param name="elements">Document element list</param>
        private static void ReplaceCharValues(XTextElementList elements)
        {
            // A null or empty list ends this branch without change, which also covers containers
            // whose child list is null or empty during recursion.
            if (elements == null || elements.Count == 0)
            {
                return;
            }
            using (DCList<XTextElement>.Enumerator enu = elements.GetEnumerator())
            {
                while (enu.MoveNext())
                {
                    XTextElement element = enu.Current;
                    // Containers are not checked themselves; recursing into their child list
                    // reaches characters nested at any depth.
                    if (element is XTextContainerElement)
                    {
                        ReplaceCharValues(((XTextContainerElement)element).Elements);
                    }
                    else if (element is XTextCharElement)
                    {
                        XTextCharElement charElement = (XTextCharElement)element;
                        // Only exact matches are changed; all other characters and non-character
                        // elements are left as they are.
                        if (charElement.CharValue == WriterConstValues.ReplaceSourceChar)
                        {
                            charElement.CharValue = WriterConstValues.ReplaceTargetChar;
                        }
                    }
                }
            }
        }
    }
}
