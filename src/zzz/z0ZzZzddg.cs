/*
 * Reads and writes a field chosen by attribute, through reflection, for any object or Type. Both
 * accessors go through z0zfk(object). It returns the cached FieldInfo for the argument's type, or
 * else scans that type's fields, and each field's attributes in turn, and caches the first match.
 * When nothing matches, the setter does nothing and z0ldk returns null, because both call through
 * a null-conditional.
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
public abstract class z0ZzZzddg
{
    /// <summary>
    /// Created on the first lookup and keyed by Type. Misses are not stored, so a type without a
    /// match is scanned again on every call.
    /// </summary>
    private static Dictionary<object, object> fieldCache;

    [DebuggerHidden]
    public static void z0zfk(object p0, object p1)
    {
        ((FieldInfo)z0zfk(p0))?.SetValue(p0 is Type ? null : p0, p1);
    }

    [DebuggerHidden]
    public static object z0zfk(object p0)
    {
        int num = 126579;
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
        // (126579 - 7119) / 3 = 39820, the string that an attribute's ToString must return.
        int num2 = (num - 7119) / 3;
        string text = num2.ToString();
        num = num2 * num2 + 7119;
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
