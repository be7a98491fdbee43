/*
 * Prepares an XTextDocument for paged printing according to control options, alongside a few small
 * members of the control engine. The static z0zfk method works in passes. It may first turn
 * recorded en spaces back into spaces, then copies view and border flags into the document's view
 * options. CollectElements then gathers objects, containers and paragraph flags, and each list is
 * adjusted in turn. After that it trims en spaces ahead of paragraph flags, may append a paragraph
 * after a final table, and finishes with doc.z0py(). FixTextAndSpace rewrites spaces and tabs as
 * en spaces across the DOM tree, and Dispose releases held documents and the z0gsk member and
 * drops the engine's references.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Printing;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer.Controls
{
    public sealed partial class WebWriterControlEngine : IDisposable
    {
        /// <summary>
        /// Static, so every engine instance reads and writes the same z0csk field;
        /// EditorBrowsableState.Never hides it from editor completion lists.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string PasswordUpperString
        {
            get
            {
                return z0csk;
            }
            set
            {
                z0csk = value;
            }
        }

        /// <summary>
        /// 按控件选项为打印（分页视图）准备文档。
        /// When fixEmptyInputFieldWhenPrint is false, empty input fields get no added space.
        /// </summary>
        internal static void z0zfk(XTextDocument doc , WebWriterControlOptions option , bool fixEmptyInputFieldWhenPrint = true)
        {
            // Each en space in doc.z0vpk becomes an ordinary space, then the list is cleared and
            // set to null, so a later call has nothing left to convert.
            if(option != null && option.PrintENSPasWhitespace)
            {
                if(doc.z0vpk != null)
                {
                    foreach(XTextCharElement ensp in doc.z0vpk)
                    {
                        if(ensp.z0jsk == '\u2002')
                        {
                            ensp.z0jsk = ' ';
                        }
                    }
                    doc.z0vpk.Clear();
                    doc.z0vpk = null;
                }
            }
            DocumentViewOptions dvOptions = doc.ViewOptions;
            // Any nonzero z0ask() turns both view flags on and zero turns both off, so earlier
            // values of these two flags never survive this call.
            if(option.z0ask() != 0)
            {
                dvOptions.z0zfk(true);
                dvOptions.z0ldk(true);
            }
            else
            {
                dvOptions.z0zfk(false);
                dvOptions.z0ldk(false);
            }
            // z0ysk() is cast straight to DCRenderVisibility; 2 and 3 keep field borders in print,
            // 1 ignores them, and any other value leaves IgnoreFieldBorderWhenPrint as it was.
            doc.Options.z0fdk().FieldBorderPrintVisibility = (DCRenderVisibility)option.z0ysk();
            if(option.z0ysk() == 3 || option.z0ysk() == 2)
            {
                dvOptions.IgnoreFieldBorderWhenPrint = false;
            }
            else if(option.z0ysk() == 1)
            {
                dvOptions.IgnoreFieldBorderWhenPrint = true;
            }
            // Empty fields are considered for hiding only when both view flags are off; the en
            // space placeholder step at the end of the field loop runs only when z0tdk() is off.
            bool checkEmptyFields = !dvOptions.z0hdk() && !dvOptions.z0gdk();
            bool checkFieldPlaceholder = !dvOptions.z0tdk();

            XTextElementList objectList = new XTextElementList();
            XTextElementList containerList = new XTextElementList();
            XTextElementList paragraphFlagList = new XTextElementList();
            // One call fills all three lists; objects are processed first, then containers, then
            // paragraph flags, each over a snapshot array of its list.
            CollectElements(doc, containerList , objectList , paragraphFlagList);

            // A None print visibility drops the object from output, while Hidden keeps it in
            // layout but makes all its style colors transparent.
            foreach(XTextElement item in objectList.ToArray())
            {
                XTextObjectElement obj = (XTextObjectElement)item;
                if(obj.PrintVisibility == ElementVisibility.None)
                {
                    obj.Visible = false;
                    continue;
                }
                if(obj.PrintVisibility == ElementVisibility.Hidden)
                {
                    DocumentContentStyle objStyle = obj.Style;
                    objStyle.z0jdk(Color.Transparent);
                    objStyle.z0ldk(Color.Transparent);
                    objStyle.z0ddk(Color.Transparent);
                    objStyle.PrintColor = Color.Transparent;
                    objStyle.PrintBackColor = Color.Transparent;
                }
                // Width and height are converted from document units to pixels and truncated to
                // int, and GetThumbnailImage replaces the element's image with one of exactly that
                // pixel size.
                if((obj is XTextImageElement) && option.PrintImageUsingCompressedData)
                {
                    XTextImageElement image = obj as XTextImageElement;
                    int width = (int)(GraphicsUnitConvert.Convert(image.Width,GraphicsUnit.Document,GraphicsUnit.Pixel));
                    int height = (int)(GraphicsUnitConvert.Convert(image.Height,GraphicsUnit.Document,GraphicsUnit.Pixel));
                    image.Image = image.Image.GetThumbnailImage(width,height);
                }
            }

            foreach(XTextElement item in containerList.ToArray())
            {
                XTextContainerElement container = (XTextContainerElement)item;
                if(container.PrintVisibility == ElementVisibility.None)
                {
                    container.Visible = false;
                    continue;
                }
                // A hidden container keeps its place in layout but prints nothing visible; an
                // input field also gets transparent text, background text and border, and its
                // PrintVisibility is reset to Visible so it is laid out like a shown field.
                if(container.PrintVisibility == ElementVisibility.Hidden)
                {
                    DocumentContentStyle containerStyle = container.Style;
                    containerStyle.z0jdk(Color.Transparent);
                    containerStyle.z0ldk(Color.Transparent);
                    containerStyle.z0ddk(Color.Transparent);
                    containerStyle.PrintColor = Color.Transparent;
                    containerStyle.PrintBackColor = Color.Transparent;
                    XTextInputFieldElement hiddenField = container as XTextInputFieldElement;
                    if(hiddenField != null)
                    {
                        hiddenField.EnableFieldTextColor = true;
                        hiddenField.BackgroundTextColor = Color.Transparent;
                        hiddenField.TextColor = Color.Transparent;
                        hiddenField.BorderColor = Color.Transparent;
                        hiddenField.PrintVisibility = ElementVisibility.Visible;
                    }
                    // A hidden row keeps its cells, but each cell loses all content and gets
                    // z0zdk(0f); the row is then marked Visible, so it prints as an empty row
                    // instead of disappearing.
                    XTextTableRowElement row = container as XTextTableRowElement;
                    if(row != null)
                    {
                        // The enumerator is disposed in finally so it is released even if clearing
                        // a cell throws.
                        DCList<XTextElement>.z0rkj cellEnumerator = row.Cells.z0vsk();
                        try
                        {
                            while(cellEnumerator.MoveNext())
                            {
                                XTextTableCellElement rowCell = (XTextTableCellElement)cellEnumerator.Current;
                                rowCell.Elements.Clear();
                                rowCell.Style.z0zdk(0f);
                            }
                        }
                        finally
                        {
                            cellEnumerator.Dispose();
                        }
                        row.PrintVisibility = ElementVisibility.Visible;
                    }
                }
                // For cells with a slant split line, the four colors are set on the style fetched
                // from doc.ContentStyles by the cell's StyleIndex, not through cell.Style.
                if((container is XTextTableCellElement) && doc.Options.z0fdk().z0idk())
                {
                    XTextTableCellElement cell = container as XTextTableCellElement;
                    if(cell.SlantSplitLineStyle != 0)
                    {
                        DocumentContentStyle cellStyle = doc.ContentStyles.GetStyle(cell.StyleIndex) as DocumentContentStyle;
                        cellStyle.z0kdk(Color.Black);
                        cellStyle.z0hdk(Color.Black);
                        cellStyle.z0fdk(Color.Black);
                        cellStyle.z0gdk(Color.Black);
                    }
                }
                // Only input fields go on to the steps below.
                if(!(container is XTextInputFieldElement))
                {
                    continue;
                }
                // A field with HiddenPrintWhenEmpty and no children is hidden and skips every
                // later step, including the placeholder.
                if(container.HiddenPrintWhenEmpty && container.Elements.z0isk() == 0)
                {
                    container.Visible = false;
                    continue;
                }
                XTextInputFieldElement field = container as XTextInputFieldElement;
                XTextSignImageElement signImage = field.Elements.z0fdk<XTextSignImageElement>();
                // A field holding a sign image is left untouched from here on.
                if(signImage != null)
                {
                    continue;
                }
                // With z0ysk() 1, both z0zfk and z0ldk get empty strings; with 2, both get an en
                // space. The placeholder step below can overwrite either.
                if(option.z0ysk() == 1)
                {
                    field.z0zfk(string.Empty);
                    ((XTextFieldElementBase)field).z0ldk(string.Empty);
                }
                else if(option.z0ysk() == 2)
                {
                    field.z0zfk("\u2002");
                    ((XTextFieldElementBase)field).z0ldk("\u2002");
                }
                bool hideField = false;
                // Example: checkEmptyFields true, SpecifyWidth 0, BackgroundText "x", z0ur() false
                // and no children gives a hidden field with PrintVisibility None. A field whose
                // children are all logically deleted also counts as empty unless
                // doc.Options.z0jdk().z0adk() is true.
                if(checkEmptyFields
                    && field.SpecifyWidth == 0f
                    && !string.IsNullOrEmpty(field.BackgroundText)
                    && !field.z0ur())
                {
                    hideField = field.Elements.z0isk() == 0 || (IsAllElementsLogicDeleted(field) && !doc.Options.z0jdk().z0adk());
                }
                if(hideField)
                {
                    field.Visible = false;
                    field.PrintVisibility = ElementVisibility.None;
                }
                else
                {
                    // When appendSpace holds, a single ' ' char is added only if
                    // fixEmptyInputFieldWhenPrint is true. It carries the field's StyleIndex, and
                    // z0zfk(true) is then called on the field.
                    bool appendSpace;
                    // A space is appended either when z0ask() is 0 and the field is empty with a
                    // nonzero z0vdk() and a nonzero z0ndk(), or when the field is empty, has no
                    // z0jdk() text, and its runtime style has a border on all four sides.
                    if(option.z0ask() == 0
                        && field.ElementsCount == 0
                        && Math.Abs(field.SpecifyWidth) > 0f
                        && field.z0ndk() != 0)
                    {
                        appendSpace = true;
                    }
                    else
                    {
                        appendSpace = field.ElementsCount == 0
                            && string.IsNullOrEmpty(field.BackgroundText)
                            && field.RuntimeStyle.HasFullBorder;
                    }
                    if(appendSpace)
                    {
                        if(fixEmptyInputFieldWhenPrint)
                        {
                            XTextCharElement space = new XTextCharElement(' ' , field, doc, field.StyleIndex);
                            field.Elements.Add(space);
                            field.z0zfk(true);
                        }
                    }
                    else if(option.z0ask() == 3 && string.IsNullOrEmpty(field.Text))
                    {
                        // With z0ask() 3 and empty Text, the background text color becomes
                        // RGB(254,254,254) rather than pure white, along with style z0kdk(true)
                        // and z0zdk(1f).
                        field.BackgroundTextColor = Color.FromArgb(254 , 254 , 254);
                        field.Style.z0kdk(true);
                        field.Style.z0zdk(1f);
                    }
                    else
                    {
                        // With z0ask() 1, a field that has no children, or only logically deleted
                        // ones under the same z0adk() rule as above, gets near-white background
                        // text and a white border.
                        bool nearWhiteBorder = option.z0ask() == 1
                            && (field.Elements.z0isk() == 0 || (IsAllElementsLogicDeleted(field) && !doc.Options.z0jdk().z0adk()));
                        if(nearWhiteBorder)
                        {
                            field.BackgroundTextColor = Color.FromArgb(254 , 254 , 254);
                            field.BorderColor = Color.White;
                        }
                    }
                }
                // The en space placeholder is set only when the placeholder check is on, the field
                // has no nonzero z0ddk() setting, was not given a space above (TabStop), and is not among
                // z0rtk()'s elements.
                if(checkFieldPlaceholder
                    && !(field.FieldSettings != null && field.FieldSettings.z0ddk() != 0)
                    && field.TabStop != DCBooleanValue.True
                    && !doc.Header.Elements.Contains(field))
                {
                    ((XTextFieldElementBase)field).z0ldk("\u2002");
                    // Both values become an en space, replacing whatever the z0ysk() branch set.
                    // This also runs for fields hidden above, because hideField does not skip it.
                    field.z0zfk("\u2002");
                }
            }

            // Collects indices of styles whose z0xsk() is false and whose z0bdk() is Transparent;
            // the scan runs from the last index down, but only membership is used later.
            List<int> pfstyles = new List<int>();
            for(int styleIndex = doc.ContentStyles.Styles.z0isk() - 1 ; styleIndex >= 0 ; styleIndex--)
            {
                ContentStyle aa = doc.ContentStyles.Styles[styleIndex];
                if(aa.z0xsk() == false && aa.z0bdk() == Color.Transparent)
                {
                    pfstyles.Add(styleIndex);
                }
            }
            // Trimming runs only if at least one such style exists and
            // RemoveWhiteCharBeforePWhenPrint is on.
            bool removeWhiteChars = pfstyles.Count > 0 && option.RemoveWhiteCharBeforePWhenPrint;
            if(removeWhiteChars)
            {
                foreach(XTextElement item in paragraphFlagList.ToArray())
                {
                    XTextParagraphFlagElement flag = (XTextParagraphFlagElement)item;
                    XTextElementList elements = flag.Parent.Elements;
                    // The walk goes left from the flag and removes consecutive en space chars
                    // whose z0msk is negative or listed in pfstyles, stopping at the first other
                    // element. Example: [A, ensp, ensp, ¶] gives index 3, removes positions 2 then
                    // 1, and stops at A, leaving [A, ¶]. A flag at index 0 has nothing before it.
                    int index = elements.FastIndexOf(flag);
                    if(index > 0)
                    {
                        for(index = index - 1 ; index >= 0 ; index--)
                        {
                            XTextCharElement old = elements[index] as XTextCharElement;
                            if(old != null && old.z0jsk == '\u2002' && (old.z0msk < 0 || pfstyles.Contains(old.z0msk)))
                            {
                                elements.RemoveAt(index);
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                }
            }

            // If z0li() returns grid line info with z0hdk() and z0ldk() both true, and z0vqk()
            // ends in a table or in a table followed by a paragraph flag, a string element with
            // fixed text and a new paragraph flag are appended, both owned by doc.
            DCGridLineInfo gridLine = doc.z0vqk().z0li();
            if(gridLine != null && gridLine.z0hdk() && gridLine.z0ldk())
            {
                bool flag = doc.z0vqk().LastChild is XTextTableElement
                    || (doc.z0vqk().LastChild is XTextParagraphFlagElement && doc.z0vqk().LastChild.PreviousElement is XTextTableElement);
                if(flag)
                {
                    XTextParagraphFlagElement fe = new XTextParagraphFlagElement();
                    fe.OwnerDocument = doc;
                    XTextStringElement se = new XTextStringElement();
                    se.OwnerDocument = doc;
                    se.Text = "江门市滨海新区药物专用职业培训学校";
                    doc.z0vqk().Elements.Add(se);
                    doc.z0vqk().Elements.Add(fe);
                }
            }
            // z0py() runs last, after every element edit above.
            doc.z0py();
        }

        private string getPwordCharHash()
        {
            return null;
        }

        [Browsable(false)]
        internal string ClientState
        {
            // Returns an empty string when z0ksk().z0jsk() is null or empty; otherwise returns
            // that value passed through CreateUrl.
            get
            {
                if(string.IsNullOrEmpty(z0ksk().z0jsk()))
                {
                    return string.Empty;
                }
                else
                {
                    string txt128 = this.CreateUrl(z0ksk().z0jsk());
                    return txt128;
                }
            }
        }

        internal static void AddChildObjectComplete(string code)
        {
            // Forwards code to the static XTextDocument.z0odk and touches no engine state.
            XTextDocument.z0odk(code);
        }

        /// <summary>
        /// Walks the DOM tree and replaces every space or tab with an en space: in single char
        /// elements through z0jdk()/z0kdk(), and inside string elements by rewriting Text.
        /// </summary>
        private static void FixTextAndSpace(XTextDocument doc)
        {
            DomTreeNodeEnumerable nodes = new DomTreeNodeEnumerable(doc, false);
            nodes.z0ldk(false);
            System.Collections.IEnumerator enumrator = nodes.GetEnumerator();
            try
            {
                while(enumrator.MoveNext())
                {
                    XTextElement elem = (XTextElement)enumrator.Current;
                    if(elem is XTextCharElement)
                    {
                        XTextCharElement charElement = (XTextCharElement)elem;
                        bool hasCharElement = charElement.z0jdk() == ' ' || charElement.z0jdk() == '\t';
                        if(hasCharElement)
                        {
                            charElement.z0kdk('\u2002');
                        }
                    }
                    else if(elem is XTextStringElement)
                    {
                        XTextStringElement strElement = (XTextStringElement)elem;
                        string strE = strElement.Text;
                        // Null or empty Text is left as is.
                        bool canTheStringEReplace = (strE != null && strE.Length > 0);
                        if(canTheStringEReplace)
                        {
                            strE = strE.Replace(' ','\u2002');
                            strE = strE.Replace('\t','\u2002');
                            strElement.Text = strE;
                        }
                        // CancelChild stops the walk from descending into the string element, so
                        // only its Text is changed.
                        nodes.CancelChild();
                    }
                }
            }
            finally
            {
                // The enumerator is disposed only if it implements IDisposable.
                if(enumrator is IDisposable) ((IDisposable)enumrator).Dispose();
            }
        }

        public void Dispose()
        {
            // Documents in z0hak are disposed only when z0dak is true; otherwise the list is left
            // as it is. The remaining references are cleared in every case. Because z0hak and
            // z0gsk are set to null, a second call disposes nothing again.
            if(z0dak)
            {
                if(z0hak != null)
                {
                    foreach(XTextDocument doc in z0hak)
                    {
                        doc.Dispose();
                    }
                    z0hak.Clear();
                    z0hak = null;
                }
            }
            z0vak = null;
            z0qak = null;
            _ServerHost = null;
            z0usk = null;
            if(z0gsk != null)
            {
                z0gsk.Dispose();
                z0gsk = null;
            }
            _Options = null;
            host = null;
        }
    }
}
