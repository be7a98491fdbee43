/*
 * Turns posted writer content into a list of XTextDocument objects and supplies a few engine
 * helpers. The static z0zfk first unwraps URL-encoded prefixes from the content and loads it into
 * a DocumentRoot. It then walks the root's child nodes twice. The first pass records the last node
 * of each of four header and footer node types. The second pass builds one document per document
 * node, reading the recorded nodes into its Header, Footer and first-page regions, and attaches
 * comment nodes to documents already built. With revision tracking, each document's earlier
 * content is cloned and merged with the newly read content under the current user; every document
 * then gets final processing before the list is returned.
 */
using System;
using System.ComponentModel;
using System.Web;

using RenraNia.Common;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Security;
using zzz;

namespace RenraNia.Writer.Controls
{
	public sealed partial class WebWriterControlEngine : IDisposable
	{
        /// <summary>
        /// Builds the document list from the posted content. baseUrl is the fallback, and later the
        /// final, base URL of each document. setOptionFlag reshapes each document's load options
        /// before they are stored. A null host skips all request-based steps: the user-agent check,
        /// the static flags tied to the host, and the XTextDocument.z0udk and z0ZzZzzaj.z0ddk calls
        /// after loading.
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextDocumentList z0zfk(string content,
            string baseUrl,
            bool setOptionFlag,
            WebServerHost host = null)
        {
            UserHistoryInfo historyInfo = null;
            if (host != null)
            {
                string historyText = host.RequestQueryString(z0ZzZzeff.z0osk);
                if (historyText != null && historyText.Length > 0 && historyText.IndexOf(':') > 0)
                {
                    historyInfo = (UserHistoryInfo)RenraNia.Writer.DCJsonHelper.DeserializeObject(typeof(UserHistoryInfo), historyText);
                    if (historyInfo.IsEmptySaveTime == true)
                    {
                        historyInfo.z0zfk(DateTime.Now);
                    }
                }
            }
            // Each pass strips one prefix and URL-decodes the remainder, so content wrapped
            // several times is unwrapped layer by layer. For example, prefix + encode(prefix +
            // encode(x)) takes two passes to reach x. The comparison is ordinal, so the culture
            // cannot change the match.
            while (content.StartsWith(z0ZzZztjf.z0hqk, StringComparison.Ordinal))
            {
                content = content.Substring(z0ZzZztjf.z0hqk.Length);
                content = HttpUtility.UrlDecode(content);
            }
            z0zfk(content, baseUrl);
            // When the z0csk field names a file that exists, that file's text, read with
            // Encoding.Default, replaces the posted content before parsing.
            if (!string.IsNullOrEmpty(z0csk))
            {
                if (System.IO.File.Exists(z0csk) == true)
                {
                    content = System.IO.File.ReadAllText(z0csk, System.Text.Encoding.Default);
                }
            }
            DocumentRoot loader = new DocumentRoot();
            bool hasUserAgent = host != null && host.UserAgent() != null;
            if (hasUserAgent == true)
            {
                // IndexOf must return a value greater than zero, so a user agent that starts with
                // either marker does not set the primary option.
                if (host.UserAgent().IndexOf(z0ZzZzyzg.z0hsk, StringComparison.CurrentCultureIgnoreCase) > 0
                    || host.UserAgent().IndexOf(z0ZzZzhzg.z0bsk, StringComparison.CurrentCultureIgnoreCase) > 0)
                {
                    loader.SetPrimaryOption(true);
                }
            }
            loader.SetBaseUrl(baseUrl);

            // This static flag is set from host presence before LoadXml so that parsing sees it;
            // being static, it is shared by every caller.
            DocumentRoot.z0lsk = host != null;
            loader.LoadXml(content, false);
            // Drops the reference to the raw text, which can be large, once it has been parsed.
            content = null;
            if (host != null)
            {
                XTextDocument.z0udk();
                z0ZzZzzaj.z0ddk();
            }
            // Held false while the documents are built and set back to true after the loader is
            // disposed.
            z0ZzZzqik.z0ddk = false;
            RenraNia.Writer.Dom.XTextDocumentList docs = new RenraNia.Writer.Dom.XTextDocumentList();
            // The current index is taken from the root content; text that does not parse as an int
            // leaves the list's default index unchanged.
            string currentIndexText = loader.GetContent().z0ddk(z0ZzZzzjf.z0vsk);

            if (!string.IsNullOrEmpty(currentIndexText))
            {
                int intVal = 0;
                if (int.TryParse(currentIndexText, out intVal) == true)
                {
                    docs.CurrentDocumentIndex = intVal;
                }
            }

            z0ZzZzbik unloadedDocumentMainNode = null;
            z0ZzZzbik documentNode = null;
            z0ZzZzbik documentHeaderNode = null;
            z0ZzZzbik documentFooterNode = null;

            // The first pass only collects the four region nodes. A later node of the same type
            // overwrites an earlier one, so the last one wins. Collecting them first lets every
            // document node use them, whatever their position relative to the document nodes.
            using (DCList<z0ZzZzbik>.z0rkj nodeEnumerator = loader.GetContent().z0dz().z0vsk())
            {
                while (nodeEnumerator.MoveNext())
                {
                    z0ZzZzbik loopNode = nodeEnumerator.Current;
                    string nodeType = loopNode.z0ddk(z0ZzZzbzg.z0sak);
                    if (nodeType == z0ZzZzxkf.z0ask)
                    {
                        unloadedDocumentMainNode = loopNode;
                    }
                    else if (nodeType == z0ZzZzqzg.z0pak)
                    {
                        documentNode = loopNode;
                    }
                    else if (nodeType == z0ZzZzezg.z0sqk)
                    {
                        documentHeaderNode = loopNode;
                    }
                    else if (nodeType == z0ZzZzmjf.z0kak)
                    {
                        documentFooterNode = loopNode;
                    }
                }
            }
            // The second pass builds the documents and attaches comments in node order, so a
            // comment node can only reach documents that come before it.
            using (DCList<z0ZzZzbik>.z0rkj nodeEnumerator = loader.GetContent().z0dz().z0vsk())
            {
                while (nodeEnumerator.MoveNext())
                {
                    z0ZzZzbik loopNode = nodeEnumerator.Current;
                    if (loopNode.z0ddk(z0ZzZzbzg.z0sak) == z0ZzZzclf.z0usk)
                    {
                        string optionText = null;
                        WebWriterControlLoadDocumentOptions option = WebWriterControlLoadDocumentOptions.None;
                        // Enum.Parse accepts enum names or numeric text. Text that matches neither
                        // throws, and the exception leaves the whole method.
                        if (loopNode.z0zfk(z0ZzZznxg.z0cdk, out optionText) == true)
                        {
                            option = (WebWriterControlLoadDocumentOptions)Enum.Parse(typeof(WebWriterControlLoadDocumentOptions), optionText);
                        }
                        RenraNia.Writer.Dom.XTextDocument document = null;
                        // Nodes carrying this attribute value are handed whole to the
                        // z0zfk(loopNode) overload, and the result is added without any of the
                        // steps below.
                        if (loopNode.z0ddk(z0ZzZzsgf.z0ask) == z0ZzZzlgf.z0xdk)
                        {
                            document = z0zfk(loopNode);
                            docs.Add(document);
                            continue;
                        }
                        document = new XTextDocument();
                        document.z0vrk();
                        document.z0udk(true);
                        if (z0isk != null && z0isk.z0wdk() != null)
                        {
                            document.z0ddk(z0isk.z0wdk());
                        }
                        document.BaseUrl = loopNode.z0ddk(z0ZzZzxff.z0ssk);
                        if (string.IsNullOrEmpty(document.BaseUrl) == true)
                        {
                            document.BaseUrl = baseUrl;
                        }

                        // Tests a single flag bit. For example, options holding
                        // DoubleCompressWhitespace plus other bits still give true.
                        document.BehaviorOptions.DoubleCompressHtmlWhitespace = (option & WebWriterControlLoadDocumentOptions.DoubleCompressWhitespace) == WebWriterControlLoadDocumentOptions.DoubleCompressWhitespace;

                        if (setOptionFlag)
                        {
                            // The integer value of the options is passed through z0ZzZzddf.z0jyk
                            // with 2 and false, and the enum is rebuilt from the result before
                            // z0edk stores it.
                            option = (WebWriterControlLoadDocumentOptions)z0ZzZzddf.z0jyk((int)option, 2, false);
                        }
                        document.BaseUrl = baseUrl;
                        document.z0ddk(DomReadyStates.Loading);
                        document.z0qdk(z0ZzZzwlf.z0tak);
                        document.z0edk((int)option);

                        string optionJsonStr = loopNode.z0sdk(z0ZzZzvbk.z0ldk);
                        bool needConvertNamePair = false;

                        // Identity values come from z0isk when it exists; otherwise they come from
                        // node attributes whose names are lowercased first.
                        string userID = z0isk != null ? z0isk.z0adk() : loopNode.z0sdk(z0ZzZzikf.z0fsk.ToLower());
                        string userName = z0isk != null ? z0isk.z0lak() : loopNode.z0sdk(z0ZzZznxg.z0zak.ToLower());
                        string levelText = loopNode.z0sdk(z0ZzZzkdf.z0bdk.ToLower());
                        int level = 0;
                        // A missing or non-numeric level falls back to 0.
                        if (int.TryParse(levelText, out level) == false)
                        {
                            level = 0;
                        }
                        int userLevel = z0isk != null ? z0isk.z0gsk_jiejie20250110151206() : level;
                        string clientName = z0isk != null ? z0isk.z0xsk() : loopNode.z0sdk(z0ZzZzpjf.z0tqk.ToLower());

                        string revisionFlag = loopNode.z0sdk(z0ZzZzzgf.z0nak);
                        // && binds tighter than ||, so this reads as (z0isk enables tracking) or
                        // (no z0isk and the node's revision flag matches z0ZzZzlgf.z0xdk, compared
                        // case-insensitively), and in either case userID must be non-empty. For
                        // example, with no z0isk, a matching flag and an empty userID, tracking is
                        // off.
                        bool trackRevisions = (z0isk != null && z0isk.z0fdk() == true || z0isk == null && (revisionFlag != null && revisionFlag.ToLower() == z0ZzZzlgf.z0xdk))
                            && userID != null && userID.Length > 0;
                        if (trackRevisions)
                        {
                            needConvertNamePair = true;
                        }
                        // 加载文档配置
                        try
                        {
                            // needConvertNamePair goes in by ref, so the configuration step can
                            // change it. A failure here is appended to AppendErrorMessage with its
                            // stack trace, and loading continues.
                            z0ZzZzvbk.z0zfk(document, optionJsonStr, ref needConvertNamePair);
                        }
                        catch (Exception exx1)
                        {
                            AppendErrorMessage += Environment.NewLine + z0ZzZzzgf.z0aak + exx1.Message + Environment.NewLine + exx1.StackTrace;
                        }

                        if (trackRevisions)
                        {
                            // Keeps the serialized document as it was before its content is
                            // cleared and reloaded.
                            z0ask = document.SaveToString(z0ZzZzhzg.z0wsk);
                        }
                        if (document.Info != null && document.Info.z0kdk() != null)
                        {
                            document.Info.z0kdk().Readonly = loopNode.z0ddk(z0ZzZzvkf.z0uak) == z0ZzZzlgf.z0xdk;
                        }
                        // Reader for the node's own body content, used after the four regions have
                        // been read.
                        z0ZzZzfbk dataReadProvider = new z0ZzZzfbk(null, loopNode, document, new StyleAttributeList());

                        // OnReadFileContent is only attached while content is being read; it is
                        // cleared again once reading finishes.
                        document.z0rik = OnReadFileContent;

                        RenraNia.Writer.Dom.XTextDocument cacheDocument = null;
                        if (trackRevisions)
                        {
                            // The deep clone keeps the pre-load content. It supplies the regions
                            // missing from the posted data and later serves as the base side of
                            // the revision merge.
                            cacheDocument = (XTextDocument)document.Clone(true);
                            document.z0vqk().Elements.Clear();
                        }
                        else
                        {
                            document.z0vqk().Elements.Clear();
                        }

                        WebHtmlDocumentReader layout = new WebHtmlDocumentReader(document, loader, z0isk);
                        // The list flag set here is reset in the finally block, together with
                        // disposing the reader, even when reading throws.
                        Dom.XTextElementList.z0fdk(true);
                        try
                        {
                            // For each of the four regions, a recorded node clears that region and
                            // reads the node into it. Without a node, and only while tracking, a
                            // clone of the cached region is added to document.Elements instead.
                            if (unloadedDocumentMainNode != null)
                            {
                                document.Header.Elements.Clear();
                                layout.z0jdk(document.Header, new z0ZzZzfbk(null, unloadedDocumentMainNode, document, null));
                                z0zfk(document.Header);
                            }
                            else if (cacheDocument != null)
                            {
                                document.Elements.z0ddk(cacheDocument.Header.Clone(true));
                            }

                            if (documentNode != null)
                            {
                                document.Footer.Elements.Clear();
                                layout.z0jdk(document.Footer, new z0ZzZzfbk(null, documentNode, document, null));
                                z0zfk(document.Footer);
                            }
                            else if (cacheDocument != null)
                            {
                                document.Elements.z0ddk(cacheDocument.Footer.Clone(true));
                            }

                            if (documentHeaderNode != null)
                            {
                                document.HeaderForFirstPage.Elements.Clear();
                                layout.z0jdk(document.HeaderForFirstPage, new z0ZzZzfbk(null, documentHeaderNode, document, null));
                                z0zfk(document.HeaderForFirstPage);
                            }
                            else if (cacheDocument != null)
                            {
                                document.Elements.z0ddk(cacheDocument.HeaderForFirstPage.Clone(true));
                            }

                            if (documentFooterNode != null)
                            {
                                document.FooterForFirstPage.Elements.Clear();
                                layout.z0jdk(document.FooterForFirstPage, new z0ZzZzfbk(null, documentFooterNode, document, null));
                                z0zfk(document.FooterForFirstPage);
                            }
                            else if (cacheDocument != null)
                            {
                                document.Elements.z0ddk(cacheDocument.FooterForFirstPage.Clone(true));
                            }

                            // The body is read last, after the regions. The reader's z0lsk list is
                            // kept on the document only when it is non-empty.
                            layout.z0jdk(document.z0vqk(), dataReadProvider);
                            if (layout.z0lsk != null && layout.z0lsk.Count > 0)
                            {
                                document.z0hmk = layout.z0lsk;
                            }
                        }
                        finally
                        {
                            Dom.XTextElementList.z0fdk(false);
                            layout.Dispose();
                        }
                        layout = null;
                        z0zfk(document.z0vqk());
                        document.z0rik = null;
                        // The document must be marked Loaded before z0my and the FixElements
                        // calls, which run over all five element containers.
                        document.z0ddk(DomReadyStates.Loaded);
                        document.z0my();
                        document.HeaderForFirstPage.FixElements();
                        document.FooterForFirstPage.FixElements();
                        document.Header.FixElements();
                        document.z0vqk().FixElements();
                        document.Footer.FixElements();
                        document.z0ewk();

                        // Any attribute value other than z0ZzZzpzg.z0sak marks the document as
                        // modified.
                        document.Modified = loopNode.z0ddk(z0ZzZzdkf.z0rsk) != z0ZzZzpzg.z0sak;

                        // Values are written back to the data source only when z0isk is absent or
                        // its z0fak() is false, and document.z0ksk() is true.
                        if (z0isk == null || z0isk.z0fak() == false)
                        {
                            if (document.z0ksk() == true)
                            {
                                document.WriteDataFromDocumentToDataSource();
                            }
                        }

                        bool needMergeSubDocument = false;
                        // 合并子文档
                        RenraNia.Writer.Dom.XTextElementList subs
                            = document.z0vqk().GetElementsByType(typeof(RenraNia.Writer.Dom.XTextSubDocumentElement));
                        // Each sub-document holding a z0sdk value is merged from two inputs. z0sdk
                        // is appended first with no user and level 0; then CreateRecordDocument()
                        // is appended under the current user. The result is imported back into the
                        // sub-document. All parts share one timestamp.
                        if (subs != null && subs.z0isk() > 0)
                        {
                            DateTime now = DateTime.Now;
                            using (DCList<RenraNia.Writer.Dom.XTextElement>.z0rkj subEnumerator = subs.z0vsk())
                            {
                                while (subEnumerator.MoveNext())
                                {
                                    RenraNia.Writer.Dom.XTextSubDocumentElement sub
                                        = (RenraNia.Writer.Dom.XTextSubDocumentElement)subEnumerator.Current;
                                    if (sub.z0sdk != null)
                                    {
                                        try
                                        {
                                            RenraNia.Writer.Dom.DocumentContentMerger merger
                                                = new RenraNia.Writer.Dom.DocumentContentMerger();
                                            merger.z0zfk(RenraNia.Writer.Dom.XTextDocument.z0hsk());
                                            merger.Append(sub.z0sdk,
                                                null,
                                                null,
                                                now,
                                                0,
                                                null);
                                            merger.Append(sub.CreateRecordDocument(),
                                                userID,
                                                userName,
                                                now,
                                                userLevel,
                                                clientName);
                                            RenraNia.Writer.Dom.XTextDocument mergedDocument = merger.GetResultDocument();
                                            sub.ImportDocument(mergedDocument);
                                            // The flag keeps the outcome of the last sub-document
                                            // tried. For example, if the first merge succeeds and
                                            // a second fails and is ignored, the flag ends false,
                                            // and the whole-document merge below still runs.
                                            needMergeSubDocument = true;
                                        }
                                        catch (Exception ext)
                                        {
                                            // The error is rethrown unless z0isk exists and allows
                                            // ignoring merge errors.
                                            if (z0isk == null || z0isk.IgnoreErrorWhenMergingDocument == false)
                                            {
                                                throw ext;
                                            }
                                            needMergeSubDocument = false;
                                        }

                                        // Cleared after every attempt, successful or not, so each
                                        // sub-document's z0sdk is merged at most once.
                                        sub.z0sdk = null;
                                    }
                                }
                            }
                        }

                        // The whole document is merged against its cached earlier state only when
                        // tracking produced a cache and no sub-document merge succeeded.
                        if (cacheDocument != null && needMergeSubDocument == false)
                        {
                            FixDocumentState(cacheDocument);
                            FixDocumentState(document);
                            RenraNia.Writer.Dom.DocumentContentMerger merger
                                        = new RenraNia.Writer.Dom.DocumentContentMerger();

                            // Keeps the serialized freshly loaded content before it is merged.
                            z0kak = document.SaveToString(z0ZzZzhzg.z0wsk);
                            merger.z0zfk(RenraNia.Writer.Dom.XTextDocument.z0hsk());
                            DateTime now = DateTime.Now;
                            // The merge works on a clone. If it fails and the error is ignored,
                            // that unmerged clone is added to the list instead.
                            RenraNia.Writer.Dom.XTextDocument doc1 = document.Clone(true) as RenraNia.Writer.Dom.XTextDocument;
                            RenraNia.Writer.Dom.XTextDocument rt2 = null;
                            try
                            {
                                merger.Append(cacheDocument,
                                           null,
                                           null,
                                           now,
                                           0,
                                           null);
                                merger.Append(doc1, userID, userName, now, userLevel, clientName);
                                rt2 = merger.GetResultDocument();
                                // The merged result gets the ID z0ZzZziff.z0tdk, not the loaded
                                // document's ID.
                                rt2.ID = z0ZzZziff.z0tdk;
                                docs.Add(rt2);
                                rt2.z0vrk();
                                // The cache is disposed on both the success path and the
                                // ignored-error path; it is not disposed when the error is
                                // rethrown.
                                cacheDocument.Dispose();
                            }
                            catch (Exception ex)
                            {
                                if (z0isk == null || z0isk.IgnoreErrorWhenMergingDocument == false)
                                {
                                    throw ex;
                                }
                                else
                                {
                                    docs.Add(doc1);
                                    doc1.z0vrk();
                                    cacheDocument.Dispose();
                                }
                            }
                        }
                        else
                        {
                            docs.Add(document);
                            document.z0wqk();
                        }
                    }
                    else if (loopNode.z0ddk(z0ZzZzbzg.z0sak) == z0ZzZzbhf.z0adk)
                    {
                        RenraNia.Writer.Dom.DocumentComment comment = new RenraNia.Writer.Dom.DocumentComment();
                        // The page index is parsed with 0 as the default. A comment whose index is
                        // outside the documents built so far is still read but never attached.
                        int pageIndex = WebHtmlDocumentReader.z0jdk(loopNode.z0ddk(z0ZzZzhdf.z0ydk), 0);
                        if (pageIndex >= 0 && pageIndex < docs.Count)
                        {
                            docs[pageIndex].Comments.Add(comment);
                        }
                        using (DCList<z0ZzZzbik>.z0rkj commentEnumerator = loopNode.z0dz().z0vsk())
                        {
                            while (commentEnumerator.MoveNext())
                            {
                                z0ZzZzbik loopComment = commentEnumerator.Current;
                                // Only children whose z0ldk() starts with z0ZzZzxff.z0ydk give
                                // text; when several match, the last one wins. The text is
                                // replaced by the trimmed z0rdk() whenever that is non-null.
                                if (loopComment.z0ldk() != null
                                    && loopComment.z0ldk().StartsWith(z0ZzZzxff.z0ydk))
                                {
                                    comment.Text = loopComment.z0px();
                                    if (comment.z0rdk() != null)
                                    {
                                        comment.Text = comment.z0rdk().Trim();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The loader is disposed only after both passes, because every node read above comes
            // from its content.
            loader.Dispose();
            loader = null;
            z0ZzZzqik.z0ddk = true;
            // Final processing runs for every document, including merged results and documents
            // added on the error path. z0eek runs only when z0isk is absent or its z0fak() is
            // false, and advanced layout applies only when z0isk enables it.
            foreach (RenraNia.Writer.Dom.XTextDocument loadedDocument in docs)
            {
                loadedDocument.z0wqk();
                if (z0isk == null || z0isk.z0fak() == false)
                {
                    loadedDocument.z0eek();
                }
                z0ZzZzvbk.z0zfk(loadedDocument.BehaviorOptions, true);
                if (z0isk != null && z0isk.PreviewUseAdvancedLayout == true)
                {
                    z0zfk(loadedDocument, z0isk);
                }
            }

            return docs;
        }

        /// <summary>
        /// Hidden from design-time property grids. It simply reads and writes the z0lqk field, with
        /// no range check.
        /// </summary>
        [Browsable(false)]
        public int CurrentDocumentIndex
        {
            get { return this.z0lqk; }
            set { this.z0lqk = value; }
        }

        /// <summary>
        /// Writes a single element with one attribute. When z0wsk is true, a string built from
        /// options.z0sak() is written first. Then comes the text produced by z0ZzZzabk.z0kdk, and a
        /// newline. WriteFullEndElement always writes an explicit closing tag. The options are
        /// fetched once and used for both strings.
        /// </summary>
        private void z0zfk(System.Xml.XmlWriter writer)
		{
			WebWriterControlOptions options = this.z0ksk();
			writer.WriteStartElement(z0ZzZzdjf.z0oqk);
			writer.WriteAttributeString(z0ZzZznff.z0ddk, z0ZzZziff.z0jak);
            if (z0wsk == true)
			{
                writer.WriteString(z0ZzZzzkf.z0xsk
                    + options.z0sak() + z0ZzZzdjf.z0oak);
			}
			string optionText = z0ZzZzabk.z0kdk(z0ZzZznkf.z0ysk + options.z0sak() + z0ZzZzwxg.z0fak);
			writer.WriteString(optionText);
            writer.WriteString(Environment.NewLine);
            writer.WriteFullEndElement();
		}

        #region Public Methtods

        /// <summary>
        /// Kept for older callers and exposed to COM; it simply forwards to the document's
        /// SetElementTextByID and returns its result.
        /// </summary>
        [Obsolete("仅保持兼容性，请使用SetElementTextByID()。")]
        [System.Runtime.InteropServices.ComVisible(true)]
        public bool SetElementText(string id, string text)
        {
            return this.Document.SetElementTextByID(id, text);
        }

        #endregion
	}
}
