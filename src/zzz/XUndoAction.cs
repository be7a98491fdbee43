/*
 * Declares an empty public class with only a default constructor; it holds no state and does no
 * work.
 */
namespace zzz
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class XUndoAction
    {

        /// <summary>
        /// 构造函数
        /// </summary>
        public XUndoAction()
        {
        }
    }
}
