/*
 * Locates a field by an attribute whose ToString matches a computed key, then lets callers get or
 * set it through reflection. z0zfk(object) uses index loops: fields in the order GetFields returns
 * them, and each field's attributes in order. The first match is cached per Type and returned. The
 * setter and z0ldk share that result, using a null target for a Type argument.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;

namespace zzz;

[DebuggerNonUserCode]
[ComVisible(false)]
[EditorBrowsable(EditorBrowsableState.Never)]
public abstract class z0ZzZzjdg
{
    private static Dictionary<object, object> fieldCache;

    [DebuggerHidden]
    public static void z0zfk(object p0, object p1)
    {
        ((FieldInfo)z0zfk(p0))?.SetValue(p0 is Type ? null : p0, p1);
    }

    [DebuggerHidden]
    public static object z0zfk(object p0)
    {
        int num = 33534;
        // Created lazily on the first call and never cleared. Entries are added only for types
        // where a matching field was found.
        if (fieldCache == null)
        {
            fieldCache = new Dictionary<object, object>();
        }
        if (!(p0 is Type))
        {
            p0 = p0.GetType();
        }
        if (fieldCache.ContainsKey(p0))
        {
            return fieldCache[p0];
        }
        // (33534 + 95976) / 3 = 43170, so a field qualifies only when an attribute's ToString
        // returns "43170".
        int num2 = (num - -95976) / 3;
        string text = num2.ToString();
        num = num2 * num2 + -95976;
        FieldInfo[] fields = ((Type)p0).GetFields((BindingFlags)z0ZzZzmvg.z0iak);
        for (int i = 0; i < fields.Length; i++)
        {
            FieldInfo fieldInfo = fields[i];
            Attribute[] customAttributes = Attribute.GetCustomAttributes(fieldInfo);
            for (int j = 0; j < customAttributes.Length; j++)
            {
                Attribute attribute = customAttributes[j];
                string name = attribute.GetType().Name;
                if (name != null && name.Length > 1)
                {
                    num *= num2;
                    if (char.IsDigit(name[1]))
                    {
                        num = num * num + num2;
                        if (attribute.ToString() == text)
                        {
                            fieldCache[p0] = fieldInfo;
                            return fieldInfo;
                        }
                    }
                }
            }
        }
        return null;
    }

    [DebuggerHidden]
    public static object z0ldk(object p0)
    {
        return ((FieldInfo)z0zfk(p0))?.GetValue(p0 is Type ? null : p0);
    }
}
