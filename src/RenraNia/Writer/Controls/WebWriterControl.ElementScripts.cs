/*
 * Builds the browser-side JavaScript for a document's elements and hands it to the control. It
 * first registers the document's global and per-document scripts. If scripting is enabled, it then
 * gathers container and object elements and writes one function per non-empty click or
 * double-click script. It sets checkbox-driven visibility expressions and writes trigger
 * functions, both from the document's trigger manager and from input-field value expressions,
 * followed by functions for element links. Each generated function name is recorded in
 * m_ElementFunctionNames against an element, and trigger and link names are also joined into one
 * comma-separated list that is installed with the code only when something was written.
 */
using System;
using System.Collections.Generic;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using System.Text;
using RenraNia.Writer.Security;
using RenraNia.Common;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.Security.ASPNET;
using RenraNia.Writer.StyleNs;
using RenraNia.Writer.Json;
using RenraNia.Writer.Data;
using RenraNia.Writer.SymbolNS;
using RenraNia.Writer.Expression;
using System.Security.Cryptography;

namespace RenraNia.Writer.Controls
{
	/// <summary>
	/// Web端的编辑器控件
	/// </summary>
	internal partial class WebWriterControl : XWriterControl
	{
		/// <summary>
		/// 生成文档中元素相关的JavaScript脚本并输出
		/// </summary>
		/// <param name="doc">文档对象</param>
		/// <returns>是否输出了脚本</returns>
		public bool CreateHTMLDocument( XTextDocument doc )
		{
            // This runs before the null test on doc, so with script output disabled a null doc
            // returns false instead of throwing.
            if( this.Options.IsScriptOutputDisabled() )
            {
                return false;
            }
            if( doc == null )
                throw new ArgumentNullException( "doc" );
            // When this licensed feature is off, nothing is registered and the method returns
            // false.
            if( WriterLicense.IsFeatureEnabled( 126 ) == false )
            {
                return false;
            }

            // InitializeDescription runs even when scripting turns out to be disabled further
            // down.
            if( doc.GetDocumentSecurityInfo() != null )
            {
                doc.GetDocumentSecurityInfo().InitializeDescription();
            }

            // Global and per-document scripts are registered before the IsScriptEnabled check, so
            // they reach the control even when element scripts are switched off and the method
            // returns false.
            bool hasGlobalJavaScript = doc.GlobalJavaScript != null && doc.GlobalJavaScript.Length > 0;
            if( hasGlobalJavaScript )
            {
                this.SetGlobalJavaScript( doc.GlobalJavaScript );
            }
            if( doc.GetJavaScriptList() != null )
            {
                foreach( string script in doc.GetJavaScriptList() )
                {
                    // Null and empty entries are skipped, but whitespace-only entries pass because
                    // this check does not trim.
                    if( script != null && script.Length > 0 )
                    {
                        this.AddDocumentJavaScript( script );
                    }
                }
            }

            // A false return here does not undo the registrations made above; only element-level
            // code generation is skipped.
            if( doc.GetScriptOptions().IsScriptEnabled() == false )
            {
                return false;
            }

            StringBuilder jscode = new StringBuilder();
            // Only the element script list is reset here; m_ElementFunctionNames keeps its entries
            // and is only added to below.
            m_ElementScripts.Clear();
            XTextElementList containers = new XTextElementList();
            XTextElementList objects = new XTextElementList();
            // The loops below cast every entry of containers to XTextContainerElement and every
            // entry of objects to XTextObjectElement, so CollectScriptElements must fill each list
            // with only that type or the casts throw InvalidCastException.
            this.CollectScriptElements( doc, containers, objects );

            // 容器元素的单击和双击脚本
            foreach( XTextElement element in containers.ToEnumerable() )
            {
                XTextContainerElement container = ( XTextContainerElement ) element;
                if( container.JavaScriptForClick != null && container.JavaScriptForClick.Length > 0 )
                {
                    // The script is trimmed before the emptiness test, so whitespace-only text
                    // produces no function; one container can yield two entries, one per event.
                    string clickScript = container.JavaScriptForClick.Trim();
                    if( clickScript.Length > 0 )
                    {
                        m_ElementScripts.Add( new ElementScriptInfo( container, WebScriptConsts.ClickEventName, clickScript ) );
                    }
                }
                if( container.JavaScriptForDoubleClick != null && container.JavaScriptForDoubleClick.Length > 0 )
                {
                    string dblClickScript = container.JavaScriptForDoubleClick.Trim();
                    if( dblClickScript.Length > 0 )
                    {
                        m_ElementScripts.Add( new ElementScriptInfo( container, WebScriptConsts.DoubleClickEventName, dblClickScript ) );
                    }
                }
            }

            // 对象元素的单击和双击脚本
            foreach( XTextElement element in objects.ToEnumerable() )
            {
                // Object elements expose their scripts through getter methods but follow the same
                // trim-and-skip rule as containers.
                XTextObjectElement obj = ( XTextObjectElement ) element;
                if( obj.GetJavaScriptForClick() != null && obj.GetJavaScriptForClick().Length > 0 )
                {
                    string clickScript = obj.GetJavaScriptForClick().Trim();
                    if( clickScript.Length > 0 )
                    {
                        m_ElementScripts.Add( new ElementScriptInfo( obj, WebScriptConsts.ClickEventName, clickScript ) );
                    }
                }
                if( obj.GetJavaScriptForDoubleClick() != null && obj.GetJavaScriptForDoubleClick().Length > 0 )
                {
                    string dblClickScript = obj.GetJavaScriptForDoubleClick().Trim();
                    if( dblClickScript.Length > 0 )
                    {
                        m_ElementScripts.Add( new ElementScriptInfo( obj, WebScriptConsts.DoubleClickEventName, dblClickScript ) );
                    }
                }
            }

            if( m_ElementScripts.Count > 0 )
            {
                jscode.AppendLine();
                foreach( ElementScriptInfo info in m_ElementScripts )
                {
                    // The counter is read and then incremented, so with s_FunctionCounter at 7 a
                    // click entry is named ElementFunctionPrefix + ClickEventName + "7" and the
                    // counter moves to 8; because it is not reset here, names stay distinct across
                    // calls.
                    info.SetName( WebScriptConsts.ElementFunctionPrefix + info.GetEventName() + Convert.ToString( s_FunctionCounter++ ) );
                    List<string> names = null;
                    // The element's name list is looked up or created, and the Contains check
                    // keeps one name from being listed twice for the same element.
                    if( m_ElementFunctionNames.ContainsKey( info.GetElement() ) )
                    {
                        names = m_ElementFunctionNames[ info.GetElement() ];
                    }
                    else
                    {
                        names = new List<string>();
                        m_ElementFunctionNames[ info.GetElement() ] = names;
                    }
                    if( names.Contains( info.GetName() ) == false )
                    {
                        names.Add( info.GetName() );
                    }
                    // Each function is a header line built from FunctionPrefix, the name and
                    // ElementFunctionSuffix, followed by the body delimiters around the script
                    // text, which is copied unchanged.
                    jscode.AppendLine( WebScriptConsts.FunctionPrefix + info.GetName() + WebScriptConsts.ElementFunctionSuffix );
                    jscode.AppendLine( WebScriptConsts.FunctionBodyBegin );
                    jscode.AppendLine( info.GetScript() );
                    jscode.AppendLine( WebScriptConsts.FunctionBodyEnd );
                }
            }

            // 复选框元素控制其他元素的可见性
            foreach( XTextElement element in objects.ToEnumerable() )
            {
                // This pass writes no JavaScript; it only replaces VisibleExpression on the
                // containers the checkbox names.
                if( element is XTextCheckBoxElementBase )
                {
                    XTextCheckBoxElementBase chk = ( XTextCheckBoxElementBase ) element;
                    if( chk.EventExpressions != null && chk.EventExpressions.Count > 0 )
                    {
                        foreach( EventExpressionInfo info in chk.EventExpressions )
                        {
                            // An entry is skipped when its target id matches no element or matches
                            // an element that is not a container.
                            XTextContainerElement target = element.OwnerDocument.GetElementById( info.GetCustomTargetName() ) as XTextContainerElement;
                            if( target == null )
                            {
                                continue;
                            }
                            string name = null;
                            // The checkbox's client name is preferred, and its client id is used
                            // when the name is null or empty.
                            if( chk.GetClientName() != null && chk.GetClientName().Length > 0 )
                            {
                                name = chk.GetClientName();
                            }
                            else
                            {
                                name = chk.GetClientID();
                            }
                            // Event names are compared with ==, which is case-sensitive, and other
                            // event names leave the target untouched; when several entries hit the
                            // same target, the last match wins because each assignment replaces
                            // the previous expression.
                            if( info.EventName == WebScriptConsts.CheckedEventName )
                            {
                                // The expression is the prefix, the checkbox name, the checked
                                // middle part, the checkbox's script value and the suffix,
                                // concatenated.
                                target.VisibleExpression = string.Concat( new string[] { WebScriptConsts.VisibleExpressionPrefix, name, WebScriptConsts.VisibleExpressionCheckedMiddle, chk.GetValueForScript(), WebScriptConsts.VisibleExpressionSuffix } );
                            }
                            else if( info.EventName == WebScriptConsts.UncheckedEventName )
                            {
                                target.VisibleExpression = string.Concat( new string[] { WebScriptConsts.VisibleExpressionPrefix, name, WebScriptConsts.VisibleExpressionUncheckedMiddle, chk.GetValueForScript(), WebScriptConsts.VisibleExpressionSuffix } );
                            }
                        }
                    }
                }
            }

            // 表达式触发器
            List<ExpressionTrigger> triggers = new List<ExpressionTrigger>();
            // Without a manager, only the value-expression triggers below are produced, and those
            // are constructed with a null manager.
            ExpressionTriggerManager manager = doc.GetExpressionTriggerManager();
            if( manager != null )
            {
                manager.CollectTriggers( containers, objects );
                triggers.AddRange( manager.GetTriggers() );
            }

            // 输入域的数值表达式
            foreach( XTextElement element in containers.ToEnumerable() )
            {
                if( element is XTextInputFieldElement )
                {
                    XTextInputFieldElement field = ( XTextInputFieldElement ) element;
                    // Fields without a value expression produce no trigger.
                    string expression = field.GetValueExpression();
                    if( expression == null || expression.Length == 0 )
                    {
                        continue;
                    }
                    StringBuilder result = new StringBuilder();
                    while( true )
                    {
                        // Each round finds the next keyword case-insensitively, moves the text
                        // before it into result, and appends the ValueKeyword constant in its own
                        // casing, so case is normalised; the code advances by 5 characters,
                        // assuming the keyword is five characters long.
                        int index = expression.IndexOf( WebScriptConsts.ValueKeyword, StringComparison.CurrentCultureIgnoreCase );
                        if( index < 0 )
                        {
                            break;
                        }
                        // '\0' stands in for a missing neighbour at the start or end of the text;
                        // it is not a letter or digit, so a boundary counts as a separator.
                        char preChar = '\0';
                        if( index > 0 )
                        {
                            preChar = expression[ index - 1 ];
                        }
                        char nextChar = '\0';
                        if( index + 5 < expression.Length )
                        {
                            nextChar = expression[ index + 5 ];
                        }
                        bool wrap = false;
                        // The keyword is bracketed only when it stands alone: neither neighbour is
                        // a letter, digit or KeywordJoinChar, and it is not already enclosed by
                        // KeywordOpenChar before or KeywordCloseChar after. Between two spaces it
                        // becomes "[" + ValueKeyword + "]", while next to a letter it is copied
                        // bare as part of a longer word.
                        if( !char.IsLetterOrDigit( preChar )
                            && !char.IsLetterOrDigit( nextChar )
                            && preChar != WebScriptConsts.KeywordJoinChar
                            && nextChar != WebScriptConsts.KeywordJoinChar )
                        {
                            if( preChar != WebScriptConsts.KeywordOpenChar && nextChar != WebScriptConsts.KeywordCloseChar )
                            {
                                wrap = true;
                            }
                        }
                        result.Append( expression.Substring( 0, index ) );
                        // Each round cuts the consumed text off expression, so the loop always
                        // ends and text already in result is never scanned again.
                        expression = expression.Substring( index + 5 );
                        if( wrap )
                        {
                            result.Append( '[' );
                        }
                        result.Append( WebScriptConsts.ValueKeyword );
                        if( wrap )
                        {
                            result.Append( ']' );
                        }
                    }
                    // Text after the last match is kept unchanged.
                    if( expression.Length > 0 )
                    {
                        result.Append( expression );
                    }
                    ExpressionTrigger trigger = new ExpressionTrigger( manager );
                    trigger.SetElement( field );
                    // The next element is found using the navigation flags converted from
                    // WebScriptConsts.NextElementFlags.
                    trigger.SetNextElement( field.OwnerDocument.GetNextElement( field, WriterEnumConverter.ToNavigateFlags( WebScriptConsts.NextElementFlags ), true ) );
                    // A trigger without an element is dropped before its expression is set or
                    // parsed.
                    if( trigger.GetElement() == null )
                    {
                        continue;
                    }
                    trigger.SetExpression( result.ToString() );
                    trigger.SetEventName( WebScriptConsts.ValueChangedEventName );
                    // Parsing happens after SetExpression, so it sees the bracketed form built
                    // above.
                    trigger.ParseExpression();
                    triggers.Add( trigger );
                }
            }

            StringBuilder functionNames = new StringBuilder();
            if( triggers.Count > 0 )
            {
                // The six header lines are written once, ahead of every trigger function, and only
                // when at least one trigger exists.
                jscode.AppendLine( WebScriptConsts.TriggerHeader1 );
                jscode.AppendLine( WebScriptConsts.TriggerHeader2 );
                jscode.AppendLine( WebScriptConsts.TriggerHeader3 );
                jscode.AppendLine( WebScriptConsts.TriggerHeader4 );
                jscode.AppendLine( WebScriptConsts.TriggerHeader5 );
                jscode.AppendLine( WebScriptConsts.TriggerHeader6 );
                foreach( ExpressionTrigger trigger in triggers )
                {
                    // Here the counter is incremented before use, so with the counter at 8 two
                    // triggers are named TriggerFunctionPrefix + "9" and + "10", and functionNames
                    // becomes both names joined by a comma.
                    s_FunctionCounter++;
                    string functionName = WebScriptConsts.TriggerFunctionPrefix + s_FunctionCounter.ToString();
                    if( functionNames.Length > 0 )
                    {
                        functionNames.Append( ',' );
                    }
                    functionNames.Append( functionName );
                    string script = this.GetTriggerScript( trigger );
                    // The replacement is applied to the whole generated trigger script before it
                    // is embedded in the expression line.
                    script = script.Replace( WebScriptConsts.ExpressionSearchText, WebScriptConsts.ExpressionReplaceText );
                    // The comment line names the element by its client name, while the target
                    // lines below use client ids.
                    jscode.AppendLine( WebScriptConsts.ElementCommentPrefix + trigger.GetElement().GetClientName() + WebScriptConsts.ElementCommentSuffix );
                    jscode.AppendLine( WebScriptConsts.FunctionPrefix + functionName + WebScriptConsts.TriggerFunctionSuffix );
                    jscode.AppendLine( WebScriptConsts.FunctionBodyBegin );
                    jscode.AppendLine( WebScriptConsts.TriggerBodyFirstLine );
                    jscode.AppendLine( WebScriptConsts.ExpressionLinePrefix + script + WebScriptConsts.ExpressionLineSuffix );
                    // GetScriptTarget maps the trigger's element to the element whose client id
                    // the target line uses.
                    XTextElement target = this.GetScriptTarget( trigger.GetElement() );
                    // Event names are compared ignoring case; any name that matches none of the
                    // five listed names falls through to TriggerTargetPrefix6.
                    if( string.Compare( trigger.GetEventName(), WebScriptConsts.ValueChangedEventName, true ) == 0 )
                    {
                        jscode.AppendLine( WebScriptConsts.TriggerTargetPrefix1 + target.GetClientID() + WebScriptConsts.TriggerTargetSuffix );
                    }
                    else if( string.Compare( trigger.GetEventName(), WebScriptConsts.TriggerEventName2, true ) == 0 )
                    {
                        jscode.AppendLine( WebScriptConsts.TriggerTargetPrefix2 + target.GetClientID() + WebScriptConsts.TriggerTargetSuffix );
                    }
                    else if( string.Compare( trigger.GetEventName(), WebScriptConsts.TriggerEventName3, true ) == 0 )
                    {
                        jscode.AppendLine( WebScriptConsts.TriggerTargetPrefix3 + target.GetClientID() + WebScriptConsts.TriggerTargetSuffix );
                    }
                    else if( string.Compare( trigger.GetEventName(), WebScriptConsts.TriggerEventName4, true ) == 0 )
                    {
                        jscode.AppendLine( WebScriptConsts.TriggerTargetPrefix4 + target.GetClientID() + WebScriptConsts.TriggerTargetSuffix );
                    }
                    else if( string.Compare( trigger.GetEventName(), WebScriptConsts.TriggerEventName5, true ) == 0 )
                    {
                        jscode.AppendLine( WebScriptConsts.TriggerTargetPrefix5 + target.GetClientID() + WebScriptConsts.TriggerTargetSuffix );
                    }
                    else
                    {
                        jscode.AppendLine( WebScriptConsts.TriggerTargetPrefix6 + target.GetClientID() + WebScriptConsts.TriggerTargetSuffix );
                    }
                    jscode.AppendLine( WebScriptConsts.TriggerTail );
                    jscode.AppendLine( WebScriptConsts.FunctionEnd );

                    // Each referenced element is mapped through GetScriptTarget and given this
                    // trigger's function name without duplicates; the enumerator is disposed in
                    // finally even when a lookup throws.
                    var enumerator = trigger.GetReferencedElements().GetFastEnumerator();
                    try
                    {
                        while( enumerator.MoveNext() )
                        {
                            XTextElement refElement = this.GetScriptTarget( enumerator.Current );
                            List<string> names = null;
                            if( m_ElementFunctionNames.ContainsKey( refElement ) )
                            {
                                names = m_ElementFunctionNames[ refElement ];
                            }
                            else
                            {
                                names = new List<string>();
                                m_ElementFunctionNames[ refElement ] = names;
                            }
                            if( names.Contains( functionName ) == false )
                            {
                                names.Add( functionName );
                            }
                        }
                    }
                    finally
                    {
                        enumerator.Dispose();
                    }
                }
            }

            // 元素之间的链接
            List<ElementLinkInfo> links = doc.GetLinkManager()?.GetLinks( containers );
            // A null link manager gives null links, so this section is skipped.
            if( links != null && links.Count > 0 )
            {
                foreach( ElementLinkInfo link in links )
                {
                    // Accepted link types are null or empty, LinkTypeB and LinkTypeA, and others
                    // are skipped; only LinkTypeA takes the A branch, so null, empty and B all use
                    // the B form.
                    bool isLinkTypeA = link.GetLinkType() == WebScriptConsts.LinkTypeA;
                    if( link.GetLinkType() != null
                        && link.GetLinkType().Length > 0
                        && link.GetLinkType() != WebScriptConsts.LinkTypeB
                        && link.GetLinkType() != WebScriptConsts.LinkTypeA )
                    {
                        continue;
                    }
                    // Only an empty condition or one equal to LinkDefaultCondition, ignoring case,
                    // is accepted, and skipped links use no counter value.
                    if( link.GetCondition() != null
                        && link.GetCondition().Length > 0
                        && string.Compare( link.GetCondition(), WebScriptConsts.LinkDefaultCondition, true ) != 0 )
                    {
                        continue;
                    }
                    // Link functions share the counter and functionNames with triggers, so the
                    // list holds trigger names first and then link names, in the order they were
                    // written.
                    s_FunctionCounter++;
                    string functionName = WebScriptConsts.LinkFunctionPrefix + s_FunctionCounter.ToString();
                    if( functionNames.Length > 0 )
                    {
                        functionNames.Append( ',' );
                    }
                    functionNames.Append( functionName );
                    // The body writes the target line, the source line and then a call on the
                    // source element, all by client id.
                    jscode.AppendLine( WebScriptConsts.LinkCommentPrefix + link.GetSourceElement().GetClientID() );
                    jscode.AppendLine( WebScriptConsts.FunctionPrefix + functionName + WebScriptConsts.TriggerFunctionSuffix );
                    jscode.AppendLine( WebScriptConsts.FunctionBodyBegin );
                    if( isLinkTypeA )
                    {
                        jscode.AppendLine( WebScriptConsts.LinkTargetPrefixA + link.GetTargetElement().GetClientID() + WebScriptConsts.LinkLineSuffix );
                    }
                    else
                    {
                        jscode.AppendLine( WebScriptConsts.LinkTargetPrefixB + link.GetTargetElement().GetClientID() + WebScriptConsts.LinkTargetSuffixB );
                    }
                    jscode.AppendLine( WebScriptConsts.LinkSourcePrefix + link.GetSourceElement().GetClientID() + WebScriptConsts.LinkLineSuffix );
                    jscode.AppendLine( WebScriptConsts.LinkCallPrefix + link.GetSourceElement().GetClientID() + WebScriptConsts.LinkCallSuffix );
                    jscode.AppendLine( WebScriptConsts.FunctionEnd );
                    // The link function is recorded against the link's target element directly,
                    // not through GetScriptTarget as trigger references are.
                    List<string> names = null;
                    if( m_ElementFunctionNames.ContainsKey( link.GetTargetElement() ) )
                    {
                        names = m_ElementFunctionNames[ link.GetTargetElement() ];
                    }
                    else
                    {
                        names = new List<string>();
                        m_ElementFunctionNames[ link.GetTargetElement() ] = names;
                    }
                    if( names.Contains( functionName ) == false )
                    {
                        names.Add( functionName );
                    }
                }
            }

            // jscode gains text only from element scripts, triggers or links; checkbox visibility
            // changes alone leave it empty, so the method returns false even though
            // VisibleExpression values were already replaced.
            if( jscode.Length > 0 )
            {
                // functionNames is empty when only click or double-click functions were written.
                this.SetTriggerFunctionNames( functionNames.ToString() );
                jscode.AppendLine();
                // The after-load command, client attribute and initialize script are registered
                // before the generated code is handed to the base SetJavaScript and refreshed.
                this.OnExecCommandOfJavaScript( WebScriptConsts.AfterLoadCommand );
                this.AddClientAttribute( WebScriptConsts.ClientAttributeName, WebScriptConsts.ClientAttributeValue );
                this.SetClientInitializeScript( WebScriptConsts.ClientInitializeScript );
                base.SetJavaScript( jscode.ToString() );
                ( ( XWriterControl ) this ).RefreshJavaScript();
                return true;
            }

            return false;
		}
	}
}
