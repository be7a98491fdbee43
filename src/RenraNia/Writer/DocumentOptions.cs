/*
 * Holds a document's four option groups (view, edit, security and behavior) and moves them in and
 * out of XML files, XML strings, application settings and dotted name/value pairs. Loading from a
 * file, an XML string or a restored snapshot takes over the loaded group objects by reference,
 * while Clone and CopyTo clone each group. String access resolves a name such as "ViewOptions.X"
 * by reflection: the part before the first dot picks a group property of this class, and the rest
 * picks a member of that group, ignoring case. SaveState returns a disposable holder that carries
 * a clone, and the holder's restore handler swaps that clone's groups back in and invalidates the
 * host's view when a host is set.
 */
namespace RenraNia.Writer
{
    using RenraNia.Common;
    using RenraNia.ComInterfaces;
    using RenraNia.Writer.Security;
    using Microsoft.VisualBasic;
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;
    using zzz;

    [DCPublishAPI, TypeConverter(typeof(TypeConverterSupportProperties)), ClassInterface(ClassInterfaceType.None), ComDefaultInterface(typeof(IDocumentOptions)), Guid("00012345-6789-ABCD-EF01-23456789006A"), ComClass("00012345-6789-ABCD-EF01-23456789006A", "71B9BF56-ABD2-441E-A401-0F36367A01AE"), Serializable, ComVisible(true)]
    public partial class DocumentOptions : IDocumentOptions, ICloneable
    {
        /// <summary>
        /// A group field is null only after ClearReferences, a null assignment through a setter, or
        /// a load that carried a null group. The public getters and Get*Options methods replace
        /// null with a fresh default, so callers reading through them never see null.
        /// </summary>
        private DocumentViewOptions viewOptions = null;
        private DocumentEditOptions editOptions = null;
        /// <summary>
        /// NonSerialized keeps the host link out of binary serialization. It is assigned by
        /// SetDocumentHost, cleared by ClearReferences, and read by OnStateRestore to find what to
        /// invalidate.
        /// </summary>
        [NonSerialized]
        private z0ZzZzarj documentHost = null;
        private DocumentSecurityOptions securityOptions = null;

        private DocumentBehaviorOptions behaviorOptions = null;

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void LoadFromFile(string fileName)
        {
            // Null and empty names both raise ArgumentNullException. A missing file raises
            // FileNotFoundException before any stream is opened.
            if (string.IsNullOrEmpty(fileName))
            {
                throw new ArgumentNullException(z0ZzZzfhf.z0bdk);
            }
            if (!File.Exists(fileName))
            {
                throw new FileNotFoundException(fileName);
            }
            FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            try
            {
                // The serializer is built for the runtime type, so a derived class reads its own
                // XML shape. The cast still requires the result to be a DocumentOptions.
                XmlSerializer serializer = new XmlSerializer(base.GetType());
                DocumentOptions t = (DocumentOptions) serializer.Deserialize(stream);
                // The deserialized groups are taken over by reference, not cloned, and
                // documentHost keeps its current value.
                this.behaviorOptions = t.behaviorOptions;
                this.editOptions = t.editOptions;
                this.securityOptions = t.securityOptions;
                this.viewOptions = t.viewOptions;
            }
            finally
            {
                // The stream goes to the helper whether or not deserialization threw.
                if (stream != null)
                {
                    z0ZzZzpvg.z0zfk(stream);
                }
            }
        }

        internal void SetDocumentHost(z0ZzZzarj host)
        {
            this.documentHost = host;
        }

        [DCPublishAPI, EditorBrowsable(EditorBrowsableState.Never)]
        public string ToXmlString()
        {
            return z0ZzZzcbj.z0zfk(this);
        }

        [DCPublishAPI, EditorBrowsable(EditorBrowsableState.Never)]
        public void LoadFromXmlString(string xml)
        {
            DocumentOptions options;
            // Null or empty xml, or a null result from the helper, leaves every group untouched.
            // Otherwise the parsed groups replace the current ones by reference, as in
            // LoadFromFile.
            if (!string.IsNullOrEmpty(xml) && ((options = (DocumentOptions) z0ZzZzcbj.z0zfk(base.GetType(), xml, null)) != null))
            {
                this.behaviorOptions = options.behaviorOptions;
                this.editOptions = options.editOptions;
                this.securityOptions = options.securityOptions;
                this.viewOptions = options.viewOptions;
            }
        }

