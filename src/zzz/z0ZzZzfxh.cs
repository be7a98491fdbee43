/*
 * Looks up and caches, per type, the field tagged with the digit-named attribute whose ToString
 * matches this class's key, then reads or writes it. Passing a Type reaches a static field with a
 * null target; passing an instance reaches that object's field.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
namespace zzz
{
	[DebuggerNonUserCode()]
	[ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public abstract class z0ZzZzfxh
	{
		/// <summary>
		/// Type-to-FieldInfo cache; only successful lookups are added.
		/// </summary>
		private static Dictionary<object, object> fieldCache;
		[DebuggerHidden()]
		public static void z0zfk(object p0, object p1)
		{
			FieldInfo field = (FieldInfo)z0zfk(p0);
			if (field != null) {
				field.SetValue(p0 is Type ? null : p0, p1);
			}
		}
		[DebuggerHidden()]
		public static object z0zfk(object p0)
		{
			int seed = 137308;
			int offset = 43492;
			if (fieldCache == null) {
				fieldCache = new Dictionary<object, object>();
			}
			if (!(p0 is Type)) {
				p0 = p0.GetType();
			}
			if (fieldCache.ContainsKey(p0)) {
				return fieldCache[p0];
			}
			// (137308 - 43492) / 3 gives "31272", which is what z0ZzZzdxh.ToString returns.
			string key = ((seed - offset) / 3).ToString();
			FieldInfo[] fields = ((Type)p0).GetFields((BindingFlags)z0ZzZzmvg.z0iak);
			foreach (FieldInfo field in fields) {
				Attribute[] attributes = Attribute.GetCustomAttributes(field);
				foreach (Attribute attribute in attributes) {
					string name = attribute.GetType().Name;
					// Only attributes whose type name has a digit as its second character take
					// part in the key comparison.
					if (name == null || name.Length <= 1 || !char.IsDigit(name[1])) {
						continue;
					}
					if (attribute.ToString() == key) {
						fieldCache[p0] = field;
						return field;
					}
				}
			}
			return null;
		}
		[DebuggerHidden()]
		public static object z0ldk(object p0)
		{
			FieldInfo field = (FieldInfo)z0zfk(p0);
			// A null result means no tagged field was found, not that the field holds null.
			return field == null ? null : field.GetValue(p0 is Type ? null : p0);
		}
	}
}
