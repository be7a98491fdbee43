/*
 * Keeps a process-wide set of XmlSerializer objects that are built with one shared list of extra
 * types, so that derived element and shape kinds can be read and written wherever their base type
 * is declared. The static constructor fills that list. z0ldk is the cached lookup: it prefers a
 * registered replacement serializer type, then the cache, and only then builds and stores a new
 * serializer. z0jdk adds an extra type, raises a version counter that makes every earlier
 * replacement stale, and empties the cache so that later serializers include the new type. z0kdk
 * keeps a separate cache of serializers built without extra types.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

#pragma warning disable 0169
#pragma warning disable 1591

namespace zzz
{
    /// <summary>
    /// All members are static; the class only holds the shared type list, the caches and the
    /// replacement records.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class z0ZzZzwsj
    {
        /// <summary>
        /// Runs once before any member is used, so every lookup sees a filled extra-type list; the
        /// order of the Add calls sets the order of the array handed to each serializer.
        /// </summary>
        static z0ZzZzwsj()
        {
            extraTypes = new System.Collections.Generic.List<System.Type>();
            // A replacement registered before any z0jdk call records this starting value of 0.
            typesVersion = 0;
            replacements = new System.Collections.Generic.Dictionary<System.Type, ReplacementInfo>();
            serializers = new System.Collections.Generic.Dictionary<System.Type, System.Xml.Serialization.XmlSerializer>();
            plainSerializers = new System.Collections.Generic.Dictionary<System.Type, System.Xml.Serialization.XmlSerializer>();
            // Each entry is a Type returned by z0ZzZzsxg.z0zfk. The list must hold every kind a
            // serializer might meet, because a serializer cannot take on new kinds after it is
            // constructed.
            extraTypes.Add(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0kij));
            extraTypes.Add(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ppj));
            extraTypes.Add(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0sah));
            extraTypes.Add(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0djh));
            extraTypes.Add(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xgh));
            extraTypes.Add(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0usj));
            extraTypes.Add(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0sbj));
            extraTypes.Add(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0dqk));
            extraTypes.Add(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0szk));
            extraTypes.Add(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0zfh));
            extraTypes.Add(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0fsk));
            extraTypes.Add(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0jyj));
            extraTypes.Add(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xlj));
            extraTypes.Add(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0uok));
            extraTypes.Add(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0nsk));
            extraTypes.Add(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0umj));
            extraTypes.Add(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0vjj));
            extraTypes.Add(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0huj));
            extraTypes.Add(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0vik));
            extraTypes.Add(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0glj));
            extraTypes.Add(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0lah));
            extraTypes.Add(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xdh));
            extraTypes.Add(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0fpj));
            extraTypes.Add(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0mqh));
            extraTypes.Add(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ymj_jiejie20250110151206));
            extraTypes.Add(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qkh));
            extraTypes.Add(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0cqk));
            extraTypes.Add(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0swk));
            extraTypes.Add(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0rah));
            extraTypes.Add(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0vcj));
            extraTypes.Add(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0vyk));
            extraTypes.Add(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0jzj));
            // The shape field and the barcode field that derives from it are element kinds of
            // the document too.
            extraTypes.Add(typeof(RenraNia.Writer.Dom.XTextShapeInputFieldElement));
            extraTypes.Add(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0rjh));
            // The other element kinds the generated document writer DocumentXmlSerializationWriter writes.
            extraTypes.Add(typeof(RenraNia.Writer.Dom.XTextAccountingNumberElement));
            extraTypes.Add(typeof(RenraNia.Writer.Extension.Medical.XTextMedicalExpressionFieldElement));
            extraTypes.Add(typeof(RenraNia.Writer.Dom.XTextBeanFieldElement));
            extraTypes.Add(typeof(RenraNia.Writer.Dom.XTextDirectoryFieldElement));
            extraTypes.Add(typeof(RenraNia.Writer.Dom.XTextContentLinkFieldElement));
            extraTypes.Add(typeof(RenraNia.Writer.Dom.XTextPartitionImageElement));
            extraTypes.Add(typeof(RenraNia.Writer.Dom.XTextCustomShapeElement));
            extraTypes.Add(typeof(RenraNia.Writer.Dom.XTextPieElement));
            extraTypes.Add(typeof(RenraNia.Writer.Dom.XTextTemperatureChartElement));
            extraTypes.Add(typeof(RenraNia.Writer.Dom.XTextFileBlockElement));
            extraTypes.Add(typeof(RenraNia.Writer.Dom.XTextSignElement));
            extraTypes.Add(typeof(RenraNia.Writer.Dom.XTextBookmark));
            // The shape kinds the generated writer DocumentXmlSerializationWriter writes in a shape document's element
            // list (a shape field's or an image's shapes); the rectangle, container and page
            // kinds come in as the shape document's bases.
            extraTypes.Add(typeof(RenraNia.ShapeEditor.Dom.ShapeEllipseElement));
            extraTypes.Add(typeof(RenraNia.ShapeEditor.Dom.ShapeLineElement));
            extraTypes.Add(typeof(RenraNia.ShapeEditor.Dom.ShapeLinesElement));
            extraTypes.Add(typeof(RenraNia.ShapeEditor.Dom.ShapePolygonElement));
            extraTypes.Add(typeof(RenraNia.ShapeEditor.Dom.ShapeWireLabelElement));
            extraTypes.Add(typeof(RenraNia.ShapeEditor.Dom.ShapeZoomInElement));
            extraTypes.Add(typeof(RenraNia.ShapeEditor.Dom.ShapeDocumentImagePage));
        }
        /// <summary>
        /// Maps a type to the serializer type registered for it by the two-argument z0zfk, stamped
        /// with the version that was current at registration.
        /// </summary>
        private static Dictionary<Type, ReplacementInfo> replacements;
        /// <summary>
        /// Used only by z0kdk and never cleared, since its serializers do not depend on extraTypes.
        /// </summary>
        private static readonly Dictionary<Type, System.Xml.Serialization.XmlSerializer> plainSerializers;
        /// <summary>
        /// Shared by every serializer that z0zfk(Type) and z0ldk build; after the static
        /// constructor only z0jdk adds to it, and z0jdk skips types already present.
        /// </summary>
        private static List<Type> extraTypes;
        /// <summary>
        /// Raised by each z0jdk call, including calls that then throw; a replacement whose Version
        /// differs from it is discarded on its next lookup.
        /// </summary>
        private static int typesVersion;
        /// <summary>
        /// Filled by z0zfk(Type) and z0ldk and emptied whenever z0jdk adds a type, so each cached
        /// serializer was built with the current extraTypes.
        /// </summary>
        private static Dictionary<Type, System.Xml.Serialization.XmlSerializer> serializers;
        /// <summary>
        /// One record per replaced type; a new registration replaces the old record rather than
        /// updating it.
        /// </summary>
        private class ReplacementInfo
        {
            public Type SerializerType = null;
            public int Version = 0;
        }

        /// <summary>
        /// The four handlers have empty bodies, so subscribing them leaves unknown XML skipped
        /// without any notice.
        /// </summary>
        private static void OnUnknownAttribute(object sender, XmlAttributeEventArgs e)
        {
        }

        private static void OnUnknownNode(object sender, XmlNodeEventArgs e)
        {
        }

        private static void OnUnknownElement(object sender, XmlElementEventArgs e)
        {
        }

        /// <summary>
        /// 取得特定类型的序列化器
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer z0zfk(System.Type type)
        {
            // Unlike z0ldk, this builds a new serializer on every call, ignoring both the
            // replacements and the cache, and then overwrites the cached entry for the type.
            int tick;
            XmlSerializer serializer;
            tick = System.Environment.TickCount;
            // Construction generates serialization code for the type and all extra types, which is
            // why z0ldk reuses cached results.
            serializer = new System.Xml.Serialization.XmlSerializer(type, extraTypes.ToArray());
            serializers[type] = serializer;
            serializer.UnknownNode += new System.Xml.Serialization.XmlNodeEventHandler(OnUnknownNode);
            serializer.UnknownAttribute += new System.Xml.Serialization.XmlAttributeEventHandler(OnUnknownAttribute);
            serializer.UnknownElement += new System.Xml.Serialization.XmlElementEventHandler(OnUnknownElement);
            serializer.UnreferencedObject += new System.Xml.Serialization.UnreferencedObjectEventHandler(OnUnreferencedObject);
            tick = System.Environment.TickCount - tick;
            return serializer;
        }

        /// <summary>
        /// 登记一个替代这个特定类型的类型
        /// </summary>
        public static void z0zfk(Type type, Type serializerType)
        {
            // Both arguments are checked before anything is stored, so a failed call leaves
            // replacements unchanged.
            if (type == null)
            {
                throw new ArgumentNullException(z0ZzZzvjf.z0uak);
            }
            if (serializerType == null)
            {
                throw new ArgumentNullException(z0ZzZzmff.z0fak);
            }
            ReplacementInfo info = new ReplacementInfo();
            // Stamping the current version ties the replacement to the present extra-type list.
            // For example, a replacement registered at version 2 is used while typesVersion is 2
            // and is dropped once one z0jdk call makes it 3.
            info.Version = typesVersion;
            info.SerializerType = serializerType;
            replacements[type] = info;
        }

        private static void OnUnreferencedObject(object sender, UnreferencedObjectEventArgs e)
        {
        }

        /// <summary>
        /// 取得特定类型的序列化器，优先使用登记的替代类型
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer z0ldk(System.Type type)
        {
            int tick;
            ReplacementInfo info = null;
            tick = System.Environment.TickCount;
            // A null type makes Dictionary.TryGetValue throw ArgumentNullException.
            if (replacements.TryGetValue(type, out info))
            {
                if (info.Version == typesVersion)
                {
                    // A fresh instance is created on each call and is not cached. SerializerType
                    // needs a public parameterless constructor and must derive from XmlSerializer,
                    // or CreateInstance or the cast throws.
                    System.Xml.Serialization.XmlSerializer replacement = (System.Xml.Serialization.XmlSerializer)System.Activator.CreateInstance(info.SerializerType);
                    tick = System.Environment.TickCount - tick;
                    return replacement;
                }
                // The stale entry is removed so the check is not repeated; the lookup then
                // continues with the ordinary serializer, and the replacement stays unused until
                // it is registered again.
                replacements.Remove(type);
            }
            // A cached serializer is returned as it is, with its handlers already attached by the
            // call that built it.
            if (serializers.ContainsKey(type))
            {
                return serializers[type];
            }
            tick = System.Environment.TickCount;
            // This is the same construction as z0zfk(Type), so entries built by either method are
            // interchangeable in the cache.
            XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(type, extraTypes.ToArray());
            serializers[type] = serializer;
            serializer.UnknownNode += new System.Xml.Serialization.XmlNodeEventHandler(OnUnknownNode);
            serializer.UnknownAttribute += new System.Xml.Serialization.XmlAttributeEventHandler(OnUnknownAttribute);
            serializer.UnknownElement += new System.Xml.Serialization.XmlElementEventHandler(OnUnknownElement);
            serializer.UnreferencedObject += new System.Xml.Serialization.UnreferencedObjectEventHandler(OnUnreferencedObject);
            tick = System.Environment.TickCount - tick;
            return serializer;
        }

        /// <summary>
        /// 取得不带额外类型的序列化器
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer z0kdk(System.Type type)
        {
            // Separate from z0ldk: it uses no replacements, no extra types and no event handlers,
            // so derived kinds listed in extraTypes are not recognized by these serializers.
            if (type == null)
                throw new ArgumentNullException(z0ZzZzjzg.z0nsk);
            if (plainSerializers.ContainsKey(type))
                return plainSerializers[type];
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(type);
            plainSerializers[type] = serializer;
            return serializer;
        }
        /// <summary>
        /// 受支持的数据类型的类型数组
        /// </summary>
        public static System.Type[] z0zfk()
        {
            // Returns a copy, so callers cannot change the shared list through it.
            return extraTypes.ToArray();
        }

        /// <summary>
        /// 登记一个额外支持的数据类型
        /// </summary>
        public static void z0jdk(System.Type type)
        {
            // The version rises before validation, so even a null, rejected or duplicate type
            // makes all earlier replacements stale.
            typesVersion += 1;
            if (type == null)
            {
                throw new ArgumentNullException(z0ZzZzjzg.z0nsk);
            }
            // Only types assignable to the base type returned by z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0izj)
            // are accepted.
            if (z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0izj).IsAssignableFrom(type))
            {
                // A duplicate is ignored and leaves the cache intact; a new type empties it
                // because every cached serializer was built without that type.
                if (!extraTypes.Contains(type))
                {
                    extraTypes.Add(type);
                    serializers.Clear();
                }
            }
            else
            {
                // The message is the type's full name followed by a fixed suffix.
                throw new ArgumentOutOfRangeException(type.FullName + z0ZzZzalf.z0ydk);
            }
        }
    }
}
