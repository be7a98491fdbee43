using System.Web.UI;

namespace zzz
{
    /// <summary>
    /// 温度曲线网页控件的控件生成器: the control takes no literal content or child controls from
    /// the page markup.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class z0ZzZzcrk : ControlBuilder
    {
        /// <summary>
        /// 忽略标记中的文本
        /// </summary>
        public override bool AllowWhitespaceLiterals()
        {
            return false;
        }

        /// <summary>
        /// 不解析子控件
        /// </summary>
        public override void AppendLiteralString(string s)
        {
        }
    }
}
