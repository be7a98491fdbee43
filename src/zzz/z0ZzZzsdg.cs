/*
 * Resolves a field through an attribute marker and gives static or instance get and set access to
 * it through reflection. z0zfk(object) reduces instances to their Type, then either takes the
 * FieldInfo from a per-type cache or scans the type's fields and their attributes. The first
 * attribute with a digit as the second character of its type name and a matching ToString decides
 * the field. The setter and z0ldk then apply it with a null target for a Type.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace zzz;

[ComVisible(false)]
[DebuggerNonUserCode]
[EditorBrowsable(EditorBrowsableState.Never)]
public abstract class z0ZzZzsdg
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
        int num = 91865;
        if (fieldCache == null)
        {
            fieldCache = new Dictionary<object, object>();
        }
        if (!(p0 is Type))
        {
            p0 = p0.GetType();
        }
        // (91865 - 50627) / 3 = 13746. It is computed before the cache check, but its text "13746"
        // is only compared during a scan.
        int num2 = (num - 50627) / 3;
        bool flag = fieldCache.ContainsKey(p0);
        // Stays null when the scan finds no match, so a miss returns null and nothing is cached.
        object result = null;
        if (flag)
        {
            result = fieldCache[p0];
        }
        else
        {
            string text = num2.ToString();
            num = num2 * num2 + 50627;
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
        }
        return result;
    }

    [DebuggerHidden]
    public static object z0ldk(object p0)
    {
        return ((FieldInfo)z0zfk(p0))?.GetValue(p0 is Type ? null : p0);
    }
}
