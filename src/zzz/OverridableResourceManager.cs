/*
 * Wraps a ResourceManager that a registered type keeps in a static field, so string lookups can be
 * answered from a process-wide table of override strings instead of the compiled resources.
 * Register replaces the type's static ResourceManager field with a wrapper and records the type's
 * readable static string properties, which GetStringResourceEntries later lists as name/value
 * pairs. SetOverrideString fills the shared table and GetString checks it first. Names added
 * through AddLockedName are refused by SetOverrideString and skip any stored override on lookup.
 * The remaining static helpers find and read manifest resources by matching dotted names from the
 * end.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace zzz
{
    [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
    public class OverridableResourceManager : ResourceManager
    {
        /// <summary>
        /// The manager this instance forwards to; it is set once in the constructor and is never
        /// null after the constructor returns.
        /// </summary>
        private readonly ResourceManager innerManager = null;
        /// <summary>
        /// Names whose strings must always come from the inner manager; shared by every wrapper.
        /// </summary>
        private static readonly List<string> lockedNames;
        /// <summary>
        /// Override text keyed by resource name, shared by all wrappers and returned the same way
        /// for every culture.
        /// </summary>
        private static readonly Dictionary<string, string> overrideStrings;
        /// <summary>
        /// Registered types mapped to their readable static string properties; a type is added only
        /// after Register has wrapped its field.
        /// </summary>
        private static readonly Dictionary<Type, List<PropertyInfo>> registeredProperties;
        private static readonly Dictionary<string, ResourceManager> managerCache;
        /// <summary>
        /// Private, so wrappers are only created by Register; a null manager is rejected because
        /// every member forwards to it.
        /// </summary>
        private OverridableResourceManager(ResourceManager manager)
        {
            if (manager == null)
            {
                throw new ArgumentNullException(z0ZzZznjf.z0idk);
            }
            innerManager = manager;
        }

        /// <summary>
        /// Duplicates are ignored. Locking a name hides any override already stored for it, because
        /// GetString checks the lock first.
        /// </summary>
        public static void AddLockedName(string name)
        {
            if (!lockedNames.Contains(name))
            {
                lockedNames.Add(name);
            }
        }

        /// <summary>
        /// Returns name unchanged when z0ZzZzpvg.z0ldk gives a non-null result for it. Otherwise it
        /// returns the first entry from z0ZzZzpvg.z0zfk whose dotted parts contain all parts of
        /// name in the same order, matched from the end, or null if none does. A null or empty name
        /// throws.
        /// </summary>
        public static string FindResourceName(string name, Assembly assembly)
        {
            string[] nameParts;
            string[] resourceNames;
            int index;
            string resourceName;
            string[] resourceParts;
            int namePart, resourcePart;
            if (name == null || name.Length == 0)
            {
                throw new ArgumentNullException(z0ZzZznhf.z0fsk);
            }
            if (z0ZzZzpvg.z0ldk(assembly, name) != null)
            {
                return name;
            }
            nameParts = name.Split(new char[] { '.' });
            string[] allNames = z0ZzZzpvg.z0zfk(assembly);
            resourceNames = allNames;
            for (index = 0; index < resourceNames.Length; index++)
            {
                resourceName = resourceNames[index];
                resourceParts = resourceName.Split(new char[] { '.' });
                // Walks the resource parts backwards, moving to the previous name part on each
                // match and skipping parts that do not match. Example: name Res.txt against
                // App.Res.Data.txt matches txt, skips Data, matches Res and returns that entry.
                for (namePart = nameParts.Length - 1, resourcePart = resourceParts.Length - 1; resourcePart >= 0; resourcePart--)
                {
                    if (resourceParts[resourcePart] != nameParts[namePart])
                    {
                        continue;
                    }
                    namePart--;
                    // Returning as soon as every name part has matched keeps namePart from
                    // dropping below zero when it is used as an index.
                    if (namePart < 0)
                    {
                        return resourceName;
                    }
                }
            }
            return null;
        }

        public override bool IgnoreCase
        {
            get
            {
                return innerManager.IgnoreCase;
            }
            set
            {
                innerManager.IgnoreCase = value;
            }
        }

        /// <summary>
        /// Locked names and names without an override go to the inner manager; an override is
        /// returned whatever culture is asked for.
        /// </summary>
        public override string GetString(string name)
        {
            return !IsLockedName(name) && overrideStrings.ContainsKey(name) ? overrideStrings[name] : innerManager.GetString(name);
        }

        public override string GetString(string name, System.Globalization.CultureInfo culture)
        {
            return !IsLockedName(name) && overrideStrings.ContainsKey(name) ? overrideStrings[name] : innerManager.GetString(name, culture);
        }

        public override void ReleaseAllResources()
        {
            innerManager.ReleaseAllResources();
        }

        /// <summary>
        /// A null assembly throws. Returns null when FindResourceName finds no match.
        /// </summary>
        public static string ReadResourceText(string name, Assembly assembly, System.Text.Encoding encoding)
        {
            StreamReader reader;
            if (assembly == null)
            {
                throw new ArgumentNullException(z0ZzZzijf.z0lsk_caldavel20250110151206);
            }
            string resourceName = FindResourceName(name, assembly);
            if (resourceName != null)
            {
                // The final true lets a byte order mark in the stream take precedence over the
                // given encoding. Disposing the reader in the finally block also closes the
                // stream.
                reader = new StreamReader(z0ZzZzpvg.z0zfk(assembly, resourceName), encoding, true);
                try
                {
                    return reader.ReadToEnd();
                }
                finally
                {
                    if (reader != null) ((IDisposable)reader).Dispose();
                }
            }
            return null;					
        }

        public override string BaseName
        {
            get
            {
                return innerManager.BaseName;
            }
        }

        /// <summary>
        /// Locked names and null or empty names are ignored without error. A null or empty value
        /// removes the override, so lookups fall back to the inner manager instead of returning an
        /// empty string.
        /// </summary>
        public static void SetOverrideString(string name, string value)
        {
            if (IsLockedName(name))
            {
                return;
            }
            if (name == null || name.Length <= 0)
            {
                return;
            }
            if (value == null || value.Length == 0)
            {
                if (overrideStrings.ContainsKey(name))
                {
                    overrideStrings.Remove(name);
                }
            }
            else
            {
                overrideStrings[name] = value;
            }
        }

        /// <summary>
        /// Only the first static field typed exactly as ResourceManager is checked. A null value
        /// returns false; otherwise its resources are released, the field is set to null and true
        /// is returned. Returns false when the type has no such field.
        /// </summary>
        public static bool ReleaseResourceManager(Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException(z0ZzZzehf.z0sdk);
            }
            FieldInfo[] fields = type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            int index;
            for (index = 0; index < fields.Length; index++)
            {
                var field = fields[index];
                if (field.FieldType != typeof(ResourceManager))
                {
                    continue;
                }
                var manager = (ResourceManager)field.GetValue(null);
                if (manager == null)
                {
                    return false;
                }
                // After Register this field holds a wrapper, and its ReleaseAllResources forwards
                // to the inner manager.
                manager.ReleaseAllResources();
                field.SetValue(null, null);
                return true;
            }
            return false;

        }

        /// <summary>
        /// Returns a flat list that alternates name and current value, sorted by name across all
        /// registered types. For example, properties A and B give A, value of A, B, value of B.
        /// </summary>
        public static List<string> GetStringResourceEntries()
        {
            var properties = new List<PropertyInfo>();
            foreach (var type in registeredProperties.Keys)
            {
                var typeProperties = registeredProperties[type];
                properties.AddRange(typeProperties);
            }
            // Sorting puts equal names next to each other so the check below keeps one entry per
            // name. List.Sort is unstable, so which type's property is kept for a duplicate name
            // is not fixed.
            properties.Sort(new PropertyNameComparer());
            List<string> result = new List<string>();
            string lastName = null;
            foreach (var property in properties)
            {
                if (property.Name == lastName) continue;
                lastName = property.Name;
                // Locked names are left out of the result entirely.
                if (IsLockedName(property.Name)) continue;
                result.Add(property.Name);
                // Convert.ToString turns a null value into an empty string.
                result.Add(Convert.ToString(property.GetValue(null, null)));
            }
            return result;

        }

        /// <summary>
        /// Throws on null and returns early for a type that is already registered, so its field is
        /// never wrapped twice.
        /// </summary>
        public static void Register(Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException(z0ZzZzmff.z0gdk);
            }
            if (registeredProperties.ContainsKey(type))
            {
                return;
            }
            PropertyInfo[] properties = type.GetProperties(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            int index;
            for (index = 0; index < properties.Length; index++)
            {
                var property = properties[index];
                // Only the first static ResourceManager-typed property with this exact name leads
                // to wrapping; the method returns after it whether or not a field was wrapped.
                if (property.Name == z0ZzZzvff.z0ydk && property.PropertyType.Equals(typeof(ResourceManager)))
                {
                    // Calls the getter and discards the result, so the field below is read only
                    // after the getter has run.
                    property.GetValue(null, null);
                    var fields = type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                    int fieldIndex;
                    for (fieldIndex = 0; fieldIndex < fields.Length; fieldIndex++)
                    {
                        FieldInfo field = fields[fieldIndex];
                        // The first static field typed exactly as ResourceManager is replaced by a
                        // wrapper around its current value; a null value makes the wrapper
                        // constructor throw.
                        if (field.FieldType.Equals(typeof(ResourceManager)))
                        {
                            var original = field.GetValue(null);
                            OverridableResourceManager wrapper = new OverridableResourceManager((ResourceManager)original);
                            field.SetValue(null, wrapper);
                            var stringProperties = new List<PropertyInfo>();
                            int propertyIndex;
                            for (propertyIndex = 0; propertyIndex < properties.Length; propertyIndex++)
                            {
                                var candidate = properties[propertyIndex];
                                bool isString = false;
                                // Every readable static string property of the type is recorded,
                                // public or not.
                                if (candidate.CanRead)
                                {
                                    isString = candidate.PropertyType.Equals(typeof(string));
                                }
                                if (isString)
                                {
                                    stringProperties.Add(candidate);
                                }
                            }
                            // The type is recorded only after wrapping, so a type whose field was
                            // not found is not added and a later Register call tries again.
                            registeredProperties[type] = stringProperties;
                            break;
                        }
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Object lookups never consult the override table.
        /// </summary>
        public override object GetObject(string name)
        {
            return innerManager.GetObject(name);
        }

        public override object GetObject(string name, System.Globalization.CultureInfo culture)
        {
            return innerManager.GetObject(name, culture);
        }

        /// <summary>
        /// Throws for a null or empty name and returns null when no resource matches.
        /// </summary>
        public static Stream OpenResourceStream(string name, Assembly assembly)
        {
            if (name == null || name.Length == 0)
            {
                throw new ArgumentNullException(z0ZzZznhf.z0fsk);
            }
            string resourceName = FindResourceName(name, assembly);
            return resourceName == null ? null : z0ZzZzpvg.z0zfk(assembly, resourceName);
        }

        /// <summary>
        /// Null and empty names are never locked; any other name is compared for exact equality
        /// against each locked name.
        /// </summary>
        private static bool IsLockedName(string name)
        {
            if (name == null)
            {
                return false;
            }
            if (name.Length == 0)
            {
                return false;
            }
            if (lockedNames.Count > 0)
            {
                foreach (string lockedName in lockedNames)
                {
                    if (lockedName == name)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public override ResourceSet GetResourceSet(System.Globalization.CultureInfo culture, bool createIfNotExists, bool tryParents)
        {
            return innerManager.GetResourceSet(culture, createIfNotExists, tryParents);
        }

        public override Type ResourceSetType
        {
            get
            {
                return innerManager.ResourceSetType;
            }
        }

        static OverridableResourceManager()
        {
            managerCache = new Dictionary<string, ResourceManager>();
            overrideStrings = new Dictionary<string, string>();
            lockedNames = new List<string>();
            registeredProperties = new Dictionary<Type, List<PropertyInfo>>();
        }

        #region Nested type: PropertyNameComparer
        private class PropertyNameComparer : IComparer<PropertyInfo>
        {
            public PropertyNameComparer()
            {
            }

            /// <summary>
            /// Orders by property name with a culture-sensitive, case-sensitive comparison. Names
            /// that differ only in case stay distinct, so both are listed.
            /// </summary>
            public int Compare(PropertyInfo x, PropertyInfo y)
            {
                return string.Compare(x.Name, y.Name);
            }
        }
        #endregion
    }
}
