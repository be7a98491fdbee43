/*
 * Holds per-request state for a writer service page, and finds text among the character elements
 * of a writer document's content. ServicePageContext keeps the web host and page executer given at
 * construction, plus an optional document list and stopwatch, and forwards result creation and
 * result codes to the executer. ContentSearchReplacer reads the document through GetDocument() and
 * scans Content, so Document (which also fills Content) is set before searching. Its scans compare
 * one character element at a time through CharEquals and can select the hit in the content. A
 * Search call that finds nothing retries once from the other end, using a restart flag kept on the
 * instance and a start position stored on the document.
 */
using RenraNia.Common;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Dom;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Management;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Web;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace zzz
{
    [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
    public partial class ServicePageContext
    {
        /// <summary>
        /// Set once by the constructor; CreateResult and SetResultCode both forward to it, so the
        /// context cannot build a result without it.
        /// </summary>
        private RenraNia.Writer.Controls.WebWriterControlServicePageExecuter _executer = null;

        /// <summary>
        /// 文档列表
        /// </summary>
        private RenraNia.Writer.Dom.XTextDocumentList _documents = null;

        /// <summary>
        /// Builds a result by passing the stored host and the optional text to the executer's z0zfk
        /// overload; text is null when the caller omits it.
        /// </summary>
        internal z0ZzZzabk CreateResult( string text = null)
        {
            return this._executer.z0zfk( this._host , text );
        }

        /// <summary>
        /// Optional timer; while it is null WriteElapsedTimeHeader writes nothing, so a caller
        /// turns on the header by assigning a Stopwatch here.
        /// </summary>
        internal System.Diagnostics.Stopwatch ElapsedWatch = null;

        private RenraNia.WebServerHost _host = null;

        /// <summary>
        /// Keeps both references as given; the document list stays null until the Documents setter
        /// runs.
        /// </summary>
        public ServicePageContext( RenraNia.WebServerHost host , RenraNia.Writer.Controls.WebWriterControlServicePageExecuter executer)
        {
            this._host = host;
            this._executer = executer;
        }

        internal RenraNia.Writer.Dom.XTextDocumentList GetDocuments( )
        {
            return this._documents;
        }
        internal RenraNia.Writer.Controls.WebWriterControlServicePageExecuter GetExecuter( )
        {
            return this._executer;
        }

        /// <summary>
        /// Writes one response header whose value is the watch's elapsed whole milliseconds as
        /// decimal text, for example 1532. The value is read at call time, so a still-running watch
        /// reports the time up to this call.
        /// </summary>
        internal void WriteElapsedTimeHeader( )
        {
            if( this.ElapsedWatch != null )
            {
                this._host.SetResponseHeader( z0ZzZzqgf.z0qsk , 
                    this.ElapsedWatch.ElapsedMilliseconds.ToString( ) );
            }
        }

        internal RenraNia.WebServerHost GetHost( )
        {
            return this._host;
        }

        /// <summary>
        /// Forwards only the code, to the executer's int overload of z0zfk, without passing the
        /// host.
        /// </summary>
        public void SetResultCode( int code )
        {
            this._executer.z0zfk( code );
        }

        public RenraNia.WebServerHost Host
        {
            get
            {
                return this._host;
            }
        }

        public RenraNia.Writer.Controls.WebWriterControlServicePageExecuter Executer
        {
            get
            {
                return this._executer;
            }
        }

        /// <summary>
        /// Same field that GetDocuments returns, so a value set here is what the internal callers
        /// see.
        /// </summary>
        public RenraNia.Writer.Dom.XTextDocumentList Documents
        {
            get
            {
                return this._documents;
            }
            set
            {
                this._documents = value;
            }
        }
    }

    /// <summary>
    /// Search state for one document: the content being scanned, whether a failed search has
    /// already wrapped around, and a UI flag that this class only stores.
    /// </summary>
    [ComVisible( false ) , DCPublishAPI()]
    internal class ContentSearchReplacer : IContentSearchReplacer
    {
        /// <summary>
        /// Filled by the Document setter or set directly through Content; every character scan in
        /// this class indexes into it.
        /// </summary>
        private RenraNia.Writer.Dom.XTextContent _content = null;
        /// <summary>
        /// 是否已经从头（或尾）重新开始搜索
        /// </summary>
        private bool _searchRestarted = false;
        /// <summary>
        /// Only stored and returned by ShowUI; no method here reads it.
        /// </summary>
        private bool _showUI = true;

        /// <summary>
        /// Always reports no owner form and ignores any assignment.
        /// </summary>
        public System.Windows.Forms.Form OwnerForm
        {
            get
            { 
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// Returns how many Replace calls in a row returned a non-negative index; the loop stops at
        /// the first negative result.
        /// </summary>
        public int ReplaceAll( RenraNia.Writer.Commands.SearchReplaceCommandArgs args )
        {
            if( args == null )
            {
                throw new ArgumentNullException( z0ZzZzhdf.z0sqk );
            }
            // Lookup by element id has no text to replace, so nothing is counted.
            if (args.SearchID)
            {
                return 0;
            }
            // If the document refuses to start editing, 0 is returned before the undo bracket is
            // opened, so no Begin/End pair is left unbalanced.
            if( this.GetDocument().UIStartEditContent( ) == false )
            {
                return 0;
            }
            int count = 0;
            // 获得搜索参数的拷贝
            RenraNia.Writer.Commands.SearchReplaceCommandArgs search = args.Clone();
            // 设置搜索参数禁止记录撤消操作
            search.LogUndo = false;
            // Forces background text of fields to be skipped whatever the caller asked; only the
            // object returned by Clone is edited, so the caller's args keep their own settings.
            search.ExcludeBackgroundText = true;
            // 这个操作很重要，需要全局的记录每一个撤消操作
            this.GetDocument( ).BeginLogUndo();
            RenraNia.Writer.Dom.XTextDocumentContentElement cee = this.GetDocument( ).CurrentContentElement;
            // Each pass reuses the single copied args object; nothing here bounds the number of
            // passes, so the end depends on Replace returning a negative value.
            while( true )
            {
                int startIndex = this.Replace( search );
                if( startIndex < 0 )
                {
                    break;
                }
                count++;
            }
            // Closes the undo bracket opened before the loop, after the last Replace call.
            this.GetDocument( ).EndLogUndo();
            return count;
        }

        /// <summary>
        /// 是否显示用户界面
        /// </summary>
        public bool ShowUI
        {
            get { return this._showUI; }
            set { this._showUI = value; }
        }

        /// <summary>
        /// Collects the start index of every match in the whole content into args.MatchedIndexs and
        /// returns args.MatchedCount; a null or empty search string from z0zfk() returns -1 and
        /// leaves the list untouched.
        /// </summary>
        public int SearchAllText( RenraNia.Writer.Commands.SearchReplaceCommandArgs args )
        {
            if( args == null )
                throw new ArgumentNullException( z0ZzZzhdf.z0sqk );
            if( string.IsNullOrEmpty( args.z0zfk( )))
            {
                return -1;
            }
            // Cleared first so indexes from an earlier call do not mix with this one.
            args.MatchedIndexs.Clear( );
            RenraNia.Writer.Dom.XTextContent content = this.Content;
            int slen = args.z0zfk( ).Length;
            int len = content.z0isk();
            // Matches are recorded without skipping past them, so overlapping hits are all listed:
            // "aa" in "aaa" yields starts 0 and 1.
            for( int iCount = 0 ; iCount < len ; iCount ++ )
            {
                RenraNia.Writer.Dom.XTextElement de = content[iCount];
                // Only character elements can start a match; any other element is passed over.
                if( de is RenraNia.Writer.Dom.XTextCharElement )
                {
                    if (args.ExcludeBackgroundText)
                    {
                        // 检查是否为背景字符
                        if (de.Parent is XTextFieldElementBase)
                        {
                            XTextFieldElementBase field = (XTextFieldElementBase)de.Parent;
                            if (field.IsBackgroundTextElement(de))
                            {
                                // 是背景字符
                                // 跳过该背景字符集合
                                iCount = content.IndexOf(field.EndElement);
                                // Setting the index to the field's end element and continuing
                                // makes the loop's increment resume just after that element, so
                                // the whole background run is skipped in one step.
                                continue;
                            }
                        }
                    }
                    RenraNia.Writer.Dom.XTextCharElement ce
                        = (RenraNia.Writer.Dom.XTextCharElement)de;
                    // Only the candidate's first character is checked for background text; the
                    // following characters are compared as they are.
                    char c = ce.z0jdk();
                    bool matched = CharEquals( c , args.z0zfk( )[0] , args.z0ldk( ));
                    if( matched )
                    {
                        if( slen == 1 )
                        {
                            args.MatchedIndexs.Add( iCount );
                            continue; 
                        }
                        // Keeps iCount + slen - 1 inside the content, for example len 10 and slen
                        // 3 allow starts up to 7.
                        if( ( len - iCount ) >= slen )
                        {
                            for( int iCount2 = 1 ; iCount2 < slen ; iCount2 ++ )
                            {
                                RenraNia.Writer.Dom.XTextElement de2 = content[iCount + iCount2];
                                // A non-character element inside the span ends the attempt, so a
                                // match never spans anything but character elements.
                                if( de2 is RenraNia.Writer.Dom.XTextCharElement )
                                {
                                    matched = CharEquals(
                                        ((XTextCharElement)de2).z0jdk() ,
                                        args.z0zfk( )[iCount2] ,
                                        args.z0ldk( ));
                                    if ( matched == false )
                                    {
                                        break ;
                                    }
                                    // Reaching the last pattern position means every earlier
                                    // comparison passed, so the start is recorded once.
                                    if( iCount2 == slen - 1 )
                                    {
                                        args.MatchedIndexs.Add( iCount );
                                    }
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return args.MatchedCount;
        }


        public int Replace( RenraNia.Writer.Commands.SearchReplaceCommandArgs args )
        {
            return -1;
        }

        /// <summary>
        /// 搜索文本
        /// </summary>
        /// <param name="args">参数</param>
        /// <param name="setSelection">是否设置当前选择区域</param>
        /// <param name="startIndex">开始位置</param>
        /// <returns>文本的开始索引</returns>
        public int Search(
            RenraNia.Writer.Commands.SearchReplaceCommandArgs args ,
            bool setSelection , 
            int startIndex )
        {
            if( args == null )
            {
                throw new ArgumentNullException( z0ZzZzhdf.z0sqk );
            }
            // With SearchID set, the search string is used as an element id instead of a character
            // pattern.
            if( args.SearchID )
            {
                // 按编号查找元素
                RenraNia.Writer.Dom.XTextElement idElement = this.GetDocument( ).GetElementById( args.z0zfk( ) );
                if( idElement == null )
                {
                    return -1;
                }
                // The result is z0pdk() of the element's FirstContentElementInPublicContent;
                // startIndex, Backward and the restart bookkeeping are not used on this path.
                int idIndex = idElement.FirstContentElementInPublicContent.z0pdk( );
                if( setSelection )
                {
                    idElement.Focus( );
                }
                return idIndex;
            }
            // An empty pattern returns -1 before any start position is recorded or the restart
            // flag changes.
            if( string.IsNullOrEmpty( args.z0zfk( ) ) )
            {
                return -1;
            }
            RenraNia.Writer.Dom.XTextContent content = this.Content;
            int slen = args.z0zfk( ).Length;
            int matchedStartIndex = -1;

            // With Backward set the scan walks toward higher indexes and compares from the
            // pattern's first character; otherwise it walks toward lower indexes and compares from
            // the last character.
            if (args.Backward)
            {
                if (startIndex < 0)
                {
                    // Default start for the upward scan is AbsEndIndex of the object that
                    // z0adk_caldavel20250110151206() returns.
                    startIndex = content.z0adk_caldavel20250110151206().AbsEndIndex;
                }
                // A negative z0uqk() is taken as no stored start, so the first call of a search
                // records where it began and clears the restart flag; later calls keep both.
                if( this.GetDocument( ).z0uqk() < 0 )
                {
                    // 记住初始搜索位置
                    this.GetDocument( ).z0sdk( startIndex );
                    this._searchRestarted = false;
                }
                int len = content.z0isk();
                // A startIndex at or past len makes this loop run zero times, leaving the result
                // to the wrap-around pass.
                for (int index = startIndex; index < len; index++)
                {
                    RenraNia.Writer.Dom.XTextElement element = content[index];
                    if( element is RenraNia.Writer.Dom.XTextCharElement )
                    {
                        if (args.ExcludeBackgroundText)
                        {
                            if (element.Parent is XTextFieldElementBase)
                            {
                                XTextFieldElementBase field = (XTextFieldElementBase)element.Parent;
                                if (field.IsBackgroundTextElement(element))
                                {
                                    // 是背景文本
                                    index = content.IndexOf(field.EndElement);
                                    // Continuing after jumping to the field's end element resumes
                                    // the scan just past it.
                                    continue;
                                }
                            }
                        }
                        char charValue = ((XTextCharElement)element).z0jdk();
                        if (CharEquals(charValue, args.z0zfk()[0], args.z0ldk()))
                        {
                            if (slen == 1)
                            {
                                matchedStartIndex = index;
                                break;
                            }
                            // Skips candidates too close to the end for the whole pattern, for
                            // example len 10 and slen 3 allow starts up to 7, so content[index +
                            // x] stays in range.
                            if (len - index < slen)
                            {
                                continue;
                            }
                            // Stops on the first non-character or mismatching element;
                            // matchedStartIndex is set only when the last pattern character also
                            // matched.
                            for (int x = 1; x < slen; x++)
                            {
                                RenraNia.Writer.Dom.XTextElement tempElement2 = content[index + x];
                                if (!(tempElement2 is RenraNia.Writer.Dom.XTextCharElement))
                                {
                                    break;
                                }
                                char tempChar = ((RenraNia.Writer.Dom.XTextCharElement)tempElement2).z0jdk();
                                if (CharEquals(tempChar, args.z0zfk()[x], args.z0ldk()) == false)
                                {
                                    break;
                                }
                                if (x == slen - 1)
                                {
                                    matchedStartIndex = index;
                                }
                            }
                            // Ends the outer scan at the first full match, so the lowest start at
                            // or after startIndex wins.
                            if (matchedStartIndex >= 0)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            else
            {
                if (startIndex < 0)
                {
                    // Default start for the downward scan. With AbsStartIndex 20 and a 3-character
                    // search text it is 19, so the first candidate ends at 19 and starts at 17.
                    // Below 0 the loop does not run, and only the wrap-around pass can find a
                    // match.
                    startIndex = content.z0adk_caldavel20250110151206().AbsStartIndex - 1;
                }
                // Same first-call bookkeeping as the upward branch, but with the downward default
                // start.
                if( this.GetDocument( ).z0uqk() < 0 )
                {
                    // 记住初始搜索位置
                    this.GetDocument( ).z0sdk( startIndex );
                    this._searchRestarted = false;
                }
                // Matching is anchored on the pattern's last character, so a hit found while
                // walking down ends at index.
                char lastChar = args.z0zfk()[slen - 1];
                for (int index = startIndex; index >= 0; index--)
                {
                    RenraNia.Writer.Dom.XTextElement element = content[index];
                    if( element is RenraNia.Writer.Dom.XTextCharElement )
                    {
                        if (args.ExcludeBackgroundText)
                        {
                            if (element.Parent is XTextFieldElementBase)
                            {
                                XTextFieldElementBase field = (XTextFieldElementBase)element.Parent;
                                if (field.IsBackgroundTextElement(element))
                                {
                                    // 是背景文本
                                    index = content.IndexOf(field.StartElement);
                                    // Jumping to the field's start element and continuing lets the
                                    // decrement resume just before it, skipping the whole
                                    // background run.
                                    continue;
                                }
                            }
                        }
                        char charValue = ((XTextCharElement)element).z0jdk();
                        if (CharEquals(charValue, lastChar, args.z0ldk()))
                        {
                            if (slen == 1)
                            {
                                matchedStartIndex = index;
                                break;
                            }
                            // Needs slen - 1 elements before index; with slen 3 the index must be
                            // at least 2 so index - slen + 1 is not negative.
                            if (index < slen - 1)
                            {
                                continue;
                            }
                            // Compares the earlier pattern characters right to left; for slen 3
                            // and index 10 it checks position 9 against pattern[1], then 8 against
                            // pattern[0], and reports start 8.
                            for (int x = slen - 2; x >= 0; x--)
                            {
                                RenraNia.Writer.Dom.XTextElement tempElement2 = content[index - slen + x + 1];
                                if (!(tempElement2 is RenraNia.Writer.Dom.XTextCharElement))
                                {
                                    break;
                                }
                                char tempChar = ((RenraNia.Writer.Dom.XTextCharElement)tempElement2).z0jdk();
                                if (CharEquals(tempChar, args.z0zfk()[x], args.z0ldk()) == false)
                                {
                                    break;
                                }
                                if (x == 0)
                                {
                                    matchedStartIndex = index - slen + 1;
                                }
                            }
                            // The first full match walking down is the one ending nearest at or
                            // below startIndex, and its start index is returned.
                            if (matchedStartIndex >= 0)
                            {
                                break;
                            }
                        }
                    }
                }//for( int index = startIndex ...
            }
            // On a miss the search wraps once: the flag is set before the recursive call, and that
            // call clears it again only if z0uqk() is still negative there.
            if (matchedStartIndex < 0)
            {
                if (this._searchRestarted == false)
                {
                    this._searchRestarted = true;
                    if (args.Backward)
                    {
                        // The restart is at index 0 for the upward scan and at the last element
                        // for the downward one, so the whole content is scanned again.
                        startIndex = 0;
                    }
                    else
                    {
                        startIndex = content.z0isk() - 1;
                    }
                    // The recursive call's result, including any selection it made, is returned
                    // unchanged.
                    return this.Search(args, setSelection, startIndex);
                }
            }
            if (setSelection)
            {
                if (matchedStartIndex >= 0)
                {
                    // Reads the stored start before selecting and writes it back when z0kdk
                    // returns true, so selecting the hit leaves the remembered start as it was;
                    // z0kdk gets the match start and the pattern length.
                    int oldStartIndex = this.GetDocument( ).z0uqk();
                    bool selected = content.z0kdk( matchedStartIndex, args.z0zfk( ).Length );
                    if (selected)
                    {
                        this.GetDocument( ).z0sdk( oldStartIndex );
                    }
                }
            }
            return matchedStartIndex;
        }

        /// <summary>
        /// Set directly or through the Document setter; both Search overloads and SearchAllText
        /// read it.
        /// </summary>
        public RenraNia.Writer.Dom.XTextContent Content
        {
            get { return this._content; }
            set { this._content = value; }
        }
        /// <summary>
        /// 搜索文本
        /// </summary>
        /// <param name="args">搜索参数</param>
        /// <param name="elements">元素列表</param> 
        /// <param name="setSelection">是否设置当前选择区域</param>
        /// <param name="startIndex">搜索起始元素索引</param>
        /// <returns>找到的文本起始索引</returns>
        public int Search(
            RenraNia.Writer.Commands.SearchReplaceCommandArgs args,
             RenraNia.Writer.Dom.XTextElementList elements,
             bool setSelection,
             int startIndex)
        {
            // Searches a caller-supplied element list; unlike the other overload it does not skip
            // background text, does not wrap around, and leaves the stored start and the restart
            // flag alone.
            if( args == null )
            {
                throw new ArgumentNullException( z0ZzZzhdf.z0sqk );
            }
            if( elements == null )
            {
                throw new ArgumentNullException( z0ZzZzllf.z0psk );
            }
            // An empty list returns -1 before the search string is checked.
            bool isNull = elements.z0isk() == 0;
            if( isNull )
            {
                return -1;
            }
            if( string.IsNullOrEmpty( args.z0zfk( )))
            {
                return -1;
            }
            int slen = args.z0zfk( ).Length;
            int foundIndex = -1;
            if( args.Backward )
            {
                // A negative start scans the whole list upward from its first element.
                if( startIndex < 0 )
                {
                    startIndex = 0;
                }
                int len = elements.z0isk();
                for( int index = startIndex ; index < len ; index ++ )
                {
                    XTextElement element = elements[ index ];
                    if( element is XTextCharElement )
                    {
                        char charValue = ((XTextCharElement)element).z0jdk( );
                        bool flag = this.CharEquals( charValue , args.z0zfk( )[ 0 ] , args.z0ldk( ) );
                        if ( flag )
                        {
                            bool found = true;
                            if( slen > 1 )
                            {
                                // Too few elements remain for the pattern, for example len 5 and
                                // slen 3 allow starts up to 2.
                                if( ( len - index) < slen )
                                {
                                    found = false;
                                }
                                if( found )
                                {
                                    for( int iCount2 = 1 ; iCount2 < slen ; iCount2 ++ )
                                    {
                                        XTextElement de2 = elements[index + iCount2 ];
                                        if( de2 is XTextCharElement )
                                        {
                                            charValue = ((XTextCharElement)de2).z0jdk( );
                                            bool flag2 = this.CharEquals(
                                                charValue ,
                                                args.z0zfk( )[ iCount2 ] ,
                                                args.z0ldk( ));
                                            if ( flag2 == false )
                                            {
                                                break ;
                                            }
                                            if( iCount2 == slen - 1 )
                                            {
                                                foundIndex = index ;
                                            }
                                        }
                                        else
                                        {
                                            break;
                                        }
                                    }
                                    // Stops at the first complete match at or after startIndex.
                                    if( foundIndex >= 0 )
                                    {
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                foundIndex = index;
                                break;
                            }
                        }
                    }
                }//for( int index = startIndex ..
            }
            else
            {
                if( startIndex < 0 )
                {
                    // A negative start scans the whole list downward from its last element.
                    startIndex = elements.z0isk( ) - 1;
                }
                // The pattern's last character anchors the downward scan, as in the other
                // overload.
                char lastChar = args.z0zfk( )[ args.z0zfk( ).Length - 1];
                for( int index = startIndex ; index >= 0 ; index -- )
                {
                    XTextElement element = elements[ index ];
                    if( element is XTextCharElement )
                    {
                        bool fc = this.CharEquals( ((XTextCharElement)element).z0jdk( ) , lastChar , args.z0ldk( ));
                        if( fc )
                        {
                            bool fd = true;
                            if( slen > 1 )
                            {
                                // Fewer than slen - 1 elements before index cannot hold the
                                // pattern, for example slen 4 needs index at least 3.
                                if( index < slen - 1)
                                {
                                    fd = false;
                                }
                                if( fd )
                                {
                                    for( int iCount2 = slen - 2 ; iCount2 >= 0 ; iCount2 -- )
                                    {
                                        // For slen 4 and index 9 this checks positions 8, 7 and 6
                                        // against pattern[2], [1] and [0], giving start 6.
                                        XTextElement de2 = elements[ (index - slen  + iCount2 + 1)];
                                        if( de2 is XTextCharElement )
                                        {
                                            bool fm = this.CharEquals(
                                                ((XTextCharElement)de2).z0jdk( ) ,
                                                args.z0zfk( )[ iCount2 ] ,
                                                args.z0ldk( ));
                                            if ( fm == false )
                                            {
                                                break ;
                                            }
                                            if( iCount2 == 0 )
                                            {
                                                foundIndex = index - slen + 1 ;
                                            }
                                        }
                                        else
                                        {
                                            break;
                                        }
                                    }
                                    if( foundIndex >= 0 )
                                    {
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                foundIndex = index;
                                break;
                            }
                        }
                    }
                }//for( int index = startIndex
            }//if( args.Backward ) .. else ..
            // The returned value is an index into elements; to select, the found element's
            // position in Content is looked up, nothing is selected when it is not there, and the
            // z0kdk result is not used.
            if( setSelection )
            {
                if (foundIndex >= 0)
                {
                    XTextElement foundElement = elements[ foundIndex ];
                    int contentIndex = this.Content.IndexOf( foundElement );
                    if( contentIndex >= 0 )
                    {
                        this.Content.z0kdk( contentIndex , args.z0zfk( ).Length );
                    }
                }
            }
            return foundIndex;
        }

        /// <summary>
        /// 比较两个字符是否相等,可忽略大小写
        /// </summary>
        /// <param name="char1">字符1</param>
        /// <param name="char2">字符2</param>
        /// <param name="ignoreCase">是否忽略大小写</param>
        /// <returns>字符是否相等</returns>
        private bool CharEquals( char char1 , char char2 , bool ignoreCase )
        {
            bool val;
            // An exact match wins first. With ignoreCase, char2 is converted to char1's case, so
            // 'a' against 'A' gives ToLower('A') == 'a' and true, while two different digits give
            // false because neither case test passes.
            if (char1 == char2)
            {
                val = true;
            }
            else
            {
                if ( ignoreCase )
                {
                    // The case of char1, the document character in every caller here, picks the
                    // conversion; char.ToLower and char.ToUpper use the current culture.
                    if( char.IsLower( char1 ) )
                    {
                        val = char1 == char.ToLower( char2 );
                    }
                    else
                    {
                        if( char.IsUpper( char1 ) )
                        {
                            val = char1 == char.ToUpper( char2 );
                        }
                        else
                        {
                            val = false;
                        }
                    }
                }
                else
                {
                    val = false;
                }
            }
            return val;
        }

        /// <summary>
        /// Backing field for Document; GetDocument returns it, and ReplaceAll and the first Search
        /// overload call methods on it.
        /// </summary>
        private RenraNia.Writer.Dom.XTextDocument _document = null ;
        public RenraNia.Writer.Dom.XTextDocument Document
        {
            get
            { 
                return this._document; 
            }
            set
            { 
                // Setting a document also replaces Content with the document's z0bwk() result;
                // setting null keeps the previous Content.
                this._document = value;
                if (this._document != null)
                {
                    this._content = this._document.z0bwk();
                }
            }
        }

        /// <summary>
        /// Returns the same field as the Document getter.
        /// </summary>
        internal RenraNia.Writer.Dom.XTextDocument GetDocument( )
        {
            return this._document;
        }
    }
}
