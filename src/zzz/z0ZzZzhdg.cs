/*
 * Gives reflective get and set access to a field that is identified by an attribute rather than by
 * name. z0zfk(object) maps an instance to its runtime type and answers from a per-type cache.
 * Otherwise it walks the type's fields and their attributes, looking for one with a digit at name
 * index 1 whose ToString equals a derived key. The setter and z0ldk pass null as the target for a
 * Type argument and the object for an instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;

namespace zzz;

[ComVisible(false)]
[EditorBrowsable(EditorBrowsableState.Never)]
[DebuggerNonUserCode]
public abstract class z0ZzZzhdg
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
        int num = 42984;
        if (fieldCache == null)
        {
            fieldCache = new Dictionary<object, object>();
        }
        // A null argument fails here with NullReferenceException. Mapping instances to their Type
        // lets all instances of one type share a cache entry.
        if (!(p0 is Type))
        {
            p0 = p0.GetType();
        }
        if (fieldCache.ContainsKey(p0))
        {
            return fieldCache[p0];
        }
        // (42984 + 45882) / 3 = 29622, so the key text is "29622".
        int num2 = (num - -45882) / 3;
        string text = num2.ToString();
        num = num2 * num2 + -45882;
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
