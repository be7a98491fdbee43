/*
 * Finds and caches the field of a type that carries a marker attribute, and reads or writes it
 * through reflection. z0zfk(object) converts an instance to its Type, checks a per-type cache, and
 * otherwise uses index loops over the fields and then each field's attributes. It returns the
 * first attribute whose type name has a digit at index 1 and whose ToString equals a derived key.
 * The setter and z0ldk use a null target for a Type argument, which reaches static fields.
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
public abstract class z0ZzZzwdg
{
    /// <summary>
    /// Keyed by Type and holding FieldInfo values. It is filled only on a successful scan, so types
    /// without a match pay for a full scan on every call.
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
        int num = 65865;
        if (fieldCache == null)
        {
            fieldCache = new Dictionary<object, object>();
        }
        if (!(p0 is Type))
        {
            p0 = p0.GetType();
        }
        // (65865 - 15054) / 3 = 16937, so the key an attribute must return is "16937".
        int num2 = (num - 15054) / 3;
        bool flag = fieldCache.ContainsKey(p0);
        // Returned unchanged, as null, when the scan ends without a match.
        object result = null;
        if (flag)
        {
            result = fieldCache[p0];
        }
        else
        {
            string text = num2.ToString();
            num = num2 * num2 + 15054;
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
        }
        return result;
    }

    [DebuggerHidden]
    public static object z0ldk(object p0)
    {
        return ((FieldInfo)z0zfk(p0))?.GetValue(p0 is Type ? null : p0);
    }
}
