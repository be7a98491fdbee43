/*
 * Resolves script selector expressions against an XTextDocument, and answers clear and membership
 * requests on the collections that come back. The public Select first sends any string accepted by
 * SelectorRegexIsMatch to a JQueryDB. Otherwise it takes the first XTextDocument among the script
 * global values and turns the pattern into an XTextElementList or an ElementDB; the pattern may be
 * null, an element, an element list, an element Type or a selector string. A selector string is
 * split on commas, and each piece is resolved by its leading '#', '.' or '*' through
 * CheckNameForType, doc.GetElementById and the sibling walk in GetElementById. GetJQueryMsg
 * separately loads an embedded script text once and caches it in a static field; the selector
 * regex is cached the same way.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions ;
using System.Reflection ;
using System.Collections ;
using System.Data ;
using System.Runtime;
using System.Runtime.InteropServices;
using System.ComponentModel ;

using RenraNia.Drawing ;
using RenraNia.Common ;
using RenraNia.Data ;
using RenraNia.Script ;
using RenraNia.Writer.Rtf ;
using RenraNia.Writer.Dom ;
using RenraNia.Writer.Dom.Undo ;
using RenraNia.Writer.Serialization ;
using RenraNia.Writer.Commands ;
using RenraNia.Writer.Controls ;
using RenraNia.Writer ;

namespace RenraNia.Writer.Script
{
    /// <summary>
    /// 文档对象扩展方法的开发支持类
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DCJQueryProvider
    {
        #region Js 脚本缓冲文本 -- JsMsg

        /// <summary>
        /// Cached script text shared by all instances. Null means it has not been loaded yet. An
        /// empty string means a load was tried and no resource was found, so GetJQueryMsg does not
        /// look again after the first attempt.
        /// </summary>
        private static string JsMsg = null;

        /// <summary>
        /// Js 脚本缓冲文本
        /// </summary>
        /// <returns></returns>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual string GetJQueryMsg()
        {
            // Double-checked lazy load. This unlocked test skips the lock once the text is cached.
            // The second test inside the lock stops two threads that both saw null from loading it
            // twice.
            if( JsMsg == null )
            {
                Type t = typeof( DCJQueryProvider );
                bool lockToken = false;
                try
                {
                    #region
                    // Locks on the Type object of this class. The ref overload sets lockToken only
                    // when the lock is really taken, so the finally block releases it only in that
                    // case.
                    System.Threading.Monitor.Enter( t , ref lockToken );
                    if( JsMsg == null )
                    {
                        // Looks up the embedded resource by this exact manifest name in the
                        // assembly that holds this class. A null stream leaves JsMsg null and
                        // falls through to the empty-string case below.
                        System.IO.Stream stream = RenraNia.Writer.Utility.DocumentUtils.GetResourceStream(typeof(DCJQueryProvider).Assembly ,
                            "RenraNia.Writer.Script.DCJQueryProvider.js" );
                        if( stream != null )
                        {
                            // The third argument lets a byte order mark in the resource override
                            // the UTF-8 default.
                            System.IO.StreamReader reader = new System.IO.StreamReader( stream , Encoding.UTF8 , true );
                            try
                            {
                                JsMsg = reader.ReadToEnd();
                            }
                            finally
                            {
                                // Runs even when ReadToEnd throws, so the reader is handed to
                                // DisposeObject on every path once it has been created.
                                if (reader != null)
                                    RenraNia.Writer.Utility.DocumentUtils.DisposeObject( reader );
                            }
                        }
                        #region
                        // A missing resource leaves JsMsg null at this point. Storing an empty
                        // string marks the load as done, so later calls return at once instead of
                        // repeating the resource lookup.
                        if( JsMsg == null )
                        {
                            // 获得出错
                            JsMsg = string.Empty;
                        }
                        #endregion
                    }
                    #endregion
                }
                finally
                {
                    // Releases the lock only if Enter took it. An exception during loading still
                    // passes through here before it propagates.
                    if( lockToken ) System.Threading.Monitor.Exit( t );
                }
            }
            // Returns the cached script text, or an empty string when no resource was found.
            return JsMsg;
        }
        #endregion
        /// <summary>
        /// 开辟正则表达式
        /// </summary>
        private static Regex regexSlice = null;
        /// <summary>
        /// 测试文本内容是否能匹配选择器
        /// </summary>
        /// <param name="emStr">条件</param>
        /// <returns>是否匹配</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool SelectorRegexIsMatch(string emStr)
        {
            // Null and empty input never count as a selector, and the regex is not consulted for
            // them.
            if (emStr == null || emStr.Length == 0)
                return false;
            // Built on first use and kept in the static field for all later calls.
            if (regexSlice == null)
                regexSlice = new Regex("(?:[\\w\\u00c0-\\uFFFF\\*_-]+|\\.|:|,)", RegexOptions.IgnoreCase);
            // IsMatch succeeds if any part of the text matches. One word character, a letter in
            // the U+00C0 to U+FFFF range, '*', '_', '-', '.', ':' or ',' anywhere is enough. For
            // example "#a" matches on "a", while "#" alone or a string of spaces does not.
            return regexSlice.IsMatch(emStr);
        }

        /// <summary>
        /// 把选择器名称转换成为类型名称
        /// </summary>
        /// <param name="selectorName">选择器名称</param>
        /// <returns>类型名称</returns>
        private string SelectorNameToTypeName( string selectorName )
        {
            // The comparisons ignore case, so "inp", "INP" and "Inp" all map to the same type.
            // Each branch returns the simple Name of the element class; for example "Inp" gives
            // the Name of XTextInputElement.
            if( string.Compare( selectorName , "Cul" , true ) == 0 )
            {
                return typeof( XTextTableColumnElement ).Name ;
            }
            else if( string.Compare( selectorName , "Inp" , true ) == 0 )
            {
                return typeof( XTextInputElement ).Name ;
            }
            else if( string.Compare( selectorName , "Cell" , true ) == 0 )
            {
                return typeof( XTextTableCellElement ).Name ;
            }
            else if( string.Compare( selectorName , "Row" , true ) == 0 )
            {
                return typeof( XTextTableRowElement ).Name ;
            }
            else if( string.Compare( selectorName , "Img" , true ) == 0 )
            {
                return typeof( XTextImageElement ).Name ;
            }
            else if( string.Compare( selectorName , "Rad" , true ) == 0 )
            {
                return typeof( XTextRadioBoxElement ).Name ;
            }
            else if( string.Compare( selectorName , "Chk" , true ) == 0 )
            {
                return typeof( XTextCheckBoxElement ).Name ;
            }
            else if( string.Compare( selectorName , "Txt" , true ) == 0 )
            {
                return typeof( XTextTextElement ).Name ;
            }
            else if( string.Compare( selectorName , "Tab" , true ) == 0 )
            {
                return typeof( XTextTableElement ).Name ;
            }
            else if( string.Compare( selectorName , "Ele" , true ) == 0 )
            {
                return typeof( XTextElement ).Name ;
            }
            else if( string.Compare( selectorName , "Ctn" , true ) == 0 )
            {
                return typeof( XTextContainerElement ).Name ;
            }
            else if( string.Compare( selectorName , "Eln" , true ) == 0 )
            {
                return typeof( XTextElementNumberingElement ).Name ;
            }
            else
            {
                // Unknown names pass through unchanged, so a caller can give a type name directly.
                // For example "XTextImageElement" comes back as is and is then compared with
                // sibling TypeName values.
                return selectorName ;
            }
        }

        /// <summary>
        /// 在给定的元素中查找同类型的
        /// </summary>
        /// <param name="doc">文档对象</param>
        /// <param name="elements">元素列表</param>
        /// <param name="EmStr">文本</param>
        /// <param name="selectorName">选择器名称</param>
        /// <param name="type">类型</param>
        /// <returns>是否已经处理完毕</returns>
        private bool CheckNameForType(
            XTextDocument doc ,
            XTextElementList elements ,
            string EmStr ,
            string selectorName ,
            Type type )
        {
            // Only the whole piece is compared, ignoring case. With selectorName "Txt" it matches
            // "txt" or "E.TXT". A piece that carries an extra prefix, such as "#Txt" or "*eTxt",
            // matches neither form.
            if( string.Compare( EmStr , selectorName , true ) == 0
                || string.Compare( EmStr , "e." + selectorName , true ) == 0 )
            {
                // Collects every element of the given type in the whole document, not just the
                // elements under a particular parent.
                XTextElementList temp = doc.GetElementsByType( type );
                // A name that matches but finds no elements returns false, so the caller goes on
                // to its next alternative instead of stopping.
                if( temp != null && temp.Count > 0 )
                {
                    elements.AddRange( temp );
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 根据提供的编号获取元素对象
        /// </summary>
        /// <param name="doc">文档对象</param>
        /// <param name="id">编号</param>
        /// <param name="typeName">类型全名</param>
        /// <returns>获取到的元素对象</returns>
        private XTextElement GetElementById( XTextDocument doc , string id , string typeName )
        {
            // Looks up the anchor element by id. The anchor itself is never returned, only a
            // sibling that follows it.
            XTextElement element = doc.GetElementById( id );
            if( element != null )
            {
                XTextContainerElement container = element.Parent ;
                // The walk runs only when the anchor's parent exists and has more than one child,
                // since a lone child has no siblings to find.
                bool single = container != null && container.Elements.Count > 1;
                if( single )
                {
                    // Follows NextElement from the anchor and stops at the first element whose
                    // Parent differs, so only following siblings under the same container are
                    // checked. Example: for a parent holding [anchor, text, input], with typeName
                    // equal to the input's TypeName, the walk skips the text and returns the
                    // input.
                    XTextElement e2 = element.NextElement;
                    while( e2 != null )
                    {
                        if( e2.Parent == container )
                        {
                            // String == is an ordinal, case-sensitive comparison, so typeName must
                            // match TypeName exactly. This differs from the case-insensitive
                            // selector-name mapping.
                            if( e2.TypeName == typeName )
                            {
                                return e2;
                            }
                            e2 = e2.NextElement;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }
            // Null when the id is unknown, when the parent is null or has only one child, or when
            // no following sibling has the requested type name.
            return null;
        }

        /// <summary>
        /// 根据提供的编号和类型获取元素列表
        /// </summary>
        /// <param name="doc">文档对象</param>
        /// <param name="id">编号</param>
        /// <param name="typeName">类型名称</param>
        /// <returns>获取到的列表</returns>
        private XTextElementList GetElementListById( XTextDocument doc , string id , string typeName )
        {
            // Always returns a list, which is empty rather than null when nothing matches.
            XTextElementList result = new XTextElementList();
            XTextElement element = doc.GetElementById( id );
            if( element != null )
            {
                XTextContainerElement ce = element.Parent ;
                bool single = ce != null && ce.Elements.Count > 1;
                // Same sibling walk as GetElementById, but it gathers every following sibling with
                // the type name instead of stopping at the first; the anchor is not included. When
                // the parent is null, the walk continues only over elements whose Parent is also
                // null.
                XTextElement e2 = element.NextElement;
                while( e2 != null )
                {
                    if( e2.Parent == ce )
                    {
                        if( e2.TypeName == typeName )
                        {
                            result.Add( e2 );
                        }
                        e2 = e2.NextElement;
                    }
                    else
                    {
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 根据选择器查找对应的元素
        /// </summary>
        /// <param name="doc">文档对象</param>
        /// <param name="selector">选择器</param>
        /// <returns>符合选择器的元素列表</returns>
        private XTextElementList Select( XTextDocument doc , string selector )
        {
            // Every piece adds to this one list in selector order, with no duplicate removal, so
            // "#a,#a" yields the element with id "a" twice.
            XTextElementList result = new XTextElementList();
            // Pieces are not trimmed. In "#a, #b" the second piece starts with a space, so it
            // matches none of the '#', '.' or '*' branches and adds nothing.
            string[] temp = selector.Split( new char[] { ',' } );
            string emStr = null;
            for( int iterationF = 0 ; iterationF < temp.Length ; iterationF++ )
            {
                emStr = temp[iterationF];
                // 根据元素编号查找对应元素
                if( emStr.StartsWith( "#" ) )
                {
                    // These short-name checks pass the whole piece, including its leading '#'.
                    // CheckNameForType requires an exact match with the name or with "e." plus the
                    // name.
                    if( CheckNameForType( doc , result , emStr , "Cul" , typeof( XTextTableColumnElement ) ) )
                    {
                        continue;
                    }
                    else if( CheckNameForType( doc , result , emStr , "Inp" , typeof( XTextInputElement ) ) )
                    {
                        continue;
                    }
                    else if( CheckNameForType( doc , result , emStr , "Cell" , typeof( XTextTableCellElement ) ) )
                    {
                        continue;
                    }
                    else if( CheckNameForType( doc , result , emStr , "Row" , typeof( XTextTableRowElement ) ) )
                    {
                        continue;
                    }
                    else if( CheckNameForType( doc , result , emStr , "Img" , typeof( XTextImageElement ) ) )
                    {
                        continue;
                    }
                    else if( CheckNameForType( doc , result , emStr , "Rad" , typeof( XTextRadioBoxElement ) ) )
                    {
                        continue;
                    }
                    else if( CheckNameForType( doc , result , emStr , "Chk" , typeof( XTextCheckBoxElement ) ) )
                    {
                        continue;
                    }
                    else if( CheckNameForType( doc , result , emStr , "Txt" , typeof( XTextTextElement ) ) )
                    {
                        continue;
                    }
                    else if( CheckNameForType( doc , result , emStr , "Tab" , typeof( XTextTableElement ) ) )
                    {
                        continue;
                    }
                    else if( CheckNameForType( doc , result , emStr , "Ele" , typeof( XTextElement ) ) )
                    {
                        continue;
                    }
                    else if( CheckNameForType( doc , result , emStr , "Ctn" , typeof( XTextContainerElement ) ) )
                    {
                        continue;
                    }
                    else if( CheckNameForType( doc , result , emStr , "Eln" , typeof( XTextElementNumberingElement ) ) )
                    {
                        continue;
                    }
                    else if( emStr.Contains( "~") || emStr.Contains( ">"))
                    {
                        // Splits only on '>'. "#p>x" takes "p" as the id and ignores the text
                        // after '>'. A piece with '~' but no '>' gives a single part and adds
                        // nothing.
                        string[] names = emStr.Split( new char[] { '>' });
                        if( names != null && names.Length > 1 )
                        {
                            string id = names[0].TrimStart( new char[] { '#' } );
                            XTextElement ele = doc.GetElementById( id );
                            if( ele != null )
                            {
                                // Adds the direct Elements of the element found by id. If the id
                                // is unknown, nothing is added and the loop moves on to the next
                                // piece.
                                result.AddRange( ele.Elements ) ;

                                continue;
                            }
                        }
                    }
                    else
                    {
                        // Plain "#id" form: everything after the '#' is the id, and an unknown id
                        // is skipped without error.
                        XTextElement ele = doc.GetElementById( emStr.Substring( 1 ) );
                        if( ele != null )
                        {
                            result.Add( ele );
                        }
                    }
                }
                // 根据类型名称查找对应的元素
                else if( emStr.StartsWith( "."))
                {
                    if( CheckNameForType( doc , result , emStr , "Cul" , typeof( XTextTableColumnElement ) ) )
                    {
                        continue;
                    }
                    else if( CheckNameForType( doc , result , emStr , "Inp" , typeof( XTextInputElement ) ) )
                    {
                        continue;
                    }
                    else if( CheckNameForType( doc , result , emStr , "Cell" , typeof( XTextTableCellElement ) ) )
                    {
                        continue;
                    }
                    else if( CheckNameForType( doc , result , emStr , "Row" , typeof( XTextTableRowElement ) ) )
                    {
                        continue;
                    }
                    else if( CheckNameForType( doc , result , emStr , "Img" , typeof( XTextImageElement ) ) )
                    {
                        continue;
                    }
                    else if( CheckNameForType( doc , result , emStr , "Rad" , typeof( XTextRadioBoxElement ) ) )
                    {
                        continue;
                    }
                    else if( CheckNameForType( doc , result , emStr , "Chk" , typeof( XTextCheckBoxElement ) ) )
                    {
                        continue;
                    }
                    else if( CheckNameForType( doc , result , emStr , "Txt" , typeof( XTextTextElement ) ) )
                    {
                        continue;
                    }
                    else if( CheckNameForType( doc , result , emStr , "Tab" , typeof( XTextTableElement ) ) )
                    {
                        continue;
                    }
                    else if( CheckNameForType( doc , result , emStr , "Ele" , typeof( XTextElement ) ) )
                    {
                        continue;
                    }
                    else if( CheckNameForType( doc , result , emStr , "Ctn" , typeof( XTextContainerElement ) ) )
                    {
                        continue;
                    }
                    else if( CheckNameForType( doc , result , emStr , "Eln" , typeof( XTextElementNumberingElement ) ) )
                    {
                        continue;
                    }
                    else if( emStr.StartsWith( "." ) )
                    {
                        if( emStr.Contains( "+" ))
                        {
                            // The piece before '+' is the id lookup key, with leading '.' or '#' removed.
                            // The piece after '+' is a short selector name such as "Inp", mapped
                            // by SelectorNameToTypeName. Pieces after a second '+' are ignored.
                            string[] names = emStr.Split( new char[] { '+' }) ;
                            if( names != null && names.Length > 1 )
                            {
                                string id = names[0].TrimStart( new char[] { '.' , '#' } );
                                string typeName = SelectorNameToTypeName( names[1] );
                                // Example: ".a+Inp" looks up id "a", maps "Inp" to the Name of the
                                // input element type, and adds the first following sibling of that
                                // type. If no such sibling exists, nothing is added.
                                XTextElement ele = GetElementById( doc , id , typeName );
                                if( ele != null )
                                {
                                    result.Add( ele );
                                    continue;
                                }
                            }
                        }
                    }
                }
                // 获取所有可编辑文本区元素
                else if( emStr.StartsWith( "*" ))
                {
                    // Order matters here. "*e" is tested before the bare "*", and pieces such as
                    // "*c" or "*i" are reached only when they do not start with "*e".
                    if( emStr.StartsWith( "*e" ) )
                    {
                        if( CheckNameForType( doc , result , emStr , "Cul" , typeof( XTextTableColumnElement ) ) )
                        {
                            continue;
                        }
                        else if( CheckNameForType( doc , result , emStr , "Inp" , typeof( XTextInputElement ) ) )
                        {
                            continue;
                        }
                        else if( CheckNameForType( doc , result , emStr , "Cell" , typeof( XTextTableCellElement ) ) )
                        {
                            continue;
                        }
                        else if( CheckNameForType( doc , result , emStr , "Row" , typeof( XTextTableRowElement ) ) )
                        {
                            continue;
                        }
                        else if( CheckNameForType( doc , result , emStr , "Img" , typeof( XTextImageElement ) ) )
                        {
                            continue;
                        }
                        else if( CheckNameForType( doc , result , emStr , "Rad" , typeof( XTextRadioBoxElement ) ) )
                        {
                            continue;
                        }
                        else if( CheckNameForType( doc , result , emStr , "Chk" , typeof( XTextCheckBoxElement ) ) )
                        {
                            continue;
                        }
                        else if( CheckNameForType( doc , result , emStr , "Txt" , typeof( XTextTextElement ) ) )
                        {
                            continue;
                        }
                        else if( CheckNameForType( doc , result , emStr , "Tab" , typeof( XTextTableElement ) ) )
                        {
                            continue;
                        }
                        else if( CheckNameForType( doc , result , emStr , "Ele" , typeof( XTextElement ) ) )
                        {
                            continue;
                        }
                        else if( CheckNameForType( doc , result , emStr , "Ctn" , typeof( XTextContainerElement ) ) )
                        {
                            continue;
                        }
                        else if( CheckNameForType( doc , result , emStr , "Eln" , typeof( XTextElementNumberingElement ) ) )
                        {
                            continue;
                        }
                    }
                    else if( emStr == "*")
                    {
                        // A bare "*" adds every element that the document returns from
                        // GetAllElements.
                        XTextElementList temp2 = doc.GetAllElements();
                        if( temp2 != null && temp2.Count > 0 )
                        {
                            result.AddRange( temp2 );
                            continue;
                        }
                    }
                    else if( emStr.StartsWith( "*c" ))
                    {
                        // Any piece starting with "*c", such as "*cols", adds all table column
                        // elements of the document. A null result adds nothing.
                        XTextElementList columns = doc.GetElementsByType( typeof( XTextTableColumnElement ));
                        if( columns != null )
                        {
                            result.AddRange( columns );
                        }
                    }
                    else if( emStr.StartsWith( "*i"))
                    {
                        if( CheckNameForType( doc , result , emStr , "Inp" , typeof( XTextInputElement ) ) )
                        {
                            continue;
                        }
                    }
                    else if( emStr.StartsWith( "*t" ) )
                    {
                        if( CheckNameForType( doc , result , emStr , "Txt" , typeof( XTextTextElement ) ) )
                        {
                            continue;
                        }
                    }
                    else if( emStr.StartsWith( "*s" ) )
                    {
                        // For "*s" the checkbox test runs first, and the radio test runs only if
                        // the checkbox test added nothing.
                        if( CheckNameForType( doc , result , emStr , "Chk" , typeof( XTextCheckBoxElement ) ) )
                        {
                            continue;
                        }
                        else if( CheckNameForType( doc , result , emStr , "Rad" , typeof( XTextRadioBoxElement ) ) )
                        {
                            continue;
                        }
                    }
                    else if( emStr.StartsWith( "*r" ))
                    {
                        if( CheckNameForType( doc , result , emStr , "Rad" , typeof( XTextRadioBoxElement ) ) )
                        {
                            continue;
                        }
                        else if( CheckNameForType( doc , result , emStr , "Row" , typeof( XTextTableRowElement ) ) )
                        {
                            continue;
                        }
                    }
                }
            }
            // May be empty; the caller receives the list as it stands.
            return result;
        }

        #region IJQueryProvider 成员

        /// <summary>
        /// 选择与指定的选择器匹配的所有文档元素和文本对象
        /// </summary>
        /// <param name="globalValues"></param>
        /// <param name="pattern"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public virtual object Select(
            RenraNia.Script.XVBAScriptGlobalObjectList globalValues ,
            object pattern ,
            object context )
        {
            // Strings accepted by SelectorRegexIsMatch are handed to JQueryDB and never reach the
            // document lookups below.
            if (pattern is string)
            {
                string exp = (string)pattern;
                if (SelectorRegexIsMatch(exp))
                {
                    // An IDbConnection context is passed through as is. Any other context is
                    // converted with 'as string', so a context that is not a string becomes null.
                    if (context is System.Data.IDbConnection)
                    {
                        return new JQueryDB(exp, (System.Data.IDbConnection)context);
                    }
                    else
                    {
                        return new JQueryDB(exp, context as string);
                    }
                }
            }
            XTextDocument doc = null;
            if (globalValues != null)
            {
                // Uses the first global value that is an XTextDocument; any later documents are
                // ignored.
                foreach (RenraNia.Script.XVBAScriptGlobalObject g in globalValues)
                {
                    if (g.Value is XTextDocument)
                    {
                        doc = (XTextDocument)g.Value;
                        break;
                    }
                }
            }
            // Without a document the result is an empty array, even when the pattern is a window
            // or an element.
            if (doc == null)
                return new object[0];
            // A DorriTraWindowClass pattern comes back unchanged, wrapped in a one-item array.
            if (pattern is DorriTraWindowClass)
                return new object[] { pattern };

            object result = null;
            XTextElementList rootEles = new XTextElementList();
            // A null pattern selects the document itself as the single root element.
            if (pattern == null)
            {
                rootEles.Add(doc);
                result = rootEles;
            }
            else
            {
                if (pattern is XTextElement)
                {
                    rootEles.Add((XTextElement)pattern);
                }
                else if (pattern is XTextElementList)
                {
                    // The result is the new rootEles list object, not the list that was passed in.
                    rootEles.AddRange((XTextElementList)pattern);
                }
                else if (pattern is Type)
                {
                    Type type = (Type)pattern;
                    // Accepts XTextElement itself or any subclass of it, and builds an ElementDB
                    // from the document and that type. Any other Type throws ArgumentException
                    // carrying the type's full name.
                    bool ok =
                        type == typeof(XTextElement) || type.IsSubclassOf(typeof(XTextElement));
                    if (ok)
                    {

                        result = new ElementDB(doc, type);
                    }
                    else
                    {
                        throw new ArgumentException(type.FullName);
                    }
                }
                else if (pattern is string)
                {
                    // Reached only by a string that the regex above rejected, because matching
                    // strings have already returned a JQueryDB.
                    rootEles = Select(doc, (string)pattern);
                }
                // Patterns of any other kind leave rootEles empty, so the result is an empty list
                // rather than null.
                if (result == null)
                {
                    result = rootEles;
                }
            }
            // The result here can be an XTextElementList or an ElementDB. The earlier returns give
            // an object array or a JQueryDB, so callers must check the type they get.
            return result;
        }

        /// <summary>
        /// 从元素集合中清空元素
        /// </summary>
        /// <param name="selector">元素集合</param>
        public virtual void ClearElements(object selector)
        {
            // The two type checks are independent, so an object that is both an ElementDB and an
            // IList is cleared through both calls. Any other value, including null, is ignored.
            if (selector is ElementDB)
            {
                ((ElementDB)selector).Clear();
            }
            if (selector is IList)
            {
                ((IList)selector).Clear();
            }
        }

        /// <summary>
        /// 元素集合中是否包含了指定元素
        /// </summary>
        /// <param name="selector">元素集合</param>
        /// <param name="element">元素</param>
        /// <returns>是否包含</returns>
        public virtual bool ContainsElement(object selector, object element)
        {
            // For an ElementDB, membership is only a type test. Any element that is an instance of
            // ExpectType counts as contained, and a null element gives false.
            if (selector is ElementDB)
            {
                ElementDB db = (ElementDB)selector;
                if (db.ExpectType.IsInstanceOfType(element))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else if (selector is IList)
            {
                // List items are compared by reference. An item that is a DorriTraWindowClass also
                // matches a WriterControl element when GetDocument() returns that same object.
                // docWx is recomputed for every item.
                bool docWx = false;
                IList ss = (IList)selector;
                object s = null;
                // A null or empty list returns false without inspecting the element.
                if (ss != null && ss.Count > 0)
                {
                    foreach (object q in ss)
                    {
                        s = q;
                        // Both sides are typed object, so == compares references, not values.
                        if (element == s)
                        {
                            return true;
                        }
                        else
                        {
                            docWx = s is DorriTraWindowClass && element is Controls.WriterControl;
                        }
                        if (docWx)
                        {
                            DorriTraWindowClass w = (DorriTraWindowClass)q;
                            if (w.GetDocument() == element)
                            {
                                return true;
                            }
                        }
                    }
                    return false;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        #endregion
    }
}
