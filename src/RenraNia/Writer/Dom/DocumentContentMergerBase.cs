/*
 * Merges successive saved versions of a document into one result document that records who
 * inserted and who deleted each piece of content. The first Append adopts the given document as
 * the result; each later Append moves the result's z0vqk() content into a temporary working
 * document, remaps the new document's content styles and comment indices into the result's lists,
 * and wraps revision-deleted runs on both sides into DeletedElementGroup placeholders. A tree of
 * ElementComparer instances, one per old/new container pair kept in a ComparerCache, diffs old
 * against new elements and rebuilds the result's content, stamping inserted and deleted elements
 * with user-history indices that are added only when first needed. Afterwards the placeholders are
 * expanded back in place and the caches are cleared. Derived classes supply object-element
 * equality and the byte data used to compare nested deleted containers.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.IO;
using RenraNia.Common;
using RenraNia.Drawing;

namespace RenraNia.Writer.Dom
{
	/// <summary>
	/// 文档内容合并器的基类
    /// Base class for document content merger
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public abstract class DocumentContentMergerBase : IDisposable
    {
        /// <summary>
        /// 包含合并结果的文档
        /// 結果文件
        /// </summary>
        public XTextDocument ResultDocument
        {
            get 
            {
                return _ResultDocument;
            }
            // Assigning a document here before the first Append makes that Append merge into it
            // instead of adopting the passed document, because Append only checks whether this
            // field is null.
            set
            {
                _ResultDocument = value;
            }
        }

        /// <summary>
        /// Holds int.MinValue until GetCurrentUserIndex first needs it; only then is the current
        /// user's history record appended, so an Append that marks nothing as inserted or deleted
        /// adds no history entry.
        /// </summary>
        private int _CurrentUserIndex = int.MinValue;

        /// <summary>
        /// The document passed to the ongoing Append; set before the comparison and cleared once
        /// its remaining elements and settings have been copied into the result.
        /// </summary>
        private XTextDocument _NewDocument = null;

        /// <summary>
        /// When true, MergeToTarget drops a single inserted paragraph flag that sits between
        /// matched content and a following table.
        /// </summary>
        private bool _DebugMode = false;

        private XTextDocument _ResultDocument = null;

        /// <summary>
        /// Temporary document that takes over the result's content, styles, histories and comments
        /// for the duration of one Append, so the result's container can be emptied and refilled by
        /// the merge.
        /// </summary>
        private XTextDocument _WorkingDocument = null;

        /// <summary>
        /// 用户修订历史信息
        /// </summary>
        protected RenraNia.Writer.Security.UserHistoryInfo _CurrentUserHistory = null;

        /// <summary>
        /// Index of the last history entry that existed before this Append; deleted elements that
        /// have no creator are credited to it. int.MinValue means not yet computed.
        /// </summary>
        private int _PreviousUserIndex = int.MinValue;

        private string _LastCompareResultMessage = null;

        /// <summary>
        /// Created fresh by each Append; maps an old/new container pair, compared by reference, to
        /// its comparer so nested comparisons reuse earlier results.
        /// </summary>
        private DocumentContentMergerBase.ComparerCache _ComparerCache = null;

        /// <summary>
        /// Set when ConvertDeletedElements builds at least one placeholder group; only then does
        /// Append expand the groups back after the merge.
        /// </summary>
        private bool _HasDeletedElements = false;

        /// <summary>
        /// Lines collected by DebugString during a merge and written to the console at its end;
        /// null when nothing was collected.
        /// </summary>
        private StringBuilder _DebugText = null;

        /// <summary>
        /// Flat cache for IsSameTableLayout laid out as repeated triples of first table, second
        /// table and boxed result; a list of six items holds two cached pairs.
        /// </summary>
        private ArrayList _TableCompareResults = new ArrayList();

        /// <summary>
        /// 调试文件输出目录
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string DebugDumpDirectory;

        /// <summary>
        /// 合并文档的默认选项
        /// </summary>
        public static readonly MergeOptions DefaultOptions = new MergeOptions();

        /// <summary>
        /// 合并文档的选项
        /// </summary>
        public class MergeOptions
        {
            /// <summary>
            /// 是否允许小片段
            /// </summary>
            public bool AllowSmallPieces { get; set; }
        }

        /// <summary>
        /// Called by IsSameElement for object elements of the same type that are not images, check
        /// boxes, buttons or labels, and only after their z0mdk() values already matched.
        /// </summary>
        internal abstract bool IsSameObjectElement(XTextObjectElement element1, XTextObjectElement element2, DocumentContentMergerBase.ElementComparer comparer);

        /// <summary>
        /// Supplies the bytes compared when two deleted groups contain nested containers; the two
        /// arrays are checked with zzz.z0ZzZzgoj.z0zfk.
        /// </summary>
        protected abstract byte[] GetElementData(XTextElement element);

        /// <summary>
        /// 将文档合并到本实例中来
        /// Merge document to current instance
        /// </summary>
        /// <param name="doc">新的文档
        /// New document</param>
        /// <param name="userID">用户ID
        /// User ID</param>
        /// <param name="userName">用户名称
        /// User name</param>
        /// <param name="savedTime">保存时间
        /// Saved time</param>
        /// <param name="userLevel">用户级别
        /// User level</param>
        /// <param name="clientName">客户端计算机名</param>
        public void Append(
            XTextDocument doc ,
            string userID , 
            string userName ,
            DateTime savedTime ,
            int userLevel ,
            string clientName )
        {
            // All per-call state is reset before the null check, so fields left over from a
            // previous call, including the lazily assigned user indices, never affect this merge.
            _DebugText = null;
            _HasDeletedElements = false;
            _PreviousUserIndex = int.MinValue;
            _CurrentUserIndex = int.MinValue;
            _CurrentUserHistory = null;
            if (doc == null)
            {
                throw new ArgumentNullException("doc");
            }
            // doc.z0wqk() and z0zdk() on each of its tables run before the history record is built
            // and before any style or element is read.
            doc.z0wqk();
            foreach (XTextTableElement table in doc.Tables)
            {
                table.z0zdk();
            }
            // A fresh history record for the user who saved doc, filled from the userID, userName,
            // savedTime, userLevel and clientName arguments through the setter overloads.
            _CurrentUserHistory = new RenraNia.Writer.Security.UserHistoryInfo();
            _CurrentUserHistory.z0ldk(userID);
            _CurrentUserHistory.z0zfk(userName);
            _CurrentUserHistory.z0zfk(savedTime);
            _CurrentUserHistory.z0ldk(userLevel);
            _CurrentUserHistory.z0kdk(clientName);
            // First call: doc becomes the result and no comparison happens.
            if (_ResultDocument == null)
            {
                // 第一份文档直接作为合并结果
                // First document is used as the result
                XTextElementList temp = doc.Elements;
                doc.Elements = new XTextElementList();
                _ResultDocument = (XTextDocument)doc.Clone(true);
                _ResultDocument.Elements = temp;
                _ResultDocument.FixDomState();
                // The user is recorded only for a non-empty userID, and then every content style
                // is attributed to that entry. A document with no earlier history gets index 0;
                // one that already holds two entries gets index 2.
                if (userID != null && userID.Length > 0)
                {
                    if (_CurrentUserHistory != null)
                    {
                        _ResultDocument.z0nek().Add(_CurrentUserHistory);
                    }
                    int userIndex = _ResultDocument.z0nek().Count - 1;
                    foreach (DocumentContentStyle ds in _ResultDocument.ContentStyles.Styles)
                    {
                        ds.CreatorIndex = userIndex;
                    }
                    _ResultDocument.z0ri();
                }
                return;
            }
            // Debug dumps share one timestamp stem under DebugDumpDirectory: SaveDebugFiles writes
            // _0 for the current result and _1 for doc, and _2 is written after a successful
            // merge.
            string dumpFile = null;
            bool dumpEnabled = DebugDumpDirectory != null && DebugDumpDirectory.Length > 0;
            if (dumpEnabled)
            {
                dumpFile = Path.Combine(DebugDumpDirectory, DateTime.Now.ToString("yyyyMMddHHmmss"));
                SaveDebugFiles(doc, dumpFile);
            }
            string dumpFile1 = null;
            string dumpFile2 = null;
            // When DocumentBehaviorOptions.GlobalOptionText is non-null, both documents are
            // serialized to DomXml strings before anything is changed, so the catch block can
            // write their pre-merge state if the merge throws.
            string crashOption = DocumentBehaviorOptions.GlobalOptionText;
            bool b1 = crashOption != null;
            if (b1)
            {
                dumpFile1 = _ResultDocument.SaveToString(XTextDocumentSaveFormat.DomXml);
                dumpFile2 = doc.SaveToString(XTextDocumentSaveFormat.DomXml);
            }
            try
            {
                // Captured before the current user is added; with three history entries this is 2.
                _PreviousUserIndex = _ResultDocument.z0nek().Count - 1;
                _LastCompareResultMessage = null;
                // A new comparer cache per call, since comparers hold references to containers of
                // this call's documents.
                _ComparerCache = new ComparerCache();
                _ResultDocument.FixDomState();
                _ResultDocument.z0wqk();

                doc.FixDomState();
                // Environment.TickCount in milliseconds; the difference taken after the merge is
                // reported in LastCompareResultMessage.
                int guid = System.Environment.TickCount;
                // The working document gets the result's element list and shares its style
                // container, history list and comments by reference, while the result's z0vqk()
                // container gets a new empty list that MergeToTarget fills.
                _WorkingDocument = _ResultDocument.z0ltk();
                _WorkingDocument.z0vqk().Elements = _ResultDocument.z0vqk().Elements;
                _WorkingDocument.ContentStyles = _ResultDocument.ContentStyles;
                _WorkingDocument.UserHistories = _ResultDocument.z0nek();
                _WorkingDocument.z0ddk(_ResultDocument.Comments);
                _ResultDocument.z0vqk().Elements = new XTextElementList();
                _WorkingDocument.z0ri();

                // Every existing style goes through GetStyleIndex of the result container before
                // any style of doc is added; the returned indices are not kept.
                ContentStyleList workingStyles = _WorkingDocument.ContentStyles.Styles;
                for (int index = 0; index < workingStyles.z0isk(); index++)
                {
                    _ResultDocument.ContentStyles.GetStyleIndex((DocumentContentStyle)workingStyles[index]);
                }

                // doc itself is modified from here on: its styles, element style indices and
                // comments are rewritten to point into the result.
                _NewDocument = doc;
                _NewDocument.z0ri();
                ContentStyleList newStyles = _NewDocument.ContentStyles.Styles;
                int[] styleIndexMap = new int[newStyles.z0isk()];
                int commentOffset = 0;
                // Comments of doc are appended after the result's comments, and each one's stored
                // index is shifted by the old count: with 3 existing comments, a comment whose
                // z0gdk() is 0 is set to 3. The same comment objects end up in both lists.
                if (_NewDocument.Comments != null && _NewDocument.Comments.Count > 0)
                {
                    // 合并批注
                    // Merge comments
                    commentOffset = _ResultDocument.Comments.Count;
                    foreach (DocumentComment comment in _NewDocument.Comments)
                    {
                        comment.z0ldk(comment.z0gdk() + commentOffset);
                        _ResultDocument.Comments.Add(comment);
                    }
                }
                // Builds a map from doc's style indices to the result's. Each style loses its
                // creator, gets its comment index shifted by the same offset when z0vdk() is
                // non-negative, and is then found or added in the result container; if style 2
                // resolves to 7, every element with StyleIndex 2 is rewritten to 7 below.
                for (int index = 0; index < newStyles.z0isk(); index++)
                {
                    DocumentContentStyle style = (DocumentContentStyle)newStyles[index];
                    style.CreatorIndex = -1;
                    if (style.z0vdk() >= 0)
                    {
                        style.CommentIndex = style.z0vdk() + commentOffset;
                    }
                    styleIndexMap[index] = _ResultDocument.ContentStyles.GetStyleIndex(style);
                }
                // Walks every node of doc; indices outside the map, such as -1, are left as they
                // are.
                DomTreeNodeEnumerable nodes = new DomTreeNodeEnumerable((XTextElement)_NewDocument, false);
                nodes.z0ldk(false);
                nodes.z0zfk(false);
                foreach (XTextElement element in nodes)
                {
                    if (element.StyleIndex >= 0 && element.StyleIndex < styleIndexMap.Length)
                    {
                        element.StyleIndex = styleIndexMap[element.StyleIndex];
                    }
                }
                // From here both sides resolve styles through the same container, so RuntimeStyle
                // values of old and new elements are comparable in CreateMergedElement.
                _NewDocument.ContentStyles = _ResultDocument.ContentStyles;
                // Each document gets z0krk() right before its ConvertDeletedElements pass, which
                // reads that document's z0muk flag array.
                _WorkingDocument.z0krk();
                ConvertDeletedElements((XTextContainerElement)_WorkingDocument.z0vqk());
                _NewDocument.z0krk();
                ConvertDeletedElements((XTextContainerElement)_NewDocument.z0vqk());

                // 比较差异
                // Merge change
                XTextElement.z0usk = true;
                // GetComparer runs the comparison of the two containers at once; MergeToTarget
                // then rebuilds the result's z0vqk() container from it, recursing into nested
                // containers through further cached comparers.
                DocumentContentMergerBase.ElementComparer de2 = GetComparer(
                    (XTextContainerElement)_WorkingDocument.z0vqk(),
                    (XTextContainerElement)_NewDocument.z0vqk());
                de2.TargetContainer = _ResultDocument.z0vqk();
                de2.MergeToTarget();

                // The element list, style container, histories and comments are the result's
                // objects, so the working document is cleared of them before it is disposed.
                _WorkingDocument.Elements.Clear();
                _WorkingDocument.ContentStyles = (DocumentContentStyleContainer)null;
                _WorkingDocument.UserHistories = null;
                _WorkingDocument.z0ddk((DocumentCommentList)null);
                _WorkingDocument.Dispose();

                // Expands every placeholder group, at any depth, back into the elements it
                // wrapped.
                if (_HasDeletedElements)
                {
                    DocumentContentMergerBase.DeletedElementGroup.Restore(_ResultDocument.z0vqk().Elements, true);
                }
                if (_DebugText != null && _DebugText.Length > 0)
                {
                    Console.WriteLine(_DebugText.ToString());
                    _DebugText = null;
                }
                _ResultDocument.FixDomState();
                // Top-level elements of doc other than its z0vqk() container are passed to z0ddk
                // on the result's element list; page settings, info and attributes are then taken
                // from doc, so the latest version's settings win.
                foreach (XTextElement element in _NewDocument.Elements)
                {
                    if (element != _NewDocument.z0vqk())
                    {
                        _ResultDocument.Elements.z0ddk(element);
                    }
                }
                _ResultDocument.PageSettings = _NewDocument.PageSettings;
                _ResultDocument.z0ddk(_NewDocument.Info);
                _ResultDocument.Attributes = _NewDocument.Attributes;

                _WorkingDocument = null;
                _NewDocument = null;
                _ResultDocument.z0vqk().z0ri();
                _ResultDocument.z0msk();
                // Counts only comparers that received a target container, whose output went into
                // the result; comparers created just to measure similarity inside IsSameElement or
                // IsSimilarTable have none.
                int modifyCount = 0;
                foreach (DocumentContentMergerBase.ElementComparer de in _ComparerCache.z0ddk())
                {
                    if (de.TargetContainer != null)
                    {
                        modifyCount += de.z0sdk();
                    }
                }
                // A start tick of 1000 and an end tick of 1250 give "Take 250 millisecond(s),new
                // content 4." when z0sdk() sums to 4; LoadMessage is only set when that sum is
                // positive.
                guid = System.Environment.TickCount - guid;
                _LastCompareResultMessage = string.Format("Take {0} millisecond(s),new content {1}.", guid, modifyCount);
                if (modifyCount > 0)
                {
                    _ResultDocument.LoadMessage = _LastCompareResultMessage;
                }
                // Releases every cached comparer and the table-layout cache; only reached when the
                // merge succeeds.
                ClearCache();
            }
            catch (Exception ex)
            {
                // When the crash option was set, the pre-merge XML of both documents and the
                // exception text are written as crash_ plus timestamp with suffixes _0, _1 and
                // .err under DebugDumpDirectory before the exception is rethrown.
                if (crashOption != null)
                {
                    string f1 = Path.Combine(DebugDumpDirectory, "crash_" + DateTime.Now.ToString("yyyyMMddHHmmss"));
                    File.WriteAllText(
                        f1 + "_0",
                        dumpFile1,
                        Encoding.UTF8);
                    File.WriteAllText(
                        f1 + "_1",
                        dumpFile2,
                        Encoding.UTF8);
                    File.WriteAllText(
                        f1 + ".err",
                        ex.ToString(),
                        Encoding.UTF8);
                }
                throw ex;
            }
            // Same condition as the pre-merge dump, so dumpFile already holds the timestamp stem.
            if (DebugDumpDirectory != null && DebugDumpDirectory.Length > 0)
            {
                // 导出比较后的结果
                _ResultDocument.SaveToFile(dumpFile + "_2", XTextDocumentSaveFormat.DomXml);
            }
            // 复原设置
            XTextElement.z0usk = false;
        }

        /// <summary>
        /// 将修订删除的元素包装为已删除元素集合
        /// </summary>
        private void ConvertDeletedElements(XTextContainerElement container)
        {
            // Runs back to front so that removing elements never shifts an index still to be
            // visited. Consecutive deleted elements collapse into one DeletedElementGroup: the
            // last of the run replaces itself with the group, and earlier ones are inserted at the
            // group's front and removed. For [a, X1, X2, b] with both X deleted, X2 becomes group
            // [X2] at index 2, then X1 is inserted giving [X1, X2] and removed, leaving [a, G, b].
            XTextElementList elements = container.Elements;
            DeletedElementGroup group = null;
            XTextDocument document = container.OwnerDocument;
            // Flags are indexed by style index; an element whose index is negative or beyond the
            // array counts as not deleted.
            bool[] deletedFlags = document.z0muk;
            int flagCount = deletedFlags.Length;
            for (int index = elements.z0isk() - 1; index >= 0; index--)
            {
                XTextElement element = elements[index];
                int styleIndex = element.StyleIndex;
                bool deleted = styleIndex >= 0 && styleIndex < flagCount && deletedFlags[styleIndex];
                if (deleted)
                {
                    // 此段文本是删除的
                    if (group == null)
                    {
                        // The deleter recorded on the group comes from the style of the last
                        // element of the run, which is met first.
                        _HasDeletedElements = true;
                        group = new DeletedElementGroup();
                        // 显示删除的用户名称
                        StringBuilder sb = new StringBuilder();
                        RuntimeDocumentContentStyle style = document.ContentStyles.z0zfk(styleIndex);
                        // A deleter index outside the history list leaves DeleteInfo empty and the
                        // deleter fields null.
                        if (style.DeleterIndex >= 0 && style.DeleterIndex < document.z0nek().Count)
                        {
                            RenraNia.Writer.Security.UserHistoryInfo y2 = document.z0nek()[style.DeleterIndex];
                            // DeleteInfo holds the literal prefix followed by user ID, name and
                            // save time separated by commas; the hash of that same text is stored
                            // next to it.
                            sb.Append("删除" + y2.z0hdk() + "," + y2.z0zfk() + "," + y2.SaveTimeString);
                            group.DeleterID = y2.z0hdk();
                            group.DeleterName = y2.z0zfk();
                            group.DeleteTimeText = y2.SaveTimeString;
                        }
                        group.DeleteInfo = sb.ToString();
                        group.DeleteInfoHashCode = sb.ToString().GetHashCode();
                        group.DeletedElements.Add(element);
                        elements[index] = group;
                    }
                    else
                    {
                        group.DeletedElements.Insert(0, element);
                        elements.RemoveAt(index);
                    }
                }
                else
                {
                    // A non-deleted element ends the current run, so deleted runs on either side
                    // of it get separate groups. Only non-deleted containers with children are
                    // searched recursively; a deleted container is wrapped whole.
                    group = null;
                    if (element is XTextContainerElement)
                    {
                        // 递归处理
                        XTextContainerElement childCon
                            = (XTextContainerElement)element;
                        if (childCon.HasElements())
                        {
                            ConvertDeletedElements(childCon);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 判断两个表格的结构是否一致，结果会被缓存
        /// </summary>
        private bool IsSameTableLayout(XTextTableElement table1 , XTextTableElement table2 )
        {
            // Cache lookup by reference and by order, so (t1, t2) and (t2, t1) are cached
            // separately. Both true and false results are stored until ClearCache.
            for (int index = 0; index < _TableCompareResults.Count; index += 3)
            {
                if (_TableCompareResults[index] == (object)table1 && _TableCompareResults[index + 1] == (object)table2)
                {
                    return (bool)_TableCompareResults[index + 2];
                }
            }
            bool result = false;
            // Layout matches only with equal row and column counts, column widths and specified
            // row heights within 1 unit, no deleted-row placeholders, and cells agreeing on
            // z0udk(), ColSpan and z0rdk() position by position. Widths 100 and 100.8 match; 100
            // and 101.5 do not.
            if (table1.NumOfRows == table2.NumOfRows && table1.NumOfColumns == table2.NumOfColumns)
            {
                result = true;
                for (int col = 0; col < table1.z0wdk().z0isk(); col++)
                {
                    XTextTableColumnElement t0 = (XTextTableColumnElement)table1.z0wdk()[col];
                    XTextTableColumnElement t1 = (XTextTableColumnElement)table2.z0wdk()[col];
                    if (Math.Abs(t0.Width - t1.Width) > 1f)
                    {
                        result = false;
                        break;
                    }
                }
                for (int r = 0; r < table1.Rows.z0isk() && result; r++)
                {
                    if (table1.Rows[r] is DeletedElementGroup || table2.Rows[r] is DeletedElementGroup)
                    {
                        result = false;
                        break;
                    }
                    XTextTableRowElement row1 = (XTextTableRowElement)table1.Rows[r];
                    XTextTableRowElement row2 = (XTextTableRowElement)table2.Rows[r];
                    if (row1.Cells.z0isk() != row2.Cells.z0isk())
                    {
                        result = false;
                        break;
                    }
                    if (Math.Abs(row1.SpecifyHeight - row2.SpecifyHeight) > 1f)
                    {
                        result = false;
                        break;
                    }
                    for (int c = 0; c < row1.Cells.z0isk(); c++)
                    {
                        XTextTableCellElement cell1 = (XTextTableCellElement)row1.Cells[c];
                        XTextTableCellElement cell2 = (XTextTableCellElement)row2.Cells[c];
                        if (cell1.z0udk() != cell2.z0udk()
                            || cell1.ColSpan != cell2.ColSpan
                            || cell1.z0rdk() != cell2.z0rdk())
                        {
                            result = false;
                            break;
                        }
                    }
                }
            }
            _TableCompareResults.Add(table1);
            _TableCompareResults.Add(table2);
            _TableCompareResults.Add(result);
            return result;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool DebugMode
        {
            get
            {
                return _DebugMode;
            }
            set
            {
                _DebugMode = value;
            }
        }

        /// <summary>
        /// Set DebugMode (the web engine sets it under this name, from the server mode)
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void z0zfk(bool value)
        {
            this.DebugMode = value;
        }

        /// <summary>
        /// 删除只包含一个自动生成的段落符号的内容
        /// </summary>
        private void RemoveAutoCreatedParagraphFlag(XTextElementList elements )
        {
            // Only a list made of exactly one paragraph flag that is AutoCreate or has no style is
            // emptied; GetComparer calls this on both containers so such containers compare as
            // empty. The containers themselves are changed.
            if (elements.z0isk() == 1 && elements[0] is XTextParagraphFlagElement)
            {
                XTextParagraphFlagElement tempElement = (XTextParagraphFlagElement)elements[0];
                if (tempElement.AutoCreate || tempElement.StyleIndex == -1)
                {
                    elements.RemoveAt(0);
                }
            }
        }

        /// <summary>
        /// Null or empty text is ignored; the buffer is created on first use and printed and reset
        /// at the end of Append.
        /// </summary>
        internal void DebugString( string p0 )
        {
            if (p0 != null && p0.Length > 0)
            {
                if (_DebugText == null)
                {
                    _DebugText = new StringBuilder();
                }
                _DebugText.AppendLine(p0);
            }
        }

        /// <summary>
        /// Append sets this before comparing; the fallback reads the last index of the current
        /// history list.
        /// </summary>
        private int GetPreviousUserIndex()
        {
            if (_PreviousUserIndex == int.MinValue)
            {
                _PreviousUserIndex = _ResultDocument.z0nek().Count - 1;
            }
            return _PreviousUserIndex;
        }

        /// <summary>
        /// 从两个不一致的元素中得到合并后的元素
        /// </summary>
        /// <param name="oldElement">原始元素</param>
        /// <param name="newElement">目标元素</param>
        /// <returns>合并后的元素</returns>
        protected virtual XTextElement CreateMergedElement(XTextElement oldElement, XTextElement newElement)
        {
            // Called through ElementComparer.z0vt. A deleted-group placeholder always keeps the
            // old element.
            if (oldElement is DeletedElementGroup)
            {
                return oldElement;
            }
            // A check box whose Checked state changed yields the new element with the old user
            // trace and the current user set as modifier; otherwise one for which z0fsk() holds
            // yields the new element with the old trace; any other check box falls through to the
            // style rule.
            if (oldElement is XTextCheckBoxElementBase)
            {
                // 处理复选控件
                XTextCheckBoxElementBase t0 = (XTextCheckBoxElementBase)oldElement;
                XTextCheckBoxElementBase t1 = (XTextCheckBoxElementBase)newElement;
                if (_CurrentUserHistory != null && t0.Checked != t1.Checked)
                {
                    t1.SetUserTrace(t0.UserTrace);
                    t1.SetModifier(_CurrentUserHistory.z0hdk(), _CurrentUserHistory.z0zfk());
                    return t1;
                }
                if (t0.z0fsk())
                {
                    t1.SetUserTrace(t0.UserTrace);
                    return t1;
                }
            }
            // If the old element carries a creator or deleter mark it is kept unless font name or
            // size changed, in which case the new element wins; unmarked elements are always
            // replaced by the new one. Text inserted by user 2 in an unchanged font stays the old
            // element with its mark.
            RuntimeDocumentContentStyle runtimeStyle = oldElement.RuntimeStyle;
            RuntimeDocumentContentStyle ds2 = newElement.RuntimeStyle;
            bool hasRevision = runtimeStyle.CreatorIndex >= 0
                || runtimeStyle.DeleterIndex >= 0;
            if (hasRevision)
            {
                if (runtimeStyle.FontName != ds2.FontName
                    || runtimeStyle.FontSize != ds2.FontSize)
                {
                    return newElement;
                }
                return oldElement;
            }
            return newElement;
        }

        /// <summary>
        /// The current user's record is added to the result's history list on first demand only,
        /// then RefreshIndex runs; with three entries already present the user gets index 3. Throws
        /// when Append has not built a record.
        /// </summary>
        private int GetCurrentUserIndex()
        {
            if (_CurrentUserIndex == int.MinValue)
            {
                if (_CurrentUserHistory == null)
                {
                    throw new NullReferenceException("任务实例为 null");
                }
                _ResultDocument.z0nek().Add(_CurrentUserHistory);
                _CurrentUserIndex = _ResultDocument.z0nek().Count - 1;
                _ResultDocument.z0nek().RefreshIndex();
            }
            return _CurrentUserIndex;
        }

        /// <summary>
        /// 合并之后的文件
        /// </summary>
        internal XTextDocument GetResultDocument()
        {
            return _ResultDocument;
        }

        /// <summary>
        /// Returns the cached comparer without comparing again when the pair was seen. A new
        /// comparer is put in the cache before Compare runs, so lookups of the same pair during
        /// that comparison find it. Both containers lose a lone auto-created paragraph flag before
        /// comparison.
        /// </summary>
        private ElementComparer GetComparer(XTextContainerElement oldContainer, XTextContainerElement newContainer )
        {
            ElementComparer result = null;
            if (_ComparerCache.z0hdk(oldContainer, newContainer, out result))
            {
                return result;
            }
            result = new ElementComparer(this);
            result.OldContainer = oldContainer;
            result.NewContainer = newContainer;
            _ComparerCache.z0jdk(oldContainer, newContainer, result);
            RemoveAutoCreatedParagraphFlag(oldContainer.Elements);
            RemoveAutoCreatedParagraphFlag(newContainer.Elements);
            result.Compare(oldContainer.Elements, newContainer.Elements);
            return result;
        }

        /// <summary>
        /// 上一次比较产生的信息
        /// </summary>
        public string LastCompareResultMessage
        {
            get
            {
                return this._LastCompareResultMessage ;
            }
        }

        /// <summary>
        /// Every element placed into a target container by the comparers gets its owner document
        /// and parent through this call or the same z0ldk call directly.
        /// </summary>
        private void SetElementOwner(XTextElement element, XTextDocument document, XTextContainerElement parent)
        {
            element.z0ldk(document, parent);
        }

        /// <summary>
        /// Each cached comparer is released with z0ct(), which drops its container and merger
        /// references, before the cache is emptied with z0fdk().
        /// </summary>
        private void ClearCache()
        {
            if (_TableCompareResults != null)
            {
                _TableCompareResults.Clear();
            }
            if (_ComparerCache != null && _ComparerCache.z0sdk() > 0)
            {
                foreach (ElementComparer item in _ComparerCache.z0ddk())
                {
                    item.z0ct();
                }
                _ComparerCache.z0fdk();
            }
        }

        #region IDisposable 成员
		/// <summary>
		/// 释放资源
		/// </summary>
        public void Dispose()
        {
            // Only the caches are cleared; the result document is not disposed here.
            ClearCache();
        }
        #endregion

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void SaveDebugFiles(XTextDocument document, string fileName)
        {
            // Writes the current result as fileName_0 when there is one and the given document as
            // fileName_1, both as DomXml.
            if (_ResultDocument != null)
            {
                _ResultDocument.SaveToFile(
                    fileName + "_0",
                    XTextDocumentSaveFormat.DomXml);
            }
            if (document != null)
            {
                document.SaveToFile(
                    fileName + "_1" ,
                    XTextDocumentSaveFormat.DomXml );
            }
        }

        /// <summary>
        /// 已经被删除的元素集合
        /// 它的存在是为了避免重复处理
        /// </summary>
        protected class DeletedElementGroup : XTextElement
        {
            /// <summary>
            /// Shows the number of wrapped elements, for example [Deleteds:3].
            /// </summary>
            public override string ToString()
            {
                return "[Deleteds:" + this.DeletedElements.Count.ToString() + "]";
            }

            /// <summary>
            /// Empties and drops the wrapped list after Restore has inserted its elements back;
            /// Restore checks for a null list.
            /// </summary>
            private void Release()
            {
                _Released = true;
                this.DeletedElements.Clear();
                this.DeletedElements = null;
            }

            /// <summary>
            /// 将隐藏形式的删除转换为标准的修订形式
            /// </summary>
            public static void Restore(XTextElementList elements, bool deep)
            {
                // Back-to-front walk: each group is removed and its elements are inserted at its
                // position through z0ldk, so the inserted elements sit at or after the current
                // index and are not visited again; containers inside a group are therefore not
                // searched. With deep set, other containers are searched recursively.
                for (int index = elements.z0isk() - 1; index >= 0; index--)
                {
                    if (elements[index] is DocumentContentMergerBase.DeletedElementGroup)
                    {
                        DocumentContentMergerBase.DeletedElementGroup group = (DocumentContentMergerBase.DeletedElementGroup)elements[index];
                        elements.RemoveAt( index );
                        if (group.DeletedElements != null)
                        {
                            elements.z0ldk(index, group.DeletedElements);
                            group.Release();
                        }
                    }
                    else if (deep && elements[index] is XTextContainerElement)
                    {
                        Restore(elements[index].Elements, deep);
                    }
                }
            }

            internal string DeleteTimeText = null;

            /// <summary>
            /// 被删除的元素集合
            /// </summary>
            public List<XTextElement> DeletedElements = new List<XTextElement>();

            /// <summary>
            /// Deleter ID and name are what IsSameElement compares when deciding whether two
            /// placeholder groups match.
            /// </summary>
            internal string DeleterID = null;

            internal string DeleterName = null;

            private bool _Released = false;

            internal int DeleteInfoHashCode = 0;

            internal string DeleteInfo = null;
        }

        /// <summary>
        /// Cache keyed by an old/new container pair; z0dy defines key equality as reference
        /// identity of both containers, so equal-looking but distinct containers get separate
        /// comparers.
        /// </summary>
        private class ComparerCache : zzz.z0ZzZzomj<XTextContainerElement, XTextContainerElement, DocumentContentMergerBase.ElementComparer>
        {
            public ComparerCache()
            {
            }

            /// <summary>
            /// 缓存的比较器个数
            /// </summary>
            public int z0sdk()
            {
                return this.Count;
            }

            /// <summary>
            /// 比较两个容器元素是否相等
            /// </summary>
            protected override bool z0dy(XTextContainerElement oldContainer1, XTextContainerElement newContainer1, XTextContainerElement oldContainer2, XTextContainerElement newContainer2)
            {
                return object.ReferenceEquals(oldContainer1, oldContainer2)
                    && object.ReferenceEquals(newContainer1, newContainer2);
            }
        }

        /// <summary>
        /// Diff of two element sequences built on zzz.z0ZzZznoj&lt;XTextElement&gt;, with overrides
        /// for element equality, weighting, skipping of placeholders and merging. Each instance
        /// belongs to one old/new container pair and, once it has a TargetContainer, writes the
        /// merged sequence there.
        /// </summary>
        internal class ElementComparer : zzz.z0ZzZznoj<XTextElement>
        {
            /// <summary>
            /// Name used to pair fields and check boxes in Compare: an input field's Name, falling
            /// back to DataName when empty; a check box's GroupName; null for everything else.
            /// </summary>
            private string GetElementName(XTextElement element)
            {
                string name = null;
                if (element is XTextInputFieldElementBase)
                {
                    XTextInputFieldElementBase iee = (XTextInputFieldElementBase)element;
                    name = iee.Name;
                    if (name == null || name.Length == 0)
                    {
                        name = iee.DataName;
                    }
                }
                else if (element is XTextCheckBoxElementBase)
                {
                    name = ((XTextCheckBoxElementBase)element).GroupName;
                }
                return name;
            }

            protected override int[] z0fy(IList<XTextElement> oldElements, IList<XTextElement> newElements)
            {
                return null;
            }

            /// <summary>
            /// 将比较结果输出到目标容器中
            /// </summary>
            public void MergeToTarget()
            {
                // TargetContainer must be set by the caller first. The target list is cleared, so
                // each call rebuilds it from scratch.
                if (TargetContainer == null)
                {
                    throw new ArgumentNullException("_TargetContainer");
                }
                _IsSameTableLayout = false;
                XTextDocument document = TargetContainer.OwnerDocument;
                TargetContainer.Elements.Clear();
                XTextElementList oldElements = OldContainer.Elements;
                XTextElementList newElements = NewContainer.Elements;
                // Compare is skipped when z0rdk_caldavel20250110151206() is true; every call to
                // Compare outside GetComparer is made under this guard.
                if (z0rdk_caldavel20250110151206() == false)
                {
                    Compare(oldElements, newElements);
                }
                // Same-layout tables are rebuilt cell by cell: rows and columns are cleared, the
                // new table's columns are added, and each row and cell is a shallow Clone(false)
                // of the new one whose content comes from merging the matching old and new cell.
                // Row and cell counts come from the old table, which the layout check made equal
                // to the new one.
                if (_IsSameTableLayout)
                {
                    XTextTableElement oldTable = (XTextTableElement)OldContainer;
                    XTextTableElement newTable = (XTextTableElement)NewContainer;
                    XTextTableElement targetTable = (XTextTableElement)TargetContainer;
                    targetTable.Rows.Clear();
                    targetTable.z0wdk().Clear();
                    targetTable.z0wdk().AddRangeRaw(newTable.z0wdk());
                    for (int rowIndex = 0; rowIndex < oldTable.Rows.z0isk(); rowIndex++)
                    {
                        XTextTableRowElement oldRow = (XTextTableRowElement)oldTable.Rows[rowIndex];
                        XTextTableRowElement newRow = (XTextTableRowElement)newTable.Rows[rowIndex];
                        XTextTableRowElement targetRow = (XTextTableRowElement)newRow.Clone(false);
                        targetRow.z0ldk(document, (XTextContainerElement)targetTable);
                        targetTable.Rows.AddRaw(targetRow);
                        for (int cellIndex = 0; cellIndex < oldRow.Cells.z0isk(); cellIndex++)
                        {
                            XTextTableCellElement oldCell = (XTextTableCellElement)oldRow.Cells[cellIndex];
                            XTextTableCellElement newCell = (XTextTableCellElement)newRow.Cells[cellIndex];
                            XTextTableCellElement targetCell = (XTextTableCellElement)newCell.Clone(false);
                            targetCell.z0ldk(document, (XTextContainerElement)targetRow);
                            ElementComparer cellComparer = _Merger.GetComparer(oldCell, newCell);
                            cellComparer.TargetContainer = targetCell;
                            cellComparer.MergeToTarget();
                            targetRow.Cells.AddRaw(targetCell);
                        }
                    }
                }
                else
                {
                    // Content counts as unchanged when there are no blocks, or one block for which
                    // z0zfk() holds that starts at result index 0 and spans all old elements with
                    // equal list lengths; old and new of 12 elements each with a single such block
                    // of 12 qualify.
                    bool copyAll = false;
                    if (Count == 0)
                    {
                        copyAll = true;
                    }
                    else if (Count == 1)
                    {
                        zzz.z0ZzZzmoj block = base[0];
                        if (oldElements.z0isk() == newElements.z0isk()
                            && block.z0zfk()
                            && block.z0hdk == 0
                            && block.z0jdk == oldElements.z0isk())
                        {
                            copyAll = true;
                        }
                    }
                    if (copyAll)
                    {
                        // 内容没有变化，直接复制新内容
                        if (newElements != null && newElements.z0isk() > 0)
                        {
                            // The new elements themselves move into the target; creator and
                            // deleter marks of old elements, except placeholders, are copied onto
                            // the new element at the same position when they are non-negative.
                            foreach (XTextElement element in newElements)
                            {
                                _Merger.SetElementOwner(element, document, TargetContainer);
                            }
                            ((DCList<XTextElement>)TargetContainer.Elements).AddRange(newElements);
                            for (int index = oldElements.z0isk() - 1; index >= 0; index--)
                            {
                                XTextElement oldElement = oldElements[index];
                                if (!(oldElement is DocumentContentMergerBase.DeletedElementGroup))
                                {
                                    int creatorIndex = oldElement.Style.CreatorIndex;
                                    int deleterIndex = oldElement.Style.DeleterIndex;
                                    if (creatorIndex >= 0)
                                    {
                                        newElements[index].Style.CreatorIndex = creatorIndex;
                                    }
                                    if (deleterIndex >= 0)
                                    {
                                        newElements[index].Style.DeleterIndex = deleterIndex;
                                    }
                                }
                            }
                            // Nested containers at the same position are merged recursively into a
                            // shallow clone of the new one, replacing it in the target. Skipped
                            // when both sides are the same object or the old one is logically
                            // deleted; cell pairs that both satisfy z0rdk() get the empty clone
                            // without merging.
                            int count = oldElements.z0isk();
                            for (int index = 0; index < count; index++)
                            {
                                if (oldElements[index] is XTextContainerElement)
                                {
                                    XTextContainerElement oldChild = (XTextContainerElement)oldElements[index];
                                    XTextContainerElement newChild = (XTextContainerElement)newElements[index];
                                    if (oldChild != newChild && !oldChild.IsLogicDeleted)
                                    {
                                        XTextContainerElement targetChild = (XTextContainerElement)newChild.Clone(false);
                                        if (oldChild is XTextTableCellElement && newChild is XTextTableCellElement)
                                        {
                                            XTextTableCellElement oldCell = (XTextTableCellElement)oldChild;
                                            XTextTableCellElement newCell = (XTextTableCellElement)newChild;
                                            if (oldCell.z0rdk() && newCell.z0rdk())
                                            {
                                                _Merger.SetElementOwner(targetChild, document, TargetContainer);
                                                TargetContainer.Elements[index] = targetChild;
                                                continue;
                                            }
                                        }
                                        ElementComparer childComparer = _Merger.GetComparer(oldChild, newChild);
                                        childComparer.TargetContainer = targetChild;
                                        if (targetChild.OwnerDocument != document)
                                        {
                                            _Merger.SetElementOwner(targetChild, document, TargetContainer);
                                        }
                                        childComparer.MergeToTarget();
                                        TargetContainer.Elements[index] = targetChild;
                                    }
                                }
                            }
                        }
                    }
                    else if (TargetContainer is XTextTableRowElement)
                    {
                        XTextTableRowElement targetRow = (XTextTableRowElement)TargetContainer;
                        for (int index = 0; index < OldContainer.Elements.z0isk(); index++)
                        {
                            XTextTableCellElement oldCell = (XTextTableCellElement)OldContainer.Elements[index];
                            XTextTableCellElement newCell = (XTextTableCellElement)NewContainer.Elements[index];
                            XTextTableCellElement targetCell = (XTextTableCellElement)newCell.Clone(false);
                            _Merger.SetElementOwner(targetCell, document, targetRow);
                            targetRow.Cells.Add(targetCell);
                            if (!oldCell.z0rdk())
                            {
                                ElementComparer cellComparer = _Merger.GetComparer(oldCell, newCell);
                                cellComparer.TargetContainer = targetCell;
                                cellComparer.MergeToTarget();
                            }
                        }
                    }
                    else
                    {
                        // General case: z0qdk() is the merged sequence, indexed by each block's
                        // z0hdk start; blocks use z0fdk and z0ddk as their starts in the old and
                        // new lists and z0jdk as their length.
                        List<XTextElement> resultElements = z0qdk();
                        foreach (XTextElement element in resultElements)
                        {
                            _Merger.SetElementOwner(element, document, TargetContainer);
                        }
                        // Debug-only cleanup over interior blocks from the end: a one-element
                        // block for which z0kdk() holds, whose element is a paragraph flag
                        // preceded by a non-flag and followed by a table, with z0zfk() blocks on
                        // both sides, is removed along with its block, and later blocks' result
                        // starts move down by one. Text "abc", an inserted flag, then a table,
                        // loses that flag.
                        if (_Merger.DebugMode)
                        {
                            for (int blockIndex = Count - 2; blockIndex > 0; blockIndex--)
                            {
                                zzz.z0ZzZzmoj block = base[blockIndex];
                                if (block.z0kdk()
                                    && block.z0jdk == 1
                                    && block.z0hdk > 0
                                    && block.z0hdk < resultElements.Count - 1)
                                {
                                    XTextElement element = resultElements[block.z0hdk];
                                    if (element is XTextParagraphFlagElement)
                                    {
                                        XTextElement previous = resultElements[block.z0hdk - 1];
                                        XTextElement next = resultElements[block.z0hdk + 1];
                                        if (!(previous is XTextParagraphFlagElement) && next is XTextTableElement)
                                        {
                                            if (base[blockIndex - 1].z0zfk() && base[blockIndex + 1].z0zfk())
                                            {
                                                // 删除表格前新增的段落符号
                                                resultElements.RemoveAt(block.z0hdk);
                                                RemoveAt(blockIndex);
                                                for (int index = blockIndex; index < Count; index++)
                                                {
                                                    zzz.z0ZzZzmoj item = base[index];
                                                    if (item.z0hdk > block.z0hdk)
                                                    {
                                                        item.z0hdk--;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Blocks for which z0ldk() holds are marked deleted by the current user,
                        // keeping an existing creator or else crediting the previous user;
                        // elements already logically deleted keep their marks. Blocks for which
                        // z0kdk() holds are marked created by the current user, down to every
                        // descendant of a container. Each of these calls may add the current user
                        // to the history on first use.
                        foreach (zzz.z0ZzZzmoj block in this)
                        {
                            for (int index = 0; index < block.z0jdk; index++)
                            {
                                XTextElement element = resultElements[index + block.z0hdk];
                                if (block.z0ldk())
                                {
                                    // 删除的内容
                                    if (!element.IsLogicDeleted)
                                    {
                                        if (element.Style.CreatorIndex < 0)
                                        {
                                            element.Style.CreatorIndex = _Merger.GetPreviousUserIndex();
                                        }
                                        element.Style.DeleterIndex = _Merger.GetCurrentUserIndex();
                                    }
                                }
                                else if (block.z0kdk())
                                {
                                    // 新增的内容
                                    element.Style.CreatorIndex = _Merger.GetCurrentUserIndex();
                                    if (element is XTextContainerElement)
                                    {
                                        DomTreeNodeEnumerable nodes = new DomTreeNodeEnumerable(element, false);
                                        nodes.z0ldk(false);
                                        nodes.z0zfk(false);
                                        int userIndex = _Merger.GetCurrentUserIndex();
                                        foreach (XTextElement node in nodes)
                                        {
                                            node.Style.CreatorIndex = userIndex;
                                        }
                                    }
                                }
                                else if (block.z0zfk())
                                {
                                    // 相同的内容，递归处理容器
                                    if (element is XTextContainerElement)
                                    {
                                        // For a matched container the old and new originals are
                                        // found through the block's old and new starts; a shallow
                                        // clone of the new one replaces it in the result and
                                        // receives the recursive merge.
                                        XTextContainerElement oldChild = (XTextContainerElement)oldElements[block.z0fdk + index];
                                        XTextContainerElement newChild = (XTextContainerElement)newElements[block.z0ddk + index];
                                        ElementComparer childComparer = _Merger.GetComparer(oldChild, newChild);
                                        XTextContainerElement targetChild = (XTextContainerElement)newChild.Clone(false);
                                        childComparer.TargetContainer = targetChild;
                                        resultElements[index + block.z0hdk] = targetChild;
                                        _Merger.SetElementOwner(targetChild, document, TargetContainer);
                                        childComparer.MergeToTarget();
                                    }
                                }
                            }
                        }
                        ((DCList<XTextElement>)TargetContainer.Elements).AddRange(resultElements);
                    }
                }
            }

            /// <summary>
            /// Set by Compare when the old and new containers are tables of identical layout;
            /// MergeToTarget then takes the cell-by-cell path.
            /// </summary>
            private bool _IsSameTableLayout = false;

            /// <summary>
            /// Per-element codes from BuildElementCodes, present only while CompareWithCodes runs;
            /// EqualValues uses them as a fast filter.
            /// </summary>
            private uint[] _NewCodes = null;

            /// <summary>
            /// Owning merger, which supplies cached comparers, user indices, debug output and
            /// subclass equality; nulled by z0ct.
            /// </summary>
            private DocumentContentMergerBase _Merger = null;

            public XTextContainerElement TargetContainer = null;

            public XTextContainerElement OldContainer = null;

            /// <summary>
            /// Share of identified or named child objects of the old container that found a
            /// counterpart, computed in Compare; at 0.5 or more z0bt reports full similarity.
            /// </summary>
            private float _IdentifierMatchRate = 0f;

            private uint[] _OldCodes = null;

            public XTextContainerElement NewContainer = null;

            /// <summary>
            /// The static UseHeuristic value at construction time is passed to the base through
            /// z0fdk.
            /// </summary>
            public ElementComparer(DocumentContentMergerBase merger)
            {
                z0fdk(UseHeuristic);
                _Merger = merger;
            }

            /// <summary>
            /// Precomputes rows of match flags, one per old element against all new elements, so
            /// repeated values share one row. Returns null with cost 0 when there are fewer than 50
            /// old elements, no characters, or fewer than 5 old elements per distinct character:
            /// 200 elements with 25 distinct characters give 8 and a table is built, 100 with 30
            /// give 3 and none is.
            /// </summary>
            protected override byte[][] z0gy(IList<XTextElement> oldElements, IList<XTextElement> newElements, byte[] defaultFlags, ref int cost)
            {
                cost = 0;
                int oldCount = oldElements.Count;
                int newCount = newElements.Count;
                if (oldCount < 50)
                {
                    return null;
                }
                Dictionary<char, char> chars = new Dictionary<char, char>();
                foreach (XTextElement element in oldElements)
                {
                    if (element is XTextCharElement)
                    {
                        char ch = ((XTextCharElement)element).z0adk();
                        if (!chars.ContainsKey(ch))
                        {
                            chars[ch] = ch;
                        }
                    }
                }
                if (chars.Count == 0)
                {
                    return null;
                }
                int rate = oldCount / chars.Count;
                if (rate < 5)
                {
                    return null;
                }
                // Rows start as defaultFlags; only characters, paragraph flags and line or page
                // breaks get computed rows, other elements keep the default.
                byte[][] result = new byte[oldElements.Count][];
                for (int index = 0; index < oldCount; index++)
                {
                    result[index] = defaultFlags;
                }
                Dictionary<char, byte[]> charFlags = new Dictionary<char, byte[]>();
                byte[] autoParagraphFlags = null;
                byte[] paragraphFlags = null;
                Dictionary<Type, byte[]> typeFlags = new Dictionary<Type, byte[]>();
                // Each distinct character, auto-created paragraph flag, ordinary paragraph flag
                // and break type computes its row once, from its first occurrence, and later
                // occurrences reuse the same array.
                for (int index = 0; index < oldCount; index++)
                {
                    XTextElement element = oldElements[index];
                    if (element is XTextCharElement)
                    {
                        char ch = ((XTextCharElement)element).z0adk();
                        byte[] flags = null;
                        if (!charFlags.TryGetValue(ch, out flags))
                        {
                            cost = cost + 1;
                            flags = GetMatchFlags(element, index, newElements);
                            charFlags[ch] = flags;
                        }
                        result[index] = flags;
                    }
                    else if (element is XTextParagraphFlagElement)
                    {
                        if (((XTextParagraphFlagElement)element).AutoCreate)
                        {
                            if (autoParagraphFlags == null)
                            {
                                autoParagraphFlags = GetMatchFlags(element, index, newElements);
                                cost = cost + 1;
                            }
                            result[index] = autoParagraphFlags;
                        }
                        else
                        {
                            if (paragraphFlags == null)
                            {
                                paragraphFlags = GetMatchFlags(element, index, newElements);
                                cost = cost + 1;
                            }
                            result[index] = paragraphFlags;
                        }
                    }
                    else if (element is XTextLineBreakElement || element is XTextPageBreakElement)
                    {
                        byte[] flags = null;
                        if (!typeFlags.TryGetValue(element.GetType(), out flags))
                        {
                            flags = GetMatchFlags(element, index, newElements);
                            cost = cost + 1;
                            typeFlags[element.GetType()] = flags;
                        }
                        result[index] = flags;
                    }
                }
                // cost ends as the number of rows computed times the new length; 10 rows against
                // 300 new elements give 3000.
                cost = cost * newCount;
                typeFlags.Clear();
                charFlags.Clear();
                return result;
            }

            /// <summary>
            /// 判断表格内是否含有修订删除的行
            /// </summary>
            private static bool HasDeletedRows(XTextTableElement table)
            {
                foreach (XTextElement item in table.Rows)
                {
                    if (item is DocumentContentMergerBase.DeletedElementGroup)
                    {
                        return true;
                    }
                }
                return false;
            }

            /// <summary>
            /// Rejects a block of exactly one element whose old element is a paragraph flag; any
            /// other block is accepted.
            /// </summary>
            protected override bool z0hy(IList<XTextElement> oldElements, IList<XTextElement> newElements, zzz.z0ZzZznoj<XTextElement>.z0clj block)
            {
                if (block.z0sdk == 1 && oldElements[block.z0udk + block.z0sdk - 1] is XTextParagraphFlagElement)
                {
                    return false;
                }
                return true;
            }

            /// <summary>
            /// 判断两个元素是否相等
            /// </summary>
            /// <param name="oldElement">元素</param>
            /// <param name="oldIndex">旧的索引编号</param>
            /// <param name="newElement">元素</param>
            /// <param name="newIndex">新的索引编号</param>
            /// <returns></returns>
            public override bool EqualValues(XTextElement oldElement, int oldIndex, XTextElement newElement, int newIndex)
            {
                if (_OldCodes != null)
                {
                    // 采用编号数组来进行比较
                    uint o1 = _OldCodes[oldIndex];
                    uint o2 = _NewCodes[newIndex];
                    if (o1 != o2)
                    {
                        return false;
                    }
                    if (o1 < 65636U)
                    {
                        return true;
                    }
                }
                return IsSameElement(oldElement, newElement, true);
            }

            /// <summary>
            /// 是否忽略的元素
            /// </summary>
            /// <param name="element">测试对象</param>
            /// <returns>判断结果</returns>
            protected override bool z0jy(XTextElement element)
            {
                // 在差异比较过程中，忽略所有删除标记的元素
                return element is DocumentContentMergerBase.DeletedElementGroup;
            }

            /// <summary>
            /// 检测两组元素之间是否能够建立编辑关系
            /// </summary>
            /// <param name="cs1">两组元素</param>
            /// <param name="cs2">两组元素</param>
            /// <returns>检测的结果</returns>
            protected override bool z0ky(IList<XTextElement> cs1, IList<XTextElement> cs2)
            {
                if (!base.z0ky(cs1, cs2))
                {
                    return false;
                }

                if (Count == 0)
                {
                    return false;
                }

                bool flag3 = false;
                zzz.z0ZzZzmoj block = base[Count - 1];
                if (block.z0zfk() && block.z0jdk == 1 && cs1[block.z0fdk] is XTextParagraphFlagElement)
                {
                    flag3 = true;
                }

                // mcnt adds the lengths of z0zfk() blocks plus extra weight for their elements, 3
                // per container and 1 per object or paragraph flag; each single inserted or
                // deleted check box adds 1 to mcnt and to checkBoxCount.
                int checkBoxCount = 0;
                int mcnt = 0;
                foreach (zzz.z0ZzZzmoj b2 in this)
                {
                    if (flag3 && object.ReferenceEquals(b2, block))
                    {
                        // 忽略最后一段
                        break;
                    }
                    if (b2.z0zfk())
                    {
                        // 相同的块
                        mcnt += b2.z0jdk;

                        for (int index = 0; index < b2.z0jdk; index++)
                        {
                            XTextElement e1 = cs1[b2.z0fdk + index];
                            if (e1 is XTextContainerElement)
                            {
                                mcnt += 3;
                            }
                            else if (e1 is XTextObjectElement)
                            {
                                mcnt++;
                            }
                            else if (e1 is XTextParagraphFlagElement)
                            {
                                mcnt++;
                            }
                        }
                    }
                    if (b2.z0jdk == 1)
                    {
                        if (b2.z0kdk() || b2.z0ldk())
                        {
                            // 新增或者删除了
                            XTextElement ek = z0qdk()[b2.z0hdk];
                            if (ek is XTextCheckBoxElementBase)
                            {
                                // 复选框单独列出
                                checkBoxCount++;
                                mcnt++;
                            }
                        }
                    }
                }

                // ceLen is the average of the two lengths. The answer is false if mcnt exceeds it
                // or fewer than 3 blocks remain, and true only when tc, four times (blocks minus 1
                // minus check boxes), lies above ceLen but not above twice ceLen, with ceLen below
                // 30. Lengths 20 and 24 give ceLen 22; 7 blocks give tc 24, which yields true when
                // mcnt is at most 22.
                int alllen = Count;
                int ceLen = (cs1.Count + cs2.Count) / 2;
                if (flag3)
                {
                    // 去掉最后一个段落
                    ceLen--;
                    alllen--;
                }

                if (mcnt > ceLen)
                {
                    return false;
                }

                if (alllen < 3)
                {
                    return false;
                }

                int tc = (alllen - 1 - checkBoxCount) * 4;
                if (tc > ceLen * 2)
                {
                    // 块太多，串不上
                    return false;
                }
                if (tc > ceLen && ceLen < 30)
                {
                    return true;
                }
                return false;
            }

            public override string ToString()
            {
                if (TargetContainer == null)
                {
                    return base.ToString();
                }
                return TargetContainer.ToString() + " " + base.ToString();
            }

            protected override bool z0ly()
            {
                return true;
            }

            /// <summary>
            /// 对象的权重
            /// </summary>
            /// <param name="p0">对象</param>
            /// <returns>权重</returns>
            public override int z0zt(XTextElement p0)
            {
                if ((p0 is XTextCharElement) || p0 is XTextParagraphFlagElement)
                {
                    return 1;
                }
                else if (p0 is XTextContainerElement)
                {
                    return ((XTextContainerElement)p0).z0bdk();
                }
                else if (p0 is XTextObjectElement)
                {
                    return 1000;
                }
                return 1;
            }

            /// <summary>
            /// 输出调试信息
            /// </summary>
            /// <param name="p0">调试信息</param>
            public override void z0xt(string p0)
            {
                _Merger.DebugString(p0);
            }

            /// <summary>
            /// 判断两个元素是否相等
            /// </summary>
            /// <param name="p0">元素</param>
            /// <param name="p1">元素</param>
            /// <param name="p2">是否检查内部元素</param>
            /// <returns></returns>
            private bool IsSameElement(XTextElement p0, XTextElement p1, bool p2)
            {
                // Characters match when equal or when both pass XTextCharElement.z0jdk, the same
                // test that gives them the shared code in BuildElementCodes.
                if (p0 is XTextCharElement && p1 is XTextCharElement)
                {
                    // 字符比较
                    char ch1 = ((XTextCharElement)p0).z0jsk;
                    char ch2 = ((XTextCharElement)p1).z0jsk;
                    if (ch1 == ch2)
                    {
                        return true;
                    }
                    else if (XTextCharElement.z0jdk(ch1) && XTextCharElement.z0jdk(ch2))
                    {
                        return true;
                    }
                    return false;
                }
                else if (p0 is DeletedElementGroup || p1 is DeletedElementGroup)
                {
                    // 修订删除的文本
                    if (p0 is DeletedElementGroup && p1 is DeletedElementGroup)
                    {
                        DeletedElementGroup group1 = (DeletedElementGroup)p0;
                        DeletedElementGroup group2 = (DeletedElementGroup)p1;
                        if (group1.DeleterID == group2.DeleterID && group1.DeleterName == group2.DeleterName)
                        {
                            if (group1.DeletedElements.Count == group2.DeletedElements.Count)
                            {
                                int c = group1.DeletedElements.Count;
                                // 两者一致，则继续
                                bool same = true;
                                for (int index = 0; index < c; index++)
                                {
                                    XTextElement e1 = group1.DeletedElements[index];
                                    XTextElement e2 = group2.DeletedElements[index];
                                    if (e1.GetType() != e2.GetType())
                                    {
                                        same = false;
                                        break;
                                    }
                                    if (e1 is XTextCharElement)
                                    {
                                        if (((XTextCharElement)e1).z0jdk() != ((XTextCharElement)e2).z0jdk())
                                        {
                                            same = false;
                                            break;
                                        }
                                    }
                                    else if (e1 is XTextParagraphFlagElement)
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        if (IsSameElement(e1, e2, false) == false)
                                        {
                                            same = false;
                                            break;
                                        }
                                        if (e1 is XTextContainerElement)
                                        {
                                            // 嵌套容器
                                            byte[] d1 = _Merger.GetElementData(e1);
                                            byte[] d2 = _Merger.GetElementData(e2);
                                            if (zzz.z0ZzZzgoj.z0zfk(d1, d2) == false)
                                            {
                                                same = false;
                                                break;
                                            }
                                        }
                                    }
                                }
                                if (same)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                    return false;
                }
                else if (p0.GetType() == p1.GetType())
                {
                    // 相同类型的元素
                    if (p0 is XTextParagraphFlagElement)
                    {
                        XTextParagraphFlagElement flag1 = (XTextParagraphFlagElement)p0;
                        XTextParagraphFlagElement flag2 = (XTextParagraphFlagElement)p1;
                        if (flag1.AutoCreate != flag2.AutoCreate)
                        {
                            return false;
                        }
                    }
                    // Paragraph flags with equal AutoCreate, and line or page breaks of the same
                    // type, always match.
                    if(  p0 is XTextParagraphFlagElement ||
                        p0 is XTextLineBreakElement || p0 is XTextPageBreakElement )
                    {
                        return true;
                    }
                    // Object elements need equal z0mdk() values first; images also need z0ldk on
                    // the first image when it is not null, check boxes need equal CheckValue and
                    // Name, and other kinds go to the subclass.
                    if (p0 is XTextObjectElement)
                    {
                        if (zzz.z0ZzZzlsj.z0hdk(p0.z0mdk(), p1.z0mdk()) == false)
                        {
                            return false;
                        }
                        if (p0 is XTextImageElement)
                        {
                            XTextImageElement image1 = (XTextImageElement)p0;
                            XTextImageElement image2 = (XTextImageElement)p1;
                            if (image1.Image != null && image1.Image.z0ldk(image2.Image) == false)
                            {
                                return false;
                            }
                            return true;
                        }
                        else if (p0 is XTextCheckBoxElementBase)
                        {
                            XTextCheckBoxElementBase checkBox1 = (XTextCheckBoxElementBase)p0;
                            XTextCheckBoxElementBase checkBox2 = (XTextCheckBoxElementBase)p1;
                            if (zzz.z0ZzZzlsj.z0hdk(checkBox1.CheckValue, checkBox2.CheckValue) == false)
                            {
                                // 复选框值不同
                                return false;
                            }
                            else if (zzz.z0ZzZzlsj.z0hdk(((XTextObjectElement)checkBox1).Name, ((XTextObjectElement)checkBox2).Name) == false)
                            {
                                return false;
                            }
                            return true;
                        }
                        else if (p0 is XTextButtonElement)
                        {
                            // 按钮元素
                            XTextButtonElement t0 = (XTextButtonElement)p0;
                            XTextButtonElement t1 = (XTextButtonElement)p1;
                            // 文字判断
                            if (zzz.z0ZzZzlsj.z0hdk(t0.Text, t1.Text) == false)
                            {
                                return false;
                            }
                            // When either side is not AutoSize, sizes must agree within a summed
                            // width and height difference of 6: 50x20 against 53x22 differs by 5
                            // and matches, 50x20 against 55x22 differs by 7 and does not.
                            if (t0.AutoSize == false || t1.AutoSize == false)
                            {
                                // 没有指定文本，按照图片方式处理
                                if (Math.Abs(p0.Width - p1.Width) + Math.Abs(p0.Height - p1.Height) > 6f)
                                {
                                    // 尺寸不相同
                                    return false;
                                }
                            }
                            return true;
                        }
                        else if(p0 is XTextLabelElement)
                        {
                            // 标签元素
                            XTextLabelElement t0 = (XTextLabelElement)p0 ;
                            XTextLabelElement t1 = (XTextLabelElement)p1;
                            // 文字判断
                            if (zzz.z0ZzZzlsj.z0hdk(t0.Text, t1.Text) == false)
                            {
                                return false;
                            }
                            if (t0.AutoSize == false || t1.AutoSize == false)
                            {
                                // 没有指定文本，按照图片方式处理
                                if (Math.Abs(p0.Width - p1.Width) + Math.Abs(p0.Height - p1.Height) > 6f)
                                {
                                    // 尺寸不相同
                                    return false;
                                }
                            }
                            return true;
                        }
                        return _Merger.IsSameObjectElement(
                            (XTextObjectElement)p0,
                            (XTextObjectElement)p1 , this );
                    }
                    else if (p0 is XTextContainerElement)
                    {
                        // 是容器类对象
                        XTextContainerElement container1 = (XTextContainerElement)p0;
                        XTextContainerElement container2 = (XTextContainerElement)p1;
                        // Containers need equal z0mdk() values and match at once when that value
                        // is non-empty; otherwise DataName must agree, and in deep mode two empty
                        // containers match.
                        if (zzz.z0ZzZzlsj.z0hdk(container1.z0mdk(), container2.z0mdk()) == false)
                        {
                            return false;
                        }
                        if (container1.z0mdk() != null && container1.z0mdk().Length > 0)
                        {
                            return true;
                        }
                        if (zzz.z0ZzZzlsj.z0hdk(container1.DataName, container2.DataName) == false)
                        {
                            return false;
                        }
                        if (p2)
                        {
                            if (container1.HasElements() == false && container2.HasElements() == false)
                            {
                                return true;
                            }
                        }
                        // Tables in deep mode need equal column counts and match when
                        // IsSimilarTable or, for equal row counts with a column-row product above
                        // 4, the cached layout check succeeds; otherwise they fall through to the
                        // child similarity test at the end.
                        if (p0 is XTextTableElement)
                        {
                            XTextTableElement table1 = (XTextTableElement)p0;
                            XTextTableElement table2 = (XTextTableElement)p1;
                            if (p2)
                            {
                                if (table1.NumOfColumns != table2.NumOfColumns)
                                {
                                    return false;
                                }
                                if (IsSimilarTable(table1, table2, p2))
                                {
                                    return true;
                                }
                                // For a 2x2 table the product is 4, so the layout check is not
                                // tried.
                                if (table1.NumOfRows == table2.NumOfRows && table1.z0wdk().z0isk() * table1.Rows.z0isk() > 4)
                                {
                                    // 新的元素表格合并方案
                                    if (_Merger.IsSameTableLayout(table1, table2))
                                    {
                                        return true;
                                    }
                                }
                            }
                        }
                        // Input fields need equal BackgroundText and ToolTip; a non-empty
                        // BackgroundText, shallow mode or two empty fields mean a match, and
                        // fields with content fall through to the child similarity test.
                        if (container1 is XTextInputFieldElement)
                        {
                            XTextInputFieldElement field1 = (XTextInputFieldElement)container1;
                            XTextInputFieldElement field2 = (XTextInputFieldElement)container2;
                            if (zzz.z0ZzZzlsj.z0hdk(((XTextInputFieldElementBase)field1).BackgroundText, ((XTextInputFieldElementBase)field2).BackgroundText) == false)
                            {
                                return false;
                            }
                            if (zzz.z0ZzZzlsj.z0hdk(field1.ToolTip, field2.ToolTip) == false)
                            {
                                return false;
                            }
                            if (((XTextInputFieldElementBase)field1).BackgroundText != null && ((XTextInputFieldElementBase)field1).BackgroundText.Length > 0)
                            {
                                return true;
                            }
                            if (p2 == false)
                            {
                                // 不比较内部文本
                                return true;
                            }
                            if (field1.HasElements() == false && field2.HasElements() == false)
                            {
                                return true;
                            }
                        }
                        else if (container1 is XTextTableRowElement)
                        {
                            if (p2 == false)
                            {
                                // 不比较内部文本
                                return true;
                            }
                            // Rows in deep mode need the same cell count and the same z0rdk()
                            // pattern; each z0rdk() cell scores 1, every other cell needs equal
                            // z0udk() and ColSpan and scores its comparer's z0ddk(). The row
                            // matches when the total exceeds half the cell count: 4 cells scoring
                            // 1, 0.9, 0.2 and 0.3 total 2.4 and match.
                            XTextTableRowElement r1 = (XTextTableRowElement)container1;
                            XTextTableRowElement r2 = (XTextTableRowElement)container2;
                            int count = r1.CellsCount;
                            if (count != r2.CellsCount)
                            {
                                return false;
                            }
                            float value = 0;
                            for (int i = 0; i < count; i++)
                            {
                                XTextTableCellElement C1 = (XTextTableCellElement)r1.Cells[i];
                                XTextTableCellElement C2 = (XTextTableCellElement)r2.Cells[i];
                                if (C1.z0rdk() != C2.z0rdk())
                                {
                                    return false;
                                }
                                if (C1.z0rdk())
                                {
                                    value++;
                                }
                                else
                                {
                                    if (C1.z0udk() != C2.z0udk() || C1.ColSpan != C2.ColSpan)
                                    {
                                        return false;
                                    }
                                    ElementComparer cellComparer = _Merger.GetComparer(C1, C2);
                                    if (cellComparer.z0rdk_caldavel20250110151206() == false)
                                    {
                                        cellComparer.Compare(C1.Elements, C2.Elements);
                                    }
                                    value += cellComparer.z0ddk();
                                }
                            }
                            if (value > (0.5f * count))
                            {
                                return true;
                            }
                            return false;
                        }
                        else if (container1 is XTextTableCellElement)
                        {
                            // Cells need the same z0rdk() state and the same ColIndex; z0rdk()
                            // cells with equal ColIndex match without looking at content.
                            XTextTableCellElement c1 = (XTextTableCellElement)container1;
                            XTextTableCellElement c2 = (XTextTableCellElement)container2;
                            if (c1.z0rdk() != c2.z0rdk())
                            {
                                return false;
                            }
                            if (c1.z0rdk())
                            {
                                // 合并到上一个单元格的情况
                                if (c1.ColIndex == c2.ColIndex)
                                {
                                    return true;
                                }
                                return false;
                            }
                            if (c1.ColIndex != c2.ColIndex)
                            {
                                return false;
                            }
                        }
                        // In shallow mode any container that got this far matches; in deep mode
                        // the cached comparer of the two containers must report a z0ddk() score
                        // above 0.5, and running it here leaves that comparer in the cache for
                        // MergeToTarget to reuse.
                        if (p2 == false)
                        {
                            return true;
                        }
                        // 使用比较系数检测子元素的相似性
                        ElementComparer childComparer = _Merger.GetComparer(container1, container2);
                        if (childComparer.z0rdk_caldavel20250110151206() == false)
                        {
                            childComparer.Compare(container1.Elements, container2.Elements);
                        }
                        if (childComparer.z0ddk() > 0.5f)
                        {
                            return true;
                        }
                        return false;
                    }
                }
                return false;
            }

            /// <summary>
            /// 根据对象类型为数组赋予对应的编号
            /// </summary>
            private void BuildElementCodes(IList<XTextElement> elements, uint[] codes, Dictionary<Type, uint> typeCodes)
            {
                for (int index = elements.Count - 1; index >= 0; index--)
                {
                    XTextElement element = elements[index];
                    if (element is XTextCharElement)
                    {
                        char ch = ((XTextCharElement)element).z0adk();
                        if (XTextCharElement.z0jdk(ch))
                        {
                            // 不区分空格和制表符
                            codes[index] = 0x10001;
                        }
                        else
                        {
                            codes[index] = (uint)ch;
                        }
                    }
                    else if (element is XTextParagraphFlagElement)
                    {
                        codes[index] = 0x10003;
                    }
                    else if (element is XTextLineBreakElement)
                    {
                        codes[index] = 0x10004;
                    }
                    else if (element is XTextPageBreakElement)
                    {
                        codes[index] = 0x10005;
                    }
                    else
                    {
                        // Other types get (n + 10) << 24 in order of first appearance in the
                        // dictionary, which is shared by the old and new lists so one type gets
                        // one code on both sides: the first such type gets 0x0A000000, the next
                        // 0x0B000000. Containers and objects add the low 24 bits of the hash of
                        // z0mdk() and of the field or check box Name, so differently identified
                        // elements seldom share a code.
                        uint guid = 0;
                        if (typeCodes.TryGetValue(element.GetType(), out guid) == false)
                        {
                            guid = (uint)(typeCodes.Count + 10) << 24;
                            typeCodes[element.GetType()] = guid;
                        }
                        if (element is XTextContainerElement || element is XTextObjectElement)
                        {
                            if (element.z0mdk() != null && element.z0mdk().Length > 0)
                            {
                                guid += (uint)(Math.Abs(element.z0mdk().GetHashCode()) & 0xFFFFFF);
                            }
                            // 字段名称或者单选
                            string text = null;
                            if (element is XTextInputFieldElement)
                            {
                                text = ((XTextInputFieldElement)element).Name;
                            }
                            else if (element is XTextCheckBoxElementBase)
                            {
                                text = ((XTextObjectElement)(XTextCheckBoxElementBase)element).Name;
                            }
                            if (text != null && text.Length > 0)
                            {
                                guid += (uint)(Math.Abs(text.GetHashCode() + 1) & 0xFFFFFF);
                            }
                        }
                        codes[index] = guid;
                    }
                }
            }

            /// <summary>
            /// Releases the base state and drops all references; the comparer is not usable
            /// afterwards.
            /// </summary>
            public override void z0ct()
            {
                base.z0ct();
                NewContainer = null;
                OldContainer = null;
                _Merger = null;
                TargetContainer = null;
            }

            /// <summary>
            /// 判断两个表格是否相似
            /// </summary>
            private bool IsSimilarTable(XTextTableElement table1, XTextTableElement table2, bool deep)
            {
                if (deep)
                {
                    if (table1.NumOfColumns != table2.NumOfColumns)
                    {
                        return false;
                    }
                    if (HasDeletedRows(table1) == false
                        && HasDeletedRows(table2) == false
                        && table1.z0ssk() > 0
                        && table2.z0ssk() > 0
                        && table1.z0ssk() == table2.z0ssk())
                    {
                        // 如果有相同的行数，逐行比较单元格内容
                        bool merge = true;
                        for (int index = table1.z0ssk() - 1; index >= 0; index--)
                        {
                            XTextTableRowElement row0 = (XTextTableRowElement)table1.RuntimeRows[index];
                            XTextTableRowElement row1 = (XTextTableRowElement)table2.RuntimeRows[index];
                            if (row0.Cells.z0isk() != row1.Cells.z0isk())
                            {
                                merge = false;
                                break;
                            }
                            for (int x = 0; x < row0.Cells.z0isk(); x++)
                            {
                                XTextTableCellElement cell0 = (XTextTableCellElement)row0.Cells[x];
                                XTextTableCellElement cell1 = (XTextTableCellElement)row1.Cells[x];
                                if (cell0.z0rdk() == false && cell1.z0rdk() == false)
                                {
                                    // GetComparer compares and caches the cell pair, so
                                    // MergeToTarget later reuses these results.
                                    ElementComparer ca = _Merger.GetComparer(cell0, cell1);
                                    if (ca.z0bt() < 0.7)
                                    {
                                        merge = false;
                                        break;
                                    }
                                }
                            }
                            if (merge == false)
                            {
                                break;
                            }
                        }
                        if (merge)
                        {
                            return true;
                        }
                    }
                    // Falls back to the cached layout check for equal row counts and a column-row
                    // product above 4.
                    if (table1.NumOfRows == table2.NumOfRows && table1.z0wdk().z0isk() * table1.Rows.z0isk() > 4)
                    {
                        // 新的元素表格合并方案
                        bool same = _Merger.IsSameTableLayout(table1, table2);
                        if (same)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }

            /// <summary>
            /// Read by each new comparer's constructor; changing it affects only comparers created
            /// afterwards.
            /// </summary>
            internal static bool UseHeuristic = true;

            /// <summary>
            /// 返回一个元素与一组元素之间的对等关系
            /// </summary>
            private byte[] GetMatchFlags(XTextElement element, int index, IList<XTextElement> newElements)
            {
                // One byte per new element, 1 where EqualValues holds; old element 'a' against new
                // "bab" gives 0, 1, 0.
                byte[] result = new byte[newElements.Count];
                for (int newIndex = newElements.Count - 1; newIndex >= 0; newIndex--)
                {
                    result[newIndex] = EqualValues(element, index, newElements[newIndex], newIndex)
                        ? (byte)1 : (byte)0;
                }
                return result;
            }

            /// <summary>
            /// Merging of matched pairs is delegated to the merger's CreateMergedElement.
            /// </summary>
            protected override XTextElement z0vt(XTextElement p0, XTextElement p1)
            {
                return _Merger.CreateMergedElement(p0, p1);
            }

            /// <summary>
            /// 计算两组元素的相似度
            /// </summary>
            public override float z0bt()
            {
                if (_IdentifierMatchRate >= 0.5)
                {
                    return 1f;
                }
                float t = 0f;
                if (z0odk != null && z0odk.Count > 0)
                {
                    int c = 0;
                    List<XTextElement> elements = z0odk;
                    int l = elements.Count;
                    foreach (zzz.z0ZzZzmoj item in this )
                    {
                        if (item.z0zfk())
                        {
                            c += item.z0jdk;
                        }
                        else 
                        {
                            for (int u = item.z0jdk - 1; u >= 0; u--)
                            {
                                if (elements[item.z0hdk + u] is DeletedElementGroup)
                                {
                                    l--;
                                }
                            }
                        }
                    }
                    c += z0fdk();
                    if (l > 0)
                    {
                        t = (float)c / (float)l;
                    }
                }
                return t;
            }

            /// <summary>
            /// Codes exist only for the duration of base.Compare; the type dictionary is shared by
            /// both lists so a type gets the same code on each side, and is discarded afterwards.
            /// </summary>
            private void CompareWithCodes(IList<XTextElement> cs1, IList<XTextElement> cs2)
            {
                _OldCodes = new uint[cs1.Count];
                _NewCodes = new uint[cs2.Count];

                Dictionary<Type, uint> a = new Dictionary<Type, uint>();
                BuildElementCodes(cs1, _OldCodes, a);
                BuildElementCodes(cs2, _NewCodes, a);

                a.Clear();
                a = null;
                base.Compare(cs1, cs2);
                _OldCodes = null;
                _NewCodes = null;
            }

            /// <summary>
            /// 比较两个元素集合
            /// </summary>
            /// <param name="cs1">原始元素集合</param>
            /// <param name="cs2">新的元素集合</param>
            public override void Compare(IList<XTextElement> cs1, IList<XTextElement> cs2)
            {
                _IsSameTableLayout = false;
                _IdentifierMatchRate = 0f;
                if (OldContainer is XTextTableElement)
                {
                    XTextTableElement t0 = (XTextTableElement)OldContainer;
                    XTextTableElement t1 = (XTextTableElement)NewContainer;
                    if (_Merger.IsSameTableLayout(t0, t1))
                    {
                        _IsSameTableLayout = true;
                        z0odk = new List<XTextElement>();
                        // 表格内容只做新增处理，不做尺寸调整
                        zzz.z0ZzZzmoj b = z0jdk(cs1, 0, cs2, 0, cs1.Count);
                        b.z0ddk = 0;
                        b.z0fdk = 0;
                    }
                    else
                    {
                        CompareWithCodes(cs1, cs2);
                    }
                }
                else if (OldContainer is XTextTableRowElement)
                {
                    // Rows follow the layout of their owner tables: a row moved within the same
                    // table is diffed by codes, a row from an identically laid out different table
                    // gets the single block, and any other row is diffed by codes.
                    XTextTableRowElement row0 = (XTextTableRowElement)OldContainer;
                    XTextTableRowElement row1 = (XTextTableRowElement)NewContainer;
                    XTextTableElement t0 = row0.OwnerTable;
                    XTextTableElement t1 = row1.OwnerTable;
                    if (_Merger.IsSameTableLayout(t0, t1))
                    {
                        if (object.ReferenceEquals(t0, t1))
                        {
                            // 同一个表格内移动了行
                            CompareWithCodes(cs1, cs2);
                        }
                        else
                        {
                            // 表格内容只做新增处理，不做尺寸调整
                            zzz.z0ZzZzmoj b = z0jdk(cs1, 0, cs2, 0, cs1.Count);
                            b.z0ddk = 0;
                            b.z0fdk = 0;
                        }
                    }
                    else
                    {
                        CompareWithCodes(cs1, cs2);
                    }
                }
                else
                {
                    // Input fields with numeric, list, date or time edit styles set z0sdk(true).
                    // It is reset to false only when the old list is one longer because of a
                    // placeholder at the start or end and the remaining elements equal the new
                    // ones in order; old [G, 1, 2] against new [1, 2] starts at offset 1 and
                    // clears it.
                    if (OldContainer is XTextInputFieldElement)
                    {
                        XTextInputFieldElement field = (XTextInputFieldElement)OldContainer;
                        switch (field.InnerEditStyle)
                        {
                            case InputFieldEditStyle.Numeric:
                            case InputFieldEditStyle.DropdownList:
                            case InputFieldEditStyle.Date:
                            case InputFieldEditStyle.DateTime:
                            case InputFieldEditStyle.DateTimeWithoutSecond:
                            case InputFieldEditStyle.Time:
                                z0sdk(true);
                                if (cs1.Count == cs2.Count + 1)
                                {
                                    // 判断是否为字段添加了空格，并且将空格添加到字段的最前或者最后
                                    // 如果是此情况，直接忽略
                                    int index = -1;
                                    if (cs1[0] is DeletedElementGroup)
                                    {
                                        index = 1;
                                    }
                                    else if (cs1[cs1.Count - 1] is DeletedElementGroup)
                                    {
                                        index = 0;
                                    }
                                    if (index >= 0)
                                    {
                                        z0sdk(false);
                                        for (int x = 0; x < cs2.Count; x++)
                                        {
                                            // No codes exist yet at this point, so EqualValues
                                            // falls back to IsSameElement.
                                            if (EqualValues(cs1[x + index], x + index, cs2[x], x) == false)
                                            {
                                                z0sdk(true);
                                                break;
                                            }
                                        }
                                    }
                                }
                                break;
                        }
                    }
                    // Identifier match rate: for each container or object child of the old
                    // container with an ID or name, string elements excluded, the new elements are
                    // scanned forward from a shared position to the next element of the same type,
                    // which counts as a match when its ID, or failing that its name, is equal.
                    if (OldContainer != null
                        && NewContainer != null
                        && OldContainer.GetType() == NewContainer.GetType()
                        && OldContainer.ElementsCount > 0
                        && NewContainer.ElementsCount > 0)
                    {
                        // 按照编号或名称统计对象元素的匹配程度
                        int index = 0;
                        XTextElementList elements1 = NewContainer.Elements;
                        int count = elements1.z0isk();
                        int mcnt = 0, ecnt = 0;
                        foreach (XTextElement e in OldContainer.Elements)
                        {
                            if (e is XTextContainerElement || e is XTextObjectElement)
                            {
                                if (e is XTextStringElement)
                                {
                                    continue;
                                }
                                mcnt++;
                                string id = e.z0mdk();
                                if (id == null || id.Length == 0)
                                {
                                    id = null;
                                }
                                string name = GetElementName(e);
                                if (name == null || name.Length == 0)
                                {
                                    name = null;
                                }
                                if (id == null && name == null)
                                {
                                    continue;
                                }
                                Type t = e.GetType();
                                // The scan position is kept after a hit, so the next old element
                                // starts at the same new element; once the scan runs off the end,
                                // counting stops.
                                for (; index < count; index++)
                                {
                                    XTextElement t1 = elements1[index];
                                    if (t1.GetType() == t)
                                    {
                                        if (id != null)
                                        {
                                            if (zzz.z0ZzZzlsj.z0hdk(id, t1.z0mdk()))
                                            {
                                                ecnt++;
                                            }
                                            break;
                                        }
                                        if (name != null)
                                        {
                                            if (zzz.z0ZzZzlsj.z0hdk(name, GetElementName(t1)))
                                            {
                                                ecnt++;
                                            }
                                            break;
                                        }
                                    }
                                }
                                if (index >= count)
                                {
                                    break;
                                }
                            }
                        }
                        // mcnt also counts unnamed children seen before the scan stopped: 3
                        // matches among 4 children give 0.75, enough for z0bt to report 1.
                        if (mcnt > 0)
                        {
                            _IdentifierMatchRate = (float)ecnt / (float)mcnt;
                        }
                    }
                    // Every non-table, non-row container is finally diffed by codes, whatever the
                    // rate.
                    CompareWithCodes(cs1, cs2);
                }
            }
        }
    }
}
