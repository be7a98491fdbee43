/*
 * Holds sibling outline nodes and builds the outline tree from a paragraph flag element's nested
 * child paragraphs, numbering each level from its parent's numbering. Fill creates one node per
 * child paragraph, recurses into paragraphs that have children, and then links the new children
 * back to their parent. Search walks the whole built tree to find the node covering a given view
 * position.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 文档大纲节点列表
    /// </summary>
    [Microsoft.VisualBasic.ComClass("1406C5C0-0A17-4D71-AF7E-32AD55E497F3", "8F4FD322-682A-427A-8157-58766B58BE7C")]
    [Guid("1406C5C0-0A17-4D71-AF7E-32AD55E497F3")]
    [RenraNia.Common.DCPublishAPI()]
    [ComDefaultInterface(typeof(RenraNia.ComInterfaces.IDocumentOutlineNodeList))]
    [ClassInterface(ClassInterfaceType.None)]
    [DebuggerTypeProxy(typeof(RenraNia.Common.ListDebugView))]
    [DebuggerDisplay("Count={ Count }")]
    [ComVisible(true)]
    [Serializable()]
    public class DocumentOutlineNodeList
        : List<DocumentOutlineNode> , ComInterfaces.IDocumentOutlineNodeList
    {
        /// <summary>
        /// 从文档对象中分析组织结构列表
        /// </summary>
        /// <param name="rootElement">根元素</param>
        /// <param name="levelText">级别文本</param>
        internal void Fill( XTextParagraphFlagElement rootElement , string levelText )
        {
            // Adds to the list without clearing it, so calling it twice appends a second copy of
            // the nodes.
            if( rootElement == null )
            {
                return;
            }
            int textID = 0;
            XTextParagraphFlagElement para = null;
            DocumentOutlineNode node = null;
            bool haveChild = false;
            // Every child node is cast to a paragraph flag element by the foreach.
            foreach( XTextParagraphFlagElement currentPara in rootElement.GetChildNodes() )
            {
                para = currentPara;
                // One-based position among siblings, used to number the node.
                textID ++;
                node = new DocumentOutlineNode();
                node.Text = para.ParagraphText;
                if( node.InnerText != null 
                    && node.InnerText.Length > 15 )
                {
                    // Display text is cut to its first 15 characters; the full text stays on the
                    // paragraph.
                    node.Text = node.InnerText.Substring( 0 , 15 );
                }
                // Numbering extends the parent's, e.g. levelText "1." and the second child gives
                // "1.2.".
                node.LevelText = levelText + textID.ToString() + ".";
                // Assigned through the internal field because ParagraphFlag has no setter.
                node._ParagraphFlag = para;
                this.Add( node );
                haveChild = para.GetChildNodes().Count > 0 ;
                // 填充所有的子节点
                if( haveChild )
                {
                    // 如果当前段落包含有子节点，那么就
                    // 递归调用查找
                    node.ChildNodes.Fill(
                        para, 
                        node.LevelText );
                }
                // 设置当前节点的所有子节点的父节点
                foreach( DocumentOutlineNode childNode
                    in node.ChildNodes )
                {
                    childNode.Parent = node;
                }
            }
        }

        /// <summary>
        /// 创建对象实例
        /// </summary>
        [RenraNia.Common.DCPublishAPI()]
        public DocumentOutlineNodeList()
        {
        }

        /// <summary>
        /// 查户指定编辑位置关联的段落标记对象
        /// </summary>
        /// <param name="viewIndex">编辑位置编号</param>
        /// <returns>搜索得到的对象</returns>
        internal DocumentOutlineNode Search( int viewIndex )
        {
            if( this.Count == 0 )
            {
                return null;
            }
            // Search walks every node in the tree through the nested enumerable, which descends
            // via ChildNodes.
            DocumentOutlineNodeEnumable enu = new DocumentOutlineNodeEnumable( this );
            DocumentOutlineNode stub = null;
            foreach( DocumentOutlineNode curNode in enu )
            {
                int index = curNode.ParagraphFlag.GetFirstContentElement().ViewIndex;
                // Keeps the last node whose first content element starts at or before viewIndex;
                // the early break gives the right node only if nodes are visited in ascending
                // ViewIndex order. With starts 0, 10 and 25 and viewIndex 12 the node at 10 is
                // returned, and a viewIndex below the first start returns null.
                if( index > viewIndex )
                {
                    break;
                }
                else
                {
                    stub = curNode;
                }
            }
            return stub;
        }
        private class DocumentOutlineNodeEnumable : RenraNia.Common.TreeNodeEnumerable
        {
            public override System.Collections.IEnumerable GetChildNodes(object instance)
            {
                // Supplies the child collection for each node so the base enumerable can descend
                // into the tree.
                return ((DocumentOutlineNode)instance).ChildNodes;
            }
            public DocumentOutlineNodeEnumable( DocumentOutlineNodeList nodes )
                 : base( nodes , false )
            {
            }
        }
    }
}
