/*
 * Gathers the string values of static properties and builds a script text that lists those
 * properties. ParseProperties fills one static dictionary through AddCacheItem, keyed by property
 * name and shared by every caller. ParseProperty reads that dictionary back, so a value is found
 * only after ParseProperties has run for the declaring type. ParseClientScript does not use the
 * dictionary: it reads property names from the given types and joins fragments from Resources into
 * one string.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// 程序集工具类
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class DCAssemblyTool
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public DCAssemblyTool()
        { 
        }


        /// <summary>
        /// 将指定类型中的字符串静态属性值加入缓存
        /// </summary>
        /// <param name="t">类型</param>
        public static void ParseProperties(System.Type t)
        {
            if (t == null)
            {
                return;
            }
            // Public and non-public static properties are both read. A string value replaces any
            // cached value of the same name, so when two types share a name the type parsed last
            // wins.
            PropertyInfo[] items = t.GetProperties(
                BindingFlags.NonPublic 
                | BindingFlags.Public 
                | BindingFlags.Static);
            foreach (PropertyInfo pi in items)
            {
                object tempobj = pi.GetValue(null,null);
                // Only non-null string values are cached; all other values are skipped.
                if (tempobj != null && tempobj is string)
                {
                    AddCacheItem(pi.Name, (string)tempobj);
                }
            }
        }

        /// <summary>
        /// 从缓存中获取属性值
        /// </summary>
        /// <param name="propName">属性名称</param>
        protected static string ParseProperty(string propName)
        {
             // A null or empty name gives string.Empty, while an unknown name gives null, so
             // callers can tell the two cases apart.
             if (propName == null
                || propName.Length == 0)
            {
                return string.Empty;
            }
            string result = null;
            if (m_Cache.TryGetValue(propName, out result))
            {
                return result;
            }
            return null;
        }

        /// <summary>
        /// 解析客户端脚本
        /// </summary>
        /// <param name="clientID">客户端ID</param>
        /// <param name="controlID">控件ID</param>
        /// <param name="ScriptInfos">类型列表</param>
        /// <param name="isDebugMode">是否是调试模式</param>
        /// <returns>HTML代码</returns>
        public static string ParseClientScript(
            string clientID,
            string controlID,
            Type[] ScriptInfos,
            bool isDebugMode)
        {
            if (string.IsNullOrEmpty(clientID))
            {
                throw new ArgumentNullException("clientID");
            }
            if (string.IsNullOrEmpty(controlID))
            {
                throw new ArgumentNullException("controlID");
            }
            if (ScriptInfos == null)
            {
                throw new ArgumentNullException("ScriptInfos");
            }
            StringBuilder builder = new StringBuilder();

            // The opening and closing fragments are written only when isDebugMode is false; in
            // debug mode the result holds just the per-type and per-property lines.
            if (isDebugMode == false)
            {
                builder.AppendLine(Resources.ScriptTemplateHeader + clientID);
                builder.AppendLine(Resources.ScriptTemplateHeaderEnd);

                builder.AppendLine(Resources.DebugScriptTemplateHeader + controlID + Resources.DebugScriptTemplateHeaderEnd);
                builder.AppendLine(Resources.DebugScriptTemplateConstract);

                builder.AppendLine(Resources.DebugScriptTemplateActiveElementHeader + controlID + Resources.DebugScriptTemplateActiveElementHeaderEnd);

                builder.AppendLine(Resources.DebugScriptTemplateActiveElementHeaderEnd_2);
            }

            List<string> types = new List<string>();
            IList<Type> searchTypes = ScriptInfos;
            int index = 0;
            // Each type adds one line with its full name, then one line for each readable static
            // string property, with the property name inserted three times.
            for (; index < searchTypes.Count; index++)
            {
                Type t = searchTypes[index];
                builder.AppendLine(Resources.DebugScriptTemplateRegisterSource + t.FullName);
                PropertyInfo[] tempps = t.GetProperties(
                    BindingFlags.NonPublic
                    | BindingFlags.Public 
                    | BindingFlags.Static);
                for (int iCount = 0; iCount < tempps.Length; iCount++)
                {
                    PropertyInfo p = tempps[iCount];
                    if (p.PropertyType.Equals(typeof(string)) == false || p.CanRead == false)
                    {
                        continue;
                    }
                    // types tracks names across all types, so each name is written once: if types
                    // A and B both declare X, only A's line for X appears and B gets just its type
                    // line.
                    if (types.Contains(p.Name))
                    {
                        continue;
                    }
                    types.Add(p.Name);
                    builder.AppendLine(Resources.DebugScriptTemplateRegisterSourceInfoHeader + p.Name + Resources.DebugScriptTemplateRegisterSourceInfoHeader_1 + p.Name + Resources.DebugScriptTemplateRegisterSourceInfoHeader_2 + p.Name + Resources.DebugScriptTemplateRegisterSourceInfoHeaderEnd);
                }
            }

            if (isDebugMode == false)
            {
                builder.AppendLine(Resources.DebugScriptTemplateRegisterSourceHtmls);

                builder.AppendLine(Resources.DebugScriptTemplateFooter);
            }

            return builder.ToString();
        }

        /// <summary>
        /// Uses the default string comparer, so lookups are case-sensitive. Only this class can
        /// reach it, and nothing here removes entries.
        /// </summary>
        private static Dictionary<string, string> m_Cache = new Dictionary<string, string>();

        /// <summary>
        /// 缓存项
        /// </summary>
        /// <param name="propName">属性名称</param>
        /// <param name="propValue">属性值</param>
        protected static void AddCacheItem(string propName, string propValue)
        {
            // Null or empty names are ignored. A repeated name overwrites the earlier value, and a
            // null value may be stored.
            if (propName != null && propName.Length > 0)
            {
                m_Cache[propName] = propValue;
            }
        }
    }
}
