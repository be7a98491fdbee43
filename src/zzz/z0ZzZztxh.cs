/*
 * Finds, caches per type and then gets or sets the field tagged by the digit-named attribute whose
 * ToString equals this class's key. The cache lookup and the field scan run between
 * z0ZzZzpvg.z0zfk and a Monitor.Exit on the same lock object. A Type argument selects a static
 * field.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
namespace zzz
{
	[DebuggerNonUserCode()]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[ComVisible(false)]
	public abstract class z0ZzZztxh
	{
		/// <summary>
		/// Holds only successful Type-to-FieldInfo matches; a type with no tagged field is scanned
		/// again on every call.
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
			int seed = 127717;
			if (fieldCache == null) {
				fieldCache = new Dictionary<object, object>();
			}
			if (!(p0 is Type)) {
				p0 = p0.GetType();
			}
			int offset = 90544;
			Type lockTarget = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0nhh);
			// Monitor.Exit in the finally needs the thread to own this object's monitor once this
			// call returns.
			z0ZzZzpvg.z0zfk(lockTarget);
			try {
				if (fieldCache.ContainsKey(p0)) {
					return fieldCache[p0];
				}
				// (127717 - 90544) / 3 gives "12391", which is what z0ZzZzyxh.ToString returns.
				string key = ((seed - offset) / 3).ToString();
				FieldInfo[] fields = ((Type)p0).GetFields((BindingFlags)z0ZzZzmvg.z0iak);
				foreach (FieldInfo field in fields) {
					Attribute[] attributes = Attribute.GetCustomAttributes(field);
					foreach (Attribute attribute in attributes) {
						string name = attribute.GetType().Name;
						// Attribute types without a digit as the second name character are never
						// compared.
						if (name == null || name.Length <= 1 || !char.IsDigit(name[1])) {
							continue;
						}
						if (attribute.ToString() == key) {
							fieldCache[p0] = field;
							return field;
						}
					}
				}
			} finally {
				Monitor.Exit(lockTarget);
			}
			return null;
		}
		[DebuggerHidden()]
		public static object z0ldk(object p0)
		{
			FieldInfo field = (FieldInfo)z0zfk(p0);
			return field == null ? null : field.GetValue(p0 is Type ? null : p0);
		}
	}
}
