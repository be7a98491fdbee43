/*
 * Copies settings objects to and from an object-and-property token stream. The readers walk a
 * z0ZzZzhsk token by token and copy recognised property values into an object the caller supplies.
 * The writers emit key/value pairs to a z0ZzZzvij between an opening and a closing call. Keys on
 * both sides come from z0ZzZzaek fields, so a reader and a writer for the same type agree only
 * while they use the same fields. Writers skip values their conditions treat as defaults by
 * default, so readers leave any property absent from the input at the value the target already
 * holds.
 */
namespace zzz
{
    using System;
    using RenraNia.Writer;
    using RenraNia.Writer.Dom;
    using RenraNia.Writer.Security;
    
    
    public partial class WebWriterJsonSerializer
    {
        
        /// <summary>
        /// Returns null when reader.z0cfk() returns false or the reader does not then report
        /// StartObject, so an empty stream yields null rather than an exception. Otherwise a new
        /// DocumentViewOptions is filled by the SubDocumentSettings reader overload, and properties
        /// missing from the input keep their constructor values.
        /// </summary>
        public static DocumentViewOptions z0hdk(z0ZzZzhsk reader)
        {
            if (reader == null)
            {
                throw new ArgumentNullException(z0ZzZzrhf.z0dak);
            }
            if (reader.z0cfk())
            {
                if (reader.z0idk() == z0ZzZzfsk.StartObject)
                {
                    DocumentViewOptions options = new DocumentViewOptions();
                    z0zfk(reader, options);
                    return options;
                }
            }
            return null;
        }
        
        /// <summary>
        /// Fills the eight SubDocumentSettings properties that the matching writer emits, using the
        /// same z0ZzZzaek keys.
        /// </summary>
        public static void z0zfk(
                    z0ZzZzhsk reader, 
                    SubDocumentSettings settings)
        {
            if (reader == null)
            {
                throw new ArgumentNullException(z0ZzZzrhf.z0dak);
            }
            if (settings == null)
            {
                throw new ArgumentNullException(z0ZzZzzzg.z0edk);
            }
            // Precondition: the reader must already report StartObject. Otherwise nothing is read
            // and settings is left unchanged.
            bool isObject = (reader.z0idk() == z0ZzZzfsk.StartObject);
            if (isObject == false)
            {
                return;
            }
            // The loop ends on EndObject or when z0cfk() returns false, so a truncated stream ends
            // quietly with whatever was read so far.
            while (reader.z0cfk())
            {
                if (reader.z0idk() == z0ZzZzfsk.EndObject)
                {
                    return;
                }
                // Only property-name tokens start a key/value pair. Any other token is passed
                // over.
                if (reader.z0idk() != z0ZzZzfsk.PropertyName)
                {
                    continue;
                }
                // The name is taken before z0cfk() is called again, because the value is read from
                // the reader only after that second call.
                string name = ((string)(reader.z0cdk()));
                // If that call fails, the loop condition calls z0cfk() again and the stream ends
                // the loop.
                if (reader.z0cfk() == false)
                {
                    continue;
                }
                if (name == null)
                {
                    continue;
                }
                // Unknown names match no branch, so their value is ignored and the loop moves on.
                if (name == z0ZzZzaek.z0qwk)
                {
                    // Convert.ToBoolean throws FormatException or InvalidCastException when the
                    // value cannot be converted. The exception is not caught here, so it leaves
                    // the method with settings partly filled.
                    settings.AllowSave = System.Convert.ToBoolean(reader.z0cdk());
                }
                else if (name == z0ZzZzaek.z0dck)
                {
                    settings.EnablePermission = System.Convert.ToBoolean(reader.z0cdk());
                }
                else if (name == z0ZzZzaek.z0cbk)
                {
                    settings.Locked = System.Convert.ToBoolean(reader.z0cdk());
                }
                else if (name == z0ZzZzaek.z0rok)
                {
                    settings.NewPage = System.Convert.ToBoolean(reader.z0cdk());
                }
                else if (name == z0ZzZzaek.z0yik)
                {
                    settings.Readonly = System.Convert.ToBoolean(reader.z0cdk());
                }
                else if (name == z0ZzZzaek.z0sik)
                {
                    // The writer emits SubDocumentSpacing as text via ToString(), and
                    // Convert.ToSingle parses such text back. Both use the current culture, so
                    // "1.5" written under one culture may fail or change under another.
                    settings.SubDocumentSpacing = System.Convert.ToSingle(reader.z0cdk());
                }
                else if (name == z0ZzZzaek.z0fwk)
                {
                    settings.BackColorValue = System.Convert.ToString(reader.z0cdk());
                }
                else if (name == z0ZzZzaek.z0vrk)
                {
                    settings.BorderColorValue = System.Convert.ToString(reader.z0cdk());
                }
            }
        }
        
