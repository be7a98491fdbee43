/*
 * Caches one XmlSerializer per type and lets a fixed base type, or a class derived from it,
 * register extra types that its serializer must know. The static constructor registers five extra
 * types for that base type before any lookup. GetSerializer builds a serializer on first request,
 * using the registered extra types when there are any, and reuses it afterwards.
 * RegisterExtraTypes validates its arguments, replaces any earlier registration for the type and
 * drops its cached serializer, so the next lookup builds a new one with the new list.
 */
namespace zzz
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    internal static class XmlSerializerCache
    {
        /// <summary>
        /// Built serializers keyed by their root type.
        /// </summary>
        private static readonly Dictionary<Type, XmlSerializer> serializers = new Dictionary<Type, XmlSerializer>();
        /// <summary>
        /// Extra types per root type; a new registration replaces the old array and is not merged
        /// with it.
        /// </summary>
        private static readonly Dictionary<Type, Type[]> extraTypes = new Dictionary<Type, Type[]>();

        public static XmlSerializer GetSerializer(Type type)
        {
            if (serializers.ContainsKey(type))
            {
                return serializers[type];
            }
            // The extra types are read only when the serializer is built, so registering after
            // this point needs the cache eviction done in RegisterExtraTypes.
            XmlSerializer serializer2 = null;
            if (extraTypes.ContainsKey(type))
            {
                serializer2 = new XmlSerializer(type, extraTypes[type]);
            }
            else
            {
                serializer2 = new XmlSerializer(type);
            }
            serializers[type] = serializer2;
            return serializer2;
        }

        static XmlSerializerCache()
        {
            RegisterExtraTypes(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xfj), new Type[] { z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qqh), z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0czk), z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0dkh), z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0nnk), z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ygh) });
        }

        public static void RegisterExtraTypes(Type type, Type[] types)
        {
            if (type == null)
            {
                throw new ArgumentNullException(z0ZzZzgkf.z0csk);
            }
            // The root must be the fixed base type itself or derive from it; other types are
            // rejected with ArgumentException.
            if (!type.Equals(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xfj)) && !type.IsSubclassOf(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xfj)))
            {
                throw new ArgumentException(type.FullName + z0ZzZzphf.z0eak + z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xfj).FullName);
            }
            if (types == null)
            {
                throw new ArgumentNullException(z0ZzZzpgf.z0usk);
            }
            foreach (Type c in types)
            {
                // IsSubclassOf is strict, so the required base type itself is not accepted as an
                // extra type, only classes derived from it.
                if (!c.IsSubclassOf(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xtj)))
                {
                    throw new ArgumentException(c.FullName + z0ZzZzphf.z0eak + z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xtj).FullName);
                }
            }
            extraTypes[type] = types;
            // Evicting the cached serializer makes the next GetSerializer call rebuild it with the
            // new extra types.
            if (serializers.ContainsKey(type))
            {
                serializers.Remove(type);
            }
        }
    }
}
