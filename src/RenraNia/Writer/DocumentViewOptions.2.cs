using System.ComponentModel;

namespace RenraNia.Writer
{
    public partial class DocumentViewOptions
    {
        /// <summary>
        /// 呈现时是否只输出正文内容（不输出页眉页脚等页面内容）；只是记录设置的值
        /// </summary>
        [DefaultValue(false)]
        public bool ContentOnly { get; set; }
    }
}
