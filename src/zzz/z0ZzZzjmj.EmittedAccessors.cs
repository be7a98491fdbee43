using System;
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;

namespace zzz
{
    public partial class z0ZzZzjmj
    {
        /// <summary>
        /// Wraps the public instance properties of type (indexers left out), sorted by name: each
        /// gets a getter and, when it has a public setter, a setter emitted as IL; a reference type
        /// with a public parameterless constructor also gets an emitted creation delegate.
        /// </summary>
        private z0ZzZzjmj(Type type)
        {
            this.z0ddk = type;
            if (!type.IsValueType && !type.IsAbstract)
            {
                ConstructorInfo ctor = type.GetConstructor(Type.EmptyTypes);
                if (ctor != null)
                {
                    DynamicMethod create = new DynamicMethod("create", typeof(object), Type.EmptyTypes, typeof(z0ZzZzjmj).Module, true);
                    ILGenerator il = create.GetILGenerator();
                    il.Emit(OpCodes.Newobj, ctor);
                    z0ukj.z0zfk(il);
                    this.z0fdk = (z0okj)create.CreateDelegate(typeof(z0okj));
                }
            }
            List<PropertyInfo> properties = new List<PropertyInfo>();
            foreach (PropertyInfo p in type.GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                if (p.GetIndexParameters().Length == 0 && p.GetGetMethod() != null)
                {
                    properties.Add(p);
                }
            }
            properties.Sort(new z0ikj());
            this.z0sdk = properties.Count;
            this.z0adk = new z0nkj[properties.Count];
            this.z0qdk = new string[properties.Count];
            this.z0wdk = new Dictionary<string, z0nkj>();
            for (int i = 0; i < properties.Count; i++)
            {
                PropertyInfo p = properties[i];
                z0nkj wrapper = new z0nkj(i, p.Name, CreateSetter(type, p), CreateGetter(type, p));
                this.z0adk[i] = wrapper;
                this.z0qdk[i] = p.Name;
                if (!this.z0wdk.ContainsKey(p.Name))
                {
                    this.z0wdk.Add(p.Name, wrapper);
                }
            }
        }

        private static z0mkj CreateGetter(Type type, PropertyInfo property)
        {
            DynamicMethod method = new DynamicMethod("get_" + property.Name, typeof(object), new Type[] { typeof(object) }, typeof(z0ZzZzjmj).Module, true);
            ILGenerator il = method.GetILGenerator();
            z0ukj.z0zfk(il, type);
            z0ukj.z0zfk(il, property.GetGetMethod());
            z0ukj.z0kdk(il, property.PropertyType);
            z0ukj.z0zfk(il);
            return (z0mkj)method.CreateDelegate(typeof(z0mkj));
        }

        /// <summary>
        /// Null for a property without a public setter.
        /// </summary>
        private static z0pkj CreateSetter(Type type, PropertyInfo property)
        {
            MethodInfo setter = property.GetSetMethod();
            if (setter == null)
            {
                return null;
            }
            DynamicMethod method = new DynamicMethod("set_" + property.Name, typeof(void), new Type[] { typeof(object), typeof(object) }, typeof(z0ZzZzjmj).Module, true);
            ILGenerator il = method.GetILGenerator();
            z0ukj.z0zfk(il, type);
            il.Emit(OpCodes.Ldarg_1);
            z0ukj.z0ldk(il, property.PropertyType);
            z0ukj.z0zfk(il, setter);
            z0ukj.z0zfk(il);
            return (z0pkj)method.CreateDelegate(typeof(z0pkj));
        }
    }
}
