using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 批注列表. A comment's Index is its position in the list.
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    public class DocumentCommentList : List<DocumentComment>
    {
        public DocumentCommentList()
        {
        }

        /// <summary>
        /// The comment with the index; null when there is none.
        /// </summary>
        internal DocumentComment z0zfk(int index)
        {
            foreach (DocumentComment comment in this)
            {
                if (comment.Index == index)
                {
                    return comment;
                }
            }
            return null;
        }

        /// <summary>
        /// Whether the list holds any comment.
        /// </summary>
        internal bool z0gdk()
        {
            return this.Count > 0;
        }

        /// <summary>
        /// Gives each comment its position as its index.
        /// </summary>
        public void Refresh()
        {
            for (int index = 0; index < this.Count; index++)
            {
                this[index].Index = index;
            }
        }

        /// <summary>
        /// A new list holding the same comments.
        /// </summary>
        public DocumentCommentList CloneList()
        {
            DocumentCommentList list = new DocumentCommentList();
            list.AddRange(this);
            return list;
        }
    }
}
