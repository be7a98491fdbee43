/*
 * Two plain holders of event data for loading and saving a temperature document: the load
 * arguments carry a result message and a hint message, and the save arguments carry a hint message
 * and a reference to the document being saved.
 */
namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// 温度曲线数据装载事件参数
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class TemperatureDocumentLoadEventArgs
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TemperatureDocumentLoadEventArgs()
        {
            // The chained assignment sets both strings to empty, so a fresh load argument never
            // returns null unless a caller assigns null later.
            this.LoadHintString = this.LoadingDocumentResultString = string.Empty;
        }
        private string _LoadingDocumentResultString = null;

        /// <summary>
        /// 文档装载反馈信息
        /// </summary>
        public string LoadingDocumentResultString
        {
            get { return _LoadingDocumentResultString; }
            set { _LoadingDocumentResultString = value; }
        }
        private string _LoadHintString = null;

        /// <summary>
        /// 在装载文档过程中的提示信息
        /// </summary>
        public string LoadHintString
        {
            get { return _LoadHintString; }
            set { _LoadHintString = value; }
        }
    }

    /// <summary>
    /// 温度曲线数据保存事件参数
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class TemperatureDocumentSaveEventArgs
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TemperatureDocumentSaveEventArgs()
        {
            // Only Document is reset here, so SaveHintString keeps its null field value. In the
            // load arguments, by contrast, the strings start empty.
            this.Document = null;
        }
        private string _SaveHintString = null;
        /// <summary>
        /// 在保存文档过程中的提示信息
        /// </summary>
        public string SaveHintString
        {
            get { return _SaveHintString; }
            set { _SaveHintString = value; }
        }

        /// <summary>
        /// The document is only referenced, not copied, so changes made through this property reach
        /// the caller's object.
        /// </summary>
        private TemperatureChart.TemperatureDocument _Document = null;
        /// <summary>
        /// 文档对象
        /// </summary>
        public TemperatureChart.TemperatureDocument Document
        {
            get { return _Document; }
            set { _Document = value; }
        }

    }
}
