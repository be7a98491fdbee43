/*
 * Carries the temperature document given to the designer into the after-run event and exposes it
 * and its ConfigXml text through read-only properties. The constructor refuses null, so neither
 * getter needs a null check.
 */
using System;
using RenraNia.Common;
namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// 运行设计器后触发的事件
    /// </summary>
    [DCPublishAPI]
    public class AfterRunDesignerEventArgs
    {
        /// <summary>
        /// 启动设计器传入的文档对象。
        /// </summary>
        public TemperatureDocument Document
        {
            get
            {
                return m_document;
            }
        }
        /// <summary>
        /// Set only by the constructor, so it is never null once an instance exists.
        /// </summary>
        private TemperatureDocument m_document = null;
        /// <summary>
        /// XML形式的文件数据内容。
        /// </summary>
        public string ConfigXML
        {
            get
            {
                // Reads the document's ConfigXml on each access, so later changes to the document
                // show up here.
                return m_document.ConfigXml;
            }
        }
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="document">启动设计器传入的文档对象</param>
        /// <exception cref="ArgumentNullException">document参数为空</exception>
        public AfterRunDesignerEventArgs(TemperatureDocument document)
        {
            if (document == null)
            {
                throw new ArgumentNullException("document");
            }
            m_document = document;
        }
    }
}
