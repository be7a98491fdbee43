namespace zzz {
    /// <summary>
    /// Finds and caches one field per type that carries a matching marker attribute, and reads or
    /// writes its value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public abstract class z0ZzZzcvh {
        
        private static global::System.Collections.Generic.Dictionary<object, object> fieldCache;
        
        /// <summary>
        /// Stores p1 in the tagged field. With no match this is a silent no-op. A Type argument
        /// means a static target, and an instance field then makes the write throw.
        /// </summary>
        [global::System.Diagnostics.DebuggerHidden()]
        public static void z0zfk(object p0, object p1) {
            global::System.Reflection.FieldInfo field;
            field = ((global::System.Reflection.FieldInfo)(z0ZzZzcvh.z0zfk(p0)));
            if ((field != null)) {
                field.SetValue(((p0 is global::System.Type) 
                                    ? null
                                    : p0), p1);
            }
        }

        [global::System.Diagnostics.DebuggerHidden()]
        public static object z0zfk(object p0) {
            if ((z0ZzZzcvh.fieldCache == null)) {
                z0ZzZzcvh.fieldCache = new global::System.Collections.Generic.Dictionary<object, object>();
            }
            // Instances become their runtime type, so every cache key is a Type. A null p0 throws.
            if ((p0 is global::System.Type == false)) {
                p0 = p0.GetType();
            }
            if (z0ZzZzcvh.fieldCache.ContainsKey(p0)) {
                return z0ZzZzcvh.fieldCache[p0];
            }
            global::System.Reflection.FieldInfo[] fieldList;
            // Because of DeclaredOnly, only fields declared on this exact type are searched, never
            // base-type fields.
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
                    // The name must have at least two characters before its second one is indexed.
                    if (((attName != null) 
                                && (attName.Length > 1))) {
                        if (char.IsDigit(attName[1]) 
                                    && (att.ToString() == "11508")) {
                            // The first match in field and attribute order is kept. Misses are
                            // never stored, so an unmatched type is rescanned each time.
                            z0ZzZzcvh.fieldCache[p0] = field;
                            return field;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// A null result can mean no tagged field or a field whose value is null.
        /// </summary>
        [global::System.Diagnostics.DebuggerHidden()]
        public static object z0ldk(object p0) {
            global::System.Reflection.FieldInfo fieldObject;
            fieldObject = ((global::System.Reflection.FieldInfo)(z0ZzZzcvh.z0zfk(p0)));
            if ((fieldObject != null)) {
                return fieldObject.GetValue(((p0 is global::System.Type) 
                                    ? null
                                    : p0));
            }
            return null;
        }
    }
}
