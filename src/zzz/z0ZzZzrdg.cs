/*
 * Looks up, caches, reads and writes a field of a type that is marked by a special attribute.
 * z0zfk(object) resolves the argument's Type and returns a cached FieldInfo if there is one.
 * Otherwise it scans fields and attributes for a type name with a digit at index 1 and a ToString
 * equal to a derived key. A miss returns null, which makes the setter a no-op and makes z0ldk
 * return null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;

namespace zzz;

[DebuggerNonUserCode]
[EditorBrowsable(EditorBrowsableState.Never)]
[ComVisible(false)]
public abstract class z0ZzZzrdg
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
        int num = 61084;
        if (fieldCache == null)
        {
            fieldCache = new Dictionary<object, object>();
        }
        if (!(p0 is Type))
        {
            p0 = p0.GetType();
        }
        // A cache hit returns before any key arithmetic or reflection. The cached value is never
        // null, because only matches are stored.
        if (fieldCache.ContainsKey(p0))
        {
            return fieldCache[p0];
        }
        // (61084 + 31517) / 3 = 30867, the text a marker attribute must produce.
        int num2 = (num - -31517) / 3;
        string text = num2.ToString();
        num = num2 * num2 + -31517;
        FieldInfo[] fields = ((Type)p0).GetFields((BindingFlags)z0ZzZzmvg.z0iak);
        foreach (FieldInfo fieldInfo in fields)
        {
            Attribute[] customAttributes = Attribute.GetCustomAttributes(fieldInfo);
            foreach (Attribute attribute in customAttributes)
            {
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
