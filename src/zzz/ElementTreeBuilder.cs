/*
 * Builds, on first request, a tree of Node objects mirroring a document's element hierarchy, so
 * tables, rows, cells and other containers can be searched without walking the full element model.
 * CheckState creates the tree from _Document through BuildNode and finds the body node among the
 * root's direct children; GetRootNode, RootNode and BodyNode all go through it. Nodes keep each
 * element's RuntimeVisible value from build time, and their GetElements and FindNode methods
 * filter or search the stored tree. Dispose releases the tree and drops the document so no later
 * rebuild happens.
 */
using System;
using System.Collections.Generic;
using RenraNia.Writer.Dom;

namespace zzz
{
    /// <summary>
    /// 文档元素树结构，记录表格、表格行、单元格和容器元素的层次关系
    /// </summary>
    internal class ElementTreeBuilder : IDisposable
    {

        private Node _RootNode;
        private Node _BodyNode;
        /// <summary>
        /// _TotalCount adds every child count read, including rows, cells and skipped elements,
        /// while _NodeCount counts only nodes created by BuildNode, so row nodes are left out of
        /// it.
        /// </summary>
        private int _TotalCount = 0;
        private int _NodeCount = 0;
        /// <summary>
        /// Holds the document's ContentVersion as read when the tree was last built.
        /// </summary>
        internal int _ContentVersion;

        private XTextDocument _Document;

        private void CheckState()
        {
            // Runs only while no tree exists and a document is set; after Dispose the document is
            // null, so the getters return null instead of rebuilding.
            while (_RootNode == null
                && _Document != null)
            {
                _ContentVersion = _Document.ContentVersion;
                _RootNode = BuildNode(_Document , true);
                // The search is not deep, so the body element must be a direct child of the
                // document node or _BodyNode stays null.
                _BodyNode = _RootNode.FindNode<XTextDocumentBodyElement>(false);
            }
        }

        // 根据元素的层次关系创建节点
        private Node BuildNode(XTextElement element , bool includeChildren)
        {
            Node result = new Node(element);
            _NodeCount++;
            // Non-container elements, and calls with includeChildren false, return a leaf whose
            // ChildNodes stays null.
            if (includeChildren && element is XTextContainerElement)
            {
                // Tables are expanded through Rows and Cells rather than Elements; rows become
                // nodes directly and each cell is built recursively. Example: a 2 by 3 table adds
                // 2 + 3 + 3 = 8 to _TotalCount and 1 + 6 = 7 to _NodeCount before any cell
                // contents are counted.
                if (element is XTextTableElement)
                {
                    result.ChildNodes = new List<Node>();
                    XTextTableElement table = (XTextTableElement)element;

                    _TotalCount = _TotalCount + table.Rows.Count;

                    XTextElementList rows = table.Rows;
                    int c = rows.Count;

                    for (int i = 0; i < c; i++)
                    {
                        XTextTableRowElement row = (XTextTableRowElement)rows[ i ];

                        Node item = new Node(row);
                        result.ChildNodes.Add(item);
                        item.ChildNodes = new List<Node>();
                        List<Node> cellItems = item.ChildNodes;

                        _TotalCount = _TotalCount + row.Cells.Count;


                        XTextElementList cells = row.Cells;
                        int cc = cells.Count;
                        for (int ii = 0; ii < cc; ii++)
                        {
                            XTextElement cell = cells[ii];
                            cellItems.Add(BuildNode(cell , true ));

                        }

                        
                    }
                }
                else
                {
                    XTextElementList list = element.Elements;
                    if (list != null
                        && list.Count > 0)
                    {
                        _TotalCount = _TotalCount + list.Count;

                        result.ChildNodes = new List<Node>();

                        int c = list.Count;
                        for (int i = 0; i < c; i++)
                        {
                            XTextElement child = list[ i];
                            // These three element types get no node, though they were already
                            // added to _TotalCount above.
                            if (child is XTextCharElement
                                || child is XTextParagraphFlagElement
                                || child is XTextFieldBorderElement)
                            {
                                continue;
                            }
                            result.ChildNodes.Add(BuildNode( child, includeChildren));
                        }
                        // A container whose children were all skipped ends with ChildNodes null,
                        // keeping null as the single marker for no children that the searches
                        // test.
                        if (result.ChildNodes.Count == 0)
                        {
                            result.ChildNodes = null;
                        }
                    }
                    
                }
            }

            return result;
        }

        /// <summary>
        /// Root node
        /// </summary>
        internal Node GetRootNode()
        {
            CheckState();
            return _RootNode;
        }

