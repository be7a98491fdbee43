using System.Runtime.InteropServices;
using RenraNia.Common;

namespace RenraNia.Writer
{
    /// <summary>
    /// 文档导航结点：文档中的一个可以定位到的位置
    /// </summary>
    [DCPublishAPI]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    public class NavigateNode
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        public NavigateNode()
        {
        }

        /// <summary>
        /// 初始化对象
        /// </summary>
        /// <param name="id">结点编号</param>
        /// <param name="text">结点文本</param>
        /// <param name="position">结点在文档内容中的位置</param>
        public NavigateNode(string id, string text, int position)
        {
            this.ID = id;
            this.Text = text;
            this.Position = position;
        }

        /// <summary>
        /// 结点编号。0表示文档；1表示当前页；2-N表示表格行
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 结点文本
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// 结点在文档内容中的位置(元素序号)，小于0表示无效
        /// </summary>
        public int Position { get; set; } = -1;
    }
}
