using System.Drawing.Design;
using System.Runtime.InteropServices ;
using RenraNia.Writer.Serialization;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Drawing;


namespace zzz
{
    /// <summary>
    /// 文档编辑器API接口扩展
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class DocumentEditorAPIExt
    {

        /// <summary>
        /// 检查要粘贴的文本
        /// </summary>
        /// <param name="doc">调用该方法的文档对象</param>
        /// <param name="text">要粘贴的文本</param>
        /// <param name="multiple">参数</param>
        /// <returns>处理后的文本</returns>
        public virtual string FilterPasteText(RenraNia.Writer.Dom.XTextDocument doc, string text, bool multiple)
        {
            // The base returns null. DocumentEditorAPIExtImpl returns the text, which may be
            // truncated, or null when it is rejected.
            return null;
        }	


        public virtual string FormatCheckBoxValue(
             RenraNia.Writer.Dom.XTextDocument doc , 
            string itemValue,
            string itemUnchecked,
            string contentChecked,
            string contentUnchecked,
            string checkedItemValue,
            string missingItemValue,
            string valueSplitChar,
            string lastParameters)
        {
            return null;
        }

        /// <summary>
        /// 获取设置了数据绑定的对象列表
        /// </summary>
        /// <param name="doc">当前编辑的TX文档</param>
        /// <returns>设置了数据绑定对象的列表</returns>
        public virtual RenraNia.Writer.Dom.DataSourceBindingDescriptionList GetDataSourceBindingList(RenraNia.Writer.Dom.XTextDocument doc)
        {
            // Because the base returns null, callers of this hook must test for null. The
            // overrides of GetDataSourceNames and GetDataSourceBindingText do so.
            return null;
        }

        public virtual string ConvertDocument (
             RenraNia.Writer.Dom.XTextDocument doc , 
            string writerSaveConfig,
            string openPassword
             )
        {
           
            return null;
        }

        /// <summary>
        /// 通知编辑器增加一个选项
        /// </summary>
        /// <param name="doc">调用该方法的文档对象</param>
        /// <param name="eleID">目标对象ID</param>
        /// <param name="text">选项文本</param>
        /// <param name="value">选项内容</param>
        /// <param name="clear">为 true 时加入固定选项，否则加入运行时选项</param>
        /// <returns>是否设置成功</returns>
        public virtual bool AddListItem(RenraNia.Writer.Dom.XTextDocument doc, string eleID, string text, string value , bool clear )
        {
            // False means no item was added. The override returns false only when the id matches
            // no input field.
            return false;
        }

        /// <summary>
        /// 通知代理对象对要粘贴的新对象元素列表进行处理
        /// </summary>
        /// <param name="doc">调用该方法的文档对象</param>
        /// <param name="list">要粘贴的对象列表</param>
        /// <param name="clearContent">强制清空原有内容</param>
        /// <returns>是否允许粘贴，返回 false 表示不允许粘贴，粘贴操作将被取消</returns>
        /// <remarks>开发商可以通过此方法限制粘贴的内容。</remarks>
        public virtual bool CheckPasteElements(RenraNia.Writer.Dom.XTextDocument doc, RenraNia.Writer.Dom.XTextElementList list , bool clearContent)
        {
            // By the contract documented above, the base default of false cancels every paste. The
            // override allows the paste whenever the list is empty or the limit is zero.
            return false;
        }

        /// <summary>
        /// 值监控处理器
        /// </summary>
        /// <param name="doc">调用该方法的文档对象</param>
        /// <returns>处理器对象</returns>
        public virtual z0ZzZzbqj CreateValueWatcher(RenraNia.Writer.Dom.XTextDocument doc)
        {
            return null;
        }

        /// <summary>
        /// 脚本解析器
        /// </summary>
        /// <param name="doc">调用该方法的文档对象</param>
        /// <returns>解析器对象</returns>
        public virtual RenraNia.Writer.Script.IDocumentScriptEngine CreateScriptEngine(RenraNia.Writer.Dom.XTextDocument doc)
        {
            return null;
        }

        /// <summary>
        /// 处理器
        /// </summary>
        /// <param name="doc">调用该方法的文档对象</param>
        /// <returns>处理器对象</returns>
        public virtual  z0ZzZzsdj CreateDocumentHandler(RenraNia.Writer.Dom.XTextDocument doc)
        {
            return null;
        }

        /// <summary>
        /// 处理器
        /// </summary>
        /// <param name="doc">调用该方法的文档对象</param>
        /// <returns>处理器对象</returns>
        public virtual z0ZzZzyaj CreateContentHandler(RenraNia.Writer.Dom.XTextDocument doc)
        {
            // The base supplies no handler. The override creates a new one for each call.
            return null;
        }

        /// <summary>
        /// 以字符串形式返回数据源绑定信息
        /// </summary>
        /// <param name="doc">调用该方法的文档对象</param>
        /// <returns>数据源绑定信息</returns>
        public virtual string GetDataSourceBindingText(RenraNia.Writer.Dom.XTextDocument doc)
        {
            return null;
        }
       
        /// <summary>
        /// 处理器
        /// </summary>
        /// <param name="doc">调用该方法的文档对象</param>
        /// <returns>处理器对象</returns>
        public virtual z0ZzZzoaj CreateFieldHandler(RenraNia.Writer.Dom.XTextDocument doc)
        {
            // The base supplies no handler. The override creates a new one for each call.
            return null;
        }

        /// <summary>
        /// 插入子文档元素
        /// </summary>
        /// <param name="document">当前编辑的文档</param>
        /// <param name="subDocument">子文档元素</param>
        public virtual void AppendSubDocument ( RenraNia.Writer.Dom.XTextDocument document , RenraNia.Writer.Dom.XTextSubDocumentElement subDocument )
        {
        }

        public virtual bool SetCurrentListItem(RenraNia.Writer.Dom.XTextDocument doc, string targetInnerText, string listItemText, string listItemValue)
        {
            return false;
        }

        /// <summary>
        /// 返回文档中绑定的数据源名称
        /// </summary>
        /// <param name="doc">文档对象</param>
        /// <returns>数据源名称</returns>
        public virtual string GetDataSourceNames(RenraNia.Writer.Dom.XTextDocument doc )
        {
            // The base returns null, while the override always returns a string.
            return null;
        }

        /// <summary>
        /// 清除要粘贴或插入的内容的格式
        /// </summary>
        /// <param name="p0">调用该方法的文档对象</param>
        /// <param name="p1">要处理的元素列表</param>
        public virtual void ClearPasteContentFormat ( XTextDocument p0 , XTextElementList p1 )
        {
        }
        /// <summary>
        /// 设置文档元素内文字
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="ele"></param>
        /// <param name="text"></param>
        public virtual bool SetElementText(XTextDocument doc , XTextElement ele , string text )
        {
            // False reports that the text was not set. The override returns true except when
            // SetEditorTextExt fails.
            return false;
        }

        /// <summary>
        /// 插入子文档
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="subDocument"></param>
        /// <param name="SelectElementAfterInsertOperation"></param>
        public virtual void InsertSubDocument( RenraNia.Writer .Dom .XTextDocument doc, RenraNia.Writer.Dom.XTextSubDocumentElement subDocument, bool SelectElementAfterInsertOperation)
        { 
        }

        public virtual string GetCheckedElementsText(RenraNia.Writer.Dom.XTextDocument doc, string strValue, bool getValueOfCheckBox, bool getValueOfRadioBox, bool getValueChecked, bool getValueUnchecked)
        {
            // The base returns null, while the override returns an empty string when its flags
            // exclude every value or every element type.
            return null;
        }
    }
}
