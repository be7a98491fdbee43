/*
 * Selects one field of a type through its attributes. z0zfk(object) computes a key, walks the
 * type's fields and their custom attributes, and returns the first field with an attribute whose
 * ToString equals that key, caching it per type. The setter and z0ldk apply that field to a Type
 * as static (null target) or to an object as instance. Failed lookups leave writes undone and
 * reads null.
 */
using System;

namespace zzz
{

	[System.Diagnostics.DebuggerNonUserCode]
	[System.Runtime.InteropServices.ComVisible(false)]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public abstract class z0ZzZzzeg
	{
		private static System.Collections.Generic.Dictionary<object, object> fieldCache;

		[System.Diagnostics.DebuggerHidden]
		public static void z0zfk(object p0, object p1)
		{
            System.Reflection.FieldInfo fieldInfo = (System.Reflection.FieldInfo)z0zfk(p0);
            fieldInfo?.SetValue(p0 is Type ? null : p0, p1);
        }

		protected z0ZzZzzeg()
		{
		}

		[System.Diagnostics.DebuggerHidden]
		public static object z0zfk(object p0)
		{
			int seed = 155362;
			bool flag = fieldCache == null;
			if (flag)
			{
				fieldCache = new System.Collections.Generic.Dictionary<object, object>();
			}
			// Instances are reduced to their runtime type, so a null p0 throws at GetType.
			bool flag2 = !(p0 is Type);
			if (flag2)
			{
				p0 = p0.GetType();
			}
			int step = 121003;
			if (fieldCache.ContainsKey(p0))
			{
				return fieldCache[p0];
			}
			// (155362 - 121003) / 3 = 34359 / 3 = 11453, so an attribute must return "11453".
			seed = (seed - step) / 3;
			string key = seed.ToString();
			step = seed * seed + step;
			System.Reflection.FieldInfo[] fields = ((Type)p0).GetFields((System.Reflection.BindingFlags)z0ZzZzmvg.z0iak);
			for (int fieldIndex = 0; fieldIndex < fields.Length; fieldIndex++)
			{
				System.Reflection.FieldInfo field = fields[fieldIndex];
				System.Attribute[] attributes = System.Attribute.GetCustomAttributes(field);
				for (int attributeIndex = 0; attributeIndex < attributes.Length; attributeIndex++)
				{
					System.Attribute attribute = attributes[attributeIndex];
					string typeName = attribute.GetType().Name;
					if (typeName != null && typeName.Length > 1)
					{
						seed *= step;
						if (char.IsDigit(typeName[1]))
						{
							seed = seed * seed + step;
							// Plain string equality, so the text must match exactly.
							if (attribute.ToString() == key)
							{
								fieldCache[p0] = field;
								return field;
							}
						}
					}
				}
			}
			return null;
		}

		[System.Diagnostics.DebuggerHidden]
		public static object z0ldk(object p0)
		{
			global::System.Reflection.FieldInfo fieldInfo = (global::System.Reflection.FieldInfo)z0zfk(p0);
			return fieldInfo?.GetValue(p0 is global::System.Type ? null : p0);
		}
	}
}
