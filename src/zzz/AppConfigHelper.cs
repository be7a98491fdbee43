/*
 * Static helpers that read the running application's configuration through
 * System.Configuration.ConfigurationManager. AppSettings returns the appSettings section, or null
 * if reading it throws. GetAppSetting looks up one key without that guard. DBSettings copies each
 * connectionStrings entry into a new DBSetting.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// 应用程序配置信息设置提供对象
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    public static class AppConfigHelper
    {
        /// <summary>
        /// 返回应用程序配置文件中“AppSettings”设置部分的内容。
        /// </summary>
        public static System.Collections.Specialized.NameValueCollection AppSettings
        {
            // Any exception while loading configuration is caught and reported as null, so callers
            // must check for null.
            get
            {
                try
                {
                    return System.Configuration.ConfigurationManager.AppSettings;
                }
                catch (System.Exception ex)
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// 数据库连接字符串设置信息
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [ComVisible(false)]
        public sealed class DBSetting
        {
            /// <summary>
            /// 数据库连接字符串的标识名称，这个标识名称在应用程序的配置文件中必须是唯一的。
            /// </summary>
            public string Name
            {
                get { return _Name; }
                set { _Name = value; }
            }

            /// <summary>
            /// 数据库连接字符串
            /// </summary>
            public string ConnectionString
            {
                get { return _ConnectionString; }
                set { _ConnectionString = value; }
            }

            /// <summary>
            /// 数据库提供程序名称
            /// </summary>
            public string ProviderName
            {
                get { return _ProviderName; }
                set { _ProviderName = value; }
            }

            /// <summary>
            /// Copied from ConnectionStringSettings by DBSettings; changing them does not alter the
            /// configuration.
            /// </summary>
            private string _Name;
            private string _ProviderName;
            private string _ConnectionString;

        }//public class DBSetting


        /// <summary>
        /// 返回应用程序配置文件中“ConnectionStrings”设置部分的内容。
        /// </summary>
        /// <remarks>
        /// 
        /// 配置文件中的格式为：
        /// &lt;configuration&gt;
        /// <br/> &lt;connectionStrings&gt;
        /// <br/>  &lt;add name="<i>标识名称</i>" connectionString="<i>连接字符串</i>" providerName="<i>系统类型</i>" />
        /// <br/> &lt;/connectionStrings&gt;
        /// <br/>&lt;/configuration&gt;
        /// 
        /// </remarks>
        public static System.Collections.Generic.List<DBSetting> DBSettings
        {
            // Builds a new list on every read, so edits to the returned list or its items are not
            // seen by later reads. The list holds every entry ConfigurationManager exposes, which
            // can include entries inherited from machine-level configuration. Configuration errors
            // are not caught here.
            get
            {
                DBSetting tmpSetting;
                System.Collections.Generic.List<DBSetting> list = new System.Collections.Generic.List<DBSetting>();
                foreach (System.Configuration.ConnectionStringSettings cs in System.Configuration.ConfigurationManager.ConnectionStrings)
                {
                    tmpSetting = new DBSetting();
                    tmpSetting.Name = cs.Name;
                    tmpSetting.ConnectionString = cs.ConnectionString;
                    tmpSetting.ProviderName = cs.ProviderName;
                    list.Add(tmpSetting);
                }//foreach
                return list;
            }
        }//public static List<DBSetting>

        /// <summary>
        /// 直接返回应用程序配置文件中的配置值
        /// </summary>
        /// <param name="confKey">配置信息键</param>
        /// <returns>读取的值</returns>
        public static string GetAppSetting(string confKey)
        {
            // Returns null when the key is absent. Unlike AppSettings, errors from loading the
            // configuration propagate to the caller.
            return System.Configuration.ConfigurationManager.AppSettings[confKey];
        }

    }//public class AppConfigHelper
}
