/*
 * Reads and writes public instance properties by name or dotted path, calls a same-named method
 * with converted arguments, converts values between types, and writes an object's readable and
 * writable properties as name/value pairs to a z0ZzZzkoj writer. Getters use a per-type
 * PropertyInfo cache. Setters go through the nested PropertyAccessor cache and convert the
 * incoming value there. TryConvert and the TypeConvert overloads use GetDefaultValue for empty
 * input and GetTypeConverter for types not handled directly. Every cache is a static, process-wide
 * dictionary guarded by its own lock. No code in the class removes entries from them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Reflection;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    ///     Tool class
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static class UtilityTool
    {
        /// <summary>
        /// Default value per PropertyInfo for GetPropertyDefaultValue. Null results are stored as
        /// real entries, so each property's DefaultValueAttribute is read once.
        /// </summary>
        private static readonly Dictionary<PropertyInfo, object> _propertyDefaultValues = new Dictionary<PropertyInfo, object>();
        /// <summary>
        /// Per-type map from the exact name string a caller passed to the PropertyInfo it resolved
        /// to. The value is null when the lookup failed in non-throwing mode.
        /// </summary>
        private static readonly Dictionary<Type, Dictionary<string, PropertyInfo>> _caches = new Dictionary<Type, Dictionary<string, PropertyInfo>>();
        /// <summary>
        /// Type-to-default map for GetDefaultValue. Some entries hold null values, so a hit is
        /// decided by ContainsKey and not by a null check.
        /// </summary>
        private static readonly Hashtable _cacheDefaultValue = new Hashtable();
        /// <summary>
        /// Converter per type from GetTypeConverter. Each type looked up gets an entry, fallback
        /// converters included.
        /// </summary>
        private static readonly Dictionary<Type, TypeConverter> _typeConverters = new Dictionary<Type, TypeConverter>();
        /// <summary>
        /// Per-type property list for ToHtmlAttributeString, already filtered and sorted by name,
        /// so the filtering runs once per type.
        /// </summary>
        private static readonly Dictionary<Type, PropertyInfo[]> _htmlProperties = new Dictionary<Type, PropertyInfo[]>();

        /// <summary>
        /// Searches GetMethods for a method whose name equals p_PropertyName ignoring case and
        /// whose parameter count equals the length of p_Invokeparams, where null counts as zero. It
        /// invokes the first such method in the order GetMethods returns them, so overloads with
        /// the same count are not told apart by argument type. A call that passes a literal null as
        /// the third argument binds to this overload rather than the object overload, because
        /// object[] is the more specific parameter type.
        /// </summary>
        public static object GetPropertyValue(object p_object, string p_PropertyName, object[] p_Invokeparams, bool p_ThrowExeption)
        {
            if (p_object == null)
            {
                if (p_ThrowExeption)
                {
                    throw new ArgumentNullException("p_object");
                }
                else
                {
                    return null;
                }
            }
            if (string.IsNullOrEmpty(p_PropertyName))
            {
                if (p_ThrowExeption)
                {
                    throw new ArgumentNullException("p_PropertyName");
                }
                else
                {
                    return null;
                }
            }
            // The case-insensitive name match is done by string.Compare below, since GetMethods
            // takes no name to compare against.
            MethodInfo[] methods = p_object.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.IgnoreCase);
            for (int i = 0; i < methods.Length; i++)
            {
                MethodInfo method = methods[i];
                bool flag = string.Compare(method.Name, p_PropertyName, true) == 0;
                ParameterInfo[] parameters = null;
                int num3 = 0;
                int num4 = 0;
                bool flag2 = false;
                if (flag)
                {
                    parameters = method.GetParameters();
                    num3 = (parameters == null) ? 0 : parameters.Length;
                    num4 = (p_Invokeparams == null) ? 0 : p_Invokeparams.Length;
                    // A method whose name matches but whose parameter count differs is skipped,
                    // and the search goes on to the next method.
                    flag2 = num3 != num4;
                }
                if (flag && !flag2)
                {
                    object[] objArray = null;
                    object obj2;
                    // A nonzero num3 equals num4, so p_Invokeparams is non-null and has the same
                    // length as parameters, which keeps both indexes in range. With no parameters,
                    // objArray stays null, which Invoke accepts for a parameterless method.
                    if (num3 > 0)
                    {
                        objArray = new object[num3];
                        int index = 0;
                        while (index < p_Invokeparams.Length)
                        {
                            // An argument already of the parameter type is passed unchanged.
                            // DBNull becomes GetDefaultValue of the parameter type, for example 0
                            // for int. Anything else, null included, goes through the two-argument
                            // TypeConvert. Exceptions thrown by TypeConvert are not caught here,
                            // so they reach the caller whatever p_ThrowExeption says.
                            bool parameterType = parameters[index].ParameterType.IsInstanceOfType(p_Invokeparams[index]);
                            if (parameterType)
                            {
                                objArray[index] = p_Invokeparams[index];
                            }
                            else if (p_Invokeparams[index] is DBNull)
                            {
                                objArray[index] = GetDefaultValue(parameters[index].ParameterType);
                            }
                            else
                            {
                                objArray[index] = TypeConvert(p_Invokeparams[index], parameters[index].ParameterType);
                            }
                            index++;
                        }
                    }
                    try
                    {
                        // An exception thrown inside the invoked method arrives wrapped in
                        // TargetInvocationException, so the message passed to
                        // z0ZzZzbij.z0wdk().z0kdk is the wrapper's text, not the inner one. In
                        // every such case null is returned, even when p_ThrowExeption is true.
                        obj2 = method.Invoke(p_object, objArray);
                    }
                    catch (Exception exception)
                    {
                        z0ZzZzbij.z0wdk().z0kdk(exception.Message);
                        obj2 = null;
                    }
                    return obj2;
                }
            }
            // Reached only when no method matched both name and parameter count. The message joins
            // the type's full name and the requested name with "!", for example
            // "System.String!Foo".
            if (p_ThrowExeption)
            {
                throw new ArgumentException(p_object.GetType().FullName + "!" + p_PropertyName);
            }
            return null;
        }

        /// <summary>
        ///     Get the value of the specified attribute of the specified object
        /// </summary>
        /// <param name="p_object"></param>
        /// <param name="p_PropertyPath"></param>
        /// <param name="p_DefaultValue"></param>
        /// <param name="p_ThrowException"></param>
        /// <returns></returns>
        public static object GetPropertyValue(object p_object, string p_PropertyPath, object p_DefaultValue, bool p_ThrowException) 
        {
            // Walks a dotted path of public properties and returns the last value, or
            // p_DefaultValue if the walk stops early. Unlike the other overloads, a null p_object
            // throws even when p_ThrowException is false.
            if (p_object == null)
            {
                throw new ArgumentNullException("p_object");
            }
            if (string.IsNullOrEmpty(p_PropertyPath))
            {
                if (p_ThrowException)
                {
                    throw new ArgumentNullException("p_PropertyPath");
                }
                else
                {
                    return p_DefaultValue;
                }
            }
            // For "Font.Name", Font is read from p_object and Name is read from that result.
            // Segments are trimmed and empty ones are skipped, so "Font..Name" behaves like
            // "Font.Name". Name lookup here is case-sensitive.
            string[] names = p_PropertyPath.Split(new char[] { '.' });
            object obj2 = p_object;
            for (int i = 0; i < names.Length; i++)
            {
                string name = names[i].Trim();
                if (string.IsNullOrEmpty(name))
                {
                    continue;
                }
                // The property is looked up on the runtime type of the current object. A property
                // declared only on a derived type is therefore found even when the declared type
                // of the previous step lacks it.
                PropertyInfo prop = obj2.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.Public);
                if (prop == null)
                {
                    if (p_ThrowException)
                    {
                        throw new Exception("不支持的属性 " + obj2.GetType().FullName + "." + name);
                    }
                    return p_DefaultValue;
                }
                object value = prop.GetValue(obj2, null);
                // A null at any step, the final value included, ends the walk with p_DefaultValue.
                // Callers cannot tell a null property from a missing path.
                if (value == null)
                {
                    return p_DefaultValue;
                }
                obj2 = value;
                // A value is returned only when the last segment is reached. With a trailing empty
                // segment such as "Font.", the loop ends after reading Font and falls through to
                // p_DefaultValue.
                if (i == names.Length - 1)
                {
                    return value;
                }
            }
            return p_DefaultValue;
        }

        /// <summary>
        /// Reads one property by name, ignoring case. Indexed and write-only properties are
        /// rejected. The resolved PropertyInfo is cached per type under the exact name string
        /// given.
        /// </summary>
        public static object GetPropertyValue(object p_object, string p_PropertyName, bool p_ThrowException)
        {
            if (p_object == null)
            {
                if (p_ThrowException)
                {
                    throw new ArgumentNullException("p_object");
                }
                return null;
            }
            if (string.IsNullOrEmpty(p_PropertyName))
            {
                if (p_ThrowException)
                {
                    throw new ArgumentNullException("p_PropertyName");
                }
                return null;
            }
            Type type = p_object.GetType();
            Dictionary<string, PropertyInfo> dic = null;
            // The _caches lock covers only finding or creating the per-type dictionary. Entries
            // inside that dictionary are then guarded by the dictionary's own lock.
            lock (_caches)
            {
                if (_caches.TryGetValue(type, out dic) == false)
                {
                    dic = new Dictionary<string, PropertyInfo>();
                    _caches[type] = dic;
                }
            }
            PropertyInfo prop = null;
            lock (dic)
            {
                // The cache key is the exact string passed, so "Text" and "text" become two
                // entries that resolve to the same PropertyInfo.
                if (dic.TryGetValue(p_PropertyName, out prop) == false)
                {
                    prop = type.GetProperty(p_PropertyName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.IgnoreCase);
                    if (prop == null)
                    {
                        if (p_ThrowException)
                        {
                            throw new Exception("不支持的属性 " + p_PropertyName);
                        }
                        // A failed lookup is cached as null only in non-throwing mode. A throwing
                        // call caches nothing, so the next call repeats the reflection lookup.
                        dic[p_PropertyName] = null;
                        return null;
                    }
                    if (prop.CanRead == false)
                    {
                        if (p_ThrowException)
                        {
                            throw new Exception("只写属性 " + p_PropertyName + "。");
                        }
                        dic[p_PropertyName] = null;
                        return null;
                    }
                    ParameterInfo[] indexParameters = prop.GetIndexParameters();
                    bool notsupport = indexParameters != null && indexParameters.Length > 0;
                    if (notsupport)
                    {
                        if (p_ThrowException)
                        {
                            throw new Exception("带参属性 " + p_PropertyName + "。");
                        }
                        dic[p_PropertyName] = null;
                        return null;
                    }
                    dic[p_PropertyName] = prop;
                }
            }
            // On a repeat lookup of a name cached as null, throwing mode raises an exception whose
            // message is built from z0ZzZzwkf.z0jsk. The first failure for that name gives one of
            // the more specific messages above.
            if (prop == null)
            {
                if (p_ThrowException)
                {
                    throw new Exception(z0ZzZzwkf.z0jsk + p_PropertyName);
                }
                return null;
            }
            // In throwing mode an exception from the getter escapes wrapped in
            // TargetInvocationException. Otherwise any getter failure yields null.
            if (p_ThrowException)
            {
                return prop.GetValue(p_object, null);
            }
            try
            {
                return prop.GetValue(p_object, null);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the value of the property's DefaultValueAttribute, or GetDefaultValue of the
        /// property type when the attribute is absent. Either result is cached per PropertyInfo.
        /// </summary>
        public static object GetPropertyDefaultValue(PropertyInfo p_Property)
        {
            if (p_Property == null)
            {
                throw new ArgumentNullException(z0ZzZzilf.z0cdk);
            }
            // GetDefaultValue takes the _cacheDefaultValue lock while this lock is held. Any code
            // taking both locks has to take them in this same order.
            lock (_propertyDefaultValues)
            {
                if (_propertyDefaultValues.ContainsKey(p_Property))
                {
                    return _propertyDefaultValues[p_Property];
                }
                object value = null;
                // inherit is false here, while PropertyAccessor passes true. An attribute placed
                // on an overridden base property is seen there but not here.
                DefaultValueAttribute attr = (DefaultValueAttribute)Attribute.GetCustomAttribute(p_Property, typeof(DefaultValueAttribute), false);
                if (attr != null)
                {
                    value = attr.Value;
                }
                else
                {
                    // Examples: an int property without the attribute gives 0, a Color property
                    // gives Color.Transparent, and an enum property gives the first value from
                    // Enum.GetValues.
                    value = GetDefaultValue(p_Property.PropertyType);
                }
                _propertyDefaultValues[p_Property] = value;
                return value;
            }
        }

        /// <summary>
        ///     Set the value of the specified attribute of the specified object
        /// </summary>
        /// <param name="p_Object">Target object</param>
        /// <param name="p_PropertyName">Property name</param>
        /// <param name="p_Value">Property value</param>
        /// <param name="p_ThrowException">Whether to throw an exception</param>
        /// <param name="p_IgnoreCase">Whether to ignore case</param>
        /// <returns></returns>
        public static bool SetPropertyValue(
            object p_Object, 
            string p_PropertyName, 
            object p_Value, 
            bool p_ThrowException , 
            bool p_IgnoreCase = false)
        {
            // A null object or an empty path throws regardless of p_ThrowException.
            if (p_Object == null)
            {
                throw new ArgumentNullException("p_Object");
            }
            if (string.IsNullOrEmpty(p_PropertyName))
            {
                throw new ArgumentNullException("p_PropertyName");
            }
            string[] names = p_PropertyName.Split(new char[] { '.' });
            object objTarget = p_Object;
            BindingFlags flags = BindingFlags.Instance | BindingFlags.Public;
            // p_IgnoreCase affects only the intermediate segments. The last segment goes to
            // SetValue, whose PropertyAccessor lookup uses lowercased names, so the final name is
            // matched ignoring case either way.
            if( p_IgnoreCase )
                flags |= BindingFlags.IgnoreCase ;
            for (int i = 0; i < names.Length; i++)
            {
                string name = names[i].Trim();
                if (string.IsNullOrEmpty(name))
                {
                    continue;
                }
                // The set happens only on the last segment, so "Owner.Name" reads Owner and sets
                // Name on it. An empty last segment such as "Owner." is skipped by the continue
                // above, and the method returns false without setting anything.
                if (i == names.Length - 1)
                {
                    return SetValue(objTarget, name, p_Value, p_ThrowException);
                }
                PropertyInfo proper = objTarget.GetType().GetProperty(name, flags);
                if (proper == null)
                {
                    if (p_ThrowException)
                    {
                        throw new Exception("Unsupported properties" + objTarget.GetType().FullName + "." + name );
                    }
                    else
                    {
                        return false;
                    }
                }
                // When an intermediate property is a struct, GetValue returns a boxed copy. A
                // later set then changes that copy, not the value held by the owning object.
                objTarget = proper.GetValue(objTarget, null);
                // A null intermediate value returns false even in throwing mode.
                if (objTarget == null)
                {
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Sets one property through the cached PropertyAccessor of the object's runtime type. The
        /// name is trimmed and matched ignoring case, and the value is converted by
        /// PropertyAccessor.SetValue.
        /// </summary>
        public static bool SetValue(object p_Object, string p_PropertyName, object p_Value, bool p_ThrowException)
        {
            if (p_Object == null)
            {
                throw new ArgumentNullException("p_object");
            }
            if (string.IsNullOrEmpty(p_PropertyName))
            {
                throw new ArgumentNullException("p_PropertyName");
            }
            PropertyAccessor accessor = PropertyAccessor.Get(p_Object.GetType(), p_PropertyName);
            if (accessor == null)
            {
                if (p_ThrowException)
                {
                    throw new ArgumentException(p_Object.GetType().FullName + "." + p_PropertyName);
                }
                return false;
            }
            return accessor.SetValue(p_Object, p_Value, p_ThrowException);
        }
        
        /// <summary>
        /// A null object gives null rather than an empty string. Otherwise a new z0ZzZzkoj is
        /// filled by the three-argument overload and its ToString result is returned.
        /// </summary>
        public static string ToHtmlAttributeString(object p_thisObject , bool p_IgonreDefaultValue )
        {
            if (p_thisObject == null)
            {
                return null ;
            }
            z0ZzZzkoj temp = new z0ZzZzkoj();
            ToHtmlAttributeString(p_thisObject, p_IgonreDefaultValue, temp);
            return temp.ToString();
        }

        /// <summary>
        /// Writes one attribute per readable, writable, non-indexed public property for which
        /// XmlSerializeHelper.IsPropertyMarked is false, in name order. A null object writes nothing, and a null writer
        /// throws.
        /// </summary>
        public static void ToHtmlAttributeString(object p_thisObject, bool p_IgonreDefaultValue, z0ZzZzkoj p_Writer)
        {
            if (p_thisObject == null)
            {
                return;
            }
            if (p_Writer == null)
            {
                throw new ArgumentNullException(z0ZzZzwlf.z0odk);
            }
            PropertyInfo[] properties = null;
            Type type = p_thisObject.GetType();
            // The lock on the Type object is held through the whole write loop, so two threads
            // writing objects of the same type run one after the other.
            lock (type)
            {
                // _htmlProperties is locked for the lookup as well as the build, because every
                // type shares this dictionary while each holds only its own lock.
                lock (_htmlProperties)
                {
                    if (_htmlProperties.ContainsKey(type))
                    {
                        properties = _htmlProperties[type];
                    }
                    else
                    {
                        properties = type.GetProperties(BindingFlags.Instance | BindingFlags.Public);
                        List<PropertyInfo> list = new List<PropertyInfo>(properties);
                        // The list is walked backwards so that RemoveAt does not shift the entries
                        // still to be visited.
                        for (int i = list.Count - 1; i >= 0; i--)
                        {
                            PropertyInfo p = list[i];
                            if (!p.CanWrite || !p.CanRead)
                            {
                                list.RemoveAt(i);
                            }
                            else if (XmlSerializeHelper.IsPropertyMarked(p))
                            {
                                list.RemoveAt(i);
                            }
                            else
                            {
                                ParameterInfo[] ps = p.GetIndexParameters();
                                if (ps != null && ps.Length != 0)
                                {
                                    list.RemoveAt(i);
                                }
                            }
                        }
                        // Sorting with PropertyNameComparer makes the attribute order the same on
                        // every call, whatever order GetProperties returns.
                        list.Sort(new PropertyNameComparer());
                        properties = list.ToArray();
                        _htmlProperties[type] = properties;
                    }
                }
                if (properties.Length == 0)
                {
                    return;
                }
                foreach (PropertyInfo p in properties)
                {
                    object value = p.GetValue(p_thisObject, null);
                    // The == test covers the same reference and the case where both are null, and
                    // object.Equals covers equal boxed values. For example, an int property
                    // holding 0 without a DefaultValueAttribute is skipped. A Color property equal
                    // to Color.Transparent without the attribute is skipped as well.
                    if (p_IgonreDefaultValue)
                    {
                        object defaultValue = GetPropertyDefaultValue(p);
                        if (defaultValue == value || object.Equals(defaultValue, value))
                        {
                            continue;
                        }
                    }
                    if (value == null)
                    {
                        p_Writer.z0zfk(p.Name, null);
                    }
                    else if (value is Color)
                    {
                        // Named colours are written by name and other colours as #RRGGBB with
                        // alpha dropped. For example, Color.Red gives "Red" and
                        // Color.FromArgb(255, 0, 0) gives "#FF0000".
                        p_Writer.z0zfk(p.Name, ColorTranslator.ToHtml((Color)value));
                    }
                    else if (value is DateTime)
                    {
                        p_Writer.z0zfk(p.Name, z0ZzZzeoj.z0zfk((DateTime)value));
                    }
                    else
                    {
                        // Other values use plain ToString, so numbers such as doubles follow the
                        // current culture.
                        p_Writer.z0zfk(p.Name, value.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Returns true and sets p_Result on success. On false, p_Result is left as the caller
        /// passed it, because every failing path returns or throws before assigning it.
        /// </summary>
        public static bool TryConvert(object p_Value, Type p_Type, ref object p_Result)
        {
            if (p_Type == null)
            {
                throw new ArgumentNullException(z0ZzZzjjf.z0rdk);
            }
            // IsClass is true only for classes. Null or DBNull therefore gives false for value
            // types, Nullable<T> and interfaces, and gives true with a null result for classes.
            if (p_Value == null || DBNull.Value.Equals(p_Value))
            {
                if (p_Type.IsClass)
                {
                    p_Result = null;
                    return true;
                }
                return false;
            }
            Type valueType = p_Value.GetType();
            // An exact type, a subclass or an instance of an interface target passes through
            // unchanged.
            if (valueType.Equals(p_Type) || valueType.IsSubclassOf(p_Type) || (p_Type.IsInterface && p_Type.IsInstanceOfType(p_Value)))
            {
                // Passing through also covers any target that is a base class of the value. For
                // example, an int converted to object is returned unchanged.
                p_Result = p_Value;
                return true;
            }
            // Any exception raised inside this block turns into false. For example,
            // Convert.ToByte(300) throws OverflowException, and the method returns false.
            try
            {
                bool isString = valueType.Equals(typeof(string));
                if (p_Type.Equals(typeof(string)))
                {
                    if (isString)
                    {
                        p_Result = (string)p_Value;
                    }
                    else
                    {
                        p_Result = Convert.ToString(p_Value);
                    }
                    return true;
                }
                if (p_Type.Equals(typeof(bool)))
                {
                    if (isString)
                    {
                        bool b = false;
                        // Text is accepted only if TryParseBoolean recognises it. Non-string
                        // values use Convert.ToBoolean, so 0 gives false and 2 gives true.
                        if (TryParseBoolean((string)p_Value, out b) == false)
                        {
                            return false;
                        }
                        p_Result = b;
                        return true;
                    }
                    p_Result = Convert.ToBoolean(p_Value);
                    return true;
                }
                if (p_Type.Equals(typeof(char)))
                {
                    if (isString)
                    {
                        string s = (string)p_Value;
                        // A string gives its first character, so "abc" gives 'a'. An empty string
                        // gives false.
                        if (s != null && s.Length > 0)
                        {
                            p_Result = s[0];
                            return true;
                        }
                        return false;
                    }
                    p_Result = Convert.ToChar(p_Value);
                    return true;
                }
                if (p_Type.Equals(typeof(byte)))
                {
                    if (isString)
                    {
                        byte v = 0;
                        // The integer TryParse calls use the current culture and integer number
                        // styles. Surrounding spaces and a sign are accepted, but "1,000" fails.
                        // Non-string values go through Convert, which rounds halves to even, so
                        // 2.5 becomes 2, and which throws on overflow, caught as false.
                        if (byte.TryParse((string)p_Value, out v))
                        {
                            p_Result = v;
                            return true;
                        }
                        return false;
                    }
                    p_Result = Convert.ToByte(p_Value);
                    return true;
                }
                if (p_Type.Equals(typeof(sbyte)))
                {
                    if (isString)
                    {
                        sbyte v = 0;
                        if (sbyte.TryParse((string)p_Value, out v))
                        {
                            p_Result = v;
                            return true;
                        }
                        return false;
                    }
                    p_Result = Convert.ToSByte(p_Value);
                    return true;
                }
                if (p_Type.Equals(typeof(short)))
                {
                    if (isString)
                    {
                        short v = 0;
                        if (short.TryParse((string)p_Value, out v))
                        {
                            p_Result = v;
                            return true;
                        }
                        return false;
                    }
                    p_Result = Convert.ToInt16(p_Value);
                    return true;
                }
                if (p_Type.Equals(typeof(ushort)))
                {
                    if (isString)
                    {
                        ushort v = 0;
                        if (ushort.TryParse((string)p_Value, out v))
                        {
                            p_Result = v;
                            return true;
                        }
                        return false;
                    }
                    p_Result = Convert.ToUInt16(p_Value);
                    return true;
                }
                if (p_Type.Equals(typeof(int)))
                {
                    if (isString)
                    {
                        int v = 0;
                        if (int.TryParse((string)p_Value, out v))
                        {
                            p_Result = v;
                            return true;
                        }
                        return false;
                    }
                    p_Result = Convert.ToInt32(p_Value);
                    return true;
                }
                if (p_Type.Equals(typeof(uint)))
                {
                    if (isString)
                    {
                        uint v = 0u;
                        if (uint.TryParse((string)p_Value, out v))
                        {
                            p_Result = v;
                            return true;
                        }
                        return false;
                    }
                    p_Result = Convert.ToUInt32(p_Value);
                    return true;
                }
                if (p_Type.Equals(typeof(long)))
                {
                    if (isString)
                    {
                        long v = 0L;
                        if (long.TryParse((string)p_Value, out v))
                        {
                            p_Result = v;
                            return true;
                        }
                        return false;
                    }
                    p_Result = Convert.ToInt64(p_Value);
                    return true;
                }
                if (p_Type.Equals(typeof(ulong)))
                {
                    if (isString)
                    {
                        ulong v = 0ul;
                        if (ulong.TryParse((string)p_Value, out v))
                        {
                            p_Result = v;
                            return true;
                        }
                        return false;
                    }
                    p_Result = Convert.ToUInt64(p_Value);
                    return true;
                }
                if (p_Type.Equals(typeof(float)))
                {
                    if (isString)
                    {
                        float v = 0f;
                        // float and double parsing also allows thousands separators, so "1,000.5"
                        // gives 1000.5 under a culture that uses a comma for thousands.
                        if (float.TryParse((string)p_Value, out v))
                        {
                            p_Result = v;
                            return true;
                        }
                        return false;
                    }
                    p_Result = Convert.ToSingle(p_Value);
                    return true;
                }
                if (p_Type.Equals(typeof(double)))
                {
                    if (isString)
                    {
                        double v = 0d;
                        if (double.TryParse((string)p_Value, out v))
                        {
                            p_Result = v;
                            return true;
                        }
                        return false;
                    }
                    p_Result = Convert.ToDouble(p_Value);
                    return true;
                }
                if (p_Type.Equals(typeof(decimal)))
                {
                    if (isString)
                    {
                        decimal v = default(decimal);
                        if (decimal.TryParse((string)p_Value, out v))
                        {
                            p_Result = v;
                            return true;
                        }
                        return false;
                    }
                    p_Result = Convert.ToDecimal(p_Value);
                    return true;
                }
                if (p_Type.Equals(typeof(DateTime)))
                {
                    if (isString)
                    {
                        DateTime v = DateTime.MinValue;
                        // Text is parsed with the current culture. A non-string such as an int
                        // makes Convert.ToDateTime throw InvalidCastException, which gives false.
                        if (DateTime.TryParse((string)p_Value, out v))
                        {
                            p_Result = v;
                            return true;
                        }
                        return false;
                    }
                    p_Result = Convert.ToDateTime(p_Value);
                    return true;
                }
                if (p_Type.Equals(typeof(TimeSpan)))
                {
                    if (isString)
                    {
                        TimeSpan v = TimeSpan.Zero;
                        if (TimeSpan.TryParse((string)p_Value, out v))
                        {
                            p_Result = v;
                            return true;
                        }
                        return false;
                    }
                    // A non-string value is taken as a tick count, so 10000000 becomes one second.
                    p_Result = new TimeSpan(Convert.ToInt64(p_Value));
                    return true;
                }
                if (p_Type.Equals(typeof(byte[])))
                {
                    // A byte array can only come from Base64 text. Malformed text gives false.
                    if (isString == false)
                    {
                        return false;
                    }
                    try
                    {
                        p_Result = Convert.FromBase64String((string)p_Value);
                        return true;
                    }
                    catch
                    {
                        return false;
                    }
                }
                if (p_Type.IsEnum)
                {
                    // A string must equal a declared name exactly, because IsDefined compares
                    // names case-sensitively, so the ignore-case Parse below only sees exact
                    // names. A number must be a declared value of the enum's own underlying type.
                    // A long for an int-based enum makes IsDefined throw, caught as false, and an
                    // undeclared flag combination such as 3 also gives false.
                    if (Enum.IsDefined(p_Type, p_Value) == false)
                    {
                        return false;
                    }
                    if (isString)
                    {
                        p_Result = Enum.Parse(p_Type, (string)p_Value, true);
                    }
                    else
                    {
                        p_Result = Enum.ToObject(p_Type, p_Value);
                    }
                    return true;
                }
                // The converter from GetTypeConverter decides the remaining target types. If it
                // cannot convert from the value's runtime type, the result is false.
                TypeConverter converter = GetTypeConverter(p_Type);
                if (converter != null)
                {
                    if (converter.CanConvertFrom(valueType))
                    {
                        p_Result = converter.ConvertFrom(p_Value);
                        return true;
                    }
                    return false;
                }
                if (p_Value is IConvertible)
                {
                    p_Result = ((IConvertible)p_Value).ToType(p_Type, null);
                    return true;
                }
                p_Result = Convert.ChangeType(p_Value, p_Type);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Follows TryConvert's order of cases but returns a value directly. Null, DBNull and most
        /// failures inside the try give p_DefaultValue instead of false.
        /// </summary>
        public static object TypeConvert(object p_Value, Type p_Type, object p_DefaultValue)
        {
            if (p_Type == null)
            {
                throw new ArgumentNullException(z0ZzZzjjf.z0rdk);
            }
            if (p_Value == null || DBNull.Value.Equals(p_Value))
            {
                return p_DefaultValue;
            }
            Type valueType = p_Value.GetType();
            if (valueType.Equals(p_Type) || valueType.IsSubclassOf(p_Type) || (p_Type.IsInterface && p_Type.IsInstanceOfType(p_Value)))
            {
                return p_Value;
            }
            // The string case runs before the try, so an exception from Convert.ToString is not
            // turned into p_DefaultValue.
            if (p_Type.Equals(typeof(string)))
            {
                return Convert.ToString(p_Value);
            }
            try
            {
                // A text other than true or false, such as "yes", returns p_DefaultValue.
                if (p_Type.Equals(typeof(bool)))
                {
                    if (p_Value is string)
                    {
                        return bool.Parse((string)p_Value);
                    }
                    return Convert.ToBoolean(p_Value);
                }
                if (p_Type.Equals(typeof(char)))
                {
                    // Strings go straight to Convert with the current culture: "12" gives 12,
                    // while "abc" throws FormatException and returns p_DefaultValue.
                    // Convert.ToChar requires a string of exactly one character.
                    return Convert.ToChar(p_Value);
                }
                if (p_Type.Equals(typeof(byte)))
                {
                    return Convert.ToByte(p_Value);
                }
                if (p_Type.Equals(typeof(sbyte)))
                {
                    return Convert.ToSByte(p_Value);
                }
                if (p_Type.Equals(typeof(short)))
                {
                    return Convert.ToInt16(p_Value);
                }
                if (p_Type.Equals(typeof(ushort)))
                {
                    return Convert.ToUInt16(p_Value);
                }
                if (p_Type.Equals(typeof(int)))
                {
                    return Convert.ToInt32(p_Value);
                }
                if (p_Type.Equals(typeof(uint)))
                {
                    return Convert.ToUInt32(p_Value);
                }
                if (p_Type.Equals(typeof(long)))
                {
                    return Convert.ToInt64(p_Value);
                }
                if (p_Type.Equals(typeof(ulong)))
                {
                    return Convert.ToUInt64(p_Value);
                }
                if (p_Type.Equals(typeof(float)))
                {
                    return Convert.ToSingle(p_Value);
                }
                if (p_Type.Equals(typeof(double)))
                {
                    return Convert.ToDouble(p_Value);
                }
                if (p_Type.Equals(typeof(decimal)))
                {
                    return Convert.ToDecimal(p_Value);
                }
                if (p_Type.Equals(typeof(DateTime)))
                {
                    if (valueType.Equals(typeof(string)))
                    {
                        return DateTime.Parse((string)p_Value);
                    }
                    return Convert.ToDateTime(p_Value);
                }
                if (p_Type.Equals(typeof(TimeSpan)))
                {
                    if (valueType.Equals(typeof(string)))
                    {
                        return TimeSpan.Parse((string)p_Value);
                    }
                    // A non-string goes through its text form, so 5 becomes "5" and parses as five
                    // days. TryConvert instead reads the number as ticks.
                    return TimeSpan.Parse(Convert.ToString(p_Value));
                }
                if (p_Type.Equals(typeof(byte[])))
                {
                    if (valueType.Equals(typeof(string)) == false)
                    {
                        // A non-string converted to a byte array returns null, not p_DefaultValue.
                        return null;
                    }
                    return Convert.FromBase64String((string)p_Value);
                }
                if (p_Type.IsEnum)
                {
                    if (p_Value is string)
                    {
                        // This Parse is case-sensitive. It also accepts numeric text and
                        // comma-separated names, so "1" or "A, B" succeed even when the value is
                        // not declared, unlike in TryConvert.
                        return Enum.Parse(p_Type, (string)p_Value);
                    }
                    return Enum.ToObject(p_Type, p_Value);
                }
                TypeConverter converter = GetTypeConverter(p_Type);
                if (converter == null)
                {
                    if (p_Value is IConvertible)
                    {
                        return ((IConvertible)p_Value).ToType(p_Type, null);
                    }
                    return Convert.ChangeType(p_Value, p_Type);
                }
                // If the type's converter cannot read the value's type, p_DefaultValue is
                // returned.
                if (converter.CanConvertFrom(valueType))
                {
                    return converter.ConvertFrom(p_Value);
                }
                return p_DefaultValue;
            }
            catch
            {
                return p_DefaultValue;
            }
        }

        /// <summary>
        /// Converts without a fallback value. Empty input gives the target's zero value, and any
        /// other failure throws to the caller, which is how the method-invoking GetPropertyValue
        /// can throw on a bad argument.
        /// </summary>
        public static object TypeConvert(object p_Value, Type p_Type)
        {
            if (p_Type == null)
            {
                throw new ArgumentNullException(z0ZzZzjjf.z0rdk);
            }
            // A value already of the target type returns at once. Null is never an instance of any
            // type, so a null value continues to the checks below.
            if (p_Type.IsInstanceOfType(p_Value))
            {
                return p_Value;
            }
            // isEmpty is true only for a string that is empty or whitespace. It selects the zero,
            // false, MinValue and Zero results below.
            bool isEmpty = false;
            if (p_Value is string)
            {
                string text = (string)p_Value;
                if (text == null || text.Trim().Length == 0)
                {
                    isEmpty = true;
                }
            }
            // Null or DBNull gives null for classes and GetDefaultValue for everything else. For
            // example, int gives 0, an enum gives its first GetValues entry, and an interface
            // gives null.
            if (p_Value == null || DBNull.Value.Equals(p_Value))
            {
                if (p_Type.IsClass)
                {
                    return null;
                }
                return GetDefaultValue(p_Type);
            }
            Type valueType = p_Value.GetType();
            if (valueType.Equals(p_Type) || valueType.IsSubclassOf(p_Type))
            {
                return p_Value;
            }
            if (p_Type.Equals(typeof(string)))
            {
                // NaN gives null rather than the text "NaN": directly for float, and for a double
                // whenever z0ZzZzxij.z0zfk returns true for it.
                if (p_Value is double && z0ZzZzxij.z0zfk((double)p_Value))
                {
                    return null;
                }
                if (p_Value is float && float.IsNaN((float)p_Value))
                {
                    return null;
                }
                return Convert.ToString(p_Value);
            }
            if (p_Type.Equals(typeof(bool)))
            {
                // Blank text gives false. Other text goes to bool.Parse, which accepts only true
                // or false ignoring case and surrounding spaces, so "yes" throws FormatException
                // to the caller.
                if (p_Value is string)
                {
                    if (isEmpty)
                    {
                        return false;
                    }
                    return bool.Parse((string)p_Value);
                }
                if (isEmpty)
                {
                    return false;
                }
                return Convert.ToBoolean(p_Value);
            }
            if (p_Type.Equals(typeof(char)))
            {
                // There is no blank handling for char: "" and "ab" both throw, and "a" gives 'a'.
                return Convert.ToChar(p_Value);
            }
            if (p_Type.Equals(typeof(byte)))
            {
                // Blank text gives a typed zero. Other input goes through Convert with the current
                // culture, so " 12 " gives 12, and overflow such as "300" for byte throws.
                if (isEmpty)
                {
                    return (byte)0;
                }
                return Convert.ToByte(p_Value);
            }
            if (p_Type.Equals(typeof(sbyte)))
            {
                if (isEmpty)
                {
                    return (sbyte)0;
                }
                return Convert.ToSByte(p_Value);
            }
            if (p_Type.Equals(typeof(short)))
            {
                if (isEmpty)
                {
                    return (short)0;
                }
                return Convert.ToInt16(p_Value);
            }
            if (p_Type.Equals(typeof(ushort)))
            {
                if (isEmpty)
                {
                    return (ushort)0;
                }
                return Convert.ToUInt16(p_Value);
            }
            if (p_Type.Equals(typeof(int)))
            {
                if (isEmpty)
                {
                    return 0;
                }
                return Convert.ToInt32(p_Value);
            }
            if (p_Type.Equals(typeof(uint)))
            {
                if (isEmpty)
                {
                    return 0u;
                }
                return Convert.ToUInt32(p_Value);
            }
            if (p_Type.Equals(typeof(long)))
            {
                if (isEmpty)
                {
                    return 0L;
                }
                return Convert.ToInt64(p_Value);
            }
            if (p_Type.Equals(typeof(ulong)))
            {
                if (isEmpty)
                {
                    return 0ul;
                }
                return Convert.ToUInt64(p_Value);
            }
            if (p_Type.Equals(typeof(float)))
            {
                if (isEmpty)
                {
                    return 0f;
                }
                return Convert.ToSingle(p_Value);
            }
            if (p_Type.Equals(typeof(double)))
            {
                if (isEmpty)
                {
                    return 0d;
                }
                return Convert.ToDouble(p_Value);
            }
            if (p_Type.Equals(typeof(decimal)))
            {
                if (isEmpty)
                {
                    return decimal.Zero;
                }
                return Convert.ToDecimal(p_Value);
            }
            if (p_Type.Equals(typeof(DateTime)))
            {
                if (isEmpty)
                {
                    // Blank text becomes DateTime.MinValue rather than an exception.
                    return DateTime.MinValue;
                }
                if (valueType.Equals(typeof(string)))
                {
                    return DateTime.Parse((string)p_Value);
                }
                return Convert.ToDateTime(p_Value);
            }
            if (p_Type.Equals(typeof(TimeSpan)))
            {
                if (isEmpty)
                {
                    return TimeSpan.Zero;
                }
                if (valueType.Equals(typeof(string)))
                {
                    return TimeSpan.Parse((string)p_Value);
                }
                // As in the three-argument overload, a number is read through its text form, so 5
                // gives five days.
                return TimeSpan.Parse(Convert.ToString(p_Value));
            }
            if (p_Type.IsEnum)
            {
                if (p_Value is string)
                {
                    // Strings are handed to z0ZzZzfpj.z0zfk. Other values pass through
                    // Convert.ToInt32 first, so 2.6 becomes 3 and a long beyond the int range
                    // throws OverflowException.
                    return z0ZzZzfpj.z0zfk(p_Type, (string)p_Value);
                }
                return Enum.ToObject(p_Type, Convert.ToInt32(p_Value));
            }
            TypeConverter converter = GetTypeConverter(p_Type);
            if (converter == null)
            {
                if (p_Value is IConvertible)
                {
                    return ((IConvertible)p_Value).ToType(p_Type, null);
                }
                return Convert.ChangeType(p_Value, p_Type);
            }
            // When the converter cannot read the value's type, an ArgumentException with message
            // z0ZzZzvjf.z0gak is thrown.
            if (converter.CanConvertFrom(valueType))
            {
                return converter.ConvertFrom(p_Value);
            }
            throw new ArgumentException(z0ZzZzvjf.z0gak);
        }

        /// <summary>
        /// p_Result is false whenever the method returns false, null input included. The trimmed
        /// text is compared with four constants. The first two must match exactly, since string ==
        /// compares ordinally, and the last two match ordinally ignoring case.
        /// </summary>
        public static bool TryParseBoolean(string p_Text, out bool p_Result)
        {
            p_Result = false;
            if (p_Text == null)
            {
                return false;
            }
            // Surrounding whitespace is ignored, so " x " is tested as "x".
            p_Text = p_Text.Trim();
            if (p_Text == z0ZzZzsgf.z0sdk)
            {
                p_Result = false;
                return true;
            }
            if (p_Text == z0ZzZzvff.z0hsk)
            {
                p_Result = true;
                return true;
            }
            if (string.Compare(z0ZzZzdlf.z0ksk, p_Text, StringComparison.OrdinalIgnoreCase) == 0)
            {
                p_Result = true;
                return true;
            }
            if (string.Compare(z0ZzZzslf.z0qak, p_Text, StringComparison.OrdinalIgnoreCase) == 0)
            {
                p_Result = false;
                return true;
            }
            return false;
        }
	
        /// <summary>
        ///     Get the default value of the specified type
        /// </summary>
        /// <param name="p_Type"></param>
        /// <returns></returns>
        public static object GetDefaultValue(Type p_Type)
        {
            // The lock is held for the whole lookup and any build, so two threads never create an
            // entry for the same type at once.
            if (p_Type == null)
            {
                throw new ArgumentNullException("p_Type");
            }
            lock (_cacheDefaultValue)
            {
                if (_cacheDefaultValue.ContainsKey(p_Type))
                {
                    return _cacheDefaultValue[p_Type];
                }
                // The common types are seeded on the very first call, before anything else is
                // added. After that the count is never zero again, so seeding happens once.
                if (_cacheDefaultValue.Count == 0)
                {
                    _cacheDefaultValue[typeof(object)] = null;
                    _cacheDefaultValue[typeof(byte)] = default(byte);
                    _cacheDefaultValue[typeof(sbyte)] = default(sbyte);
                    _cacheDefaultValue[typeof(short)] = default(short);
                    _cacheDefaultValue[typeof(ushort)] = default(ushort);
                    _cacheDefaultValue[typeof(int)] = 0;
                    _cacheDefaultValue[typeof(uint)] = 0u;
                    _cacheDefaultValue[typeof(long)] = default(long);
                    _cacheDefaultValue[typeof(ulong)] = default(ulong);
                    _cacheDefaultValue[typeof(char)] = '\0';
                    _cacheDefaultValue[typeof(float)] = default(float);
                    _cacheDefaultValue[typeof(double)] = default(double);
                    _cacheDefaultValue[typeof(decimal)] = default(decimal);
                    _cacheDefaultValue[typeof(bool)] = false;
                    _cacheDefaultValue[typeof(string)] = null;
                    _cacheDefaultValue[typeof(DateTime)] = default(DateTime);
                    _cacheDefaultValue[typeof(Point)] = Point.Empty ;
                    _cacheDefaultValue[typeof(PointF)] = PointF.Empty ;
                    _cacheDefaultValue[typeof(Size)] = Size.Empty ;
                    _cacheDefaultValue[typeof(SizeF)] = SizeF.Empty ;
                    _cacheDefaultValue[typeof(Rectangle)] = Rectangle.Empty ;
                    _cacheDefaultValue[typeof(RectangleF)] = RectangleF.Empty ;
                    // The stored Color default is Color.Transparent, not Color.Empty. The two do
                    // not compare equal, which affects which colours ToHtmlAttributeString skips.
                    _cacheDefaultValue[typeof(Color)] = Color.Transparent ;
                    _cacheDefaultValue[typeof(IntPtr)] = IntPtr.Zero ;
                    _cacheDefaultValue[typeof(UIntPtr)] = UIntPtr.Zero ;
                    if (_cacheDefaultValue.ContainsKey(p_Type))
                    {
                        return _cacheDefaultValue[p_Type];
                    }
                }
                // An enum's default is the first value Enum.GetValues returns, ordered by the
                // unsigned size of the underlying values. An enum with A = 1 and B = 2 gives A,
                // not the zero that default(T) would give.
                if (p_Type.IsEnum)
                {
                    Array values = Enum.GetValues(p_Type);
                    if (values != null && values.Length > 0)
                    {
                        object obj = values.GetValue(0);
                        _cacheDefaultValue[p_Type] = obj;
                        return obj;
                    }
                    // An enum with no members gets its zero value from Activator.CreateInstance.
                    object instance = Activator.CreateInstance(p_Type);
                    _cacheDefaultValue[p_Type] = instance;
                    return instance;
                }
                if (p_Type.IsValueType)
                {
                    // Any other struct gets an instance with all fields zeroed. It is cached so
                    // that later calls skip reflection.
                    object o = Activator.CreateInstance(p_Type);
                    _cacheDefaultValue[p_Type] = o;
                    return o;
                }
            }
            // Reference types outside the seeded set give null and are not cached, so each such
            // call repeats the checks under the lock.
            return null;
        }

        /// <summary>
        /// Picks a converter from the type's own TypeConverterAttribute, then
        /// TypeDescriptor.GetConverter, then a plain TypeConverter. The result is never null, and
        /// it is cached per type.
        /// </summary>
        public static TypeConverter GetTypeConverter(Type p_Type)
        {
            if (p_Type == null)
            {
                throw new ArgumentNullException(z0ZzZzehf.z0sdk);
            }
            TypeConverter converter = null;
            lock (_typeConverters)
            {
                if (_typeConverters.TryGetValue(p_Type, out converter))
                {
                    return converter;
                }
                // inherit is true, so attributes on base types count. The break makes only the
                // first TypeConverterAttribute found matter, even when its type cannot be
                // resolved.
                foreach (object attr in p_Type.GetCustomAttributes(true))
                {
                    TypeConverterAttribute converterAttribute = attr as TypeConverterAttribute;
                    if (converterAttribute == null)
                    {
                        continue;
                    }
                    // The named type is resolved ignoring case. An unresolvable name gives null
                    // rather than an exception.
                    Type converterType = Type.GetType(converterAttribute.ConverterTypeName, false, true);
                    if (converterType == null || converterAttribute.ConverterTypeName.Length > 0)
                    {
                        // When the name contains a comma, the part before it is resolved again,
                        // first with Type.GetType and then inside p_Type's own assembly. That
                        // second result replaces the first one.
                        int index = converterAttribute.ConverterTypeName.IndexOf(',');
                        if (index >= 0)
                        {
                            string typeName = converterAttribute.ConverterTypeName.Substring(0, index);
                            converterType = Type.GetType(typeName, false, true);
                            if (converterType == null)
                            {
                                converterType = p_Type.Assembly.GetType(typeName, false, true);
                            }
                        }
                    }
                    if (converterType != null)
                    {
                        // CreateInstance needs a public parameterless constructor. Its exceptions
                        // leave the method with nothing cached for the type.
                        converter = (TypeConverter)Activator.CreateInstance(converterType);
                    }
                    break;
                }
                if (converter == null)
                {
                    converter = TypeDescriptor.GetConverter(p_Type);
                }
                if (converter == null)
                {
                    converter = new TypeConverter();
                }
                // The fallback converters are cached too, so the attribute scan runs once per
                // type.
                _typeConverters[p_Type] = converter;
            }
            return converter;
        }
		
	/// <summary>
	/// Parses names with z0ZzZzzij. For each item it calls SetValue with item.z0ldk() as the
	/// property name and item.z0zfk() as the value, and it returns how many of those calls
	/// succeeded. An item whose name is null or empty makes SetValue throw ArgumentNullException
	/// even though false is passed.
	/// </summary>
	public static int GetProperysAndFieldsCount( object theObject , string names )
        {
            if (theObject == null)
            {
                return 0;
            }
            if (string.IsNullOrEmpty(names) || names.Length == 0)
            {
                return 0;
            }
            z0ZzZzzij parser = new z0ZzZzzij(names);
            int num = 0;
            foreach (z0ZzZzloj item in parser)
            {
                if (SetValue(theObject, item.z0ldk(), item.z0zfk(), false))
                {
                    num++;
                }
            }
            return num;
        }

        /// <summary>
        /// Orders by name with a case-sensitive, culture-aware comparison. For example, "a" sorts
        /// before "B" here, whereas an ordinal comparison puts "B" first.
        /// </summary>
        private class PropertyNameComparer : IComparer<PropertyInfo>
        {
            public int Compare(PropertyInfo x, PropertyInfo y)
            {
                return string.Compare(x.Name, y.Name, false);
            }
        }

        /// <summary>
        /// Holds the metadata of one public property that SetValue needs to convert and assign a
        /// value. Accessors are built once per type by GetAccessors and kept in _Cache.
        /// </summary>
        private class PropertyAccessor
        {
            private readonly bool _CanRead;
            private readonly Type _PropertyType;
            private readonly string _LowerName;
            private readonly TypeConverter _Converter;
            private readonly bool _HasDefaultValue;
            private readonly PropertyInfo _Property;
            private readonly object _DefaultValue;
            private readonly bool _CanWrite;
            private readonly bool _IsEnum;
            private readonly string _Name;
            /// <summary>
            /// This flag is shared by all accessors. Once any Color property with a null
            /// DefaultValue has been seen, accessors built later for Color properties ignore their
            /// DefaultValue attribute and use GetDefaultValue, which gives Color.Transparent.
            /// Accessors built earlier keep their defaults, so the outcome depends on the order in
            /// which types are first used.
            /// </summary>
            private static bool _ColorDefaultValueIsNull = false;
            /// <summary>
            /// Maps each type to its properties keyed by lowercased name. Filled only by
            /// GetAccessors under a lock on this dictionary.
            /// </summary>
            private static Dictionary<Type, Dictionary<string, PropertyAccessor>> _Cache = new Dictionary<Type, Dictionary<string, PropertyAccessor>>();

            public PropertyAccessor(PropertyInfo p)
            {
                _Name = p.Name;
                _LowerName = p.Name.ToLower();
                _Property = p;
                _CanRead = p.CanRead;
                _CanWrite = p.CanWrite;
                if (_ColorDefaultValueIsNull && p.PropertyType == typeof(Color))
                {
                    _HasDefaultValue = false;
                }
                else
                {
                    // inherit is true, so a DefaultValue on an overridden base property also
                    // counts.
                    DefaultValueAttribute attr = (DefaultValueAttribute)Attribute.GetCustomAttribute(p, typeof(DefaultValueAttribute), true);
                    if (attr == null)
                    {
                        _HasDefaultValue = false;
                    }
                    else if (attr.Value == null && p.PropertyType == typeof(Color))
                    {
                        // A null DefaultValue on a Color property is treated as no default, and
                        // the shared flag is set for Color accessors built afterwards.
                        _HasDefaultValue = false;
                        _ColorDefaultValueIsNull = true;
                    }
                    else
                    {
                        _HasDefaultValue = true;
                        _DefaultValue = attr.Value;
                    }
                }
                _IsEnum = p.PropertyType.IsEnum;
                _PropertyType = p.PropertyType;
                // A TypeConverterAttribute on the property takes precedence over one on the
                // property's type.
                TypeConverterAttribute converterAttribute = (TypeConverterAttribute)Attribute.GetCustomAttribute(p, typeof(TypeConverterAttribute), true);
                if (converterAttribute == null)
                {
                    converterAttribute = (TypeConverterAttribute)Attribute.GetCustomAttribute(p.PropertyType, typeof(TypeConverterAttribute), true);
                }
                if (converterAttribute != null)
                {
                    // The converter type is resolved case-sensitively. An unresolvable name or a
                    // failed construction leaves _Converter null, and the value conversion then
                    // falls back to Convert.ChangeType.
                    Type converterType = Type.GetType(converterAttribute.ConverterTypeName);
                    if (converterType != null)
                    {
                        try
                        {
                            _Converter = (TypeConverter)Activator.CreateInstance(converterType);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }

            /// <summary>
            /// Converts value to the property type and assigns it. It returns true once the setter
            /// has run. Without throwException, any conversion or setter failure gives false.
            /// </summary>
            public bool SetValue(object instance, object value, bool throwException)
            {
                object newValue = null;
                // Null or DBNull is replaced by the attribute default if present, otherwise by
                // GetDefaultValue of the property type. For example, an int property gets 0 and a
                // string property gets null.
                if (value == null || DBNull.Value.Equals(value))
                {
                    if (_HasDefaultValue)
                    {
                        newValue = _DefaultValue;
                    }
                    else
                    {
                        newValue = UtilityTool.GetDefaultValue(_PropertyType);
                    }
                }
                else if (_IsEnum && value is string)
                {
                    // Enum text is parsed ignoring case, so "red" matches Red. Numeric text such
                    // as "1" is accepted too.
                    if (throwException)
                    {
                        newValue = Enum.Parse(_PropertyType, (string)value, true);
                    }
                    else
                    {
                        try
                        {
                            newValue = Enum.Parse(_PropertyType, (string)value, true);
                        }
                        catch (Exception)
                        {
                            return false;
                        }
                    }
                }
                else if (!_PropertyType.IsInstanceOfType(value))
                {
                    // A value of another type goes to the property's converter if one exists.
                    // Otherwise it goes to Convert.ChangeType with the current culture, so "12"
                    // becomes int 12. In the non-throwing path, non-string values for an enum
                    // property go through Enum.ToObject, so 2 becomes the member whose value is 2.
                    if (throwException)
                    {
                        if (_Converter != null)
                        {
                            newValue = _Converter.ConvertFrom(value);
                        }
                        else
                        {
                            newValue = Convert.ChangeType(value, _PropertyType);
                        }
                    }
                    else
                    {
                        try
                        {
                            if (_Converter != null)
                            {
                                newValue = _Converter.ConvertFrom(value);
                            }
                            else if (_IsEnum)
                            {
                                if (value is string)
                                {
                                    newValue = Enum.Parse(_PropertyType, (string)value);
                                }
                                else
                                {
                                    newValue = Enum.ToObject(_PropertyType, value);
                                }
                            }
                            else
                            {
                                newValue = Convert.ChangeType(value, _PropertyType);
                            }
                        }
                        catch (Exception)
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    // A value already of the property type is assigned unchanged.
                    newValue = value;
                }
                // A property without a setter, or a setter that throws, raises in throwing mode
                // and gives false otherwise.
                if (throwException)
                {
                    _Property.SetValue(instance, newValue, null);
                    return true;
                }
                try
                {
                    _Property.SetValue(instance, newValue, null);
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }

            /// <summary>
            /// Returns the cached accessor for the trimmed, lowercased name, or null if the type
            /// has no such public instance property.
            /// </summary>
            public static PropertyAccessor Get(Type t, string name)
            {
                if (t == null)
                {
                    throw new ArgumentNullException("t");
                }
                if (name == null || name.Length == 0)
                {
                    throw new ArgumentNullException("name");
                }
                name = name.Trim().ToLower();
                Dictionary<string, PropertyAccessor> accessors = GetAccessors(t);
                PropertyAccessor accessor = null;
                if (accessors.TryGetValue(name, out accessor))
                {
                    return accessor;
                }
                return null;
            }

            /// <summary>
            /// Builds the whole per-type dictionary while holding the _Cache lock. Another thread
            /// can only see it once it is complete, and after that it is only read.
            /// </summary>
            private static Dictionary<string, PropertyAccessor> GetAccessors(Type t)
            {
                if (t == null)
                {
                    throw new ArgumentNullException("t");
                }
                Dictionary<string, PropertyAccessor> accessors = null;
                lock (_Cache)
                {
                    if (!_Cache.TryGetValue(t, out accessors))
                    {
                        accessors = new Dictionary<string, PropertyAccessor>();
                        _Cache[t] = accessors;
                        foreach (PropertyInfo p in t.GetProperties(BindingFlags.Instance | BindingFlags.Public))
                        {
                            // Special-name properties are left out and cannot be set through
                            // SetValue.
                            if (p.IsSpecialName)
                            {
                                continue;
                            }
                            // Keys are lowercased, so two properties whose names differ only in
                            // case share one key. The one that comes later in GetProperties order
                            // replaces the earlier.
                            accessors[p.Name.ToLower()] = new PropertyAccessor(p);
                        }
                    }
                }
                return accessors;
            }
        }
	}
}