        /// <summary>
        /// Returns null when z0ldk rejects the text. Otherwise it wraps the text in a StringReader
        /// and passes it to the reader-based z0kdk overload.
        /// </summary>
        public static zzz.MergeDocumentFileArgs z0kdk(string text)
        {
            if (z0ldk(text) == false)
            {
                return null;
            }
            return z0kdk(new z0ZzZzhsk(new System.IO.StringReader(text)));
        }
        
        /// <summary>
        /// Writes a DocumentSecurityOptions as one object. With skipDefaultValues true, each scalar
        /// is written only when it differs from the value its condition treats as default. For
        /// example, AutoEnablePermissionWhenUserLogin is written only when false,
        /// RealDeleteOwnerContent only when true, and CAServerPort only when non-zero.
        /// </summary>
        public static void z0zfk(
                    z0ZzZzvij writer, 
                    DocumentSecurityOptions options, 
                    bool skipDefaultValues = true)
        {
            if (options == null)
            {
                throw new ArgumentNullException(z0ZzZzzzg.z0edk);
            }
            if (writer == null)
            {
                throw new ArgumentNullException(z0ZzZzmxg.z0jak);
            }
            // Every property written below sits between this z0lw(null) call and the closing
            // z0kw() call. Nested values sit between z0fw(key) and z0gw().
            writer.z0lw(null);
            if (skipDefaultValues == false || options.AutoEnablePermissionWhenUserLogin == false)
            {
                writer.z0zfk(zzz.z0ZzZzaek.z0nwk, options.AutoEnablePermissionWhenUserLogin);
            }
            if (skipDefaultValues == false || options.z0ddk() == false)
            {
                writer.z0zfk(zzz.z0ZzZzaek.z0ntk, options.z0ddk());
            }
            if (skipDefaultValues == false || options.CAServerIP != null)
            {
                writer.z0ldk(zzz.z0ZzZzaek.z0gqk, options.CAServerIP);
            }
            // The port is written as a string. With skipDefaultValues true, a port of 0 emits no
            // key at all.
            if (skipDefaultValues == false || options.CAServerPort != 0)
            {
                writer.z0zfk(zzz.z0ZzZzaek.z0rsk, options.CAServerPort.ToString());
            }
            if (skipDefaultValues == false || options.CreatorTipFormatString != null)
            {
                writer.z0ldk(zzz.z0ZzZzaek.z0muk, options.CreatorTipFormatString);
            }
            if (skipDefaultValues == false || options.DeleterTipFormatString != null)
            {
                writer.z0ldk(zzz.z0ZzZzaek.z0tok, options.DeleterTipFormatString);
            }
            if (skipDefaultValues == false || options.z0jdk())
            {
                writer.z0zfk(zzz.z0ZzZzaek.z0wmk, options.z0jdk());
            }
            if (skipDefaultValues == false || options.z0hdk())
            {
                writer.z0zfk(zzz.z0ZzZzaek.z0dck, options.z0hdk());
            }
            if (skipDefaultValues == false || options.PowerfulSignDocument == false)
            {
                writer.z0zfk(zzz.z0ZzZzaek.z0uxk, options.PowerfulSignDocument);
            }
            if (skipDefaultValues == false || options.RealDeleteOwnerContent)
            {
                writer.z0zfk(zzz.z0ZzZzaek.z0xok, options.RealDeleteOwnerContent);
            }
            if (skipDefaultValues == false || options.ShowFlagForOnlySoftwareSign == false)
            {
                writer.z0zfk(zzz.z0ZzZzaek.z0auk, options.ShowFlagForOnlySoftwareSign);
            }
            if (skipDefaultValues == false || options.z0adk())
            {
                writer.z0zfk(zzz.z0ZzZzaek.z0qak, options.z0adk());
            }
            if (skipDefaultValues == false || options.z0ldk() == false)
            {
                writer.z0zfk(zzz.z0ZzZzaek.z0ppk, options.z0ldk());
            }
            if (skipDefaultValues == false || options.z0gdk())
            {
                writer.z0zfk(zzz.z0ZzZzaek.z0hrk, options.z0gdk());
            }
            if (skipDefaultValues == false || options.z0zfk() == false)
            {
                writer.z0zfk(zzz.z0ZzZzaek.z0tnk, options.z0zfk());
            }
            // This value is written only when z0kdk() is not 1. It is cast to DCCAMode and passed
            // together with the value from z0ZzZzsxg.z0zfk.
            if (skipDefaultValues == false || options.z0kdk() != 1)
            {
                writer.z0zfk(
                    zzz.z0ZzZzaek.z0tvk_jiejie20250110151206, 
                    z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0bjj),
                    (DCCAMode)(options.z0kdk()));
            }
            // Nested objects ignore skipDefaultValues when deciding whether to appear: each is
            // written only when non-null. The flag is passed on, so the nested writer applies the
            // same skipping rule to its own properties.
            if (options.z0sdk() != null)
            {
                writer.z0fw(zzz.z0ZzZzaek.z0huk);
                z0zfk(writer, options.z0sdk(), skipDefaultValues);
                writer.z0gw();
            }
            if (options.TrackVisibleLevel1 != null)
            {
                writer.z0fw(zzz.z0ZzZzaek.z0zyk);
                z0zfk(writer, options.TrackVisibleLevel1, skipDefaultValues);
                writer.z0gw();
            }
            if (options.TrackVisibleLevel2 != null)
            {
                writer.z0fw(zzz.z0ZzZzaek.z0onk);
                z0zfk(writer, options.TrackVisibleLevel2, skipDefaultValues);
                writer.z0gw();
            }
            if (options.TrackVisibleLevel3 != null)
            {
                writer.z0fw(zzz.z0ZzZzaek.z0lak);
                z0zfk(writer, options.TrackVisibleLevel3, skipDefaultValues);
                writer.z0gw();
            }
            // Closes the object opened by z0lw(null). This happens even when no property passed
            // its condition.
            writer.z0kw();
        }
        
