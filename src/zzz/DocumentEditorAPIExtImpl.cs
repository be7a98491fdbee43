/*
 * Implements the editor extension points declared in DocumentEditorAPIExt: list items for input
 * fields, paste limits and clearing pasted formats, data-binding reports, setting element text and
 * inserting sub-documents. Register passes an instance to XTextDocument.z0ddk.
 * MaxTextLengthForPaste in doc.BehaviorOptions drives two members: FilterPasteText works on plain
 * text, and CheckPasteElements counts character elements. GetDataSourceBindingList is the one tree
 * walk that GetDataSourceNames and GetDataSourceBindingText both call, so changing which bindings
 * it keeps changes all three results. ConvertDocument, SetCurrentListItem and FormatCheckBoxValue
 * still return the same null or false as the base.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
namespace zzz
{
    /// <summary>
    /// Each override works on the document passed in and keeps no state of its own between calls.
    /// </summary>
    internal class DocumentEditorAPIExtImpl : DocumentEditorAPIExt
    {
        /// <summary>
        /// Returns false only when eleId does not find an XTextInputFieldElement. Otherwise it
        /// creates FieldSettings and ListSource when they are missing, adds the text/value pair,
        /// and returns true.
        /// </summary>
        public override bool AddListItem (RenraNia.Writer.Dom.XTextDocument doc , string eleId , string text , string value, bool clear )
        {
            RenraNia.Writer.Dom.XTextInputFieldElement element = doc.GetElementById(eleId) as RenraNia.Writer.Dom.XTextInputFieldElement;
            if (element != null)
            {
                if (element.FieldSettings == null)
                {
                    element.FieldSettings = new RenraNia.Writer.Dom.InputFieldSettings();
                }
                // This runs on every call, on new and on existing settings, before the list source
                // is touched.
                element.FieldSettings.z0zfk(1);
                if (element.FieldSettings.ListSource == null)
                {
                    element.FieldSettings.ListSource = new RenraNia.Writer.Data.ListSourceInfo();
                }

                // A true clear puts the pair in the fixed Items collection. A false clear puts it
                // in the collection that z0zfk() returns, which RuntimeItems fills when it is
                // empty.
                if (clear)
                {
                    if (element.FieldSettings.ListSource.Items == null)
                    {
                        element.FieldSettings.ListSource.z0zfk(new RenraNia.Writer.Data.ListItemCollection());
                    }
                    element.FieldSettings.ListSource.Items.AddByTextValue(text , value);
                } else {
                    if (element.FieldSettings.ListSource.z0zfk() == null)
                    {
                        element.FieldSettings.ListSource.RuntimeItems = new RenraNia.Writer.Data.ListItemCollection();
                    }
                    element.FieldSettings.ListSource.z0zfk().AddByTextValue(text, value);
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// A MaxTextLengthForPaste of 0 means no limit. A positive value rejects the whole paste
        /// once there are more character elements than the limit. A negative value keeps the first
        /// |value| characters and removes the rest. The method returns false only in the positive
        /// case.
        /// </summary>
        public override bool CheckPasteElements (RenraNia.Writer.Dom.XTextDocument doc , RenraNia.Writer.Dom.XTextElementList list , bool clearContent)
        {
            // An empty or null list always passes, so the limit below never sees it.
            if (list == null || list.z0isk() == 0)
            {
                return true;
            }
            int max = doc.BehaviorOptions.MaxTextLengthForPaste;
            if (max == 0)
            {
                return true;
            }
            int absMax = Math.Abs(max);
            int textLength = 0;
            var findList = new RenraNia.Writer.Dom.XTextElementList();
            var enumer = new RenraNia.Writer.Dom.DomTreeNodeEnumerable(list);
            enumer.z0ldk(false);
            // Only XTextCharElement instances are counted, so fields, images and paragraph flags
            // never use up the limit. For example, with max = -3 and five characters, the fourth
            // and fifth go into findList.
            foreach (RenraNia.Writer.Dom.XTextElement ele in enumer)
            {
                if (ele is RenraNia.Writer.Dom.XTextCharElement)
                {
                    textLength++;
                    if (textLength > absMax)
                    {
                        if (max > 0)
                        {
                            return false;
                        }
                        else
                        {
                            findList.Add(ele);
                        }
                    }
                }
            }
            // Removal waits until the walk is over, so the tree being enumerated is never changed
            // during the walk. An element at the top level of list is removed from list. A nested
            // element is removed from its parent's Elements, and only if that collection still
            // holds it.
            if (findList.z0isk() > 0)
            {
                foreach (RenraNia.Writer.Dom.XTextElement ele in findList)
                {
                    if (list.Contains(ele))
                    {
                        list.Remove(ele);
                    }
                    else
                    {
                        bool hasParent = ele.Parent != null && ele .Parent .Elements .Contains (ele );
                        if (hasParent)
                        {
                            ele.Parent.Elements.Remove(ele);
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Each call makes a new EditableDependentHelper for the given document.
        /// </summary>
        public override z0ZzZzyaj CreateContentHandler(RenraNia.Writer.Dom.XTextDocument doc)
        {
            return new EditableDependentHelper(doc);
        }
        

        /// <summary>
        /// Returns an empty string when both value flags are false or both type flags are false.
        /// Only checked elements are ever included. getValueChecked adds the z0mdk() text and
        /// getValueUnchecked adds Name. strValue separates the entries and also the two parts
        /// inside one entry. For example, with strValue "," and both value flags set, two checked
        /// boxes A (name n1) and B (name n2) give "A,n1,B,n2".
        /// </summary>
        public override string GetCheckedElementsText ( RenraNia.Writer.Dom.XTextDocument doc , string strValue , bool getValueOfCheckBox , bool getValueOfRadioBox , bool getValueChecked , bool getValueUnchecked )
        {

            if (getValueChecked == false && getValueUnchecked == false)
            {
                return string.Empty;
            }
            if (getValueOfCheckBox == false && getValueOfRadioBox == false)
            {
                return string.Empty;
            }
            RenraNia.Writer.Dom.XTextElementList list = doc.GetElementsByType( RenraNia.Writer.Dom.XTextCheckBoxElementBase.ELEMENT_TYPE );
            System.Text.StringBuilder textValue = new System.Text.StringBuilder();
            foreach (RenraNia.Writer.Dom.XTextCheckBoxElementBase ele in list)
            {
                if (ele.Checked)
                {
                    if (getValueOfCheckBox == false && ele is RenraNia.Writer.Dom.XTextCheckBoxElement)
                    {
                        continue;
                    }
                    if (getValueOfRadioBox == false && ele is RenraNia.Writer.Dom.XTextRadioBoxElement)
                    {
                        continue;
                    }
                    // No separator goes in before the first entry, and none at all when strValue
                    // is null.
                    if (textValue.Length > 0 && strValue != null)
                    {
                        textValue.Append(strValue);
                    }
                    if (getValueChecked)
                    {
                        textValue.Append(((RenraNia.Writer.Dom.XTextElement)ele).z0mdk());
                    }
                    if (getValueChecked && getValueUnchecked && strValue != null)
                    {
                        textValue.Append(strValue);
                    }
                    if (getValueUnchecked)
                    {
                        textValue.Append(((RenraNia.Writer.Dom.XTextObjectElement)ele).Name);
                    }
                }
            }
            return textValue.ToString();
 
        }

        /// <summary>
        /// Each DataSource from the binding list is passed to z0kdk on a z0ZzZzlnj builder, and the
        /// result comes from the builder's ToString. A null list gives the text of an empty
        /// builder.
        /// </summary>
        public override string GetDataSourceNames(RenraNia.Writer.Dom.XTextDocument doc)
        {
            RenraNia.Writer.Dom.DataSourceBindingDescriptionList list 
                = this.GetDataSourceBindingList(doc);
            var sb = new z0ZzZzlnj();
            sb.z0zfk(true);
            if (list != null)
            {
                foreach (RenraNia.Writer.Dom.DataSourceBindingDescription desc in list)
                {
                    sb.z0kdk(desc.DataSource);
                }
            }
            return sb.ToString();
           
        }

        public override string ConvertDocument ( RenraNia.Writer.Dom.XTextDocument doc , string writerSaveConfig , string openPassword  )
        {
            return null ;
        }

        /// <summary>
        /// Each call creates a new instance and passes it to the static XTextDocument.z0ddk.
        /// </summary>
        public static void Register ()
        {
            RenraNia.Writer.Dom.XTextDocument.z0ddk(new DocumentEditorAPIExtImpl ());
        }


        /// <summary>
        /// Walks the whole document with DomTreeNodeEnumerable(doc, false). It takes ValueBinding
        /// from check and radio boxes, containers and labels, in that order of type tests. Results
        /// follow the order of the tree walk.
        /// </summary>
        public override RenraNia.Writer.Dom.DataSourceBindingDescriptionList GetDataSourceBindingList ( RenraNia.Writer.Dom.XTextDocument doc )
        {
            RenraNia.Writer.Dom.DataSourceBindingDescriptionList result = new RenraNia.Writer.Dom.DataSourceBindingDescriptionList();
            foreach (RenraNia.Writer.Dom.XTextElement ele in new RenraNia.Writer.Dom.DomTreeNodeEnumerable(doc, false))
            {
                RenraNia.Writer.Data.XDataBinding binding = null;
                if (ele is RenraNia.Writer.Dom.XTextCheckBoxElementBase)
                {
                     RenraNia.Writer.Dom.XTextCheckBoxElementBase checkbox = (RenraNia.Writer.Dom.XTextCheckBoxElementBase)ele;
                    binding = checkbox.ValueBinding;
                }
                else if (ele is RenraNia.Writer.Dom.XTextContainerElement)
                {
                     RenraNia.Writer.Dom.XTextContainerElement e2 = (RenraNia.Writer.Dom.XTextContainerElement)ele;
                    binding = e2.ValueBinding;
                }
                else if (ele is RenraNia.Writer.Dom.XTextLabelElementBase)
                {
                   RenraNia.Writer.Dom.XTextLabelElementBase label = (RenraNia.Writer.Dom.XTextLabelElementBase)ele;
                    binding = label.ValueBinding;
                }
                // A binding is kept only when it is present and IsEmptyBinding is false. Other
                // element types leave binding null and are skipped.
                bool bindingIsValid = binding != null && binding.IsEmptyBinding == false;
                if (bindingIsValid)
                {
                    RenraNia.Writer.Dom.DataSourceBindingDescription desc = new RenraNia.Writer.Dom.DataSourceBindingDescription();
                    desc.DataSource = binding.z0hdk();
                    // BindingPath prefers z0ldk() and uses z0fdk() only when z0ldk() is null or
                    // empty.
                    if (string.IsNullOrEmpty(binding.z0ldk()))
                    {
                        desc.BindingPath = binding.z0fdk();
                    }
                    else
                    {
                        desc.BindingPath = binding.z0ldk();
                    }
                    desc.ElementID = ele.z0mdk();
                    desc.Element = ele;
                    desc.FormatString = binding.z0sdk();
                    desc.AutoUpdate = binding.z0jdk();
                    desc.Readonly = binding.z0zfk();
                    result.Add(desc);
                }
            }
            return result;
        }

        /// <summary>
        /// Does nothing unless AutoClearTextFormatWhenPasteOrInsertContent is set. Otherwise every
        /// element in the list gets one of three style indexes taken from the current style info.
        /// </summary>
        public override void ClearPasteContentFormat ( RenraNia.Writer.Dom.XTextDocument doc , RenraNia.Writer.Dom.XTextElementList list )
        {
            if (doc.BehaviorOptions.AutoClearTextFormatWhenPasteOrInsertContent == false)
            {
                return;
            }
            // The three indexes are looked up once before the loop, so every element of one kind
            // in the list gets the same index.
            int normalStyle = doc.ContentStyles.GetStyleIndex(doc.CurrentStyleInfo.z0zfk());
            int paragraphStyleIndex = doc.ContentStyles.GetStyleIndex(doc.CurrentStyleInfo.Paragraph);
            int cellStyleIndex = doc.ContentStyles.GetStyleIndex(doc.CurrentStyleInfo.Cell);
            RenraNia.Writer.Dom.DomTreeNodeEnumerable enumer = new RenraNia.Writer.Dom.DomTreeNodeEnumerable(list);
            enumer.z0ldk(false);
            enumer.z0zfk(false);
            foreach (RenraNia.Writer.Dom.XTextElement ele in enumer)
            {
                // Paragraph flags get the paragraph style and table cells get the cell style.
                // Every other element, containers included, gets the z0zfk() style.
                if (ele is RenraNia.Writer.Dom.XTextParagraphFlagElement)
                {
                    ele.StyleIndex = paragraphStyleIndex;
                }
                else if (ele is RenraNia.Writer.Dom.XTextTableCellElement)
                {
                    ele.StyleIndex = cellStyleIndex;
                }
                else
                {
                    ele.StyleIndex = normalStyle;
                }
            }
        }

        /// <summary>
        /// Writes the binding list to a z0ZzZzzbj writer and returns the text from z0ldk(). Each
        /// description's block is closed by z0jdk before the next one starts. AutoUpdate and
        /// Readonly are written with bool.ToString, so they appear as "True" or "False".
        /// </summary>
        public override string GetDataSourceBindingText(RenraNia.Writer.Dom.XTextDocument doc)
        {
             RenraNia.Writer.Dom.DataSourceBindingDescriptionList list = this .GetDataSourceBindingList(doc);
             z0ZzZzzbj ss = new z0ZzZzzbj (true );
             if (list != null)
             {
                 ss.z0zfk ();
                 ss.z0zfk (z0ZzZzdff .z0psk );
                 
                 foreach (RenraNia.Writer.Dom.DataSourceBindingDescription desc in list)
                 {
                     ss.z0zfk ( z0ZzZzgkf .z0bdk);
                     ss.z0zfk (z0ZzZzgjf .z0vdk, desc.DataSource);
                     ss.z0zfk (z0ZzZzwxg .z0usk, desc.BindingPath);
                     ss.z0zfk (z0ZzZzfgf .z0mdk, desc.ElementID);
                     ss.z0zfk(z0ZzZzylf .z0pdk , desc.FormatString);
                     ss.z0zfk (z0ZzZzvff .z0fdk , desc.AutoUpdate .ToString ());
                     ss.z0zfk (z0ZzZzoxg .z0rdk , desc.Readonly .ToString ());
                    
                     ss.z0jdk ();
                 }
                 // These closing calls run once after the loop and only when the list is not null,
                 // matching the two opening calls before the loop.
                 ss.z0jdk ();
                 ss.z0kdk();
             }
             return ss.z0ldk ();
        }

        /// <summary>
        /// Each call makes a new z0ZzZzfmk for the given document.
        /// </summary>
        public override z0ZzZzoaj CreateFieldHandler(RenraNia.Writer.Dom.XTextDocument doc)
        {
            return new z0ZzZzfmk(doc);
        }

        /// <summary>
        /// Throws when ele is null. Containers return the result of SetEditorTextExt. Labels, check
        /// and radio boxes and all other elements return true.
        /// </summary>
        public override bool SetElementText ( RenraNia.Writer.Dom.XTextDocument doc , RenraNia.Writer.Dom.XTextElement ele , string text )
        {
            if (ele == null)
            {
                throw new ArgumentNullException(z0ZzZzhlf.z0udk);
            }
            if ( ele is RenraNia.Writer.Dom.XTextContainerElement )
            {
                RenraNia.Writer.Dom.XTextContainerElement cele = (RenraNia.Writer.Dom.XTextContainerElement)ele;
                return cele.SetEditorTextExt(text, RenraNia.Writer.Dom.DomAccessFlags.None, true, true);
            }
            else if (ele is RenraNia.Writer.Dom.XTextLabelElement)
            {
                RenraNia.Writer.Dom.XTextLabelElement cele = (RenraNia.Writer.Dom.XTextLabelElement)ele;
                // A label is changed and redrawn only when the text really differs. z0dm() decides
                // between a full EditorRefreshView and a simple InvalidateView.
                if (cele.Text != text)
                {
                    cele.Text = text;
                    if (cele.z0dm())
                    {
                        cele.EditorRefreshView();
                    }
                    else
                    {
                        cele.InvalidateView();
                    }
                }   
                return true;             
            }
            else if (ele is RenraNia.Writer.Dom.XTextCheckBoxElementBase)
            {
                RenraNia.Writer.Dom.XTextCheckBoxElementBase cele = (RenraNia.Writer.Dom.XTextCheckBoxElementBase)ele;
                // For check and radio boxes the text goes into CheckValue, not into a shown
                // caption.
                if (cele.CheckValue != text)
                {
                    cele.CheckValue = text;
                    cele.EditorRefreshView();
                }
                return true;
            }
            else
            {
                ele.Text = text;
                return true;                
            }
        }

        /// <summary>
        /// Puts the sub-document right after the last XTextSubDocumentElement among the children of
        /// z0vqk(), or at index 0 if there is none. For example, children [p, sd, sd, p] give an
        /// insert at index 3.
        /// </summary>
        public override void AppendSubDocument ( RenraNia.Writer.Dom.XTextDocument document , RenraNia.Writer.Dom.XTextSubDocumentElement subDocument )
        {
            if (subDocument == null)
            {
                throw new ArgumentNullException(z0ZzZzmgf.z0ask);
            }

            bool inserted = false;
            for (int iCount = document.z0vqk().Elements.z0isk() - 1; iCount >= 0; iCount--)
            {
                if (document.z0vqk().Elements[iCount] is RenraNia.Writer.Dom.XTextSubDocumentElement)
                {
                    document.z0vqk().Elements.Insert(iCount + 1, subDocument);
                    inserted = true;
                    break;
                }
            }
            if (!inserted)
            {
                document.z0vqk().Elements.Insert(0, subDocument);
            }
            // FixDomState runs before the view is refreshed, so the new node's state is set before
            // it is drawn and its first line is selected.
            subDocument.FixDomState();
            subDocument.EditorRefreshView();
            subDocument.SelectFirstLine();
        }

        public override bool SetCurrentListItem ( RenraNia.Writer.Dom.XTextDocument doc , string text , string listItemText , string listItemValue )
        {
            return false;
        }

        public override string FilterPasteText ( RenraNia.Writer.Dom.XTextDocument doc , string text , bool multiple )
        {
            if (!string.IsNullOrEmpty(text))
            {
                int absMax = doc.BehaviorOptions.MaxTextLengthForPaste;
                if (absMax > 0)
                {   
                    if (z0ZzZzzaj.z0zfk(146))
                    {
                        if (text.Length >= absMax)
                        {
                            return null;
                        }
                    }
                }
                else
                {
                    if (absMax < 0 )
                    {
                        int max = Math.Abs(absMax);
                        if (text.Length > max)
                        {
                            text = text.Substring(0, max);
                        }
                    }
                }
            }
            return text;
        }

        /// <summary>
        /// Throws when subDocument is null. When the current element sits directly in the body, the
        /// insert goes through DocumentControler.InsertElement and returns at once, without the
        /// flag handling or the refresh below.
        /// </summary>
        public override void InsertSubDocument(RenraNia.Writer.Dom.XTextDocument doc, RenraNia.Writer.Dom.XTextSubDocumentElement subDocument, bool SelectElementAfterInsertOperation)
        {
            if (subDocument == null)
            {
                throw new ArgumentNullException(z0ZzZzmgf.z0ask);
            }
            if (doc.CurrentElement.Parent is RenraNia.Writer.Dom.XTextDocumentBodyElement)
            {
                doc.DocumentControler.InsertElement(subDocument);
                return;
            }
            // A caret in any header or footer, including those for the first page, is rejected
            // with an exception.
            if (doc.CurrentElement.Parent is RenraNia.Writer.Dom.XTextDocumentHeaderElement
                || doc.CurrentElement.Parent is RenraNia.Writer.Dom.XTextDocumentFooterElement
                || doc.CurrentElement.Parent is RenraNia.Writer.Dom.XTextDocumentFooterForFirstPageElement
                || doc.CurrentElement.Parent is RenraNia.Writer.Dom.XTextDocumentHeaderForFirstPageElement)
            {
                throw new Exception(z0ZzZzdzg.z0edk);
            }
            RenraNia.Writer.Dom.XTextElement ele = doc.CurrentElement;
            // Climbs from the current element until its parent's z0ydk() matches one of the five
            // type constants. The element reached must then sit directly in the body, or an
            // exception is thrown.
            while (true)
            {
                string parentType = ((RenraNia.Writer.Dom.XTextElement)ele.Parent).z0ydk();
                bool moveUp = parentType != z0ZzZzclf.z0usk
                    && parentType != z0ZzZzxkf.z0ask
                    && parentType != z0ZzZzqzg.z0pak
                    && parentType != z0ZzZzmjf.z0kak
                    && parentType != z0ZzZzezg.z0sqk;
                if (moveUp)
                {
                    ele = ele.Parent;
                }
                else
                {
                    break;
                }
            }
            if (!(ele.Parent is RenraNia.Writer.Dom.XTextDocumentBodyElement))
            {
                throw new Exception(z0ZzZzdzg.z0edk);
            }
            // A true flag inserts before the reached element and a false flag inserts after it.
            if (SelectElementAfterInsertOperation)
            {
                ele.Parent.Elements.InsertBefore(ele, subDocument);
            }
            else
            {
                ele.Parent.Elements.InsertAfter(ele, subDocument);
            }
            // The parent is then set to z0vqk(), and the same fix, refresh and select steps follow
            // as in AppendSubDocument.
            subDocument.Parent = doc.z0vqk();
            subDocument.FixDomState();
            subDocument.EditorRefreshView();
            subDocument.SelectFirstLine();
        }

        /// <summary>
        /// Returns null whatever the arguments are, the same as the base.
        /// </summary>
        public override string FormatCheckBoxValue (

                    RenraNia.Writer.Dom.XTextDocument doc , 
                    string itemValue ,
		            string itemUnchecked ,
		            string contentChecked ,
		            string contentUnchecked ,
		            string checkedItemValue ,
		            string uncheckedItemValue ,
		            string missingItemValue  ,
		            string valueSplitChar
                    )
        { 
            return null;   
        }
    }
}
