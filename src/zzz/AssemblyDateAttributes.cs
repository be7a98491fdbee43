/*
 * Defines three date attributes built from year, month and day, plus a text attribute that one
 * target may carry many times. Each date class has a GetDate that reads a date from a given
 * assembly and memoizes it per assembly in a static dictionary. Each also has a CurrentDate that
 * tries the calling assembly first, then every loaded assembly, and caches one process-wide
 * result. In ReleaseDateAttribute and PublishDateAttribute, both members read the attribute type
 * given by z0ZzZzmvg.z0xvk as a PublishDateAttribute, while UpdateDateAttribute reads the type
 * given by z0ZzZzmvg.z0utj as a ReleaseDateAttribute. Static constructors create the caches before
 * any of these members run.
 */
namespace zzz
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Reflection;
    using System.Reflection.Emit;
    using System.Runtime.InteropServices;

    [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never), AttributeUsage(AttributeTargets.All)]
    public sealed class ReleaseDateAttribute : Attribute
    {
        /// <summary>
        /// MinValue means CurrentDate has not searched yet, MaxValue means it searched and found
        /// nothing or is still searching, and any other value is the date it found.
        /// </summary>
        private static DateTime cachedDate;
        /// <summary>
        /// Per-assembly memo for GetDate, which also records misses as MinValue.
        /// </summary>
        private static Dictionary<Assembly, DateTime> dateCache;
        private readonly DateTime date = DateTime.MinValue;

        /// <summary>
        /// The DateTime constructor throws ArgumentOutOfRangeException for an impossible date such
        /// as 2023, 2, 30, so a bad argument surfaces when reflection instantiates the attribute,
        /// not when the attribute is declared.
        /// </summary>
        public ReleaseDateAttribute(int year, int month, int day)
        {
            this.date = new DateTime(year, month, day);
        }

        public static DateTime GetDate(Assembly assembly)
        {
            if (assembly == null)
            {
                throw new ArgumentNullException(z0ZzZzijf.z0lsk_caldavel20250110151206);
            }
            DateTime time = DateTime.MinValue;
            // A hit returns even a cached MinValue, so reflection runs over an assembly without
            // the attribute only once.
            if (dateCache.TryGetValue(assembly, out time))
            {
                return time;
            }
            // Inherit is true, and the found attribute is cast to PublishDateAttribute and read
            // through GetDateValue.
            PublishDateAttribute attribute = (PublishDateAttribute) Attribute.GetCustomAttribute(assembly, z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xvk), true);
            if (attribute != null)
            {
                time = attribute.GetDateValue();
            }
            // When no attribute was found this stores MinValue, which later calls return from the
            // cache.
            dateCache[assembly] = time;
            return time;
        }

        public DateTime Date
        {
            get
            {
                return this.date;
            }
        }

        public static DateTime CurrentDate
        {
            get
            {
                // Only the first call searches, and later calls return the cached value, including
                // MaxValue after a failed search.
                if (cachedDate != DateTime.MinValue)
                {
                    return cachedDate;
                }
                // The search is marked as started before any reflection, so a failed search stays
                // cached as MaxValue and a call that re-enters this getter during the search gets
                // MaxValue instead of searching again.
                cachedDate = DateTime.MaxValue;
                // GetCallingAssembly gives the assembly whose method called this getter, so the
                // first caller decides which assembly is tried first, and its result is then
                // shared with every later caller.
                Assembly callingAssembly = Assembly.GetCallingAssembly();
                if (callingAssembly == null)
                {
                    // With no calling assembly, the assembly that defines the looked-up attribute
                    // type is used.
                    callingAssembly = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xvk).Assembly;
                }
                PublishDateAttribute attribute = (PublishDateAttribute) Attribute.GetCustomAttribute(callingAssembly, z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xvk), true);
                if (attribute != null)
                {
                    cachedDate = attribute.GetDateValue();
                    return cachedDate;
                }
                // Otherwise the first assembly in the domain's list that carries the attribute
                // wins.
                Assembly[] allAssembly = AppDomain.CurrentDomain.GetAssemblies();
                for (int i = 0; i < allAssembly.Length; i++)
                {
                    Assembly assembly = allAssembly[i];
                    // An exception while inspecting one assembly is swallowed and the loop moves
                    // on to the next.
                    try
                    {
                        // Skips reflection-only assemblies, dynamic AssemblyBuilder assemblies,
                        // and those whose runtime Assembly type lies in namespace z0ZzZzjgf.z0wdk.
                        if (assembly.ReflectionOnly || (assembly is AssemblyBuilder) || assembly.GetType().Namespace == z0ZzZzjgf.z0wdk)
                        {
                            continue;
                        }
                        PublishDateAttribute found = (PublishDateAttribute) Attribute.GetCustomAttribute(assembly, z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xvk), true);
                        if (found != null)
                        {
                            cachedDate = found.GetDateValue();
                            break;
                        }
                    }
                    catch
                    {
                    }
                }
                // MaxValue here means that no inspected assembly had the attribute.
                return cachedDate;
            }
        }

        /// <summary>
        /// Runs before the first use of the class, so dateCache exists before GetDate and
        /// cachedDate starts at the not-yet-searched value.
        /// </summary>
        static ReleaseDateAttribute()
        {
            dateCache = new Dictionary<Assembly, DateTime>();
            cachedDate = DateTime.MinValue;
        }

        public override string ToString()
        {
            // Formatting of the date is left to z0ZzZzeoj.z0zfk.
            return z0ZzZzeoj.z0zfk(this.date);
        }
    }

    [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never), AttributeUsage(AttributeTargets.All)]
    public sealed class UpdateDateAttribute : Attribute
    {
        private static DateTime cachedDate;
        private static Dictionary<Assembly, DateTime> dateCache;
        private readonly DateTime date = DateTime.MinValue;

        public UpdateDateAttribute(int year, int month, int day)
        {
            this.date = new DateTime(year, month, day);
        }

        public static DateTime GetDate(Assembly assembly)
        {
            if (assembly == null)
            {
                throw new ArgumentNullException(z0ZzZzijf.z0lsk_caldavel20250110151206);
            }
            DateTime time = DateTime.MinValue;
            if (dateCache.TryGetValue(assembly, out time))
            {
                return time;
            }
            // This class reads the type given by z0ZzZzmvg.z0utj and takes its Date as a
            // ReleaseDateAttribute, not a PublishDateAttribute.
            ReleaseDateAttribute attribute = (ReleaseDateAttribute) Attribute.GetCustomAttribute(assembly, z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0utj), true);
            if (attribute != null)
            {
                time = attribute.Date;
            }
            dateCache[assembly] = time;
            return time;
        }

        public DateTime Date
        {
            get
            {
                return this.date;
            }
        }

        public static DateTime CurrentDate
        {
            get
            {
                if (cachedDate != DateTime.MinValue)
                {
                    return cachedDate;
                }
                // Same protocol as the other classes: MaxValue marks the search as started and
                // stays as the result if nothing is found.
                cachedDate = DateTime.MaxValue;
                Assembly callingAssembly = Assembly.GetCallingAssembly();
                if (callingAssembly == null)
                {
                    callingAssembly = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0utj).Assembly;
                }
                ReleaseDateAttribute attribute = (ReleaseDateAttribute) Attribute.GetCustomAttribute(callingAssembly, z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0utj), true);
                if (attribute != null)
                {
                    cachedDate = attribute.Date;
                    return cachedDate;
                }
                // Applies the same skips, swallowed exceptions and first-match rule as the indexed
                // loops in the other two classes.
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    try
                    {
                        if (assembly.ReflectionOnly || (assembly is AssemblyBuilder) || assembly.GetType().Namespace == z0ZzZzjgf.z0wdk)
                        {
                            continue;
                        }
                        ReleaseDateAttribute found = (ReleaseDateAttribute) Attribute.GetCustomAttribute(assembly, z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0utj), true);
                        if (found != null)
                        {
                            cachedDate = found.Date;
                            break;
                        }
                    }
                    catch
                    {
                    }
                }
                return cachedDate;
            }
        }

        static UpdateDateAttribute()
        {
            dateCache = new Dictionary<Assembly, DateTime>();
            cachedDate = DateTime.MinValue;
        }

        public override string ToString()
        {
            return z0ZzZzeoj.z0zfk(this.date);
        }
    }

    [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never), AttributeUsage(AttributeTargets.All)]
    public sealed class PublishDateAttribute : Attribute
    {
        private static DateTime cachedDate;
        private static Dictionary<Assembly, DateTime> dateCache;
        private readonly DateTime date = DateTime.MinValue;

        public PublishDateAttribute(int year, int month, int day)
        {
            this.date = new DateTime(year, month, day);
        }

        public static DateTime GetDate(Assembly assembly)
        {
            if (assembly == null)
            {
                throw new ArgumentNullException(z0ZzZzijf.z0lsk_caldavel20250110151206);
            }
            DateTime time = DateTime.MinValue;
            if (dateCache.TryGetValue(assembly, out time))
            {
                return time;
            }
            PublishDateAttribute attribute = (PublishDateAttribute) Attribute.GetCustomAttribute(assembly, z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xvk), true);
            if (attribute != null)
            {
                time = attribute.GetDateValue();
            }
            dateCache[assembly] = time;
            return time;
        }

        /// <summary>
        /// Returns the same value as Date, and the other date classes read this attribute through
        /// this method.
        /// </summary>
        internal DateTime GetDateValue()
        {
            return this.date;
        }

        public static DateTime CurrentDate
        {
            get
            {
                if (cachedDate != DateTime.MinValue)
                {
                    return cachedDate;
                }
                cachedDate = DateTime.MaxValue;
                Assembly callingAssembly = Assembly.GetCallingAssembly();
                if (callingAssembly == null)
                {
                    callingAssembly = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xvk).Assembly;
                }
                PublishDateAttribute attribute = (PublishDateAttribute) Attribute.GetCustomAttribute(callingAssembly, z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xvk), true);
                if (attribute != null)
                {
                    cachedDate = attribute.GetDateValue();
                    return cachedDate;
                }
                Assembly[] allAssembly = AppDomain.CurrentDomain.GetAssemblies();
                for (int i = 0; i < allAssembly.Length; i++)
                {
                    Assembly assembly = allAssembly[i];
                    try
                    {
                        // The same skips as the other classes, split into two checks with the
                        // namespace test separate.
                        if (assembly.ReflectionOnly || (assembly is AssemblyBuilder))
                        {
                            continue;
                        }
                        bool skip = assembly.GetType().Namespace == z0ZzZzjgf.z0wdk;
                        if (skip)
                        {
                            continue;
                        }
                        PublishDateAttribute found = (PublishDateAttribute) Attribute.GetCustomAttribute(assembly, z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xvk), true);
                        if (found != null)
                        {
                            cachedDate = found.GetDateValue();
                            break;
                        }
                    }
                    catch
                    {
                    }
                }
                return cachedDate;
            }
        }

        static PublishDateAttribute()
        {
            dateCache = new Dictionary<Assembly, DateTime>();
            cachedDate = DateTime.MinValue;
        }

        public override string ToString()
        {
            return z0ZzZzeoj.z0zfk(this.date);
        }

        public DateTime Date
        {
            get
            {
                return this.date;
            }
        }
    }

    /// <summary>
    /// AllowMultiple lets one target carry several texts, and ToString returns the raw text, which
    /// may be null.
    /// </summary>
    [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never), AttributeUsage(AttributeTargets.All, AllowMultiple=true)]
    public sealed class TextInfoAttribute : Attribute
    {
        private readonly string text = null;

        public TextInfoAttribute(string text)
        {
            this.text = text;
        }

        public override string ToString()
        {
            return this.text;
        }

        public string Text
        {
            get
            {
                return this.text;
            }
        }
    }
}
