/*
 * Tells XmlSerializer about the single type it handles, which is the one returned by
 * z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0woj). CanSerialize and GetSerializer compare types against it. The
 * three lazily built tables each map the key z0ZzZzlzg.z0tsk: TypedSerializers to a
 * GeneratedSerializer, ReadMethods to z0ZzZzxzg.z0ddk and WriteMethods to z0ZzZzcff.z0esk. The
 * Reader and Writer properties return new document reader and writer instances on each access.
 */
namespace zzz
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Security.Policy;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.Xml.XPath;

    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    public class GeneratedSerializerContract : XmlSerializerImplementation
    {
        /// <summary>
        /// This field and the two below stay null until their property is first read, and then hold
        /// that table for the life of the instance.
        /// </summary>
        private Hashtable typedSerializers = null;
        private Hashtable readMethods = null;
        private Hashtable writeMethods = null;

        public GeneratedSerializerContract()
        {
        }

        public override Hashtable TypedSerializers
        {
            get
            {
                if (this.typedSerializers == null)
                {
                    Hashtable table = new Hashtable();
                    table.Add(z0ZzZzlzg.z0tsk, new GeneratedSerializer());
                    // The table is filled completely before it is stored, so the field only ever
                    // holds a complete table. This second null check keeps any table already
                    // stored by another call.
                    if (this.typedSerializers == null)
                        this.typedSerializers = table;
                }
                return this.typedSerializers;
            }
        }

        public override XmlSerializationReader Reader
        {
            get
            {
                return new DocumentXmlSerializationReader();
            }
        }

        public override XmlSerializer GetSerializer(Type type)
        {
            // Only exact type equality counts, so a derived type or any other type gets null
            // instead of a serializer.
            if ((type == z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0woj)))
                return new GeneratedSerializer();
            else
                return null;
        }

        public override Hashtable ReadMethods
        {
            get
            {
                if (this.readMethods == null)
                {
                    Hashtable table = new Hashtable();
                    table[z0ZzZzlzg.z0tsk] = z0ZzZzxzg.z0ddk;
                    // Follows the same fill-then-store pattern as TypedSerializers, using the same
                    // key.
                    if (this.readMethods == null)
                        this.readMethods = table;
                }
                return this.readMethods;
            }
        }

        public override bool CanSerialize(Type type)
        {
            // This check matches GetSerializer, so the types it accepts are the same ones that get
            // a GeneratedSerializer.
            if ((type == z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0woj)))
                return true;
            else
                return false;
        }

        public override XmlSerializationWriter Writer
        {
            get
            {
                // Each access returns a new writer, as Reader does for readers.
                return new DocumentXmlSerializationWriter();
            }
        }

        public override Hashtable WriteMethods
        {
            get
            {
                if (this.writeMethods == null)
                {
                    Hashtable table = new Hashtable();
                    table[z0ZzZzlzg.z0tsk] = z0ZzZzcff.z0esk;
                    if (this.writeMethods == null)
                        this.writeMethods = table;
                }
                return this.writeMethods;
            }
        }
    }
}
