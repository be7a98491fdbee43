namespace zzz {
    /// <summary>
    /// Looks up one field per type that is tagged with a marker attribute, and reads or writes that
    /// field's value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public abstract class z0ZzZzvvh {
        
        private static global::System.Collections.Generic.Dictionary<object, object> fieldCache;
        
        /// <summary>
        /// Writes p1 into the tagged field and does nothing when no field matches. Passing a Type
        /// targets a static field with a null target, so if the matched field is an instance field
        /// the write throws.
        /// </summary>
        [global::System.Diagnostics.DebuggerHidden()]
        public static void z0zfk(object p0, object p1) {
            global::System.Reflection.FieldInfo field;
            field = ((global::System.Reflection.FieldInfo)(z0ZzZzvvh.z0zfk(p0)));
            if ((field != null)) {
                field.SetValue(((p0 is global::System.Type) 
                                    ? null
                                    : p0), p1);
            }
        }

        [global::System.Diagnostics.DebuggerHidden()]
        public static object z0zfk(object p0) {
            if ((z0ZzZzvvh.fieldCache == null)) {
                z0ZzZzvvh.fieldCache = new global::System.Collections.Generic.Dictionary<object, object>();
            }
            // An instance is replaced by its runtime type, so the cache is always keyed by Type. A
            // null p0 throws here.
            if ((p0 is global::System.Type == false)) {
                p0 = p0.GetType();
            }
            if (z0ZzZzvvh.fieldCache.ContainsKey(p0)) {
                return z0ZzZzvvh.fieldCache[p0];
            }
            global::System.Reflection.FieldInfo[] fieldList;
            // DeclaredOnly means fields inherited from a base type are never found.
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
                    // The length check guards the read of the second character.
                    if (((attName != null) 
                                && (attName.Length > 1))) {
                        if (char.IsDigit(attName[1]) 
                                    && (att.ToString() == "32705")) {
                            // The first field and attribute that match win. Only hits are cached,
                            // so a type with no match is scanned again on every call.
                            z0ZzZzvvh.fieldCache[p0] = field;
                            return field;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Returns null both when no field matches and when the field holds null.
        /// </summary>
        [global::System.Diagnostics.DebuggerHidden()]
        public static object z0ldk(object p0) {
            global::System.Reflection.FieldInfo fieldObject;
            fieldObject = ((global::System.Reflection.FieldInfo)(z0ZzZzvvh.z0zfk(p0)));
            if ((fieldObject != null)) {
                return fieldObject.GetValue(((p0 is global::System.Type) 
                                    ? null
                                    : p0));
            }
            return null;
        }
    }
}
