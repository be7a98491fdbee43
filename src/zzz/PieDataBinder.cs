/*
 * Fills a PieChartEngine's item list from any enumerable source, reading a numeric field and
 * optional label and link fields from each row through z0ZzZzddf.z0prk. Every field setter raises
 * Modified, which only callers read and clear; Bind itself never resets it. Values that are null,
 * DBNull or negative become zero.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using RenraNia.Chart;

namespace zzz
{
    /// <summary>
    /// 饼图数据绑定
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class PieDataBinder
    {
        #region 标签字段
        /// <summary>
        /// 标签字段
        /// </summary>
        private string textField = null;
        /// <summary>
        /// 标签字段
        /// </summary>
        public string TextField
        {
            get { return textField; }
            set
            {
                textField = value;
                modified = true;
            }
        }
        #endregion
        #region 超链接字段
        /// <summary>
        /// 超链接字段
        /// </summary>
        private string linkField = null;
        /// <summary>
        /// 超链接字段
        /// </summary>
        public string LinkField
        {
            get { return linkField; }
            set
            {
                linkField = value;
                modified = true;
            }
        }
        #endregion
        #region 标签格式
        /// <summary>
        /// 标签格式
        /// </summary>
        private string textFormat = null;
        /// <summary>
        /// 标签格式
        /// </summary>
        public string TextFormat
        {
            get { return textFormat; }
            set
            {
                textFormat = value;
                modified = true;
            }
        }
        #endregion
        private bool modified = false;
        #region 超链接格式
        /// <summary>
        /// 超链接格式
        /// </summary>
        private string linkFormat = null;
        /// <summary>
        /// 超链接格式
        /// </summary>
        public string LinkFormat
        {
            get { return linkFormat; }
            set
            {
                linkFormat = value;
                modified = true;
            }
        }
        #endregion
        #region 数值字段
        /// <summary>
        /// 数值字段
        /// </summary>
        private string valueField = null;
        /// <summary>
        /// 数值字段
        /// </summary>
        public string ValueField
        {
            get { return valueField; }
            set
            {
                valueField = value;
                modified = true;
            }
        }
        #endregion
        #region 饼图文档
        /// <summary>
        /// 饼图文档
        /// </summary>
        private RenraNia.Chart.PieChartEngine document = new RenraNia.Chart.PieChartEngine();
        /// <summary>
        /// 饼图文档
        /// </summary>
        public RenraNia.Chart.PieChartEngine Document
        {
            // May be set to null; Bind then creates a fresh engine.
            get { return document; }
            set { document = value; }
        }
        #endregion

        public PieDataBinder()
        {
        }

        /// <summary>
        /// 设置是否被修改
        /// </summary>
        public bool Modified
        {
            get { return modified; }
            set { modified = value; }
        }

        #region 数据绑定函数

        /// <summary>
        /// 数据绑定
        /// </summary>
        /// <param name="rTableData">数据源</param>
        public void Bind(IEnumerable rTableData)
        {
            if (document == null)
            {
                document = new RenraNia.Chart.PieChartEngine();
            }
            else
            {
                // Items are cleared before the checks below, so binding null or with a blank
                // ValueField leaves an empty chart.
                document.GetItems().Clear();
            }
            if (rTableData == null)
            {
                return;
            }
            if (!HasContent(ValueField))
            {
                return;
            }
            System.Collections.IEnumerator en = rTableData.GetEnumerator();
            // The enumerator is walked by hand and the finally block disposes it when it is
            // IDisposable, as foreach would.
            try
            {
                object b;
                RenraNia.Chart.PieItem item;
                bool hasLableFields, hasLinkFields;
                // Checked once before the loop rather than for every row.
                hasLableFields = HasContent(TextField);
                hasLinkFields = HasContent(LinkField);
                while (en.MoveNext())
                {
                    b = en.Current;
                    item = new PieItem();
                    object tempV = z0ZzZzddf.z0prk(
                        b,
                        ValueField, null);
                    if (tempV == null || System.DBNull.Value.Equals(tempV))
                    {
                        item.z0zfk(0d);
                    }
                    else
                    {
                        item.z0zfk(Convert.ToDouble(tempV));
                    }
                    // A value read back below zero is reset, so -3 becomes 0.
                    if (item.z0ndk() < 0)
                    {
                        // 数值必须为正数
                        item.z0zfk(0d);
                    }
                    if( hasLableFields)
                    {
                        // The label is read with TextFormat and the link with LinkFormat, while
                        // the value field is read with no format.
                        item.z0zfk( z0ZzZzddf.z0prk( b , TextField , TextFormat ) );
                    }
                    if (hasLinkFields)
                    {
                        item.Link = z0ZzZzddf.z0prk(b, LinkField, LinkFormat);
                    }
                    document.GetItems().Add(item);
                }
            }
            finally
            {
                IDisposable disposable = en as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }
        #endregion

        #region 判断字符串是否有本质内容
        /// <summary>
        /// 判断字符串是否有本质内容
        /// </summary>
        /// <param name="txt">字符串变量</param>
        /// <returns>判断结果</returns>
        private bool HasContent(string txt)
        {
            // Null, empty and whitespace-only text such as "  " all count as having no content.
            return txt != null && txt.Trim().Length > 0;
        }
        #endregion
    }
}
