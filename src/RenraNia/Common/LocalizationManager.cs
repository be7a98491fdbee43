/*
 * Maps resource keys derived from type and member names to base-language and localized text drawn
 * from registered assembly resources. RegResource only queues an assembly and resource name; the
 * queue is drained into memberResourceMapTable by InitIndexes the first time GetResourceName runs
 * after a registration, which GetBaseDisplayText and GetLoalizedDisplayText reach with a key built
 * from the type's full name, a separator and the member name, dots replaced by underscores. Each
 * indexed entry fills a MapItem whose base value comes from a plain key and whose localized value
 * comes from the same key followed by SuffixString. ApplyTypes goes the other way, collecting the
 * text the attributes currently resolve for an assembly's exported types.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using RenraNia.Common;

namespace RenraNia.Common
{
    #region class LocalizationManager

    /// <summary>
    /// 本地化支持对象
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    public static class LocalizationManager
    {
        #region Static Constructor

        /// <summary>
        /// SuffixString must be set before any indexing, since InitIndexes strips it from resource
        /// keys to pair localized entries with their base member key.
        /// </summary>
        static LocalizationManager()
        {
            SuffixString = ResourceStrings.LocalizedSuffix;
            assamblyInited = new List<string>();
            memberResourceMapTable = new Dictionary<string, MapItem>();
        }

        #endregion

        /// <summary>
        /// Keyed by interned member key; holds one MapItem per key, shared by every assembly and
        /// resource that defines that key.
        /// </summary>
        private static readonly Dictionary<string, MapItem> memberResourceMapTable;
        /// <summary>
        /// Records assembly full name plus resource name for each pair already indexed, so a pair
        /// registered twice is read only once.
        /// </summary>
        private static readonly List<string> assamblyInited;

        /// <summary>
        /// 多语言资源项名称的后缀
        /// </summary>
        public static readonly string SuffixString;

        #region Assembly BuildIndex

        /// <summary>
        /// 建立索引
        /// </summary>
        internal static void ClearIndexes()
        {
            // Only the index and the list of processed pairs are cleared; pairs already drained
            // from waitBuildList are not queued again, so lookups find nothing for them until they
            // are registered anew.
            memberResourceMapTable.Clear();
            assamblyInited.Clear();
        }

        private static readonly List<AssemblyReg> waitBuildList= new List<AssemblyReg>();
        /// <summary>
        /// 登记一个程序集使用的资源名，设计时使用
        /// </summary>
        /// <param name="asm">程序集</param>
        /// <param name="resourceName">资源名称</param>
        public static void RegResource(Assembly asm, string resourceName)
        {
            if (asm == null)
            {
                throw new ArgumentNullException("asm");
            }
            if (resourceName == null || resourceName.Length == 0)
            {
                throw new ArgumentNullException("resourceName");
            }
            AssemblyReg reg = new AssemblyReg();
            reg.assembly = asm;
            reg.resourceName = resourceName;
            // Nothing is loaded here; the pair waits until the next GetResourceName call drains
            // the queue.
            waitBuildList.Add(reg);
        }

        /// <summary>
        /// 将成员名称中的点号替换为下划线
        /// </summary>
        /// <param name="name">成员名称</param>
        /// <returns>转换后的名称</returns>
        public static string MakeCompatibilityMemberName(string name)
        {
            if (name == null || name.Length == 0)
            {
                return name;
            }
            // For example "A.B.Name" becomes "A_B_Name", so keys built from type full names use
            // underscores in place of dots.
            name = name.Replace('.', '_');
            return name;
        }

        /// <summary>
        /// 程序集和资源的关联信息
        /// </summary>
        private class AssemblyReg
        {
            public string resourceName = null;
            public Assembly assembly = null;
        }

        private static void InitIndexes()
        {
            // The count is read before taking the lock, so the common case with nothing queued
            // costs no locking; the queue is cleared only after every queued pair has been passed
            // to the indexing overload.
            if (waitBuildList.Count > 0)
            {
                lock (waitBuildList)
                {
                    foreach (AssemblyReg reg in waitBuildList)
                    {
                        InitIndexes(reg.assembly, reg.resourceName);
                    }
                    waitBuildList.Clear();
                }
            }
        }

        /// <summary>
        /// 查找字符串的资源名
        /// </summary>
        /// <param name="memberName">成员名称</param>
        /// <param name="cultureBased">是否探查适用于当前文化设置的资源名</param>
        /// <returns>找到的资源名</returns>
        internal static string GetResourceName(string memberName, bool cultureBased)
        {
            if (memberName == null)
            {
                return null;
            }
            // 初始化全部程序集里的资源索引数据
            InitIndexes();
            MapItem item = null;
            // A key with no entry returns null; an entry can also hold only one of its two values,
            // in which case a request for the other value returns null.
            if (memberResourceMapTable.TryGetValue(memberName, out item))
            {
                if (cultureBased)
                {
                    return item.LocalizedName;
                }
                else
                {
                    return item.BaseName;
                }
            }
            return null;
        }

        /// <summary>
        /// 初始化资源索引表
        /// </summary>
        /// <param name="assembly">程序集对象</param>
        /// <param name="resourceName">内含的资源名称</param>
        private static void InitIndexes(Assembly assembly, string resourceName)
        {

            // Dedupe key of assembly full name, a comma and the resource name; the pair is marked
            // as done before loading, so a resource that fails to load is not tried again.
            string key = assembly.FullName + "," + resourceName;
            if (assamblyInited.Contains(key))
            {
                return;
            }
            assamblyInited.Add(key);
            try
            {
                SortedDictionary<string, string> resTable = ResourceTable.GetResources(assembly, resourceName);
                if (resTable != null && resTable.Count > 0)
                {
                    MapItem item = null;
                    bool isLoalized = false;
                    string memberName = null;
                    foreach (KeyValuePair<string, string> kp in resTable)
                    {
                        // Entries with an empty key or an empty or null value are skipped, so the
                        // index never stores empty text.
                        if (kp.Key.Length == 0 || kp.Value == null || kp.Value.Length == 0)
                        {
                            continue;
                        }
                        isLoalized = false;
                        memberName = null;
                        // A key ending in SuffixString is a localized entry; the suffix is removed
                        // so it shares a MapItem with the plain key, e.g. a key K followed by the
                        // suffix fills LocalizedName of the item for K.
                        if (kp.Key.EndsWith(SuffixString))
                        {
                            // 当前资源项是多语言版支持
                            isLoalized = true;
                            memberName = string.Intern(kp.Key.Substring(0, kp.Key.Length - SuffixString.Length));
                        }
                        else
                        {
                            memberName = string.Intern(kp.Key);
                        }


                        item = null;
                        if (memberResourceMapTable.TryGetValue(memberName, out item))
                        {
                            // 成员名称已经登记过
                        }
                        else
                        {
                            // 成员名称之前没有初始化过
                            item = new MapItem();
                            memberResourceMapTable[memberName] = item;
                        }
                        // Assignments overwrite, so when several registered resources define the
                        // same key the one indexed last supplies the text.
                        if (isLoalized)
                        {
                            // 多语言编号的资源
                            item.LocalizedName = kp.Value;
                        }
                        else
                        {
                            // 基本语言的资源
                            item.BaseName = string.Intern(kp.Value);
                        }
                    }
                }
            }
            catch (Exception ext)
            {
                // Any failure while reading the resource is written as a debug message and
                // swallowed, leaving entries indexed before the failure in place.
                ConsoleEx.Instance.WriteDebugMessage(ext.ToString());
            }
        }

        #endregion

        #region DisplayNameLookup

        /// <summary>
        /// 对指定的类型初始化资源
        /// </summary>
        /// <param name="type">类型对象</param>
        public static void InitResource(Type type)
        {
        }

        /// <summary>
        /// 应用资源到指定的类型
        /// </summary>
        /// <param name="assembly">程序集</param>
        /// <returns></returns>
        public static Dictionary<string, string> ApplyTypes(Assembly assembly)
        {
            // The result maps resource key to the text each attribute resolves to at call time, so
            // its values depend on the localization switch and on the index already built.
            Dictionary<string, string> dict = new Dictionary<string, string>();

            Type[] types = assembly.GetExportedTypes();
            foreach (Type type in types)
            {
                DCDisplayNameAttribute attribute = System.Attribute.GetCustomAttribute(type, typeof(DCDisplayNameAttribute), true) as DCDisplayNameAttribute;
                if (attribute != null)
                {
                    // Type-level entries are added only under a non-empty ResourceItemName and
                    // only if the key is absent, so the first type wins; member-level entries
                    // below use the indexer and overwrite.
                    if (attribute.ResourceItemName != null)
                    {
                        if (attribute.ResourceItemName.Length > 0 && dict.ContainsKey(attribute.ResourceItemName) == false)
                        {
                            dict[attribute.ResourceItemName] = attribute.DisplayName;
                        }
                    }
                }

                DCDescriptionAttribute descriptionAttribute = System.Attribute.GetCustomAttribute(type, typeof(DCDescriptionAttribute), true) as DCDescriptionAttribute;
                if (descriptionAttribute != null)
                {
                    if (descriptionAttribute.ResourceItemName != null && descriptionAttribute.ResourceItemName.Length > 0)
                    {
                        if (dict.ContainsKey(descriptionAttribute.ResourceItemName) == false)
                        {
                            dict[descriptionAttribute.ResourceItemName] = descriptionAttribute.Description;
                        }
                    }
                }

                MemberInfo[] members = type.GetMembers();
                foreach (MemberInfo member in members)
                {
                    attribute = System.Attribute.GetCustomAttribute(member, typeof(DCDisplayNameAttribute), true) as DCDisplayNameAttribute;
                    if (attribute != null)
                    {
                        string name = attribute.ResourceItemName;
                        if (name == null || name.Length == 0)
                        {
                            // Without a resource item name the key is built as in
                            // GetBaseDisplayText: the type's full name, MemberStrings.Separator
                            // and the member name, with every dot turned into an underscore.
                            name = LocalizationManager.MakeCompatibilityMemberName(type.FullName + MemberStrings.Separator + member.Name);
                        }
                        dict[name] = attribute.DisplayName;
                    }

                    descriptionAttribute = System.Attribute.GetCustomAttribute(member, typeof(DCDescriptionAttribute), true) as DCDescriptionAttribute;
                    if (descriptionAttribute != null)
                    {
                        string descriptionName = descriptionAttribute.ResourceItemName;
                        if (descriptionName == null || descriptionName.Length == 0)
                        {
                            // Description keys add SuffixString, matching the key form InitIndexes
                            // treats as a localized entry.
                            descriptionName = LocalizationManager.MakeCompatibilityMemberName(type.FullName + MemberStrings.Separator + member.Name + SuffixString);
                        }
                        dict[descriptionName] = descriptionAttribute.Description;
                    }
                }
            }
            return dict;
        }

        #endregion

        #region MemberDispalyNameLookup

        /// <summary>
        /// 按照资源索引名查找资源
        /// </summary>
        /// <param name="memberName">资源索引名</param>
        /// <returns>找到的资源字符串</returns>
        public static string FindResourceString(string memberName)
        {
            if (memberName == null || memberName.Length == 0)
            {
                throw new ArgumentNullException(KeyStrings.ArgumentKey);
            }
            // Reads the table directly without draining waitBuildList, so pairs registered after
            // the last GetResourceName call are not visible yet; only the base value is returned.
            if (memberResourceMapTable.ContainsKey(memberName))
            {
                return memberResourceMapTable[memberName].BaseName;
            }
            return null;
        }

        /// <summary>
        /// 查找成员的基本语言的显示名称
        /// </summary>
        /// <param name="type">类型对象</param>
        /// <param name="memberName">成员名称</param>
        /// <returns>找到的资源字符串</returns>
        public static string GetBaseDisplayText(Type type, string memberName)
        {
            // Both lookups build the same key and differ only in which MapItem value they return:
            // base here, localized in GetLoalizedDisplayText.
            string key = LocalizationManager.MakeCompatibilityMemberName(type.FullName + MemberStrings.Separator + memberName);
            return GetResourceName(key, false);
        }

        /// <summary>
        /// 查找成员的多语言支持的显示名称
        /// </summary>
        /// <param name="type">类型对象</param>
        /// <param name="memberName">成员名称</param>
        /// <returns>找到的资源字符串</returns>
        public static string GetLoalizedDisplayText(Type type, string memberName)
        {
            string key = LocalizationManager.MakeCompatibilityMemberName(type.FullName + MemberStrings.Separator + memberName);
            return GetResourceName(key, true);
        }

        #endregion

        #region MapItem
        /// <summary>
        /// 资源名和成员关联数据项
        /// </summary>
        private class MapItem
        {
            /// <summary>
            /// 基本资源名
            /// </summary>
            public string BaseName = null;
            /// <summary>
            /// 多语言版资源名
            /// </summary>
            public string LocalizedName = null;
            /// <summary>
            /// 获得当前对象的文本描述
            /// </summary>
            /// <returns>文本描述</returns>
            public override string ToString()
            {
                return BaseName + " " + LocalizedName;
            }
        }
        #endregion
    }

    #endregion
}
