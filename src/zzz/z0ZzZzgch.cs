namespace zzz {
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public abstract class z0ZzZzgch {
        
        private static global::System.Collections.Generic.Dictionary<object, object> fieldCache;
        
        /// <summary>
        /// Writes p1 to the tagged field and is a no-op without a match. A Type argument writes a
        /// static field, and an instance field matched that way makes the write throw.
        /// </summary>
        [global::System.Diagnostics.DebuggerHidden()]
        public static void z0zfk(object p0, object p1) {
            global::System.Reflection.FieldInfo field;
            field = ((global::System.Reflection.FieldInfo)(z0ZzZzgch.z0zfk(p0)));
            if ((field != null)) {
                field.SetValue(((p0 is global::System.Type) 
                                    ? null
                                    : p0), p1);
            }
        }

        [global::System.Diagnostics.DebuggerHidden()]
        public static object z0zfk(object p0) {
            if ((z0ZzZzgch.fieldCache == null)) {
                z0ZzZzgch.fieldCache = new global::System.Collections.Generic.Dictionary<object, object>();
            }
            // Any non-Type argument becomes its runtime type, so the cache is keyed only by types.
            // A null argument throws.
            if ((p0 is global::System.Type == false)) {
                p0 = p0.GetType();
            }
            if (z0ZzZzgch.fieldCache.ContainsKey(p0)) {
                return z0ZzZzgch.fieldCache[p0];
            }
            global::System.Reflection.FieldInfo[] fieldList;
            // DeclaredOnly excludes fields inherited from base types.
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
                    // The length check protects the read of the second character of the type name.
                    if (((attName != null) 
                                && (attName.Length > 1))) {
                        if (char.IsDigit(attName[1]) 
                                    && (att.ToString() == "38042")) {
                            // The first field and attribute pair that matches wins. Only hits are
                            // cached, and a type without a match is rescanned each call.
                            z0ZzZzgch.fieldCache[p0] = field;
                            return field;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Null comes back both when nothing matches and when the field's value is null.
        /// </summary>
        [global::System.Diagnostics.DebuggerHidden()]
        public static object z0ldk(object p0) {
            global::System.Reflection.FieldInfo fieldObject;
            fieldObject = ((global::System.Reflection.FieldInfo)(z0ZzZzgch.z0zfk(p0)));
            if ((fieldObject != null)) {
                return fieldObject.GetValue(((p0 is global::System.Type) 
                                    ? null
                                    : p0));
            }
            return null;
        }
    }
}