        /// <summary>
        /// Document body node
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal Node BodyNode()
        {
            CheckState();
            return _BodyNode;
        }

        /// <summary>
        /// Root node
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal Node RootNode()
        {
            CheckState();
            return _RootNode;
        }

        /// <summary>
        /// To Dispose object resource
        /// </summary>
        public void Dispose()
        {
            // Clearing the document first stops CheckState from building a new tree after this
            // release.
            _Document = null;
            if ( _RootNode != null )
            {
                _RootNode.Release();
                _RootNode = null;
                _BodyNode = null;
            }
        }
        /// <summary>
        /// One tree entry: its element, its child entries (null when none) and the visibility read
        /// from RuntimeVisible when the node was made.
        /// </summary>
        internal class Node
        {
            /// <summary>
            /// An invisible node is skipped together with its whole subtree, even when deep is true
            /// and some descendants are visible.
            /// </summary>
            private static void CollectVisible<ElementType>(
                XTextElementList list, 
                Node parent, 
                bool deep )
            {
                if (parent.ChildNodes != null)
                {
                    foreach (Node item in parent.ChildNodes)
                    {
                        if (item.Visible)
                        {
                            if (item.Element is ElementType )
                            {
                                // Matches are added through z0lsk in pre-order, parents before
                                // their children.
                                list.z0lsk(item.Element);
                            }

                            if (deep
                                && item.ChildNodes != null)
                            {
                                CollectVisible<ElementType>(list, item, true );
                            }
                        }
                    }
                }
            }
            /// <summary>
            /// Same walk as CollectVisible but Visible is ignored, so every matching descendant is
            /// added.
            /// </summary>
            private static void CollectAll<ElementType>(
                XTextElementList list , 
                Node parent , 
                bool deep )
            {
                if (parent.ChildNodes != null)
                {
                    List<Node> items = parent.ChildNodes;
                    int c = items.Count;
                    for (int i = 0; i < c; i++)
                    {
                        Node item = items[ i];
                         
                        if (item.Element is ElementType )
                        {
                            list.z0lsk(item.Element);
                        }
                        if (deep
                            && item.ChildNodes != null)
                        {
                            CollectAll<ElementType>(list, item, true );
                        }
                    }
                    
                }
            }
            /// <summary>
            /// Releases children first, then drops this node's child list and element, leaving
            /// Element null.
            /// </summary>
            public void Release()
            {
                if (ChildNodes != null)
                {
                    foreach (Node item in ChildNodes)
                    {
                        item.Release();
                    }
                    ChildNodes.Clear();
                    ChildNodes = null;
                }
                Element = null;
            }
            /// <summary>
            /// This node's own element is tested before its descendants. With visibleOnly set and
            /// this node invisible the result is empty; deep false limits the search to direct
            /// children.
            /// </summary>
            public XTextElementList GetElements<ElementType>(bool deep = true, bool visibleOnly = false)
            {
                XTextElementList result = new XTextElementList();
                if(visibleOnly == false
                    || this.Visible )
                {
                    if (Element is ElementType)
                    {
                        result.z0lsk(Element);
                    }
                    if (visibleOnly)
                    {
                        CollectVisible<ElementType>(result, this, deep);
                    }
                    else
                    {
                        CollectAll<ElementType>(result, this, deep);
                    }
                }
                 

                return result;
            }
            /// <summary>
            /// The node itself is never tested. All direct children are checked before any
            /// recursion, then each child's subtree in order, so a match two levels down under the
            /// first child wins over one two levels down under the second.
            /// </summary>
            public Node FindNode<ElementType>(bool deep)
            {
                if (ChildNodes != null)
                {
                    foreach (Node item in ChildNodes)
                    {
                        if (item.Element is ElementType)
                        {
                            return item;
                        }
                    }
                    if (deep)
                    {
                        foreach (Node item in ChildNodes)
                        {
                            if (item.ChildNodes != null
                                && item.ChildNodes.Count > 0)
                            {
                                Node temp = item.FindNode<ElementType>(true);
                                if (temp != null)
                                {
                                    return temp;
                                }
                            }
                        }
                    }
                }
                return null;
            }
            public List<Node> ChildNodes = null;
            public XTextElement Element = null;
            public bool Visible = true;
            internal Node(XTextElement element)
            {
                Element = element;
                // Visibility is read once here; later changes to the element do not reach the
                // node.
                Visible = element.RuntimeVisible;
            }
            public override string ToString()
            {
                return Element.ToString();
            }
        }
         

    }
}
