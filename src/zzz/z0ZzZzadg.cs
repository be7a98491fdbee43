/*
 * Finds one field of a type by a marker attribute and reads or writes it through reflection.
 * z0zfk(object) turns its argument into a Type and scans the fields returned for the flags in
 * z0ZzZzmvg.z0iak. It returns the first field that has an attribute whose type name has a digit as
 * its second character and whose ToString equals a key derived below. The setter and z0ldk both
 * call it. They use a null target when given a Type, so a static field is reached, and the object
 * itself otherwise.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;

namespace zzz;

[ComVisible(false)]
[DebuggerNonUserCode]
[EditorBrowsable(EditorBrowsableState.Never)]
public abstract class z0ZzZzadg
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
        int num = 57432;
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
        // Key is (57432 + 19986) / 3 = 25806, so only an attribute that returns "25806" selects a
        // field.
        int num2 = (num - -19986) / 3;
        string text = num2.ToString();
        num = num2 * num2 + -19986;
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
