/*
 * Walks the element tree of a body's owner document in document order and writes output for
 * titles, tables, input fields, images, check box and radio groups, media and barcodes. A single
 * loop over a DomTreeNodeEnumerable picks a branch by element type and prunes invisible subtrees
 * with CancelChild. Two local lists record grouped input fields and check boxes already written,
 * so later members of a group are skipped. A flag carried across iterations ensures each title
 * block gets one matching z0mdk call, either before the next title or after the loop. The file
 * also converts lengths to whole pixels and sets the isLastPage field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Writer;
using RenraNia.Writer.Dom;
namespace zzz
{
    internal partial class HtmlOutputProvider : z0ZzZzxnk, z0ZzZznsj
    {
        /// <summary>
        /// The dispatch is on the concrete element type, and the first matching branch wins. A
        /// title label is the exception: it runs its own block and then can still fall through to
        /// the type checks below.
        /// </summary>
        private void z0jdk(XTextDocumentBodyElement body)
        {
            XTextDocument document = body.OwnerDocument;
            // The DOM state is fixed and z0sdk is called before the enumerable is built, so the
            // walk sees the document as these calls leave it.
            document.FixDomState();
            document.z0sdk( true );
            DomTreeNodeEnumerable nodes = new DomTreeNodeEnumerable( document.z0vqk(), false );
            nodes.z0ldk( true );
            nodes.z0zfk( true );
            List<XTextElement> handledCheckBoxes = new List<XTextElement>();
            XTextElementList handledFields = new XTextElementList();
            bool flag_Title_added = false;
            // The enumerator is driven by hand rather than with foreach, so the finally block
            // below has to dispose it.
            IEnumerator enumerator = nodes.GetEnumerator();
            try
            {
                while ( enumerator.MoveNext() )
                {
                    XTextElement element = (XTextElement)enumerator.Current;
                    // An invisible element is skipped along with all of its descendants, because
                    // CancelChild stops the walk from entering its children.
                    if ( !element.RuntimeVisible )
                    {
                        nodes.CancelChild();
                        continue;
                    }
                    // A TitleLevel of -1 marks a label that is not a title. Any other value,
                    // including 0, makes the label a title.
                    bool isTitle = element is XTextLabelElement
                        && element.RuntimeStyle.TitleLevel != -1;
                    if ( isTitle )
                    {
                        // A title block that is still open from an earlier title gets its z0mdk
                        // call here, before the new block starts, so title blocks never nest.
                        if ( flag_Title_added )
                        {
                            ( (z0ZzZzxnk)this ).z0mdk();
                            flag_Title_added = false;
                        }
                        this.z0rdk( z0ZzZzzhf.z0vsk );
                        this.z0hdk( z0ZzZzbxg.z0usk, z0ZzZzvff.z0hsk );
                        this.z0hdk( z0ZzZzxhf.z0ddk, z0ZzZzzzg.z0osk );
                        this.z0hdk( z0ZzZzcxg.z0ask, element.z0tdk() );
                        this.WriteBooleanState( false );
                        this.z0hdk( z0ZzZzjdf.z0qsk, z0ZzZzfff.z0gsk );
                        this.z0hdk( z0ZzZzchf.z0vsk, z0ZzZzxhf.z0udk );
                        string indent = string.Empty;
                        // The indent is z0ZzZzjzg.z0usk repeated TitleLevel times. For example,
                        // level 2 gives two copies and level 0 gives none.
                        for ( int level = 0; level < element.RuntimeStyle.TitleLevel; level++ )
                        {
                            indent += z0ZzZzjzg.z0usk;
                        }
                        this.z0hdk( z0ZzZzoxg.z0dsk, indent + ( (XTextLabelElement)element ).Text );
                        ( (z0ZzZzxnk)this ).z0cdk();
                        // The block started by z0cdk stays open until the next title or the end of
                        // the walk.
                        flag_Title_added = true;
                        this.z0rdk( z0ZzZzigf.z0jqk );
                        this.z0hdk( z0ZzZzbxg.z0usk, z0ZzZzvff.z0hsk );
                        // The value written here is element.z0tdk() plus a suffix, which keeps it
                        // distinct from the bare z0tdk() value written for the title itself.
                        this.z0hdk( z0ZzZzcxg.z0ask, element.z0tdk() + z0ZzZzaff.z0rdk );
                    }
                    if ( element is XTextTableElement )
                    {
                        XTextTableElement table = (XTextTableElement)element;
                        this.z0rdk( z0ZzZzigf.z0jqk );
                        this.z0hdk( z0ZzZzcxg.z0ask, z0ZzZzczg.z0pdk );
                        // The cell enumerator is in a using block so it is disposed even if
                        // writing a cell throws.
                        using ( DCList<XTextElement>.z0rkj cells = table.Cells.z0vsk() )
                        {
                            while ( cells.MoveNext() )
                            {
                                XTextTableCellElement cell = (XTextTableCellElement)cells.Current;
                                XTextDocument cellDocument = new XTextDocument();
                                cellDocument.z0vqk().Elements.AddRangeRaw( cell.Elements );
                                this.z0rdk( z0ZzZzqjf.z0lsk );
                                this.z0hdk( z0ZzZzbxg.z0usk, z0ZzZzvff.z0hsk );
                                this.z0hdk( z0ZzZzezg.z0vak, z0ZzZzikf.z0csk );
                                base.z0qdk();
                                this.z0gdk_jiejie20250110151206( z0ZzZznlf.z0lak, z0ZzZzdjf.z0cdk );
                                this.z0pb();
                                // Each cell's content is written by a recursive call. The call is
                                // wrapped in the calls above and followed by a z0mdk, so every
                                // cell gets a matching pair.
                                this.z0jdk(cell);
                                ( (z0ZzZzxnk)this ).z0mdk();
                            }
                        }
                        ( (z0ZzZzxnk)this ).z0mdk();
                    }
                    else if ( element is XTextInputFieldElement )
                    {
                        XTextInputFieldElement field = (XTextInputFieldElement)element;
                        // A field counts as image-only when its first child is an image. In that
                        // case the image is written in place of the field's text.
                        bool imageOnly = field.HasElements()
                            && field.Elements[ 0 ] is XTextImageElement;
                        if ( imageOnly )
                        {
                            string imageText = this.z0kdk( field.FirstChild );
                            this.z0hdk_jiejie20250110151206( imageText );
                            this.z0gdk( field.FirstChild );
                            ( (z0ZzZzxnk)this ).z0mdk();
                        }
                        else if ( field.Name != null
                            && field.Name != string.Empty )
                        {
                            // A named field that was already written as part of an earlier
                            // same-name group is skipped.
                            if ( handledFields.Contains( field ) )
                            {
                                continue;
                            }
                            // Every element sharing the name is added to handledFields at once, so
                            // the whole group is written at its first occurrence in the walk.
                            XTextElementList sameNameFields = field.OwnerDocument.GetElementsByName( field.Name );
                            handledFields.AddRange( sameNameFields );
                            string fieldName = null;
                            // The label is the first non-empty name among the group's input
                            // fields. Elements that are not XTextInputFieldElement are passed over
                            // by the as-cast, and the label falls back to an empty string if none
                            // qualifies.
                            for ( int index = 0; index < sameNameFields.z0isk(); index++ )
                            {
                                XTextInputFieldElement item = sameNameFields[ index ] as XTextInputFieldElement;
                                if ( item != null
                                    && item.Name != null
                                    && item.Name.Length > 0 )
                                {
                                    fieldName = item.Name;
                                    break;
                                }
                            }
                            if ( fieldName == null )
                            {
                                fieldName = string.Empty;
                            }
                            this.z0hdk_jiejie20250110151206( fieldName );
                            // Each input field in the group is written in turn, and each gets its
                            // own z0mdk. The whole group then gets one more z0mdk after this loop.
                            for ( int index = 0; index < sameNameFields.z0isk(); index++ )
                            {
                                XTextInputFieldElement item = sameNameFields[ index ] as XTextInputFieldElement;
                                if ( item != null )
                                {
                                    this.z0ddk( this.z0kdk( (XTextElement)item ) );
                                    this.z0gdk(item);
                                    ( (z0ZzZzxnk)this ).z0mdk();
                                }
                            }
                            ( (z0ZzZzxnk)this ).z0mdk();
                        }
                        else
                        {
                            string fieldText = this.z0kdk( (XTextElement)field );
                            this.z0hdk_jiejie20250110151206( fieldText );
                            this.z0gdk(field);
                            ( (z0ZzZzxnk)this ).z0mdk();
                            // An unnamed field is written as a whole here, so the walk does not
                            // descend into its children.
                            nodes.CancelChild();
                        }
                    }
                    else if ( element is XTextImageElement )
                    {
                        string imageText = this.z0kdk( element );
                        this.z0hdk_jiejie20250110151206( imageText );
                        this.z0gdk( element );
                        ( (z0ZzZzxnk)this ).z0mdk();
                    }
                    else if ( element is XTextCheckBoxElementBase )
                    {
                        // A check box already written as part of an earlier group is skipped, so
                        // each group is written only once.
                        if ( handledCheckBoxes.Contains( element ) )
                        {
                            continue;
                        }
                        // A radio box where z0ask() returns 1 and that has no name forms a group
                        // of its own. It does not call GetElementsInSameGroup.
                        bool single = element is XTextRadioBoxElement
                            && ( (XTextRadioBoxElement)element ).z0ask() == 1
                            && string.IsNullOrEmpty( ( (XTextObjectElement)element ).Name );
                        XTextElementList group;
                        if ( single )
                        {
                            group = new XTextElementList();
                            group.Add( element );
                        }
                        else
                        {
                            group = ( (XTextCheckBoxElementBase)element ).GetElementsInSameGroup();
                        }
                        handledCheckBoxes.AddRange( group );
                        string groupName = null;
                        // The group's label is the first non-empty Name in the group, or an empty
                        // string if every name is null or empty.
                        using ( DCList<XTextElement>.z0rkj items = group.z0vsk() )
                        {
                            while ( items.MoveNext() )
                            {
                                XTextCheckBoxElementBase item = (XTextCheckBoxElementBase)items.Current;
                                if ( ( (XTextObjectElement)item ).Name != null
                                    && ( (XTextObjectElement)item ).Name.Length > 0 )
                                {
                                    groupName = ( (XTextObjectElement)item ).Name;
                                    break;
                                }
                            }
                        }
                        if ( groupName == null )
                        {
                            groupName = string.Empty;
                        }
                        this.z0hdk_jiejie20250110151206( groupName );
                        for ( int index = 0; index < group.z0isk(); index++ )
                        {
                            XTextCheckBoxElementBase checkBox = (XTextCheckBoxElementBase)group[ index ];
                            bool captionSet = false;
                            // When a check box has no caption, one is built from the sibling
                            // elements that follow it. Characters are appended until the z0ZzZzkbj
                            // predicate matches a character, or until an element appears that is
                            // not a char, string or label. For example, the chars Y, e, s followed
                            // by a table give the caption "Yes".
                            if ( checkBox.Caption == null
                                || checkBox.Caption.Length == 0 )
                            {
                                XTextElementList siblings = checkBox.Parent.Elements;
                                int position = siblings.IndexOf( checkBox );
                                // A check box that is not found among its parent's elements gets
                                // no derived caption.
                                if ( position >= 0 )
                                {
                                    StringBuilder caption = new StringBuilder();
                                    for ( int next = position + 1; next < siblings.z0isk(); next++ )
                                    {
                                        if ( siblings[ next ] is XTextCharElement )
                                        {
                                            char character = ( (XTextCharElement)siblings[ next ] ).z0jsk;
                                            if ( z0ZzZzkbj.z0sdk_caldavel20250110151206( character ) )
                                            {
                                                break;
                                            }
                                            caption.Append( character );
                                        }
                                        else if ( siblings[ next ] is XTextStringElement
                                            || siblings[ next ] is XTextLabelElement )
                                        {
                                            caption.Append( siblings[ next ] is XTextLabelElement
                                                ? ( (XTextLabelElement)siblings[ next ] ).Text
                                                : ( (XTextStringElement)siblings[ next ] ).ToString() );
                                        }
                                        else
                                        {
                                            break;
                                        }
                                    }
                                    // The derived caption is set only for the write below and is
                                    // cleared again afterwards, which is what captionSet records.
                                    checkBox.Caption = caption.ToString();
                                    captionSet = true;
                                }
                            }
                            if ( single )
                            {
                                // A lone radio box goes through z0kdk and its return value is not
                                // used. Grouped boxes go through z0gdk instead.
                                this.z0kdk( checkBox );
                            }
                            else
                            {
                                this.z0gdk( (XTextElement)checkBox );
                            }
                            if ( captionSet )
                            {
                                // Resetting the caption to null returns the element to its earlier
                                // empty caption once output is done.
                                checkBox.Caption = null;
                            }
                        }
                        ( (z0ZzZzxnk)this ).z0mdk();
                    }
                    else if ( element is XTextMediaElement
                        || element is XTextNewBarcodeElement
                        || element is XTextTDBarcodeElement )
                    {
                        // Media and both barcode kinds share the image path: the element's z0kdk
                        // text is written, then the element itself, then z0mdk.
                        string elementText = this.z0kdk( element );
                        this.z0hdk_jiejie20250110151206( elementText );
                        this.z0gdk( element );
                        ( (z0ZzZzxnk)this ).z0mdk();
                    }
                }
            }
            finally
            {
                // The enumerator is disposed only if it implements IDisposable, and the disposal
                // goes through z0ZzZzpvg.z0zfk.
                IDisposable disposable = enumerator as IDisposable;
                if ( disposable != null )
                {
                    z0ZzZzpvg.z0zfk( disposable );
                }
            }
            // A title block still open when the walk ends gets its matching z0mdk call here.
            if ( flag_Title_added )
            {
                ( (z0ZzZzxnk)this ).z0mdk();
            }
            handledCheckBoxes.Clear();
        }

        /// <summary>
        /// Converts a length in the document's graphics unit to whole pixels and passes the result
        /// to z0hdk.
        /// </summary>
        public string z0gdk(float length)
        {
            // Zero and negative lengths are not converted and return the constant z0ZzZzpkf.z0csk
            // instead.
            if ( length <= 0f )
            {
                return z0ZzZzpkf.z0csk;
            }
            float pixels = GraphicsUnitConvert.Convert( length, this.documentGraphicsUnit, GraphicsUnit.Pixel );
            // A conversion result of exactly zero is raised to 1.
            if ( pixels == 0f )
            {
                pixels = 1f;
            }
            // The cast truncates toward zero, so 3.7 pixels becomes 3.
            return this.z0hdk( (int)pixels );
        }

        /// <summary>
        /// SpecialName marks this method as a special member such as an accessor. All it does is
        /// store the flag in isLastPage.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public void z0jdk( bool value )
        {
            this.isLastPage = value;
        }
    }
}
