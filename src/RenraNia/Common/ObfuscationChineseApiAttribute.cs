using System;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// Priority of an API member.
    /// </summary>
    [ComVisible(false)]
    public enum ApiPriority
    {
        /// <summary>
        /// Low.
        /// </summary>
        Low,
        /// <summary>
        /// High.
        /// </summary>
        High
    }

    /// <summary>
    /// Marks an API member with a priority or a name it is also known by.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    [ComVisible(false)]
    public sealed class ObfuscationChineseApiAttribute : Attribute
    {
        /// <summary>
        /// Creates the attribute with a priority.
        /// </summary>
        /// <param name="priority">priority</param>
        public ObfuscationChineseApiAttribute(ApiPriority priority)
        {
            this.Priority = priority;
        }

        /// <summary>
        /// Creates the attribute with a name.
        /// </summary>
        /// <param name="name">name</param>
        public ObfuscationChineseApiAttribute(string name)
        {
            this.Name = name;
        }

        /// <summary>
        /// The priority.
        /// </summary>
        public ApiPriority Priority { get; }

        /// <summary>
        /// The name.
        /// </summary>
        public string Name { get; }
    }
}