        /// <summary>
        /// Fills an XMLWebOptions from the reader. It uses the same positioning and loop rules as
        /// the SubDocumentSettings reader, except that keys are matched by object identity rather
        /// than string equality.
        /// </summary>
        public static void z0zfk(
                            z0ZzZzhsk reader, 
                            zzz.XMLWebOptions info)
        {
            if (reader == null)
            {
                throw new ArgumentNullException(z0ZzZzrhf.z0dak);
            }
            if (info == null)
            {
                throw new ArgumentNullException(z0ZzZzzzg.z0edk);
            }
            bool isObject = (reader.z0idk() == z0ZzZzfsk.StartObject);
            if (isObject == false)
            {
                return;
            }
            while (reader.z0cfk())
            {
                if (reader.z0idk() == z0ZzZzfsk.EndObject)
                {
                    return;
                }
                if (reader.z0idk() != z0ZzZzfsk.PropertyName)
                {
                    continue;
                }
                // The raw name is passed through z0ZzZzaek.z0zfk. The object it returns is kept as
                // the key, and a null key means the pair is skipped.
                System.Object key = zzz.z0ZzZzaek.z0zfk((string)(reader.z0cdk()));
                if (reader.z0cfk() == false)
                {
                    continue;
                }
                if (key == null)
                {
                    continue;
                }
                // The == on object operands compares references. A branch matches only when
                // z0ZzZzaek.z0zfk returned the very same object as the field, not just an equal
                // string.
                if ((key == (object)zzz.z0ZzZzaek.z0vyk))
                {
                    // Every field of XMLWebOptions except DocumentInfos is stored as a string,
                    // whatever token type the value had.
                    info.BottomMargin = System.Convert.ToString(reader.z0cdk());
                }
                else if ((key == (object)zzz.z0ZzZzaek.z0mak))
                {
                    info.DocumentAtributes = System.Convert.ToString(reader.z0cdk());
                }
                else if ((key == (object)zzz.z0ZzZzaek.z0vbk))
                {
                    info.DocumentHtml = System.Convert.ToString(reader.z0cdk());
                }
                else if ((key == (object)zzz.z0ZzZzaek.z0oyk))
                {
                    info.FooterDistance = System.Convert.ToString(reader.z0cdk());
                }
                else if ((key == (object)zzz.z0ZzZzaek.z0wsk))
                {
                    info.GutterPosition = System.Convert.ToString(reader.z0cdk());
                }
                else if ((key == (object)zzz.z0ZzZzaek.z0cqk))
                {
                    info.GutterStyle = System.Convert.ToString(reader.z0cdk());
                }
                else if ((key == (object)zzz.z0ZzZzaek.z0yxk))
                {
                    info.HeaderDistance = System.Convert.ToString(reader.z0cdk());
                }
                else if ((key == (object)zzz.z0ZzZzaek.z0rpk))
                {
                    info.Landscape = System.Convert.ToString(reader.z0cdk());
                }
                else if ((key == (object)zzz.z0ZzZzaek.z0byk))
                {
                    info.LeftMargin = System.Convert.ToString(reader.z0cdk());
                }
                else if ((key == (object)zzz.z0ZzZzaek.z0nnk))
                {
                    info.PaperHeight = System.Convert.ToString(reader.z0cdk());
                }
                else if ((key == (object)zzz.z0ZzZzaek.z0zrk))
                {
                    info.PaperKind = System.Convert.ToString(reader.z0cdk());
                }
                else if ((key == (object)zzz.z0ZzZzaek.z0dnk))
                {
                    info.PaperWidth = System.Convert.ToString(reader.z0cdk());
                }
                else if ((key == (object)zzz.z0ZzZzaek.z0jpk))
                {
                    info.RightMargin = System.Convert.ToString(reader.z0cdk());
                }
                else if ((key == (object)zzz.z0ZzZzaek.z0iyk))
                {
                    info.ShowGutterLine = System.Convert.ToString(reader.z0cdk());
                }
                else if ((key == (object)zzz.z0ZzZzaek.z0kck))
                {
                    info.SwapGutter = System.Convert.ToString(reader.z0cdk());
                }
                else if ((key == (object)zzz.z0ZzZzaek.z0mck))
                {
                    info.TopMargin = System.Convert.ToString(reader.z0cdk());
                }
                else if ((key == (object)zzz.z0ZzZzaek.z0emk))
                {
                    info.Watermark = System.Convert.ToString(reader.z0cdk());
                }
                else if ((key == (object)zzz.z0ZzZzaek.z0hxk))
                {
                    info.WebOptions = System.Convert.ToString(reader.z0cdk());
                }
                else if ((key == (object)zzz.z0ZzZzaek.z0kzk))
                {
                    // DocumentInfos is set only when its value is an object. Its contents are read
                    // by the DocumentInfo overload of z0zfk, which consumes them from this same
                    // reader.
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        DocumentInfo documentInfo = new DocumentInfo();
                        z0zfk(reader, documentInfo);
                        info.DocumentInfos = documentInfo;
                    }
                }
            }
        }
        
        /// <summary>
        /// Writes a ListItem as one object using the same default-skipping scheme as the other
        /// writers. Most members are written only when non-null.
        /// </summary>
        public static void z0zfk(
                    z0ZzZzvij writer, 
                    RenraNia.Writer.Data.ListItem item, 
                    bool skipDefaultValues = true)
        {
            if (item == null)
            {
                throw new ArgumentNullException(z0ZzZzzzg.z0edk);
            }
            if (writer == null)
            {
                throw new ArgumentNullException(z0ZzZzmxg.z0jak);
            }
            writer.z0lw(null);
            // With skipDefaultValues true, the value from item.z0kdk() is written only when it
            // differs from the fixed DateTime this line constructs.
            if (skipDefaultValues == false || item.z0kdk() != new System.DateTime(1980, 1, 1))
            {
                writer.z0zfk(zzz.z0ZzZzaek.z0yyk, item.z0kdk());
            }
            if (skipDefaultValues == false || item.EntryID != null)
            {
                writer.z0ldk(zzz.z0ZzZzaek.z0bwk, item.EntryID);
            }
            if (skipDefaultValues == false || item.z0zfk() != null)
            {
                writer.z0ldk(zzz.z0ZzZzaek.z0bnk, item.z0zfk());
            }
            if (skipDefaultValues == false || item.ID != null)
            {
                writer.z0ldk(zzz.z0ZzZzaek.z0dak, item.ID);
            }
            // The value from z0sdk() is written as text via ToString(), and only when it is
            // non-zero.
            if (skipDefaultValues == false || item.z0sdk() != 0)
            {
                writer.z0zfk(zzz.z0ZzZzaek.z0ptk, item.z0sdk().ToString());
            }
            if (skipDefaultValues == false || item.z0gdk())
            {
                writer.z0zfk(zzz.z0ZzZzaek.z0qck, item.z0gdk());
            }
            if (skipDefaultValues == false || item.z0ydk() != null)
            {
                writer.z0ldk(zzz.z0ZzZzaek.z0yqk, item.z0ydk());
            }
            if (skipDefaultValues == false || item.z0hdk() != null)
            {
                writer.z0ldk(zzz.z0ZzZzaek.z0ynk, item.z0hdk());
            }
            if (skipDefaultValues == false || item.z0edk() != null)
            {
                writer.z0ldk(zzz.z0ZzZzaek.z0rek, item.z0edk());
            }
            if (skipDefaultValues == false || item.z0ldk() != null)
            {
                writer.z0ldk(zzz.z0ZzZzaek.z0mpk, item.z0ldk());
            }
            if (skipDefaultValues == false || item.z0wdk() != null)
            {
                writer.z0ldk(zzz.z0ZzZzaek.z0prk, item.z0wdk());
            }
            if (skipDefaultValues == false || item.z0jdk() != null)
            {
                writer.z0ldk(zzz.z0ZzZzaek.z0hak, item.z0jdk());
            }
            if (skipDefaultValues == false || item.z0adk() != null)
            {
                writer.z0ldk(zzz.z0ZzZzaek.z0ttk, item.z0adk());
            }
            if (skipDefaultValues == false || item.z0rdk() != null)
            {
                writer.z0ldk(zzz.z0ZzZzaek.z0dbk, item.z0rdk());
            }
            writer.z0kw();
        }
        
        /// <summary>
        /// Returns null when z0ldk rejects the text. Otherwise the text is parsed through the
        /// reader-based z0zfk overload that returns a UserHistoryInfo.
        /// </summary>
        public static UserHistoryInfo z0jdk(string text)
        {
            if (z0ldk(text) == false)
            {
                return null;
            }
            return z0zfk(new z0ZzZzhsk(new System.IO.StringReader(text)));
        }
        
        /// <summary>
        /// Writes a SubDocumentSettings using the keys that the SubDocumentSettings reader matches.
        /// For example, AllowSave=true, Locked=true and SubDocumentSpacing=0 with skipDefaultValues
        /// true emit only the Locked key. With skipDefaultValues false, all eight keys are written.
        /// </summary>
        public static void z0zfk(
                            z0ZzZzvij writer, 
                            SubDocumentSettings settings, 
                            bool skipDefaultValues = true)
        {
            if (settings == null)
            {
                throw new ArgumentNullException(z0ZzZzzzg.z0edk);
            }
            if (writer == null)
            {
                throw new ArgumentNullException(z0ZzZzmxg.z0jak);
            }
            writer.z0lw(null);
            // AllowSave is the one flag here whose skipped value is true, so it appears in the
            // output only when it is false.
            if (skipDefaultValues == false || settings.AllowSave == false)
            {
                writer.z0zfk(zzz.z0ZzZzaek.z0qwk, settings.AllowSave);
            }
            if (skipDefaultValues == false || settings.EnablePermission)
            {
                writer.z0zfk(zzz.z0ZzZzaek.z0dck, settings.EnablePermission);
            }
            if (skipDefaultValues == false || settings.Locked)
            {
                writer.z0zfk(zzz.z0ZzZzaek.z0cbk, settings.Locked);
            }
            if (skipDefaultValues == false || settings.NewPage)
            {
                writer.z0zfk(zzz.z0ZzZzaek.z0rok, settings.NewPage);
            }
            if (skipDefaultValues == false || settings.Readonly)
            {
                writer.z0zfk(zzz.z0ZzZzaek.z0yik, settings.Readonly);
            }
            // The float is compared exactly with 0f, so any non-zero spacing, however small, is
            // written. It is written as a current-culture string.
            if (skipDefaultValues == false || settings.SubDocumentSpacing != 0f)
            {
                writer.z0zfk(zzz.z0ZzZzaek.z0sik, settings.SubDocumentSpacing.ToString());
            }
            if (skipDefaultValues == false || settings.BackColorValue != null)
            {
                writer.z0ldk(zzz.z0ZzZzaek.z0fwk, settings.BackColorValue);
            }
            if (skipDefaultValues == false || settings.BorderColorValue != null)
            {
                writer.z0ldk(zzz.z0ZzZzaek.z0vrk, settings.BorderColorValue);
            }
            // Closes the object opened by z0lw(null). This happens even when every property was
            // skipped, so the output is still a complete object.
            writer.z0kw();
        }
    }
}
