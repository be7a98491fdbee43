/*
 * Holds descriptive strings for a context (key, name, category, description, version and id)
 * behind get and set methods, plus one default id shared by every instance. The constructor starts
 * each instance field at an empty string, and GetId falls back to the shared default whenever the
 * instance id is null or empty. A change made through SetDefaultId therefore shows up in later
 * GetId calls on every instance whose own id is still empty.
 */
namespace zzz
{
    internal class ContextInfo
    {
        private string version;
        private string category;
        private string key;
        private string name;
        private string id;
        private string description;
        /// <summary>
        /// Static, so one value is shared by all instances; the static constructor sets it from
        /// z0ZzZzigf.z0eak before any instance or static member is used.
        /// </summary>
        private static string defaultId;

        static ContextInfo()
        {
            SetDefaultId(z0ZzZzigf.z0eak);
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal string GetKey()
        {
            return key;
        }

        public ContextInfo()
        {
            // Starting at empty rather than null lets the getters return a non-null string until a
            // setter stores null; the setters store whatever they are given without checking it.
            id = string.Empty;
            key = string.Empty;
            category = string.Empty;
            name = string.Empty;
            description = string.Empty;
            version = string.Empty;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal void SetName(string value) { this.name = value; }

        [System.Runtime.CompilerServices.SpecialName]
        internal string GetId()
        {
            return (string.IsNullOrEmpty(id)) ? GetDefaultId() : id;
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal void SetKey(string value)
        {
            key = value;
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal void SetDescription(string value)
        {
            description = value;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal string GetVersion()
        {
            return version;
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal void SetCategory(string value)
        {
            category = value;
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal void SetVersion(string value)
        {
            version = value;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal string GetCategory()
        {
            return category;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal string GetDescription()
        {
            return description;
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal static string GetDefaultId() { return defaultId; }

        [System.Runtime.CompilerServices.SpecialName]
        internal string GetName()
        {
            return name;
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal static void SetDefaultId(string value) { defaultId = value; }
    }
}
