/*
 * Reads and writes a value named by a binding path against many kinds of data source:
 * dictionaries, XML nodes, DataTables and DataRows, DataRowViews, IDataRecords, and plain objects
 * through a step's Property. XObjectBind.Find resolves the binding's XPath for the data's runtime
 * type into a list of XPathInfo steps. Readers feed each step's result into the next step through
 * GetCustomXPathDataValue. Writers walk every step but the last, convert the value to the last
 * step's property type, then write through SetCustomXPathDataValue. The document-level entry
 * points fall back to a document parameter when no data object is given, and throwError chooses
 * between throwing and returning a default or false.
 */
using System;
using System.Collections.Generic;
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Data;
using System.Collections;
using System.Xml;
using System.Data;
using System.Reflection;
using System.ComponentModel;
using System.Globalization;
using System.Web;
namespace zzz
{
    /// <summary>
    /// 数据上下文支持对象
    /// Data context support object
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DataContextSupport
    {
       

        #region Support function
        /// <summary>
        /// 转换数据类型
        /// </summary>
        /// <param name="binding">绑定描述对象</param>
        /// <param name="dataValue">要转换的数据</param>
        /// <param name="targetType">转换的目标类型</param>
        /// <returns>转换后的数据</returns>
        protected static object ConvertDataType(
            XDataBinding binding ,
            object dataValue , 
            Type targetType )
        {
            object result = null ;
            // A DateTime target with a format set takes the exact-parse route; every other case,
            // including a DateTime target with no format, goes through the type converter.
            if( string.IsNullOrEmpty( binding.DateTimeFormat ) == false
                && targetType.Equals(typeof(DateTime) ))
            {
                DateTime newValue = DateTime.Now ;
                // A null format provider means the current culture is used, and AllowWhiteSpaces
                // lets leading and trailing spaces in the text still match the format.
                if (DateTime.TryParseExact(
                    Convert.ToString (dataValue) , 
                    binding.DateTimeFormat , 
                    null, 
                    DateTimeStyles.AllowWhiteSpaces , 
                    out newValue ))
                {
                    result = newValue ;
                }
                else
                {
                    // Text that does not match the format is returned unchanged, so the caller
                    // writes the original value as given.
                    result = dataValue;
                }
            }
            else
            {
                // When no converter is found for the target type, the value passes through
                // unconverted.
                TypeConverter tc = LibGlobalMethodForWebVCL.GetTypeConverter(targetType);
                if( tc != null )
                {
                    // TypeConverter.ConvertFrom throws NotSupportedException when it cannot
                    // convert, and nothing here catches it.
                    result = tc.ConvertFrom( dataValue );
                }
                else
                {
                    result = dataValue;
                }
            }
            return result; 
        }
        /// <summary>
        /// 将数据设置到目标对象
        /// </summary>
        /// <param name="binding">绑定描述对象</param>
        /// <param name="targetobject">数据源对象</param>
        /// <param name="dataValue">要设置的数据</param>
        /// <param name="throwError">抛出异常</param>
        /// <returns>成功返回True</returns>
        internal virtual bool SetCustomXPathDataValue(XPathInfo binding, object targetobject, object dataValue, bool throwError)
        {
            // Writes one path step into one object. Each guard below either throws or returns
            // false, depending on throwError.
            if (binding == null)
            {
                if (throwError)
                {
                    throw new ArgumentNullException("binding");
                }//end if
                return false;
            }//end if
            if (targetobject == null)
            {
                if (throwError)
                {
                    throw new ArgumentNullException("targetobject");
                }
                else
                {
                    return false;
                }//end if
            }//end if
            // The step is typed: the target must be an instance of the step's IDType, or the write
            // is refused.
            if (binding.IDType.IsInstanceOfType(targetobject) == false)
            {
                if (throwError)
                {
                    throw new InvalidCastException(targetobject.GetType().FullName + " can not be convert to " + binding.IDType.FullName);
                }//end if
                return false;
            }//end if
            // An empty step path returns false without throwing, even when throwError is set.
            if (string.IsNullOrEmpty(binding.XPath))
            {
                return false;
            }//end if
            // A DataTable target is written through its first row only; an empty table has no row,
            // so the write returns false.
            if (targetobject is DataRow || targetobject is DataTable)
            {
                DataRow row = null;
                if (targetobject is DataRow)
                {
                    row = (DataRow)targetobject;
                }
                else
                {
                    DataTable table = (DataTable)targetobject;
                    if (table.Rows.Count > 0)
                    {
                        row = table.Rows[0];
                    }//end if
                }//end if
                if (row == null)
                {
                    return false;
                }
                else
                {
                    // The column is checked first so that, with throwError, the caller gets an
                    // IndexOutOfRangeException naming the column instead of the exception the
                    // DataRow indexer raises for an unknown column.
                    bool findError = row.Table.Columns.Contains(binding.XPath) == false;
                    if (findError)
                    {
                        if (throwError)
                        {
                            throw new System.IndexOutOfRangeException(binding.XPath);
                        }
                        else
                        {
                            return false;
                        }//end if
                    }//end if
                    // With throwError, assignment failures such as a type mismatch or a read-only
                    // column propagate; otherwise any exception becomes false.
                    if (throwError)
                    {
                        row[binding.XPath] = dataValue;
                        return true;
                    }
                    else
                    {
                        try
                        {
                            row[binding.XPath] = dataValue;
                            return true;
                        }
                        catch
                        {
                            return false;
                        }//end try
                    }//end if
                }//end if
            }
            else if (targetobject is IDictionary)
            {
                // Dictionary assignment adds the key or replaces its value, with no type check, so
                // this branch always reports success.
                IDictionary dic = (IDictionary)targetobject;
                dic[binding.XPath] = dataValue;
                return true;
            }
            else if (targetobject is XmlNode)
            {
                XmlNode doc = (XmlNode)targetobject;
                string xpath = binding.XPath;
                XmlNode curNode = null;
                xpath = xpath.Trim();
                // An empty path was rejected above, so only an all-whitespace path reaches this
                // case, which writes to the node itself.
                if (xpath.Length == 0)
                {
                    curNode = doc;
                }
                else
                {
                    // The path is evaluated as an XPath expression relative to the given node.
                    curNode = doc.SelectSingleNode(xpath);
                    if (curNode == null)
                    {
                        // When nothing matched and the path is a plain XML name, a child element
                        // with that name is created and appended, so writing to a missing element
                        // creates it.
                        bool bx = XmlReader.IsName(xpath);
                        if (bx)
                        {
                            curNode = doc.OwnerDocument.CreateElement(xpath);
                            doc.AppendChild(curNode);
                        }
                        else
                        {
                            // A path that starts with XConst.cHASH on an element names an
                            // attribute. The prefix is stripped, and the attribute is created only
                            // if the rest is a valid XML name. GetAllXPaths lists attributes in
                            // this same form.
                            bool isAttribute = xpath.StartsWith(XConst.cHASH) && doc is XmlElement;
                            if (isAttribute)
                            {
                                xpath = xpath.Substring(1);
                                if (XmlReader.IsName(xpath))
                                {
                                    curNode = doc.OwnerDocument.CreateAttribute(xpath);
                                    doc.Attributes.Append((XmlAttribute)curNode);
                                }//end if
                            }//end if
                        }//end if
                    }//end if
                }//end if
                // A path that neither matched nor could be created returns false without throwing,
                // whatever throwError says.
                if (curNode == null)
                {
                    return false;
                }//end if
                // An element gets InnerText, which replaces all its child content with one text
                // node. Attributes and other nodes get Value.
                if (curNode is XmlElement)
                {
                    curNode.InnerText = Convert.ToString(dataValue);
                    return true;
                }
                else
                {
                    curNode.Value = Convert.ToString(dataValue);
                }//end if
                return true;
            }
            else if (targetobject is DataRowView)
            {
                // No column pre-check here, so with throwError an unknown name surfaces as the
                // DataRowView indexer's own exception.
                DataRowView drv = (DataRowView)targetobject;
                if (throwError)
                {
                    drv[binding.XPath] = dataValue;
                    return true;
                }
                else
                {
                    try
                    {
                        drv[binding.XPath] = dataValue;
                        return true;
                    }
                    catch
                    {
                        return false;
                    }//end try
                }//end if
            }
            else
            {
                // Any other object is written through the step's Property.
                if (throwError)
                {
                    binding.Property.SetValue(targetobject, dataValue);
                    return true;
                }
                else
                {
                    try
                    {
                        binding.Property.SetValue(targetobject, dataValue);
                        return true;
                    }
                    catch
                    {
                        return false;
                    }//end try
                }//end if
            }//end if
        }//end function SetCustomXPathDataValue
        /// <summary>
        /// 获取所有的可以用于XPath表达式
        /// </summary>
        /// <param name="data">数据源对象</param>
        /// <returns>获取到的属性名称数组</returns>
        public static string[] GetAllXPaths(object data)
        {
            // Lists the names that can be used as path steps for this kind of data source.
            if (data == null) return null;
            // Any exception is reported through the application host's error message and turns
            // into a null result.
            try
            {
                if (data is IDictionary)
                {
                    IDictionary dic = (IDictionary)data;
                    List<string> list = new List<string>();
                    foreach (object key in dic.Keys)
                    {
                        // Null and DBNull keys are skipped, and every other key is turned into
                        // text with Convert.ToString.
                        if (key != null && DBNull.Value.Equals(key) == false)
                        {
                            list.Add(Convert.ToString(key));
                        }//end if
                    }//end if
                    return list.ToArray();
                }//end if
                else if (data is XmlNode)
                {
                    XmlNode node = (XmlNode)data;
                    List<string> list = new List<string>();
                    if (node.Attributes != null)
                    {
                        foreach (XmlAttribute att in node.Attributes)
                        {
                            // Attributes are listed with the XConst.cHASH prefix, the same form
                            // SetCustomXPathDataValue recognises to create a missing attribute.
                            list.Add(XConst.cHASH + att.Name);
                        }//end function
                    }
                    bool haschild = node.ChildNodes.Count > 0;
                    if (haschild)
                    {
                        // Only direct element children are listed; text and comment nodes are
                        // ignored. Repeated element names appear once per occurrence because this
                        // list is not de-duplicated.
                        foreach (XmlNode child in node.ChildNodes)
                        {
                            if (child is XmlElement)
                            {
                                list.Add(child.Name);
                            }//end if
                        }//end for
                    }//end if
                    return list.ToArray();
                }
                else if (data is DataTable || data is DataRow)
                {
                    DataTable table = null;
                    if (data is DataTable)
                    {
                        table = (DataTable)data;
                    }
                    else
                    {
                        table = ((DataRow)data).Table;
                    }
                    bool hastable = table != null;
                    if (hastable)
                    {
                        List<string> list = new List<string>();
                        foreach (DataColumn col in table.Columns)
                        {
                            list.Add(col.ColumnName);
                        }
                        return list.ToArray();
                    }//end if
                    // This null is returned only when the table reference is null.
                    return null;
                }
                else if (data is DataRowView)
                {
                    DataRowView drv = (DataRowView)data;
                    // Names come from the underlying table's columns, not from the view.
                    if (drv.DataView != null)
                    {
                        List<string> list = new List<string>();
                        foreach (DataColumn col in drv.DataView.Table.Columns)
                        {
                            list.Add(col.ColumnName);
                        }
                        return list.ToArray();
                    }//end if
                    return null;
                }
                else
                {
                    // Field names are listed in ordinal order, from 0 to FieldCount - 1.
                    bool isidatarecord = data is IDataRecord;
                    if (isidatarecord)
                    {
                        IDataRecord rec = (IDataRecord)data;
                        List<string> list = new List<string>();
                        for (int iCount = 0; iCount < rec.FieldCount; iCount++)
                        {
                            list.Add(rec.GetName(iCount));
                        }
                        return list.ToArray();
                    }
                }//end if
                Type type = data.GetType();
                List<string> names = new List<string>();
                // Static properties are included along with instance ones, so both kinds are
                // offered as names.
                PropertyInfo[] properites = type.GetProperties(
                BindingFlags.Public
                | BindingFlags.Static
                | BindingFlags.Instance
                | BindingFlags.GetProperty
                | BindingFlags.IgnoreCase
                );
                for (int iCount = 0; iCount < properites.Length; iCount++)
                {
                    PropertyInfo p = properites[iCount];
                    if (p.CanRead)
                    {
                        // Indexed properties are excluded because a path step cannot supply index
                        // arguments.
                        ParameterInfo[] inds = p.GetIndexParameters();
                        if (inds == null || inds.Length == 0)
                        {
                            // A property name reported more than once is kept once.
                            if (names.Contains(p.Name) == false)
                            {
                                names.Add(p.Name);
                            }
                        }//end if
                    }//end if
                }//end for
                return names.ToArray();
            }
            catch (Exception exp)
            {
                WriterAppInternal.AppHost.WriteErrorMessage(exp.Message);
            }
            return null;
        }//end function
        /// <summary>
        /// 设置绑定的值
        /// </summary>
        /// <param name="data">数据源对象</param>
        /// <param name="host">宿主对象</param>
        /// <param name="document">被绑定的文档</param>
        /// <param name="element">绑定的文档元素</param>
        /// <param name="binding">绑定描述对象</param>
        /// <param name="dataValue">要设置的值</param>
        /// <param name="throwError">抛出异常</param>
        /// <returns>设置是否完成</returns>
        public virtual bool SetValue(object data 
            , RenraNia.Writer.WriterAppHost host
            , RenraNia.Writer.Dom.XTextDocument document
            , RenraNia.Writer.Dom.XTextElement element
            , RenraNia.Writer.Data.XDataBinding binding
            , object dataValue 
            , bool throwError )
        {
            // A binding marked IsReadOnlyForCodeSafety is never written, and the call returns
            // false without throwing.
            if (binding.IsReadOnlyForCodeSafety)
            {
                return false;
            }//end if
            // With no XPath, the binding targets a document parameter directly, so the value is
            // stored there and the data argument is ignored.
            if (string.IsNullOrEmpty(binding.XPath))
            {
                //设置文档参数值
                return document.SetDocumentParameterValue(binding.DocumentParameterName, dataValue);
            }//end if
            object value = null;
            // With no data object, the named document parameter's current value becomes the root
            // that the path is walked into.
            if (data == null)
            {
                //取得文档参数的值
                value = document.GetParameterValue(binding.DocumentParameterName);
            }
            else
            {
                value = data;
            }//end if
            // With no root object the call returns false, even when throwError is set.
            if (value == null)
            {
                return false;
            }//end if
            return this.SetXPathValue(binding, value, dataValue, throwError);
        }//end function

        /// <summary>
        /// 利用当前对象取绑定信息
        /// </summary>
        /// <param name="binding">绑定描述对象</param>
        /// <param name="data">数据源对象</param>
        /// <param name="dataValue">默认值 </param>
        /// <param name="throwError">抛出异常</param>
        /// <returns>获取到的绑定信息</returns>
        internal static object GetXPathDataValue(XPathInfo binding, object data, object dataValue, bool throwError)
        {
            // Reads one path step from one object. dataValue is the fallback returned whenever
            // throwError is false and the step cannot be read.
            object value ;
            if (binding == null)
            {
                if (throwError)
                {
                    throw new ArgumentNullException("binding");
                }//end if
                return dataValue;
            }//end if
            if (data == null)
            {
                if (throwError)
                {
                    // The exception names "targetobject" even though the parameter here is data.
                    throw new ArgumentNullException("targetobject");
                }
                else
                {
                    value = dataValue;
                }//end if
                return value;
            }//end if
            if (binding.IDType.IsInstanceOfType(data) == false)
            {
                if (throwError)
                {
                    throw new InvalidCastException(data.GetType().FullName + " can not convert to " + binding.IDType.FullName);
                }
                else
                {
                    value = dataValue;
                }//end if
                return value;
            }
            // An empty step path is an identity step and returns the object itself.
            if (string.IsNullOrEmpty(binding.XPath))
            {
                return data;
            }//end if
            if (data is IDictionary)
            {
                IDictionary dic = (IDictionary)data;
                // Checking Contains first makes a missing key return the fallback instead of the
                // dictionary's own result for an absent key.
                if (dic.Contains(binding.XPath))
                {
                    value = dic[binding.XPath];
                }
                else
                {
                    value = dataValue;
                }//end if
                return value;
            }
            if (data is XmlNode)
            {
                XmlNode xmlobj = (XmlNode)data;
                // Unlike the setter, nothing strips an XConst.cHASH prefix here; the step text
                // goes to SelectSingleNode as is.
                XmlNode node = xmlobj.SelectSingleNode(binding.XPath);
                if (node == null)
                {
                    value = dataValue;
                    return value;
                }//end if
                // An element yields InnerText, the joined text of all its descendants. Other nodes
                // yield Value.
                if (node is XmlElement)
                {
                    value = node.InnerText;
                }
                else
                {
                    value = node.Value;
                }//end if
                return value;
            }
            // Same rule as the setter: a table is read through its first row, and an empty table
            // gives the fallback.
            if (data is DataRow || data is DataTable)
            {
                DataRow row = null;
                if (data is DataRow)
                {
                    row = (DataRow)data;
                }
                else
                {
                    DataTable table = (DataTable)data;
                    if (table.Rows.Count > 0)
                    {
                        row = table.Rows[0];
                    }//end if
                }//end if
                if (row == null)
                {
                    value = dataValue;
                    return value;
                }//end if
                // The pre-check turns an unknown column into the fallback, or into an
                // IndexOutOfRangeException naming the column when throwError is set.
                bool findError = row.Table.Columns.Contains(binding.XPath) == false;
                if (findError)
                {
                    if (throwError)
                    {
                        throw new System.IndexOutOfRangeException(binding.XPath);
                    }
                    else
                    {
                        value = dataValue;
                        return value;
                    }//end if
                }//end if
                if (throwError)
                {
                    value = row[binding.XPath];
                }
                else
                {
                    try
                    {
                        value = row[binding.XPath];
                    }
                    catch
                    {
                        value = dataValue;
                    }//end try
                }//end if
                return value;
            }
            else if (data is DataRowView)
            {
                // No column pre-check, so an unknown name is either thrown by the indexer or
                // caught and replaced by the fallback.
                DataRowView drv = (DataRowView)data;
                if (throwError)
                {
                    value = drv[binding.XPath];
                }
                else
                {
                    try
                    {
                        value = drv[binding.XPath];
                    }
                    catch
                    {
                        value = dataValue;
                    }//end try
                }//end if
                return value;
            }
            else if (data is IDataRecord)
            {
                IDataRecord rec = (IDataRecord)data;
                // -1 marks "field not found" for the check below.
                int iOrder = -1;
                try
                {
                    // Both IndexOutOfRangeException and ArgumentException from GetOrdinal mean the
                    // name is unknown, so both map to -1.
                    iOrder = rec.GetOrdinal(binding.XPath);
                }
                catch (IndexOutOfRangeException)
                {
                    iOrder = -1;
                }
                catch (ArgumentException)
                {
                    // DataTableReader reports an unknown name this way.
                    iOrder = -1;
                }//end try
                // An unknown field throws IndexOutOfRangeException with the name when throwError
                // is set; otherwise it yields the fallback.
                if (iOrder < 0)
                {
                    if (throwError)
                    {
                        throw new System.IndexOutOfRangeException(binding.XPath);
                    }
                    value = dataValue;
                }
                else
                {
                    if (throwError)
                    {
                        // A database null comes back as DBNull.Value and is passed on unchanged.
                        value = rec.GetValue(iOrder);
                    }
                    else
                    {
                        try
                        {
                            value = rec.GetValue(iOrder);
                        }
                        catch
                        {
                            value = dataValue;
                        }//end try
                    }//end if
                }//end if
            }
            else
            {
                // Any other object is read through the step's Property.
                if (throwError)
                {
                    value = binding.Property.GetValue(data);
                }
                else
                {
                    try
                    {
                        value = binding.Property.GetValue(data);
                    }
                    catch
                    {
                        value = dataValue;
                    }//end try
                }//end if
            }//end if
            return value;
        }//end function GetXPathDataValue
        /// <summary>
        /// 利用当前对象取绑定信息
        /// </summary>
        /// <param name="binding">绑定描述对象</param>
        /// <param name="data">数据源对象</param>
        /// <param name="dataValue">默认值 </param>
        /// <param name="throwError">抛出异常</param>
        /// <returns>获取到的绑定信息</returns>
        internal virtual object GetCustomXPathDataValue(XPathInfo binding, object data, object dataValue, bool throwError)
        {
            // Overridable hook for reading a single step. The base version delegates to the static
            // reader, and the path walkers call this when they have a context.
            return GetXPathDataValue(binding, data, dataValue, throwError);
        }//end function
        /// <summary>
        /// 将数据设置到目标对象
        /// </summary>
        /// <param name="binding">绑定描述对象</param>
        /// <param name="target">数据源对象</param>
        /// <param name="dataValue">要设置的数据</param>
        /// <param name="throwError">抛出异常</param>
        /// <returns>成功返回True</returns>
        public static bool SetValue(XDataBinding binding, object target, object dataValue, bool throwError)
        {
            // A new base instance is used, so the default step readers and writers apply.
            DataContextSupport context = new DataContextSupport();
            return context.SetXPathValue(binding, target, dataValue, throwError);
        }//end function
        /// <summary>
        /// 利用当前对象取绑定信息
        /// </summary>
        /// <param name="binding">绑定描述对象</param>
        /// <param name="data">数据源对象</param>
        /// <param name="dataValue">默认值 </param>
        /// <param name="throwError">抛出异常</param>
        /// <returns>获取到的数据</returns>
        public virtual object GetXPathValue(RenraNia.Writer.Data.XDataBinding binding
            , object data
            , object dataValue , bool throwError)
        {
            // Passing this as the context lets a subclass's GetCustomXPathDataValue handle each
            // step.
            return GetXPathValue(binding, data, dataValue, throwError, this);
        }
        /// <summary>
        /// 获取绑定信息指向的值
        /// </summary>
        /// <param name="binding">绑定描述对象</param>
        /// <param name="data">数据源对象</param>
        /// <param name="dataValue">默认值</param>
        /// <param name="throwError">抛出异常</param>
        /// <param name="context">上下文对象</param>
        /// <returns>获取到的数据</returns>
        public static object GetXPathValue(RenraNia.Writer.Data.XDataBinding binding
            , object data
            , object dataValue
            , bool throwError
            , DataContextSupport context)
        {
            if (data == null)
            {
                if (throwError)
                {
                    throw new ArgumentNullException("data");
                }//end if
                return dataValue;
            }//end if
            // Find resolves the path for the runtime type. When it finds nothing and does not
            // throw, the caller gets the default value.
            XObjectBind xb = XObjectBind.Find(data.GetType(), binding.XPath, throwError);
            if (xb == null)
            {
                return dataValue;
            }//end if
            object value = data;
            // Each step reads from the previous step's result with a null fallback. A null in the
            // middle goes on to the next step, which returns null again, or throws
            // ArgumentNullException when throwError is set. For example, a three-step path whose
            // second step is missing ends with null, not with dataValue.
            for (int iCount = 0; iCount < xb.Items.Count; iCount++)
            {
                object item = null;
                if (context != null)
                {
                    item = context.GetCustomXPathDataValue(xb.Items[iCount], value, null, throwError);
                }
                else
                {
                    item = GetXPathDataValue(xb.Items[iCount], value, null, throwError);
                }//end if
                value = item;
            }//end for
            // The format is applied to any IFormattable result, not only dates, so a number is
            // also formatted with the binding's DateTimeFormat. The result becomes a string in the
            // current culture.
            if (string.IsNullOrEmpty(binding.DateTimeFormat) == false && value is IFormattable)
            {
                value = ((IFormattable)value).ToString(binding.DateTimeFormat, null);
            }//end if
            return value;
        }//end function
        /// <summary>
        /// 设置绑定信息的值
        /// </summary>
        /// <param name="binding">绑定描述对象</param>
        /// <param name="data">数据源对象</param>
        /// <param name="dataValue">要设置的值</param>
        /// <param name="throwError">抛出异常</param>
        /// <returns>设置是否成功</returns>
        public virtual bool SetXPathValue(RenraNia.Writer.Data.XDataBinding binding
            , object data
            , object dataValue , bool throwError)
        {
            // Writes a value at the end of the binding path. The binding itself must not be null.
            if (data == null)
            {
                if (throwError)
                {
                    throw new ArgumentNullException("data");
                }//end if
                return false;
            }//end if
            XObjectBind xb = XObjectBind.Find(data.GetType(), binding.XPath, throwError);
            if (xb == null)
            {
                return false;
            }//end if
            // A path that resolved as read-only raises NotSupportedException with throwError, and
            // otherwise returns false.
            if (xb.IsReadOnly)
            {
                if (throwError)
                {
                    throw new NotSupportedException("Can not set value : " + xb.ObjectType.FullName + " " + xb.XPath);
                }//end if
                return false;
            }//end if
            object target = data;
            // Every step but the last is read to reach the object that owns the final member; with
            // three steps, two are read and the third is written.
            for (int iCount = 0; iCount < xb.Items.Count - 1; iCount++)
            {
                target = this.GetCustomXPathDataValue(xb.Items[iCount], target, null, throwError);
            }//end for
            // A missing intermediate object stops the write with false.
            if (target == null)
            {
                return false;
            }//end if
            // The value is converted only when the last step is backed by a typed property and
            // the value is not null and not already of that type. Otherwise it is stored as given.
            XPathInfo lastItem = xb.Items[xb.Items.Count - 1];
            if (lastItem.Property != null && lastItem.Property.PropertyType != null
                && dataValue != null
                && lastItem.Property.PropertyType.IsInstanceOfType(dataValue) == false)
            {
                // ConvertDataType may leave the value unchanged, for example for unparseable date
                // text, in which case the original value is passed on to the write.
                dataValue = ConvertDataType(binding, dataValue, lastItem.Property.PropertyType);
            }//end if
            // The final write goes through the overridable step writer, so subclasses can change
            // how the last step is stored.
            return this.SetCustomXPathDataValue(lastItem, target, dataValue, throwError);
        }//end function
        /// <summary>
        /// 获取绑定信息的值
        /// </summary>
        /// <param name="data">数据源对象</param>
        /// <param name="host">宿主对象</param>
        /// <param name="document">绑定的文档</param>
        /// <param name="element">绑定的文档元素</param>
        /// <param name="binding">绑定描述对象</param>
        /// <param name="throwError">抛出异常</param>
        /// <returns>取到的值</returns>
        public virtual object GetValue(object data
            ,RenraNia.Writer.WriterAppHost host
            , XTextDocument document
            , XTextElement element
            , RenraNia.Writer.Data.XDataBinding binding
            , bool throwError)
        {
            // A null binding returns null instead of throwing, whatever throwError says.
            if (binding == null)
            {
                return null;
            }//end if
            object value = null;
            // With no data object, the named document parameter's value is the root that the path
            // is read from.
            if (data == null)
            {
                //取得文档参数的值
                value = document.GetParameterValue(binding.DocumentParameterName);
            }
            else
            {
                value = data;
            }//end if
            if (value == null)
            {
                return null;
            }//end if
            // The default value is null, so an unresolvable path reads as null.
            return this.GetXPathValue(binding, value, null, throwError);
        }//end function
        /// <summary>
        /// 按照绑定路径逐级获取数据
        /// </summary>
        /// <param name="bind">绑定路径对象</param>
        /// <param name="data">数据源对象</param>
        /// <param name="dataValue">默认值</param>
        /// <param name="throwError">抛出异常</param>
        /// <param name="context">上下文对象</param>
        /// <returns>获取到的数据</returns>
        public static object GetBindValue(
            XObjectBind bind,
            object data,
            object dataValue,
            bool throwError,
            DataContextSupport context)
        {
            // Walks an XObjectBind the caller has already resolved. Unlike GetXPathValue, it stops
            // at the first null step and returns dataValue, and it applies no DateTimeFormat.
            object value = data;
            for (int iCount = 0; iCount < bind.Items.Count; iCount++)
            {
                object item = null;
                if (context != null)
                {
                    item = context.GetCustomXPathDataValue(bind.Items[iCount], value, null, throwError);
                }
                else
                {
                    item = GetXPathDataValue(bind.Items[iCount], value, null, throwError);
                }//end if
                // Returning here keeps a null from reaching the next step; the caller's default is
                // returned instead of null.
                if (item == null)
                {
                    return dataValue;
                }//end if
                value = item;
            }//end for
            return value;
        }//end function
        #endregion
        /// <summary>
        /// 获取所有的可以绑定的XPath名称
        /// </summary>
        /// <param name="data">数据源对象</param>
        /// <returns>获取得到的属性名称列表</returns>
        public virtual string[] GetXPathNames(object data)
        {
            // Overridable hook; the base version gives the same names GetAllXPaths lists.
            return GetAllXPaths(data);
        }//end function
    }//end class
}//end namespace
