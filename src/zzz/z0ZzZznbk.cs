/*
 * Collects client-side registrations for a page: script resources, script includes, hidden fields
 * and on-submit statements. Each register or query method first checks the ClientScriptManager
 * field. When that field is set, the call goes straight to ASP.NET; when it is null, the data is
 * kept in the private lists and dictionary here. The buffered data becomes markup only through the
 * two parameterless methods: z0ldk() writes hidden inputs, include tags and startup scripts, and
 * z0zfk() writes the submit function and the script blocks, both returning an empty string while
 * the manager is set. Dispose empties and nulls every collection, so after it the buffered
 * register methods find a null list.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using RenraNia.Writer.Dom;
using RenraNia.Writer;
using RenraNia.CSharpWriter.Dom;
using RenraNia.CSharpWriter.WinForm;
using RenraNia.Writer.Dom.Undo;
using RenraNia.CSharpWriter.Commanding;
using RenraNia.Writer.ASPNetExt;
using System.Web.Configuration;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using RenraNia.Common;
using System.Security.Cryptography;
using System.Web.SessionState;
using System.ComponentModel;
using RenraNia.CSharpWriter.Security;

namespace zzz
{
    /// <summary>
    /// 客户端脚本管理器
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class z0ZzZznbk : IDisposable
    {
        /// <summary>
        /// 客户端引用的脚本文件列表
        /// </summary>
        private ScriptItemList includeScripts;
        /// <summary>
        /// 注册的隐藏字段
        /// </summary>
        private Dictionary<string, string> hiddenFields;

        /// <summary>
        /// 客户端引用的脚本资源列表
        /// </summary>
        private ScriptItemList resourceScripts;
        /// <summary>
        /// 客户端注册脚本块集合
        /// </summary>
        private ScriptItemList scriptBlocks;
        /// <summary>
        /// 页面用于处理客户端脚本的管理器
        /// </summary>
        private ClientScriptManager clientScript;
        /// <summary>
        /// 客户端提交脚本列表
        /// </summary>
        private ScriptItemList submitStatements;
        /// <summary>
        /// 服务器端注册的脚本块列表
        /// </summary>
        private ScriptItemList startupScripts;
        /// <summary>
        /// 注册客户端脚本资源引用
        /// </summary>
        /// <param name="type">类型</param>
        /// <param name="resourceName">资源名称</param>
        public void z0zfk(System.Type type, string resourceName)
        {
            // Both arguments are checked before the mode is chosen, so a null type or an empty
            // resource name is rejected even when a manager would handle the call.
            if (type == null)
            {
                throw new System.ArgumentNullException("p0");
            }
            if (string.IsNullOrEmpty(resourceName) == true)
            {
                throw new System.ArgumentNullException("p1");
            }
            if (clientScript != null)
            {
                clientScript.RegisterClientScriptResource(type, resourceName);
            }
            else
            {
                // Set keys the entry by type and resource name with null text, so registering the
                // same pair twice still leaves a single entry.
                resourceScripts.Set(type, resourceName, null, true);
            }
        }
        /// <summary>
        /// 初始化对象
        /// </summary>
        public z0ZzZznbk()
        {
            // Starts null, which puts every method in the buffered mode that uses the collections
            // created below.
            clientScript = null;
            startupScripts = new ScriptItemList();
            includeScripts = new ScriptItemList();
            resourceScripts = new ScriptItemList();
            hiddenFields = new Dictionary<string, string>();
            submitStatements = new ScriptItemList();
            scriptBlocks = new ScriptItemList();
        }

        /// <summary>
        /// 判断某个客户端脚本文件是否已经被注册
        /// </summary>
        /// <param name="type">类型</param>
        /// <param name="key">脚本文件名</param>
        /// <returns>判断结果</returns>
        public bool z0ldk(System.Type type, string key)
        {
            if (type == null)
            {
                throw new System.ArgumentNullException("p0");
            }
            if (string.IsNullOrEmpty(key) == true)
            {
                throw new System.ArgumentNullException("p1");
            }

            // Asks the same store that z0ldk(type, key, url) writes to in the current mode.
            if (clientScript != null)
            {
                return clientScript.IsClientScriptIncludeRegistered(type, key);
            }
            else
            {
                return includeScripts.IsRegistered(type, key);
            }
        }

        /// <summary>
        /// 获得客户端内嵌脚本的代码
        /// </summary>
        /// <returns>客户端内嵌脚本代码</returns>
        public string z0zfk()
        {
            // With a manager, submit statements and blocks were handed to ASP.NET, so nothing is
            // left to render here.
            if (clientScript != null)
            {
                return string.Empty;
            }
            StringBuilder code = new StringBuilder();
            // True when at least one submit statement is buffered; the function below is still
            // skipped if every statement has empty text.
            bool isOnFirstRun = submitStatements != null && submitStatements.Count > 0;
            string result;
            if (isOnFirstRun)
            {
                StringBuilder submitScripts = new StringBuilder();
                // Entries with null or empty text are skipped; the rest keep their registration
                // order, each on its own line.
                foreach (ScriptItem e in submitStatements)
                {
                    if (string.IsNullOrEmpty(e.Text) == false)
                    {
                        submitScripts.AppendLine(e.Text);
                    }
                }
                if (submitScripts.Length > 0)
                {
                    // Example: statements "a();" and "b();" give "function " plus z0ZzZzbjf.z0wsk
                    // plus "(){", then the two lines, then "return true;}", and that whole text is
                    // passed through z0ZzZztmk.z0jdk.
                    code.AppendLine(z0ZzZztmk.z0jdk(
                        "function " + z0ZzZzbjf.z0wsk + "(){\r\n"
                        + submitScripts.ToString() + "\r\n"
                        + "return true;}"));
                }
            }
            // Script blocks follow the submit function; a block with WrapScriptTag true goes
            // through z0ZzZztmk.z0jdk, otherwise its text is written as is.
            if (scriptBlocks != null && scriptBlocks.Count > 0)
            {
                foreach (ScriptItem e in scriptBlocks)
                {
                    if (string.IsNullOrEmpty(e.Text) == false)
                    {
                        if (e.WrapScriptTag == true)
                        {
                            code.AppendLine(
                                z0ZzZztmk.z0jdk(e.Text));
                        }
                        else
                        {
                            code.AppendLine(e.Text);
                        }
                    }
                }
            }
            result = code.ToString();
            return result;
        }

        /// <summary>
        /// 注册隐藏字段
        /// </summary>
        /// <param name="name">名称</param>
        /// <param name="value">值</param>
        public void z0zfk(string name, string value)
        {
            if (string.IsNullOrEmpty(name) == true)
            {
                throw new System.ArgumentNullException("p0");
            }

            if (clientScript != null)
            {
                clientScript.RegisterHiddenField(name, value);// 支持 AJAX 的注册方式，内容不会丢失
            }
            else
            {
                // The indexer overwrites, so registering the same name again keeps only the last
                // value.
                hiddenFields[name] = value;
            }
        }


        /// <summary>
        /// 注册客户端提交表单时执行的脚本语句
        /// </summary>
        /// <param name="type">类型</param>
        /// <param name="key">代码块名称</param>
        /// <param name="script">脚本语句</param>
        public void z0zfk(Type type, string key , string script )
        {
            // Buffered statements are stored with WrapScriptTag false; z0zfk() does not read that
            // flag for them and places all of them in one generated function.
            if (clientScript != null)
            {
                clientScript.RegisterOnSubmitStatement(type, key, script);
            }
            else
            {
                // A second call with the same type and key replaces the earlier script in place,
                // keeping its original position and therefore its output order.
                submitStatements.Set(type, key, script, false);
            }
        }

        /// <summary>
        /// 向客户端注册脚本引用的包含文件
        /// </summary>
        /// <param name="type">类型</param>
        /// <param name="key">脚本文件名</param>
        /// <param name="url">合格链接地址</param>
        public void z0ldk(System.Type type, string key, string url)
        {
            if (type == null)
            {
                throw new System.ArgumentNullException("p0");
            }

            if (string.IsNullOrEmpty(key) == true)
            {
                throw new System.ArgumentNullException("p1");
            }

            if (string.IsNullOrEmpty(url))
            {
                throw new System.ArgumentNullException("p2");
            }
            // The url is stored as the entry's text with WrapScriptTag false; a repeated type and
            // key replaces the url.
            if (clientScript == null)
            {
                includeScripts.Set(type, key, url, false);
            }
            else
            {
                clientScript.RegisterClientScriptInclude(type, key, url);
            }
        }

        /// <summary>
        /// 返回脚本注册的代码
        /// </summary>
        /// <returns>脚本注册的代码</returns>
        public string z0ldk()
        {
            if (clientScript != null)
            {
                return string.Empty;
            }
            StringBuilder code = new StringBuilder();
            // Output order is fixed: hidden inputs first, then include tags, then startup scripts.
            if (hiddenFields != null && hiddenFields.Count > 0)
            {
                code.AppendLine();
                foreach (string key in hiddenFields.Keys)
                {
                    string val = hiddenFields[key];
                    // Both id and name take the encoded key, so a key containing a double quote is
                    // written with &quot; in both attributes.
                    code.Append("<input type=\"hidden\" id=\"");
                    code.Append(HttpUtility.HtmlAttributeEncode(key));
                    code.Append("\" name=\"");
                    code.Append(HttpUtility.HtmlAttributeEncode(key));
                    code.Append("\" value=\"");
                    code.Append(HttpUtility.HtmlAttributeEncode(val));
                    code.AppendLine("\" ></input>");
                }
            }
            if (includeScripts != null && includeScripts.Count > 0)
            {
                foreach (ScriptItem cs in includeScripts)
                {
                    // Entries written by z0ldk(type, key, url) always have text, because that
                    // method rejects an empty url.
                    if (string.IsNullOrEmpty(cs.Text) == true)
                    {
                        continue;
                    }
                    // The url is attribute-encoded, so an & in a query string becomes &amp; in the
                    // src attribute.
                    code.AppendLine("<script type=\"text/javascript\" language=\"javascript\" src=\""
                        + HttpUtility.HtmlAttributeEncode(cs.Text) + "\"></script>");
                }
            }
            // Startup scripts are handled like script blocks in z0zfk(): wrapped entries go
            // through z0ZzZztmk.z0jdk, others are written verbatim.
            if (startupScripts != null && startupScripts.Count > 0)
            {
                foreach (ScriptItem cs in startupScripts)
                {
                    if (string.IsNullOrEmpty(cs.Text))
                    {
                        continue;
                    }
                    if (cs.WrapScriptTag == true)
                    {
                        code.AppendLine(
                            z0ZzZztmk.z0jdk(cs.Text));
                    }
                    else
                    {
                        code.AppendLine(cs.Text);
                    }
                }
            }
            return code.ToString();
        }
        /// <summary>
        /// 返回某个提交脚本是否已注册
        /// </summary>
        /// <param name="type">类型</param>
        /// <param name="key">脚本标识</param>
        /// <returns>是否已注册</returns>
        public bool z0kdk(Type type, string key)
        {
            // Like z0ldk(type, key), the answer comes from whichever store the current mode writes
            // to.
            if (clientScript != null)
            {
                return clientScript.IsOnSubmitStatementRegistered(type, key);
            }
            else
            {
                return submitStatements.IsRegistered(type, key);
            }
        }

        #region IDisposable 成员

        /// <summary>
        /// 释放不用的资源
        /// </summary>
        public void Dispose()
        {
            // Each ScriptItemList.Dispose clears its items' fields and empties the list before the
            // reference is dropped.
            if (includeScripts != null)
            {
                includeScripts.Dispose();
                includeScripts = null;
            }
            if (resourceScripts != null)
            {
                resourceScripts.Dispose();
                resourceScripts = null;
            }
            if (hiddenFields != null)
            {
                hiddenFields.Clear();
                hiddenFields = null;
            }
            if (submitStatements != null)
            {
                submitStatements.Dispose();
                submitStatements = null;
            }
            if (scriptBlocks != null)
            {
                scriptBlocks.Dispose();
                scriptBlocks = null;
            }
            // The manager reference is dropped without any further call on it.
            clientScript = null;
            if (startupScripts != null)
            {
                startupScripts.Dispose();
                startupScripts = null;
            }
        }
        #endregion

        /// <summary>
        /// 脚本项
        /// </summary>
        private class ScriptItem
        {
            /// <summary>
            /// 内容
            /// </summary>
            public string Text = null;
            /// <summary>
            /// 是否包含代码标记
            /// </summary>
            public bool WrapScriptTag = true;
            /// <summary>
            /// 类型
            /// </summary>
            public Type OwnerType = null;
            /// <summary>
            /// 附加类型
            /// </summary>
            public string Key = null;
        }
        /// <summary>
        /// 脚本文件项列表
        /// </summary>
        private class ScriptItemList : List<ScriptItem>, IDisposable
        {
            /// <summary>
            /// 添加文件引用
            /// </summary>
            /// <param name="type">类型</param>
            /// <param name="key">附加类型</param>
            /// <param name="text">地址</param>
            /// <param name="wrapScriptTag">是否包含脚本代码标记</param>
            public void Set(Type type, string key, string text, bool wrapScriptTag)
            {
                // Lookup with autoAdd true never returns null, so the item can be written
                // directly; an existing item keeps its place in the list.
                ScriptItem item = Lookup(type, key, true);
                item.Text = text;
                item.WrapScriptTag = wrapScriptTag;
            }
          
            #region IDisposable 成员

            /// <summary>
            /// 释放不用的资源
            /// </summary>
            public void Dispose()
            {
                // Fields are cleared on each item and then the list itself is emptied.
                foreach (ScriptItem item in this)
                {
                    item.OwnerType = null;
                    item.Key = null;
                    item.Text = null;
                }
                this.Clear();
            }

            #endregion

            #region 内部方法
             /// <summary>
            /// 查找脚本块项
            /// </summary>
            /// <param name="type">类型</param>
            /// <param name="key">附加类型</param>
            /// <returns>判断结果</returns>
            public bool IsRegistered(Type type,string key)
            {
                // autoAdd false makes this a pure check: no entry is created for a missing pair.
                return Lookup(type, key, false) != null;
            }
            /// <summary>
            /// 查找脚本块项
            /// </summary>
            /// <param name="type">类型</param>
            /// <param name="key">附加类型</param>
            /// <param name="autoAdd">是否自动添加块</param>
            /// <returns>找到的块项</returns>
            private ScriptItem Lookup(Type type, string key, bool autoAdd)
            {
                // Linear search; type is compared by reference and key by ordinal string equality,
                // so keys differing only in case are separate entries.
                foreach (ScriptItem item in this)
                {
                    if (item.OwnerType == type && item.Key == key)
                    {
                        return item;
                    }
                }
                // A missing pair with autoAdd creates an item with null text and WrapScriptTag
                // true, which Set then overwrites.
                if (autoAdd == true)
                {
                    ScriptItem item = new ScriptItem();
                    item.OwnerType = type;
                    item.Key = key;
                    Add(item);
                    return item;
                }
                return null;
            }
            #endregion
        }
    }
}