        object ICloneable.Clone()
        {
            // The constructor already fills all four groups with defaults, so a group that is null
            // here ends up as a fresh default in the copy, not null. Each non-null group is copied
            // with its own Clone, and documentHost is not carried over.
            DocumentOptions options = new DocumentOptions();
            if (this.behaviorOptions != null)
            {
                options.behaviorOptions = this.behaviorOptions.Clone();
            }
            if (this.editOptions != null)
            {
                options.editOptions = this.editOptions.Clone();
            }
            if (this.securityOptions != null)
            {
                options.securityOptions = this.securityOptions.Clone();
            }
            if (this.viewOptions != null)
            {
                options.viewOptions = this.viewOptions.Clone();
            }
            return options;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void CopyBaseProperty()
        {
            // The method is static and reads typeof(DocumentOptions), so derived types are
            // ignored. This first pass builds one line for each group member from constant pieces
            // plus the lower-cased and original names, then hands it to a helper. For example,
            // group ViewOptions and member X place "viewoptions.x" and "ViewOptions.X" in the
            // line.
            PropertyInfo[] propertyInfoArray = typeof(DocumentOptions).GetProperties();
            int index = 0;
            while (index < propertyInfoArray.Length)
            {
                PropertyInfo info = propertyInfoArray[index];
                PropertyInfo[] infoArray2 = info.PropertyType.GetProperties();
                int num2 = 0;
                while (num2 < infoArray2.Length)
                {
                    PropertyInfo info2 = infoArray2[num2];
                    z0ZzZzbij.z0wdk().z0ldk(z0ZzZzrff.z0pak + info.Name.ToLower() + "." + info2.Name.ToLower() + z0ZzZzykf.z0qak_caldavel20250110151206 + info.Name + "." + info2.Name + z0ZzZzazg.z0hak);
                    num2++;
                }
                index++;
            }
            // The second pass walks the same group and member pairs and adds the member's type
            // name. For example, "ViewOptions.X" is followed by "Boolean" for a bool member.
            PropertyInfo[] infoArray3 = typeof(DocumentOptions).GetProperties();
            for (int i = 0; i < infoArray3.Length; i++)
            {
                PropertyInfo info3 = infoArray3[i];
                PropertyInfo[] infoArray4 = info3.PropertyType.GetProperties();
                for (int j = 0; j < infoArray4.Length; j++)
                {
                    PropertyInfo info4 = infoArray4[j];
                    z0ZzZzbij.z0wdk().z0ldk(z0ZzZzxgf.z0psk + info3.Name + "." + info4.Name + z0ZzZzplf.z0zdk + info4.PropertyType.Name + z0ZzZzwzg.z0idk);
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool RestoreState(object state)
        {
            // Any other object, null included, gives false and is left alone. Only the holder type
            // that SaveState returns is disposed here.
            if (state is z0ZzZznpj)
            {
                z0ZzZznpj stateHolder = (z0ZzZznpj) state;
                stateHolder.Dispose();
                return true;
            }
            return false;
        }

        internal DocumentSecurityOptions GetSecurityOptions()
        {
            if (this.securityOptions == null)
            {
                this.securityOptions = new DocumentSecurityOptions();
            }
            return this.securityOptions;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public Dictionary<string, string> GetOptionValues()
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            // Each public instance property is read as a group, and that group's public properties
            // as its members. Members without both a getter and a setter are skipped, and null
            // values produce no entry.
            PropertyInfo[] properties = base.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);
            int index = 0;
            while (index < properties.Length)
            {
                PropertyInfo info = properties[index];
                object obj2 = info.GetValue(this, null);
                // The group getters never return null, so obj2.GetType() does not fail for the
                // four group properties.
                PropertyInfo[] infoArray2 = obj2.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);
                for (int i = 0; i < infoArray2.Length; i++)
                {
                    PropertyInfo info2 = infoArray2[i];
                    if (!(info2.CanRead && info2.CanWrite))
                    {
                        continue;
                    }
                    object obj3 = info2.GetValue(obj2, null);
                    if (obj3 != null)
                    {
                        string str = obj3.ToString();
                        // Colors go through the same formatting helper GetOptionValue uses.
                        // DateTime values here keep plain ToString, unlike in GetOptionValue.
                        if (obj3 is Color)
                        {
                            str = z0ZzZzxbj.z0zfk((Color) obj3);
                        }
                        // Keys keep the declared casing, such as "ViewOptions.X". The indexer
                        // overwrites a repeated key rather than throwing.
                        dictionary[info.Name + "." + info2.Name] = str;
                    }
                }
                index++;
            }
            return dictionary;
        }

        public DocumentOptions()
        {
            // Creating all four groups here means a new instance, including the one Clone starts
            // from, is fully populated with defaults.
            this.securityOptions = new DocumentSecurityOptions();
            this.viewOptions = new DocumentViewOptions();
            this.behaviorOptions = new DocumentBehaviorOptions();
            this.editOptions = new DocumentEditOptions();
        }

        internal DocumentBehaviorOptions GetBehaviorOptions()
        {
            if (this.behaviorOptions == null)
            {
                this.behaviorOptions = new DocumentBehaviorOptions();
            }
            return this.behaviorOptions;
        }
        /// <summary>
        /// These one-line members forward to the named methods, so their behavior, including lazy
        /// creation, is the same.
        /// </summary>
        internal DocumentBehaviorOptions z0gdk() { return this.GetBehaviorOptions(); }
        internal DocumentViewOptions z0fdk() { return this.GetViewOptions(); }
        internal DocumentSecurityOptions z0jdk() { return this.GetSecurityOptions(); }
        /// <summary>A deep copy of the options (ICloneable.Clone under the name the document copiers use).</summary>
        internal DocumentOptions z0sdk() { return (DocumentOptions)((ICloneable)this).Clone(); }
        internal DocumentEditOptions z0adk_caldavel20250110151206() { return this.GetEditOptions(); }
        /// <summary>Drops the groups and the host link (ClearReferences, as the editor view calls it when disposed).</summary>
        internal void z0ddk() { this.ClearReferences(); }
        /// <summary>Copies the groups into the target (CopyTo, as the editor view calls it for options read from XML).</summary>
        internal void z0zfk(DocumentOptions target) { this.CopyTo(target); }

        private bool FindProperty(string name, ref PropertyInfo property, ref object instance)
        {
            // Only the first dot splits the name: "ViewOptions.X" gives group "ViewOptions" and
            // member "X". A leading dot (index 0) or no dot returns false, and a member part
            // holding another dot finds no property. Both lookups ignore case and also reach
            // non-public properties.
            int index = name.IndexOf('.');
            if (index > 0)
            {
                string groupName = name.Substring(0, index).Trim();
                string str2 = name.Substring(index + 1).Trim();
                PropertyInfo groupProperty = base.GetType().GetProperty(groupName, BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
                if (groupProperty != null)
                {
                    object obj2 = groupProperty.GetValue(this, null);
                    if (obj2 != null)
                    {
                        PropertyInfo info2 = obj2.GetType().GetProperty(str2, BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
                        if (info2 != null)
                        {
                            // On success both outputs are set: the member's PropertyInfo and the
                            // group object that owns it, which callers need for GetValue and
                            // SetValue. On failure the ref arguments keep their incoming values.
                            property = info2;
                            instance = obj2;
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        private void OnStateRestore(object sender, EventArgs e)
        {
            // The sender is cast to the holder type and its stored object to DocumentOptions, so
            // this handler fits only holders built by SaveState. The snapshot's groups are taken
            // over by reference.
            z0ZzZznpj stateHolder = (z0ZzZznpj) sender;
            DocumentOptions options = (DocumentOptions)stateHolder.z0kdk();
            this.behaviorOptions = options.behaviorOptions;
            this.editOptions = options.editOptions;
            this.securityOptions = options.securityOptions;
            this.viewOptions = options.viewOptions;
            // Invalidate runs only when a host is set and returns a non-null object, so restoring
            // options with no host just swaps the groups.
            if ((this.documentHost != null) && (this.documentHost.z0mak() != null))
            {
                this.documentHost.z0mak().Invalidate(true);
            }
        }

        internal void CopyTo(DocumentOptions target)
        {
            // Each non-null group is cloned into target. A null group here leaves target's
            // existing group as it was instead of setting it to null.
            if (this.securityOptions != null)
            {
                target.securityOptions = this.securityOptions.Clone();
            }
            if (this.viewOptions != null)
            {
                target.viewOptions = this.viewOptions.Clone();
            }
            if (this.behaviorOptions != null)
            {
                target.behaviorOptions = this.behaviorOptions.Clone();
            }
            if (this.editOptions != null)
            {
                target.editOptions = this.editOptions.Clone();
            }
        }

        internal DocumentViewOptions GetViewOptions()
        {
            if (this.viewOptions == null)
            {
                this.viewOptions = new DocumentViewOptions();
            }
            return this.viewOptions;
        }

        internal void ClearReferences()
        {
            // After this, the next property or Get*Options call creates default groups again, and
            // OnStateRestore no longer has a host to invalidate.
            this.behaviorOptions = null;
            this.editOptions = null;
            this.securityOptions = null;
            this.viewOptions = null;
            this.documentHost = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SaveToFile(string fileName)
        {
            // FileMode.Create replaces an existing file's contents. Serialization uses the runtime
            // type, as in LoadFromFile, and the stream goes to the same helper in the finally
            // block.
            if (string.IsNullOrEmpty(fileName))
            {
                throw new ArgumentNullException(z0ZzZzfhf.z0bdk);
            }
            FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write);
            try
            {
                new XmlSerializer(base.GetType()).Serialize(stream, this);
            }
            finally
            {
                if (stream != null)
                {
                    z0ZzZzpvg.z0zfk(stream);
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public DocumentOptions Clone()
        {
            // A typed wrapper over the explicit ICloneable.Clone, so it gives the same deep copy.
            return (DocumentOptions) ((ICloneable) this).Clone();
        }

        public void LoadFromAppSettings()
        {
            object obj2;
            PropertyInfo info;
            NameValueCollection settings = z0ZzZzqoj.z0zfk();
            // With no settings collection the method returns without changing anything.
            if (settings == null)
            {
                return;
            }
            // Keys are trimmed and lower-cased before matching. For example, "
            // RenraNia.Writer.ViewOptions.X " becomes group "viewoptions" and member "x", and
            // lookups below ignore case.
            string str = "renrania.writer.";
            foreach (string str2 in settings.AllKeys)
            {
                string str3 = str2.Trim().ToLower();
                if (!str3.StartsWith(str, StringComparison.CurrentCultureIgnoreCase))
                {
                    continue;
                }
                string str4 = settings[str2];
                try
                {
                    string str5;
                    string str6;
                    // After the prefix is removed, "viewoptions.x" splits at its first dot, as in
                    // FindProperty. Keys with no dot after the prefix, unknown groups and unknown
                    // members are skipped silently.
                    str3 = str3.Substring(str.Length);
                    int index = str3.IndexOf('.');
                    if (index <= 0)
                    {
                        continue;
                    }
                    str5 = str3.Substring(0, index).Trim();
                    str6 = str3.Substring(index + 1).Trim();
                    PropertyInfo property = base.GetType().GetProperty(str5, BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
                    if (property == null)
                    {
                        continue;
                    }
                    obj2 = property.GetValue(this, null);
                    if (obj2 == null)
                    {
                        continue;
                    }
                    info = obj2.GetType().GetProperty(str6, BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
                    if (info == null)
                    {
                        continue;
                    }
                    // Only members whose type has a TypeConverter that accepts strings are set. A
                    // value the converter rejects throws and is caught below.
                    TypeConverter converter = TypeDescriptor.GetConverter(info.PropertyType);
                    if (!converter.CanConvertFrom(typeof(string)))
                    {
                        continue;
                    }
                    object obj3 = converter.ConvertFrom(str4);
                    info.SetValue(obj2, obj3, null);
                }
                catch (Exception ex)
                {
                    // A failure is logged with the original key, the raw value and the exception
                    // message, and the loop moves on, so one bad setting does not stop the rest.
                    z0ZzZzbij.z0wdk().z0kdk(str2 + "£º" + str4 + " error:" + ex.Message);
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool SetOptionValue(string name, string value)
        {
            // A null or empty name raises ArgumentNullException, while an unknown name returns
            // false instead of throwing.
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException(z0ZzZzklf.z0jak);
            }
            PropertyInfo info = null;
            object obj2 = null;
            if (!this.FindProperty(name, ref info, ref obj2))
            {
                return false;
            }
            // A non-empty value for a Color member is parsed by a helper that also receives
            // Color.Black, and the call then reports true. Empty values and non-Color members go
            // to the general helper, whose result is returned.
            if (!string.IsNullOrEmpty(value) && info.PropertyType.Equals(typeof(Color)))
            {
                Color color = z0ZzZzxbj.z0zfk(value, Color.Black);
                info.SetValue(obj2, color, null);
                return true;
            }
            return z0ZzZzibj.z0ldk(obj2, info.Name, value, false);
        }

        public IDisposable SaveState()
        {
            // The snapshot is a deep clone taken at this moment, so later changes to this object
            // do not alter it. The restore handler is attached before z0ldk is called.
            z0ZzZznpj stateHolder = new z0ZzZznpj();
            stateHolder.z0zfk(this.Clone());
            stateHolder.z0sdk = new EventHandler(OnStateRestore);
            stateHolder.z0ldk();
            return stateHolder;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public string GetOptionValue(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException(z0ZzZzklf.z0jak);
            }
            PropertyInfo info = null;
            object instance = null;
            if (!this.FindProperty(name, ref info, ref instance))
            {
                return null;
            }
            // Null stands for an unknown name as well as a null or DBNull value, so callers cannot
            // tell these cases apart from the result.
            object obj2 = info.GetValue(instance, null);
            if (obj2 == null)
            {
                return null;
            }
            if (obj2 is DBNull)
            {
                return null;
            }
            // Color and DateTime values go through their own formatting helpers, and every other
            // value uses ToString.
            if (obj2 is Color)
            {
                return z0ZzZzxbj.z0zfk((Color) obj2);
            }
            if (obj2 is DateTime)
            {
                return z0ZzZzeoj.z0zfk((DateTime) obj2);
            }
            return obj2.ToString();
        }

        internal DocumentEditOptions GetEditOptions()
        {
            if (this.editOptions == null)
            {
                this.editOptions = new DocumentEditOptions();
            }
            return this.editOptions;
        }

        [ReadOnly(true), Browsable(true), DCDescription(typeof(DocumentOptions), "BehaviorOptions"), DCPublishAPI]
        public DocumentBehaviorOptions BehaviorOptions
        {
            // Assigning null through the setter is allowed, and the next read creates a fresh
            // default group instead of returning null. The other three group properties work the
            // same way.
            get
            {
                if (this.behaviorOptions == null)
                {
                    this.behaviorOptions = new DocumentBehaviorOptions();
                }
                return this.behaviorOptions;
            }
            set
            {
                this.behaviorOptions = value;
            }
        }

        [ReadOnly(true), DCPublishAPI, DCDescription(typeof(DocumentOptions), "EditOptions"), Browsable(true)]
        public DocumentEditOptions EditOptions
        {
            get
            {
                if (this.editOptions == null)
                {
                    this.editOptions = new DocumentEditOptions();
                }
                return this.editOptions;
            }
            set
            {
                this.editOptions = value;
            }
        }

        [DCPublishAPI, DCDescription(typeof(DocumentOptions), "SecurityOptions"), Browsable(true), ReadOnly(true)]
        public DocumentSecurityOptions SecurityOptions
        {
            get
            {
                if (this.securityOptions == null)
                {
                    this.securityOptions = new DocumentSecurityOptions();
                }
                return this.securityOptions;
            }
            set
            {
                this.securityOptions = value;
            }
        }

        /// <summary>
        /// ReadOnly(true) affects only designer display; code can still replace the whole group.
        /// The load and restore methods write the field directly and skip this setter.
        /// </summary>
        [DCPublishAPI, ReadOnly(true), DCDescription(typeof(DocumentOptions), "ViewOptions"), Browsable(true)]
        public DocumentViewOptions ViewOptions
        {
            get
            {
                if (this.viewOptions == null)
                {
                    this.viewOptions = new DocumentViewOptions();
                }
                return this.viewOptions;
            }
            set
            {
                this.viewOptions = value;
            }
        }
    }
}
