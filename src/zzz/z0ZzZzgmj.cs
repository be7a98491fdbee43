using System;
using System.ComponentModel;

namespace zzz
{
    /// <summary>
    /// Used to mark the stored model, when auxiliary storage and loading objects of properties<br />This property must be applied in the property, which is to be stored in the property canbeused<code><b>
    /// [</b>example:<b>z0ZzZzgmj(</b>"z0zfk"<b>)</b>]<br /> public string z0zfk{ get{return z0zfk;} set{z0zfk = value;}}</code>
    /// </summary>
    /// <codecomment>#/ZH-CN: 用于标记存储模型，在辅助存储和加载对象的属性时使用。<br />本属性必须应用在要被存储的属性中，以便自动化能把该属性存储<code><b>[</b>范例:<b>DCAttributeAttribute(</b>"z0zfk"<b>)</b>]
    /// <br />public string z0zfk{get{return z0zfk;}set{z0zfk=value;}}</code>
    /// <seealso cref="z0ZzZzgmj.z0zfk()">CustomName</seealso>
    /// <seealso cref="z0ZzZzgmj.z0jdk()">StoreScope</seealso>
    /// <seealso cref="z0ZzZzgmj.z0hdk()">AliasType</seealso>
    /// </codecomment>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    [Serializable]
    public sealed class z0ZzZzgmj : Attribute
    {
        /// <summary>
        /// Get custom property
        /// </summary>
        /// <codecomment>#/ZH-CN: 获得本类的自定义属性的实例</codecomment>
        /// <param name="member">memberInfo</param>
        /// <returns>对象</returns>
        public static z0ZzZzgmj z0zfk(System.Reflection.MemberInfo member)
        {
            // Inherited attributes are ignored, so a marker on a base declaration is not seen on
            // an override. The result is null when the attribute is absent. AllowMultiple = false
            // means at most one can be present.
            return (z0ZzZzgmj)Attribute.GetCustomAttribute(member, typeof(z0ZzZzgmj), false);
        }

        /// <summary>
        /// Store the type
        /// </summary>
        /// <codecomment>#/ZH-CN: 存储类型</codecomment>
        [System.Runtime.CompilerServices.SpecialName]
        public Type z0ldk()
        {
            return this.storeType;
        }
        private readonly Type storeType = null;

        /// <summary>
        /// Custom name
        /// </summary>
        /// <codecomment>#/ZH-CN: 自定义名称</codecomment>
        [System.Runtime.CompilerServices.SpecialName]
        public string z0zfk()
        {
            return this.customName;
        }
        private readonly string customName = null;

        /// <summary>
        /// Use the type rather than the name as an attribute of the index<br />This features for some and type of attribute name is complex, it produces a serious influence of storage efficiency
        /// </summary>
        /// <codecomment>#/ZH-CN: 亲情类型取代名称作为属性的索引<br />本特性用于一些属性名称和类型复杂，它会产生严重影响存储效率的情况</codecomment>
        [System.Runtime.CompilerServices.SpecialName]
        public Type z0hdk()
        {
            return this.aliasType;
        }
        private readonly Type aliasType = null;

        /// <summary>
        /// Configurations key
        /// </summary>
        /// <codecomment>#/ZH- CN: 配置项的键名</codecomment>
        [System.Runtime.CompilerServices.SpecialName]
        public string z0kdk()
        {
            return this.key;
        }
        private readonly string key = null;

        /// <summary>
        /// Storage scope
        /// </summary>
        /// <codecomment>#/ZH-CN: 存储范围</codecomment>
        [System.Runtime.CompilerServices.SpecialName]
        public z0ZzZzfmj z0jdk()
        {
            return this.storeScope;
        }
        private readonly z0ZzZzfmj storeScope = default(z0ZzZzfmj);

        /// <summary>
        /// Initialized with an alternate type, attribute has no custom name
        /// </summary>
        /// <param name="aliasType">type</param>
        public z0ZzZzgmj(Type aliasType)
        {
            // Each constructor sets only its own fields. Here the key stays null and the scope
            // keeps its default value.
            this.aliasType = aliasType;
        }

        /// <summary>
        /// Initialized with a configuration key
        /// </summary>
        /// <param name="key">configuration key</param>
        public z0ZzZzgmj(string key)
        {
            // The alias type stays null and the scope keeps its default value.
            this.key = key;
        }

        /// <summary>
        /// Initialized by the storage scope, which belongs to the default name attribute
        /// </summary>
        /// <codecomment>#/ZH-CN: 仅用存储范围初始化属性,此属性属于默认名称的属性</codecomment>
        /// <param name="scope">property storage scope</param>
        public z0ZzZzgmj(z0ZzZzfmj scope)
        {
            // The key and the alias type stay null.
            this.storeScope = scope;
        }

        /// <summary>
        /// Initialized with a configuration key and storage scope
        /// </summary>
        /// <param name="key">configuration key</param>
        /// <param name="scope">storage scope</param>
        public z0ZzZzgmj(string key, z0ZzZzfmj scope)
        {
            // The alias type stays null, and the custom name is not set by any constructor.
            this.storeScope = scope;
            this.key = key;
        }
    }
}
