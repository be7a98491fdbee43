/*
 * Keeps a lazily loaded, static list of named connection entries (key, provider name, connection
 * string) and turns a chosen entry into an unopened ADO.NET connection through
 * DbProviderFactories. LoadList fills the list once under a lock from zzz.z0ZzZzqoj.z0ldk(), then
 * picks a default entry: the one whose key exactly matches the "@_cds_DefaultConnectionName"
 * value, otherwise the first entry loaded. CreateConnection goes through NewConnection, which
 * looks the name up and falls back to the default, and then through CreateDBConnection, which
 * checks the entry and builds the connection. The list and default are static, so every instance
 * shares them, including one installed through SetInstance.
 */
using System.Collections.Generic;

namespace RenraNia.Data;

/// <summary>
/// 简单连接字符串管理器对象
/// </summary>
/// <remarks>
/// 该对象负责管理项目里的连接字符串，能够预先将所有可用的连接字符串从配置文件里的配置項目里面
/// 读取出来缓冲起来。并在需要的时候创建一个数据库连接对象
/// </remarks>
[global::System.Runtime.InteropServices.ComVisible(false)]
public class DCConnectionStringManager
{
    /// <summary>
    /// Created eagerly, so Instance only builds a new manager after SetInstance(null) has cleared
    /// this field.
    /// </summary>
    private static DCConnectionStringManager _instance = new DCConnectionStringManager();
    public DCConnectionStringManager()
    {
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public string[] GetConnectionNames()
    {
        // Loading happens on first use, so names come back in load order; an empty configuration
        // gives an empty array.
        LoadList();
        List<string> list = new List<string>();
        foreach (ConnectionItem item in _list)
        {
            list.Add(item.Key);
        }
        return list.ToArray();
    }
    /// <summary>
    /// 全局对象
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public static DCConnectionStringManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new DCConnectionStringManager();
            }
            return _instance;
        }
    }

    /// <summary>
    /// 创建一个数据库连接对象
    /// </summary>
    /// <param name="connectionName">连接字符串的名称，如果连接字符串中没有名称则使用null</param>
    /// <returns>创建的数据库连接对象</returns>
    /// <exception cref="System.Exception">没有指定数据连接名称对应的连接字符串或者没有设置默认连接字符串</exception>
    public virtual global::System.Data.IDbConnection CreateConnection(string? connectionName = null)
    {
        // NewConnection returns the IDbConnection built by CreateDBConnection typed as
        // IDisposable, so this cast recovers the connection type.
        return (global::System.Data.IDbConnection)NewConnection(connectionName, true);
    }

    private global::System.IDisposable NewConnection(string? name, bool throwException = false)
    {
        ConnectionItem? selected = null;
        LoadList();
        // A null or empty name means the default entry.
        if (name == null || name.Length == 0)
        {
            selected = _defaultItem;
        }
        else
        {
            foreach (ConnectionItem item in _list)
            {
                // The match ignores case and the first hit wins, so "main" selects an entry keyed
                // "MAIN".
                if (string.Compare(item.Key, name, ignoreCase: true) == 0)
                {
                    selected = item;
                    break;
                }
            }
        }
        // An unknown name does not throw; it quietly falls back to the default entry.
        if (selected == null)
        {
            selected = _defaultItem;
        }
        return CreateDBConnection(name, selected.ProviderName, selected.ConnectString, true);
    }

    private global::System.Data.IDbConnection CreateDBConnection(string name, string providerName, string connectionString, bool throwException)
    {
        if (providerName == null || providerName.Length == 0)
        {
            if (throwException)
            {
                throw new global::System.ArgumentNullException("Provider Name is empty");
            }
            return null;
        }
        if (connectionString == null || connectionString.Length == 0)
        {
            if (throwException)
            {
                throw new global::System.ArgumentNullException("Connection string is empty");
            }
            return null;
        }
        // The provider must be registered with DbProviderFactories under this invariant name;
        // GetFactory throws for an unknown name rather than returning null.
        global::System.Data.Common.DbProviderFactory? factory = global::System.Data.Common.DbProviderFactories.GetFactory(providerName);
        if (factory == null)
        {
            if (throwException)
            {
                throw new global::System.NotSupportedException("NotSupportProvider:" + providerName);
            }
            return null;
        }
        global::System.Data.IDbConnection? connection = factory.CreateConnection();
        if (connection == null)
        {
            if (throwException)
            {
                throw new System.Exception("Failed to create connection from factory:" + name);
            }
            return null;
        }
        // The connection is returned unopened; the caller owns it and must open and dispose it.
        connection.ConnectionString = connectionString;
        return connection;
    }
    private void LoadList()
    {
        // This is the fast path of double-checked loading, and the volatile read pairs with the
        // volatile write that publishes the list.
        if (global::System.Threading.Volatile.Read(ref _list) != null)
        {
            return;
        }
        lock (_listLock)
        {
            // Re-checked inside the lock so that threads racing on first use load the list only
            // once.
            if (_list != null)
            {
                return;
            }
            List<ConnectionItem> list = new List<ConnectionItem>();
            foreach (zzz.z0ZzZzqoj.z0vlj item in zzz.z0ZzZzqoj.z0ldk())
            {
                ConnectionItem newItem = new ConnectionItem();
                newItem.Key = item.z0zfk();
                newItem.ProviderName = item.z0kdk();
                newItem.ConnectString = item.z0ldk();
                list.Add(newItem);
            }

            string text = zzz.z0ZzZzqoj.z0zfk("@_cds_DefaultConnectionName");
            if (text != null && text.Length > 0)
            {
                foreach (ConnectionItem item2 in list)
                {
                    // Unlike the lookup in NewConnection, this comparison is case-sensitive.
                    if (item2.Key == text)
                    {
                        _defaultItem = item2;
                        break;
                    }
                }
            }
            // Fallback to the first entry; an empty list leaves the default unset.
            if (_defaultItem == null && list.Count > 0)
            {
                _defaultItem = list[0];
            }
            // Published last, after the default is chosen, so a reader that sees a non-null list
            // also sees the default assigned before it.
            global::System.Threading.Volatile.Write(ref _list, list);
        }
    }

    /// <summary>
    /// Holds one configuration entry, with values copied from a z0vlj item during LoadList.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    private class ConnectionItem
    {
        private string _key = null;
        private string _connectString = null;
        private string _providerName = null;

        public ConnectionItem()
        {
        }

        public string Key
        {
            get
            {
                return _key;
            }
            set
            {
                _key = value;
            }
        }

        public string ProviderName
        {
            get
            {
                return _providerName;
            }
            set
            {
                _providerName = value;
            }
        }

        public string ConnectString
        {
            get
            {
                return _connectString;
            }
            set
            {
                _connectString = value;
            }
        }
    }

    private static ConnectionItem _defaultItem = null;
    private static readonly object _listLock = new object();
    /// <summary>
    /// 记录了所有的数据库连接对象
    /// </summary>
    private static List<ConnectionItem> _list = null;
    /// <summary>
    /// Replaces only what Instance returns; the static list and default stay shared with the new
    /// instance.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public static void SetInstance(DCConnectionStringManager instance)
    {
        _instance = instance;
    }
}
