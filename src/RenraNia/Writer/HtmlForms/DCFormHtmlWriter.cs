/*
 * Turns an XTextDocument into an HTML form string, and writes posted form values back into such a
 * document. GetHtml builds the html, head, body and form skeleton with an XmlTextWriter over a
 * StringWriter, loads a DCFormDocument from the source document and passes it to WriteDocument.
 * WriteDocument walks the element tree through WriteElementsToXml, which sends each element to the
 * WriteXml overload for its kind, and group items recurse back into it. Ids and names come from
 * CombineName with a parent name, so controls inside a group item get item-prefixed names. Button
 * click scripts collect in _JsScripts during the walk, and WriteDocument emits them as one script
 * block at the end and then clears the dictionary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.IO;
using System.Runtime.InteropServices;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Data;
using RenraNia.Common;
using RenraNia.Design;
using System.Diagnostics.CodeAnalysis;

namespace RenraNia.Writer.HtmlForms
{
    /// <summary>
    /// Html表单文档对象写入接口类
    /// </summary>
    [ComVisible( false )]
    public class DCFormHtmlWriter
    {
        /// <summary>
        /// Maps generated function names to button click script bodies. The button writer creates
        /// it on first use, and WriteDocument reads it and resets it to null once the script block
        /// is written, so it only holds state during one WriteDocument call. Concurrent calls on
        /// one instance would share it.
        /// </summary>
        private Dictionary<string , string> _JsScripts = null;

        /// <summary>
        /// Width in pixels used only by the multi-item checkbox layout, where each item span gets
        /// half of it minus 20. With the default 500, that is 230px.
        /// </summary>
        private int _TargetContentWidth = 500;
        public DCFormHtmlWriter()
        {
        }

        /// <summary>
        /// 目标内容宽度
        /// </summary>
        /// <remarks>
        /// 目标内容宽度指的是表单中可以用来输入的空间宽度，
        /// 请根据表单的具体应用情况设置此属性。
        /// </remarks>
        public int TargetContentWidth
        {
            get
            {
                return _TargetContentWidth;
            }
            set
            {
                _TargetContentWidth = value;
            }
        }

        /// <summary>
        /// Sends each element to the WriteXml overload for its runtime type. The first matching
        /// check wins, so if one type derives from another, the derived type must be tested first.
        /// Elements of any other type are skipped silently, and parentName passes through unchanged
        /// (null at the document's top level).
        /// </summary>
        private void WriteElementsToXml( DCFormElementList elements ,
            XmlWriter writer , string parentName )
        {
            foreach( DCFormElement element in elements )
            {
                if( element is DCFormLabelElement )
                {
                    this.WriteXml( writer , (DCFormLabelElement)element , parentName );
                }
                else if( element is DCFormInputElement )
                {
                    this.WriteXml( writer , (DCFormInputElement)element , parentName );
                }
                else if( element is DCFormButtonElement )
                {
                    this.WriteXml( writer , (DCFormButtonElement)element , parentName );
                }
                else if( element is DCFormImageElement )
                {
                    this.WriteXml( writer , (DCFormImageElement)element , parentName );
                }
                else if( element is DCFormCheckBoxElementBase )
                {
                    this.WriteXml( writer ,
                        (DCFormCheckBoxElementBase)element , parentName );
                }
                else if( element is DCFormGroupElement )
                {
                    this.WriteXml( writer ,
                        (DCFormGroupElement)element , parentName );
                }
            }
        }

        /// <summary>
        /// 导出当前文档为Html字符串
        /// </summary>
        /// <returns>导出的Html字符串</returns>
        public string GetHtml( XTextDocument document )
        {
            StringWriter stringWriter = null;
            XmlTextWriter xmlWriter = null;
            stringWriter = new StringWriter();
            xmlWriter = new XmlTextWriter( stringWriter );
            // Formatting.None writes the markup without indentation or line breaks between
            // elements.
            xmlWriter.Formatting = Formatting.None;
            xmlWriter.WriteStartDocument();
            xmlWriter.WriteStartElement( "html" );
            xmlWriter.WriteStartElement( "head" );
            // The title falls back from Title to the document's content text and then to Name, and
            // the first value that is neither null nor empty wins. If all three are empty, no
            // title element is written.
            string title = GetFirstNotEmpty( new string[] { document.Title , 
                    document.DocumentContentText ,
                    document.Name } );
            if( title != null && title.Length > 0 )
            {
                xmlWriter.WriteElementString( "title" , title );
            }
            xmlWriter.WriteStartElement( "" );
            xmlWriter.WriteAttributeString( "name" , "" );
            xmlWriter.WriteAttributeString( "" , "" );
            xmlWriter.WriteAttributeString( "" , "" );
            xmlWriter.WriteEndElement();
            xmlWriter.WriteStartElement( "style" );
            // Cells get dotted borders on the top and left only, with bottom borders only on
            // LastRow cells and right borders only on LastColumn cells, so adjacent cells never
            // draw a shared edge twice.
            xmlWriter.WriteString( @"body{margin:0px;background:white}
table.BlankTable{font-size:10.5pt;}
table.BlankTable td{border-top:0.1em dotted silver;border-left:0.1em dotted silver}
table.BlankTable td.LastRow{border-bottom:0.1em dotted silver}
table.BlankTable td.LastColumn{border-right:0.1em dotted silver}" );
            // WriteFullEndElement forces an explicit closing tag instead of a self-closing one,
            // which browsers need in order to close elements such as style and head.
            xmlWriter.WriteFullEndElement();
            xmlWriter.WriteFullEndElement();
            xmlWriter.WriteStartElement( "body" );
            xmlWriter.WriteStartElement( "form" );
            xmlWriter.WriteAttributeString( "method" , "post" );
            xmlWriter.WriteAttributeString( "action" , string.Empty );
            xmlWriter.WriteStartElement( "input" );
            xmlWriter.WriteAttributeString( "type" , "" );
            xmlWriter.WriteAttributeString( "value" , "" );
            xmlWriter.WriteEndElement();
            // The form model is built only after the head and the opening form tag are written, so
            // WriteDocument writes its content inside the still-open form element.
            DCFormDocument formDoc = new DCFormDocument();
            formDoc.LoadFromDocument( document );
            WriteDocument( formDoc , xmlWriter );
            // The three full end elements close form, body and html, in that order.
            xmlWriter.WriteFullEndElement();
            xmlWriter.WriteFullEndElement();
            xmlWriter.WriteFullEndElement();
            xmlWriter.WriteEndDocument();
            // Close flushes the XmlTextWriter into the StringWriter before its text is read.
            xmlWriter.Close();
            string resultHtml = stringWriter.ToString();
            // GetSafeHtml may cut off text that comes before the first '<' it finds near the start
            // of the output.
            resultHtml = GetSafeHtml( resultHtml );
            return resultHtml;
        }


        /// <summary>
        /// 写入复选框对象
        /// </summary>
        /// <param name="writer">XML写入器</param>
        /// <param name="checkBox">复选框对象</param>
        /// <param name="parentName">父名称</param>
        private void WriteXml( XmlWriter writer , DCFormCheckBoxElementBase checkBox , string parentName )
        {
            // Every item's input shares checkBoxName as its name attribute, so the browser posts
            // the checked values under one key, and radio inputs sharing a name are mutually
            // exclusive.
            string checkBoxName = CombineName( parentName , checkBox.Name );
            writer.WriteStartElement( "div" );
            writer.WriteAttributeString( "type" , checkBox.GetType().Name );
            writer.WriteAttributeString( "id" , "fieldset_" + checkBoxName );
            writer.WriteAttributeString( "style" , "" );
            // A single item is written as a bare input plus span, with no heading and no width.
            // Otherwise a heading div comes first and the items follow two per line.
            if( checkBox.Items.Count == 1 )
            {
                DCFormCheckBoxItem item = checkBox.Items[ 0 ];
                writer.WriteStartElement( "input" );
                writer.WriteAttributeString( "type" , ( checkBox is DCFormCheckBoxElement ) ? "checkbox" : "radio" );
                writer.WriteAttributeString( zzz.z0ZzZzjzg.z0hak , item.InnerID.ToString() );
                WriteAttribute( writer , "id" , CombineName( parentName , item.RuntimeID ) );
                WriteAttribute( writer , "name" , checkBoxName );
                WriteAttribute( writer , "value" , item.Value );
                WriteAttribute( writer , "title" , item.Title );
                if( item.Checked )
                {
                    writer.WriteAttributeString( "checked" , "checked" );
                }
                writer.WriteEndElement();
                writer.WriteStartElement( "span" );
                WriteAttribute( writer , "id" , CombineName( parentName , item.RuntimeID ) );
                // When the text is null, the span stays empty, but WriteFullEndElement still
                // writes its closing tag.
                string itemText = item.Text;
                if( itemText != null )
                {
                    writer.WriteString( itemText );
                }
                writer.WriteFullEndElement();
            }
            else
            {
                writer.WriteStartElement( "div" );
                // The heading comes from Title, else from Text, and if both are empty the div is
                // written with no content.
                string titleText = GetFirstNotEmpty(
                    new string[] { checkBox.Title , checkBox.Text } );
                if( titleText != null && titleText.Length > 0 )
                {
                    writer.WriteString( titleText );
                }
                writer.WriteFullEndElement();
                // Integer division: with the default 500 this gives 500/2-20 = 230, and 501 also
                // gives 230, so two items fit on each line.
                int width = _TargetContentWidth / 2 - 20;
                for( int index = 0 ; index < checkBox.Items.Count ; index++ )
                {
                    // A br comes before items 2, 4, 6 and so on, so items 0 and 1 share the first
                    // line and items 2 and 3 the second. For example, five items take three lines.
                    if( index > 0
                        && ( index % 2 ) == 0 )
                    {
                        writer.WriteStartElement( "br" );
                        writer.WriteEndElement();
                    }
                    DCFormCheckBoxItem item = checkBox.Items[ index ];
                    writer.WriteStartElement( "input" );
                    writer.WriteAttributeString( "type" ,
                        ( checkBox is DCFormCheckBoxElement ) ? "checkbox" : "radio" );
                    writer.WriteAttributeString( zzz.z0ZzZzjzg.z0hak ,
                        item.InnerID.ToString() );
                    WriteAttribute( writer , "id" , CombineName( parentName , item.RuntimeID ) );
                    WriteAttribute( writer , "name" , checkBoxName );
                    WriteAttribute( writer , "value" , item.Value );
                    WriteAttribute( writer , "title" , item.Title );
                    if( item.Checked )
                    {
                        writer.WriteAttributeString( "checked" , "checked" );
                    }
                    writer.WriteEndElement();

                    writer.WriteStartElement( "span" );
                    WriteAttribute( writer , "id" ,
                        CombineName( parentName , item.RuntimeID ) );
                    writer.WriteAttributeString( "style" , ( "width:" + width.ToString() + "px" ) );
                    writer.WriteString( item.Text );
                    writer.WriteEndElement();
                }
            }
            writer.WriteFullEndElement();
        }

        /// <summary>
        /// EditorBrowsable(Never) hides this field from editor member lists, while it stays
        /// publicly accessible.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public static readonly string ReservedText = "";

        /// <summary>
        /// 写入属性到XML元素
        /// </summary>
        /// <param name="writer">XML写入器</param>
        /// <param name="name">属性名</param>
        /// <param name="value">属性值</param>
        private void WriteAttribute( XmlWriter writer , string name , string value )
        {
            // A null or empty value leaves the attribute out entirely rather than writing it
            // empty. Because of this, a null result from CombineName simply drops the id or name.
            if( value != null && value.Length > 0 )
            {
                writer.WriteAttributeString( name , value );
            }
        }

        /// <summary>
        /// 将控件表单对象转为XML格式
        /// </summary>
        /// <param name="writer">写入器</param>
        /// <param name="label">要写入的表单控件对象</param>
        /// <param name="parentName">父名称</param>
        private void WriteXml( XmlWriter writer , DCFormLabelElement label , string parentName )
        {
            // The label's FormValue becomes the div's text, and overflow:hidden clips text that
            // does not fit.
            writer.WriteStartElement( "div" );
            writer.WriteAttributeString( "style" , "overflow:hidden" );
            writer.WriteString( label.FormValue );
            writer.WriteFullEndElement();
        }

        /// <summary>
        /// 写出为Html格式
        /// </summary>
        /// <param name="document">表单文档对象</param>
        /// <param name="writer">XML写入器</param>
        public void WriteDocument( DCFormDocument document , XmlWriter writer )
        {
            // The outer div wraps the status bar and all top-level controls, and the script block
            // is written after it closes.
            writer.WriteStartElement( "div" );
            writer.WriteAttributeString( "style" , "overflow:hidden" );
            writer.WriteStartElement( "statusbar" );
            // The status bar shows Title whenever it is non-null, else FileName. Unlike
            // GetFirstNotEmpty, an empty but non-null Title still wins here.
            string documentTitle = document.Title;
            if( documentTitle != null )
            {
                writer.WriteString( documentTitle );
            }
            else if( document.FileName != null )
            {
                writer.WriteString( document.FileName );
            }
            writer.WriteFullEndElement();
            // Top-level elements get a null parent name, so CombineName returns their own ids and
            // names unchanged.
            WriteElementsToXml( document.ChildNodes , writer , null );
            writer.WriteFullEndElement();
            // Non-null only if a button with a click script was written during the walk just
            // above.
            if( _JsScripts != null )
            {
                writer.WriteStartElement( "script" );
                writer.WriteAttributeString( "language" , "javascript" );
                foreach( KeyValuePair<string , string> item in _JsScripts )
                {
                    // Each entry becomes a parameterless function. For example, key "Save" with
                    // value "alert(1);" gives "function Save(){", a newline, "alert(1);", a
                    // newline and "}".
                    writer.WriteString( "function " + item.Key + "(){" 
                        + Environment.NewLine + item.Value + Environment.NewLine + '}' );
                }
                writer.WriteFullEndElement();
                // The reset means the next call on this instance starts with no scripts, and
                // generated names count from 0 again.
                _JsScripts = null;
            }
        }

        /// <summary>
        /// 写入对象到XML
        /// </summary>
        /// <param name="writer">XML写入器</param>
        /// <param name="button">元素</param>
        /// <param name="parentName">父元素</param>
        private void WriteXml( XmlWriter writer , DCFormButtonElement button , string parentName )
        {
            // A br comes before every button, so each button starts on a new line.
            writer.WriteStartElement( "br" );
            writer.WriteEndElement();
            writer.WriteStartElement( "input" );
            writer.WriteAttributeString( "type" , "button" );
            // The id is the numeric InnerID, while the name combines the parent name with
            // RuntimeID.
            writer.WriteAttributeString( "id" ,
                button.InnerID.ToString() );
            WriteAttribute( writer , "name" ,
                CombineName( parentName , button.RuntimeID ) );
            WriteAttribute( writer , "value" , button.Text );
            // Only buttons with a non-empty click script get an onclick handler and a script
            // entry.
            if( button.ScriptTextForClick != null && button.ScriptTextForClick.Length > 0 )
            {
                if( _JsScripts == null )
                {
                    _JsScripts = new Dictionary<string , string>();
                }
                // The function name comes from Name, then from ScriptFunctionName, and otherwise
                // is generated from the current entry count. For example, with two entries already
                // present, an unnamed button gets java_script_function_2.
                string functionName = button.Name;
                if( functionName == null || functionName.Length == 0 )
                {
                    functionName = button.ScriptFunctionName;
                }
                bool needNewName = functionName == null || functionName.Length == 0;
                if( needNewName )
                {
                    functionName = "java_script_function_" + _JsScripts.Count.ToString();
                }
                // The name is made valid before the duplicate check, so the check compares the
                // final names that will be emitted.
                functionName = DesignUtils.GetValidName( functionName , '_' );
                // On a clash, suffixes _0 through _9 are tried in order. For example, if "Save"
                // and "Save_0" both exist, the new name becomes "Save_1".
                if( _JsScripts.ContainsKey( functionName ) )
                {
                    for( int i = 0 ; i < 10 ; i++ )
                    {
                        string newName = functionName + "_" + i.ToString();
                        if( !_JsScripts.ContainsKey( newName ) )
                        {
                            functionName = newName;
                            break;
                        }
                    }
                }
                _JsScripts[ functionName ] = button.ScriptTextForClick;
                // The onclick calls the generated function with no arguments, matching the
                // parameterless functions WriteDocument emits.
                writer.WriteAttributeString( "onclick" , functionName + "()" );
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// 写入图片对象到XML
        /// </summary>
        /// <param name="writer">XML写入器</param>
        /// <param name="image">图片元素</param>
        /// <param name="parentName">父元素</param>
        private void WriteXml( XmlWriter writer , DCFormImageElement image , string parentName )
        {
            writer.WriteStartElement( "" );
            // Inside a group item, the id carries the item name as a prefix.
            WriteAttribute( writer , "id" , CombineName( parentName , image.RuntimeID ) );
            WriteAttribute( writer , "title" , image.Title );
            WriteAttribute( writer , "" , image.Alt );
            // When the runtime source is null or empty, WriteAttribute leaves that attribute out.
            string imageSource = image.GetRuntimeImageSource();
            WriteAttribute( writer , "" , imageSource );
            writer.WriteEndElement();
        }
         
        /// <summary>
        /// Returns the html with leading text removed when the first '&lt;' lies past position 0
        /// within a short window near the start. Otherwise it returns the input unchanged, and null
        /// or empty input comes back as is.
        /// </summary>
        private string GetSafeHtml( string html )
        {
            int startIndex = 0;
            if( html != null && html.Length > 0 )
            {
                int searchIndex = html.IndexOf( "" , 0 , Math.Min( 100 , html.Length ) );
                bool found = searchIndex > 0;
                if( found )
                {
                    // When the marker is found past position 0, the search for '<' starts two
                    // characters after it.
                    searchIndex += 2;
                }
                else
                {
                    searchIndex = 0;
                }
                // The count is capped so the search window never runs past the end of the string:
                // it covers at most 100 characters from searchIndex.
                startIndex = html.IndexOf( '<' , searchIndex ,
                            Math.Min( 100 , html.Length - searchIndex ) );
            }
            string safeHtml = null; 
            // A startIndex of 0 means the text already starts with '<', and -1 means no '<' was
            // found in the window. In both cases the whole string is kept.
            if( startIndex > 0 )
            {
                // Trim also strips trailing whitespace from the cut string.
                safeHtml = html.Substring( startIndex ).Trim();
            }
            else
            {
                safeHtml = html;
            }
            return safeHtml;
        }

        /// <summary>
        /// 将表单数据集合写入到文档对象中
        /// </summary>
        /// <param name="formValues">表单数据集合</param>
        /// <param name="document">要接收数据的文档对象</param>
        /// <returns>接收数据成功的数据元素个数</returns>
        public int WriteFormValuesToDocument(
            Dictionary<string , string> formValues ,
            XTextDocument document )
        {
            // The form model is rebuilt from the same document, so its elements line up with the
            // document that receives the values. The returned count is the number of elements that
            // accepted a value.
            DCFormDocument formDoc = new DCFormDocument();
            formDoc.LoadFromDocument( document );
            int count = formDoc.WriteValuesToDocument( formValues , document );
            // This runs after every value is written, so the expressions see the full new set of
            // values rather than a partial one.
            document.ExecuteAllValueExpression();
            
            return count;
        }

        /// <summary>
        /// 写入一组分组对象到XML
        /// </summary>
        /// <param name="writer">XML写入器</param>
        /// <param name="group">分组元素</param>
        /// <param name="parentName">父元素</param>
        private void WriteXml( XmlWriter writer , DCFormGroupElement group , string parentName )
        {
            writer.WriteStartElement( "div" );
            writer.WriteAttributeString( "type" , group.GetType().Name );
            // Unlike the other controls, this name is not combined with parentName.
            writer.WriteAttributeString( "name" ,
                "fieldset_" + group.RuntimeID );
            bool hasTitle = ( group.Title != null && group.Title.Length > 0 );
            if( hasTitle )
            {
                writer.WriteElementString( "legend" , group.Title );
            }
            writer.WriteStartElement( "input" );
            writer.WriteAttributeString( "type" , "hidden" );
            writer.WriteAttributeString( "style" , "" );
            writer.WriteAttributeString( "value" , "0" );
            writer.WriteEndElement();
            writer.WriteStartElement( "input" );
            writer.WriteAttributeString( "type" , "hidden" );
            writer.WriteAttributeString( "style" , "" );
            writer.WriteAttributeString( "value" , "" );
            writer.WriteEndElement();
            int index = 0;
            // Each item becomes a div holding an anchor and the item's child controls.
            for( ; index < group.GetItems().Count ; index++ )
            {
                DCFormGroupItem item = group.GetItems()[ index ];
                writer.WriteStartElement( "div" );
                writer.WriteStartElement( "a" );
                // The item's name is the anchor's id and becomes the parent name for its child
                // controls, so each item's controls get their own ids and names.
                string itemName = group.GetGroupItemName( index );
                writer.WriteAttributeString( "id" , itemName );
                writer.WriteEndElement();
                // The recursion through WriteElementsToXml lets groups nest inside items, with
                // each level prefixing names by the current item name.
                WriteElementsToXml(
                    item.ChildNodes , writer , itemName );
                writer.WriteFullEndElement();
            }
            writer.WriteFullEndElement();
        }

        /// <summary>
        /// 写入表单输入元素数据到XML
        /// </summary>
        /// <param name="writer">XML写入器</param>
        /// <param name="input">表单输入元素</param>
        /// <param name="parentName">父元素</param>
        private void WriteXml( XmlWriter writer , DCFormInputElement input , string parentName )
        {
            // Both strings are prefixed by the parent name. If the input's own RuntimeID or Name
            // is empty, the result is null and that attribute is left out.
            string inputID = CombineName( parentName , input.RuntimeID );
            string inputName = CombineName( parentName , input.Name );
            writer.WriteStartElement( "div" );
            writer.WriteAttributeString( "type" , input.GetType().Name );
            writer.WriteAttributeString( "id" , "fieldset_" + inputID );
            writer.WriteAttributeString( "style" , "" );
            // The label text falls back in order through LabelText, BackgroundText, Title and
            // Name.
            string labelText = GetFirstNotEmpty( new string[] {
                input.LabelText , input.BackgroundText , input.Title , input.Name } );
            if( labelText != null && labelText.Length > 0 )
            {
                writer.WriteStartElement( "span" );
                writer.WriteAttributeString( "style" , "" );
                WriteAttribute( writer , "id" , inputID );
                writer.WriteString( labelText );
                writer.WriteFullEndElement();
            }
            // DropdownList is checked before Multiline, so a multiline dropdown still renders as a
            // select. Multiline gives a textarea, and everything else gives an input whose type is
            // mapped from EditType.
            if( input.EditType == InputFieldEditStyle.DropdownList )
            {
                writer.WriteStartElement( "select" );
                writer.WriteAttributeString( zzz.z0ZzZzjzg.z0hak ,
                            input.InnerID.ToString() );
                WriteAttribute( writer , "id" , inputID );
                WriteAttribute( writer , "name" , inputName );
                WriteAttribute( writer , "title" , input.Title );
                bool hasListItems = input.ListItems != null && input.ListItems.Count > 0;
                if( hasListItems )
                {
                    foreach( ListItem item in input.ListItems )
                    {
                        writer.WriteStartElement( "option" );
                        // An option is marked selected when its Text equals the input's Text. If
                        // several options share that Text, each one is marked.
                        if( item.Text == input.Text )
                        {
                            writer.WriteAttributeString( "selected" , "selected" );
                        }
                        WriteAttribute( writer , "value" , item.Text );
                        if( item.Value != null )
                        {
                            writer.WriteString( item.Value );
                        }
                        writer.WriteFullEndElement();
                    }
                }
                // The select is closed with a full end tag even when there are no list items,
                // leaving an empty select.
                writer.WriteFullEndElement();
            }
            else if( input.Multiline )
            {
                // The br puts the textarea on its own line below the label span.
                writer.WriteStartElement( "br" );
                writer.WriteEndElement();
                writer.WriteStartElement( "textarea" );
                writer.WriteAttributeString( zzz.z0ZzZzjzg.z0hak ,
                            input.InnerID.ToString() );
                WriteAttribute( writer , "name" , inputName );
                WriteAttribute( writer , "id" , inputID );
                WriteAttribute( writer , "title" , input.Title );
                writer.WriteAttributeString( "style" , "" );
                // The XmlWriter escapes InnerValue when writing it as the textarea's text content.
                writer.WriteString( input.InnerValue );
                writer.WriteFullEndElement();
            }
            else
            {
                writer.WriteStartElement( "input" );
                writer.WriteAttributeString( zzz.z0ZzZzjzg.z0hak ,
                            input.InnerID.ToString() );
                WriteAttribute( writer , "name" , inputName );
                WriteAttribute( writer , "id" , inputID );
                writer.WriteAttributeString( "style" , "" );
                WriteAttribute( writer , "title" ,
                            input.Title );
                WriteAttribute( writer , "" , input.BackgroundText );
                string type = "text";
                // Date maps to date, DateTime and DateTimeWithoutSecond to datetime-local, Numeric
                // to number and Time to time. Every other edit style keeps the text type.
                switch( input.EditType )
                {
                    case InputFieldEditStyle.Date:
                        type = "date";
                        break;
                    case InputFieldEditStyle.DateTime:
                    case InputFieldEditStyle.DateTimeWithoutSecond:
                        type = "datetime-local";
                        break;
                    case InputFieldEditStyle.Numeric:
                        type = "number";
                        break;
                    case InputFieldEditStyle.Time:
                        type = "time";
                        break;
                }
                writer.WriteAttributeString( "type" , type );
                // The value attribute is left out when InnerValue is null or empty.
                WriteAttribute( writer , "value" , input.InnerValue );
                writer.WriteEndElement();
            }
            // The unit text is written after the control, in its own element inside the wrapper
            // div.
            string unitText = input.UnitText;
            if( unitText != null && unitText.Length > 0 )
            {
                writer.WriteStartElement( "legend" );
                writer.WriteAttributeString( "style" , "" );
                writer.WriteString( unitText );
                writer.WriteFullEndElement();
            }
            writer.WriteFullEndElement();
        }

        /// <summary>
        /// Scans the values in order and returns the first one that is neither null nor empty. For
        /// example, {null, "", "A"} gives "A". It returns null when none qualify or when the array
        /// is null or empty.
        /// </summary>
        private string GetFirstNotEmpty( params string[] values )
        {
            if( values != null && values.Length > 0 )
            {
                foreach( string value in values )
                {
                    if( value != null && value.Length > 0 )
                    {
                        return value;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Joins the parent and name with no separator, so ("item1","txt") gives "item1txt", while
        /// (null,"txt") gives "txt". An empty or null name always gives null, even when a parent is
        /// present, so the attribute is then left out.
        /// </summary>
        private string CombineName( string parentName , string name )
        {
            if( parentName == null || parentName.Length == 0 )
            {
                if( name == null || name.Length == 0 )
                {
                    return null;
                }
                return name;
            }
            if( name == null || name.Length == 0 )
            {
                return null;
            }
            return ( parentName + name );
        }
    }
}
