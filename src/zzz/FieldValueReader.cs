/*
 * Reads an int from a field of the given object, choosing the first field whose type name equals a
 * name decoded from stored Base64 data. The match found for each runtime type, including a failed
 * lookup stored as null, is kept in a static cache, so reflection runs once per type. Null input
 * and types with no matching field both yield 1.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace zzz
{
    [ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public class FieldValueReader
{
    private static System.Collections.Generic.Dictionary<System.Type, System.Reflection.FieldInfo> _fieldCache = new System.Collections.Generic.Dictionary<System.Type, System.Reflection.FieldInfo>();

    public static int GetFieldValue(object instance)
    {
        if (instance == null)
        {
            return 1;
        }
        Type key = instance.GetType();
        // A cached null means an earlier search found no field, so 1 is returned without searching
        // again.
        if (_fieldCache.ContainsKey(key))
        {
            System.Reflection.FieldInfo info = _fieldCache[key];
            if (info == null)
            {
                return 1;
            }
            return (int) info.GetValue(instance);
        }
        byte[] bs = Convert.FromBase64String(z0ZzZzsgf.z0pdk);
        // Only the first 17 decoded bytes are XORed, with 140, 141 … 156, before they are read as
        // UTF-8.
        for (int index = 0; index < 17; index++)
        {
            bs[index] = (byte)(bs[index] ^ (140 + index));
        }
        string typeName = Encoding.UTF8.GetString(bs);
        System.Reflection.FieldInfo[] fields = key.GetFields((BindingFlags)z0ZzZzmvg.z0iik);
        foreach (System.Reflection.FieldInfo field in fields)
        {
            // Only the type's short Name is compared, not its namespace; the first match in
            // GetFields order wins, and its value must be a boxed int for the cast to succeed.
            if (field.FieldType.Name == typeName)
            {
                _fieldCache[key] = field;
                return (int) field.GetValue(instance);
            }
        }
        _fieldCache[key] = null;
        return 1;
    }
}
}
