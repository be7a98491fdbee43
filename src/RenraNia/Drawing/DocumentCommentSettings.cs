/*
 * Holds the display settings for the document comment area: whether it is shown, the area width,
 * the content width, the side padding, a separate right padding and the background color. Each
 * value lives in a private field with a default. The public properties, internal getters and
 * z0-named methods all read or write those same fields, so a change made through one route is seen
 * by the others. Clone copies the whole object, and since every field is a bool, float or Color
 * value, the copy shares no state with the original.
 */
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;

namespace RenraNia.Drawing
{
    /// <summary>
    /// 文档批注显示设置
    /// </summary>
    [ComVisible(false)]
    public class DocumentCommentSettings
    {
        /// <summary>
        /// Starts false, so comments are hidden until Visible is set; GetVisible, z0ldk and the
        /// Visible property all read this one field.
        /// </summary>
        private bool visible = false;
        /// <summary>
        /// 文档批注显示设置
        /// </summary>
        public DocumentCommentSettings()
        { }
        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <returns>对象副本</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public DocumentCommentSettings Clone()
        {
            return (DocumentCommentSettings)this.MemberwiseClone();
        }

        /// <summary>
        /// 批注编辑区域显示宽度
        /// </summary>
        [DefaultValue(734)]
        public float CommentAreaViewWidth
        {
            get { return this.commentEditorWidth; }
            set { this.commentEditorWidth = value; }
        }
        internal bool GetVisible()
        {
            return this.visible;
        }
        /// <summary>
        /// 区域背景色
        /// </summary>
        public Color AreaBackColor
        {
            get { return areaBackColor; }
            set { areaBackColor = value; }
        }
        /// <summary>
        /// Defaults to a light gray of 244 in each of red, green and blue.
        /// </summary>
        private Color areaBackColor = Color.FromArgb(244,244,244) ;
        internal float GetCommentAreaViewWidth()
        {
            return this.commentEditorWidth;
        }
        /// <summary>
        /// 批注编辑区内边距
        /// </summary>
        [DefaultValue( 30F)]
        public float Padding
        {
            get { return commentSidePadding; }
            set { commentSidePadding = value; }
        }
       internal float GetSidePadding()
        {
            return this.commentSidePadding ;
        }
        /// <summary>
        /// 批注编辑框的宽度
        /// </summary>
        [DefaultValue(625)]
        public float CommentContentViewWidth
        {
            get { return this.commentContentViewWidth; }
            set { this.commentContentViewWidth = value; }
        }
        /// <summary>
        /// 获得或设置批注显示是否可见
        /// </summary>
        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }
        /// <summary>
        /// Area width defaults to 734 and content width to 625. The two are kept separately, and
        /// neither setter adjusts the other.
        /// </summary>
        private float commentEditorWidth = 734;
        /// <summary>
        /// 批注编辑框四四侧的高度
        /// </summary>
        private float commentSidePadding = 30;
        /// <summary>
        /// The right padding has its own default of 9. It is read and written only through
        /// GetCommentSidePaddingRight and SetCommentSidePaddingRight, not through Padding, so
        /// changing Padding leaves it as it was.
        /// </summary>
        private float commentSidePaddingRight = 9;
         float commentContentViewWidth = 625;
        /// <summary>
        /// Visible, under the name the views use.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0ldk()
        {
            return this.visible;
        }

        /// <summary>
        /// CommentAreaViewWidth, under the name the views use.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float z0hdk()
        {
            return this.commentEditorWidth;
        }

        /// <summary>
        /// CommentContentViewWidth, under the names the editor view uses.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float z0jdk()
        {
            return this.commentContentViewWidth;
        }

        /// <summary>
        /// This overload writes the same field as CommentContentViewWidth, while the parameterless
        /// z0zfk below returns a copy of the whole object instead.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0zfk(float value)
        {
            this.commentContentViewWidth = value;
        }

        /// <summary>
        /// Clone, under the name the page layout uses.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public DocumentCommentSettings z0zfk()
        {
            return this.Clone();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public float GetCommentSidePaddingRight()
        {
            return commentSidePaddingRight;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SetCommentSidePaddingRight(float value)
        {
            commentSidePaddingRight = value;
        }
    }
}
