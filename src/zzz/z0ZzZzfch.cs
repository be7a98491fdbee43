namespace zzz {
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public abstract class z0ZzZzfch {
        
        private static global::System.Collections.Generic.Dictionary<object, object> fieldCache;
        
        /// <summary>
        /// Puts p1 into the tagged field and does nothing if none is found. Passing a Type means a
        /// static write, which throws for a matched instance field.
        /// </summary>
        [global::System.Diagnostics.DebuggerHidden()]
        public static void z0zfk(object p0, object p1) {
            global::System.Reflection.FieldInfo field;
            field = ((global::System.Reflection.FieldInfo)(z0ZzZzfch.z0zfk(p0)));
            if ((field != null)) {
                field.SetValue(((p0 is global::System.Type) 
                                    ? null
                                    : p0), p1);
            }
        }

        [global::System.Diagnostics.DebuggerHidden()]
        public static object z0zfk(object p0) {
            if ((z0ZzZzfch.fieldCache == null)) {
                z0ZzZzfch.fieldCache = new global::System.Collections.Generic.Dictionary<object, object>();
            }
            // Instances are mapped to their runtime type, so cache keys are always types. Null
            // throws here.
            if ((p0 is global::System.Type == false)) {
                p0 = p0.GetType();
            }
            if (z0ZzZzfch.fieldCache.ContainsKey(p0)) {
                return z0ZzZzfch.fieldCache[p0];
            }
            global::System.Reflection.FieldInfo[] fieldList;
            // DeclaredOnly means base-type fields are never considered.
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
                    // Ensures the name has a second character before it is indexed.
                    if (((attName != null) 
                                && (attName.Length > 1))) {
                        if (char.IsDigit(attName[1]) 
                                    && (att.ToString() == "38576")) {
                            // The first matching field and attribute are used. Nothing is cached
                            // for a miss, so unmatched types are searched again on every call.
                            z0ZzZzfch.fieldCache[p0] = field;
                            return field;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// A null result covers both a missing field and a field whose value is null.
        /// </summary>
        [global::System.Diagnostics.DebuggerHidden()]
        public static object z0ldk(object p0) {
            global::System.Reflection.FieldInfo fieldObject;
            fieldObject = ((global::System.Reflection.FieldInfo)(z0ZzZzfch.z0zfk(p0)));
            if ((fieldObject != null)) {
                return fieldObject.GetValue(((p0 is global::System.Type) 
                                    ? null
                                    : p0));
            }
            return null;
        }
    }
}
