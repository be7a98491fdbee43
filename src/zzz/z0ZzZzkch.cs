namespace zzz {
    /// <summary>
    /// Per-type cached lookup of the one field tagged with a matching marker attribute, plus a
    /// setter and a getter that use it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public abstract class z0ZzZzkch {
        
        private static global::System.Collections.Generic.Dictionary<object, object> fieldCache;
        
        /// <summary>
        /// Assigns p1 to the tagged field and does nothing if none matches. A Type argument means a
        /// static write, which throws if the matched field is an instance field.
        /// </summary>
        [global::System.Diagnostics.DebuggerHidden()]
        public static void z0zfk(object p0, object p1) {
            global::System.Reflection.FieldInfo field;
            field = ((global::System.Reflection.FieldInfo)(z0ZzZzkch.z0zfk(p0)));
            if ((field != null)) {
                field.SetValue(((p0 is global::System.Type) 
                                    ? null
                                    : p0), p1);
            }
        }

        [global::System.Diagnostics.DebuggerHidden()]
        public static object z0zfk(object p0) {
            if ((z0ZzZzkch.fieldCache == null)) {
                z0ZzZzkch.fieldCache = new global::System.Collections.Generic.Dictionary<object, object>();
            }
            // Instances are replaced by their runtime type, so the cache always holds types as
            // keys. A null argument throws.
            if ((p0 is global::System.Type == false)) {
                p0 = p0.GetType();
            }
            if (z0ZzZzkch.fieldCache.ContainsKey(p0)) {
                return z0ZzZzkch.fieldCache[p0];
            }
            global::System.Reflection.FieldInfo[] fieldList;
            // DeclaredOnly limits the scan to fields declared on this type and skips inherited
            // ones.
            fieldList = ((global::System.Type)(p0)).GetFields(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.DeclaredOnly);
            int index;
            index = 0;
            for (
            ; (index < fieldList.Length); 
            index = (index + 1)) {
                global::System.Reflection.FieldInfo field;
                field = fieldList[index];
                global::System.Attribute[] atts;
                atts = global::System.Attribute.GetCustomAttributes(field);
                int i;
                i = 0;
                for (
                ; (i < atts.Length); 
                i = (i + 1)) {
                    global::System.Attribute att;
                    att = atts[i];
                    string attName;
                    attName = att.GetType().Name;
                    // The length check comes first so that reading the second character cannot go
                    // out of range.
                    if (((attName != null) 
                                && (attName.Length > 1))) {
                        if (char.IsDigit(attName[1]) 
                                    && (att.ToString() == "43880")) {
                            // The first match in field, then attribute, order is taken. Misses are
                            // not cached, so unmatched types are scanned on every call.
                            z0ZzZzkch.fieldCache[p0] = field;
                            return field;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// A null return does not tell apart a missing field from a field holding null.
        /// </summary>
        [global::System.Diagnostics.DebuggerHidden()]
        public static object z0ldk(object p0) {
            global::System.Reflection.FieldInfo fieldObject;
            fieldObject = ((global::System.Reflection.FieldInfo)(z0ZzZzkch.z0zfk(p0)));
            if ((fieldObject != null)) {
                return fieldObject.GetValue(((p0 is global::System.Type) 
                                    ? null
                                    : p0));
            }
            return null;
        }
    }
}
