/*
 * Reflection helpers that find, by name, a hosting control type and a base type for visual
 * objects, then use them to create, inspect and clear hosted content and to turn a visual into a
 * System.Drawing image. Types are found lazily from the loaded assemblies and kept in static
 * fields, with a sentinel type marking a lookup that failed, so a failed search is not repeated.
 * The host-type lookup and the named-type cache are shared by every public method. The static
 * constructor must set up the sentinel and the cache before any lookup runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace zzz
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class z0ZzZzrrj
    {
        /// <summary>
        /// Host type found once by z0zfk(); it holds the sentinel after a failed search, so later
        /// calls return null without searching again.
        /// </summary>
        private static Type hostType;

        /// <summary>
        /// Sentinel marking a failed lookup in both hostType and typeCache; public methods turn it
        /// into null.
        /// </summary>
        private static Type missingType;

        /// <summary>
        /// Maps requested type names to resolved types, or to the sentinel on a miss.
        /// </summary>
        private static Dictionary<string, Type> typeCache;

        /// <summary>
        /// Does nothing for null or for controls that are not instances of the host type; otherwise
        /// sets the same property that z0zfk(object) fills and z0ldk(Control) reads to null.
        /// </summary>
        public static void z0zfk(Control control)
        {
            if (control == null)
            {
                return;
            }
            if (z0zfk() == null || !z0zfk().IsInstanceOfType(control))
            {
                return;
            }
            var propertyInfo = control.GetType().GetProperty(z0ZzZzwlf.z0ksk);
            var flag = propertyInfo != null;
            if (flag)
            {
                propertyInfo.SetValue(control, null, null);
            }
        }

        /// <summary>
        /// The visual must be non-null and pass z0kdk, or an exception is thrown before any work is
        /// done. If the bitmap type cannot be resolved, the method returns null instead of
        /// throwing.
        /// </summary>
        public static Image z0zfk(object visual, int width, int height)
        {
            Image result = null;
            if (visual == null)
            {
                throw new ArgumentNullException(z0ZzZzbff.z0jak);
            }
            if (!z0kdk(visual))
            {
                throw new ArgumentException(visual.GetType().FullName + z0ZzZzozg.z0jak);
            }

            var bitmapType = z0zfk(z0ZzZzmhf.z0qqk);
            if (bitmapType != null)
            {
                var formatType = z0zfk(z0ZzZzlzg.z0qdk);
                // The instance is built with the requested pixel size, 96 by 96 DPI and a value
                // read from a static property of the format type.
                var bitmap = Activator.CreateInstance(bitmapType, new object[] { width, height, 96, 96, formatType.GetProperty(z0ZzZzwzg.z0adk).GetValue(null, null) });
                bitmap.GetType().GetMethod(z0ZzZzbkf.z0qdk).Invoke(bitmap, new object[] { visual });
                var frameType = z0zfk(z0ZzZzdgf.z0sdk);
                var frame = frameType.GetMethod(z0ZzZzhdf.z0jak, new Type[] { frameType }).Invoke(null, new object[] { bitmap });

                var encoder = Activator.CreateInstance(z0zfk(z0ZzZzylf.z0qdk));
                var frames = encoder.GetType().GetProperty(z0ZzZzbff.z0edk).GetValue(encoder, null);
                ((IList)frames).Add(frame);
                // The encoder writes into the memory stream, which is rewound so Image.FromStream
                // decodes it from the start.
                using (var stream = new MemoryStream())
                {
                    encoder.GetType().GetMethod(z0ZzZzyff.z0ssk).Invoke(encoder, new object[] { stream });
                    stream.Position = 0L;
                    using (var image = Image.FromStream(stream))
                    {
                        // Image.FromStream ties the image to its stream, so the pixels are copied
                        // into a new Bitmap that stays usable after both usings dispose the stream
                        // and decoded image. The copy is given the decoded image's resolution.
                        var copy = new Bitmap(image);
                        copy.SetResolution(image.HorizontalResolution, image.VerticalResolution);
                        result = copy;
                    }
                }
            }

            var result2 = result;
            return result2;
        }

        public static Type z0zfk()
        {
            if (hostType == null)
            {
                try
                {
                    hostType = null;
                    var assemblies = AppDomain.CurrentDomain.GetAssemblies();
                    for (var i = 0; i < assemblies.Length; i++)
                    {
                        var assembly = assemblies[i];
                        var name = assembly.GetName().Name;
                        // The assembly's simple name must match exactly; the type lookup inside it
                        // ignores case and returns null instead of throwing.
                        if (name == z0ZzZzwkf.z0sdk)
                        {
                            hostType = assembly.GetType(z0ZzZzjdf.z0tak, false, true);
                            break;
                        }
                    }

                    if (hostType == null)
                    {
                        // Fallback: build a path from the directory of another type's assembly
                        // plus two segments, and load that file only if it exists.
                        var text = Path.GetDirectoryName(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xrj).Assembly.Location);
                        text = Path.Combine(text, z0ZzZzilf.z0wdk);
                        text = Path.Combine(text, z0ZzZzyhf.z0pdk);
                        if (File.Exists(text))
                        {
                            var assembly = Assembly.LoadFrom(text);
                            if (assembly != null)
                            {
                                hostType = assembly.GetType(z0ZzZzjdf.z0tak, false, true);
                            }
                        }
                    }

                    if (hostType == null)
                    {
                        hostType = missingType;
                    }
                }
                catch (Exception ex)
                {
                    z0ZzZzbij.z0wdk().z0kdk(ex.ToString());
                    hostType = missingType;
                }
            }

            if (hostType == missingType)
            {
                return null;
            }

            return hostType;
        }

        public static Type z0zfk(string typeName)
        {
            // A cached sentinel, or a cached null, both give null without scanning again.
            if (typeCache.ContainsKey(typeName))
            {
                var cached = typeCache[typeName];
                if (cached == missingType)
                {
                    return null;
                }

                return cached;
            }

            Type type = missingType;
            var assemblies = AppDomain.CurrentDomain.GetAssemblies();
            for (var i = 0; i < assemblies.Length; i++)
            {
                var assembly = assemblies[i];
                // Only assemblies whose full name contains one of two substrings, compared
                // ordinally, are searched. The type name is matched without case.
                if (assembly.FullName.IndexOf(z0ZzZzzff.z0jak, StringComparison.Ordinal) >= 0)
                {
                    type = assembly.GetType(typeName, false, true);
                    if (type != null)
                    {
                        break;
                    }
                }

                if (assembly.FullName.IndexOf(z0ZzZzoxg.z0qsk, StringComparison.Ordinal) >= 0)
                {
                    type = assembly.GetType(typeName, false, true);
                    var flag = type != null;
                    if (flag)
                    {
                        break;
                    }
                }
            }

            // The result is cached whether or not it was found, so each name is searched at most
            // once.
            typeCache[typeName] = type;
            if (type == missingType)
            {
                return null;
            }

            return type;
        }

        public static Control z0zfk(object child)
        {
            // Returns null when the host type is missing. Otherwise it creates the host with its
            // parameterless constructor and, for a non-null child, puts the child in the shared
            // content property.
            Control result = null;
            if (z0zfk() != null)
            {
                result = (Control)Activator.CreateInstance(z0zfk());
                if (child != null)
                {
                    var propertyInfo = result.GetType().GetProperty(z0ZzZzwlf.z0ksk);
                    if (propertyInfo != null)
                    {
                        propertyInfo.SetValue(result, child, null);
                    }
                }
            }

            var result2 = result;
            return result2;
        }

        /// <summary>
        /// Returns the base type that z0kdk and z0zfk(Type) test against.
        /// </summary>
        public static Type z0ldk()
        {
            return z0zfk(z0ZzZzrlf.z0dsk);
        }

        public static object z0ldk(Control control)
        {
            // Returns null when the host type is missing, when the control is null or not a host
            // instance, or when the property is absent.
            object result = null;
            if (z0zfk() != null)
            {
                if (z0zfk().IsInstanceOfType(control))
                {
                    var propertyInfo = control.GetType().GetProperty(z0ZzZzwlf.z0ksk);
                    var flag = propertyInfo != null;
                    if (flag)
                    {
                        result = propertyInfo.GetValue(control, null);
                    }
                }
            }

            var result2 = result;
            return result2;
        }

        public static Size z0ldk(object visual)
        {
            // Size.Empty is returned when neither path applies.
            var result = Size.Empty;
            var type = visual.GetType();
            var num = (double)type.GetProperty(z0ZzZzfhf.z0odk).GetValue(visual, null);
            var num2 = (double)type.GetProperty(z0ZzZzrlf.z0edk).GetValue(visual, null);
            // Both values must be positive and are truncated, not rounded. For example, 120.7 by
            // 40.2 gives 120 by 40. The property read into num2 is used as the width and num as
            // the height.
            if (num2 > 0.0 && num > 0.0)
            {
                result = new Size((int)num2, (int)num);
            }
            else
            {
                // Fallback for visuals of the base type: the width comes from the object returned
                // by another property, and the height is read from the visual again.
                if (z0kdk(visual))
                {
                    type = visual.GetType();
                    var value = type.GetProperty(z0ZzZzzzg.z0xdk).GetValue(visual, null);
                    if (value != null)
                    {
                        num2 = (double)value.GetType().GetProperty(z0ZzZzrlf.z0edk).GetValue(value, null);
                        num = (double)type.GetProperty(z0ZzZzfhf.z0odk).GetValue(visual, null);
                        result = new Size((int)num2, (int)num);
                    }
                }
            }

            return result;
        }

        static z0ZzZzrrj()
        {
            // The sentinel must exist before the cache and host lookups compare against it.
            missingType = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0olh);
            typeCache = new Dictionary<string, Type>();
            hostType = null;
        }

        /// <summary>
        /// True only for a non-null value that is an instance of the base type, and only when that
        /// type can be resolved.
        /// </summary>
        public static bool z0kdk(object value)
        {
            var result = false;
            if (value != null)
            {
                var type = z0zfk(z0ZzZzrlf.z0dsk);
                if (type != null)
                {
                    if (type.IsInstanceOfType(value))
                    {
                        result = true;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Type-level version of z0kdk. It is also true when the candidate is the base type itself,
        /// and false for null or when the base type is not found.
        /// </summary>
        public static bool z0zfk(Type candidate)
        {
            var result = false;
            if (candidate != null)
            {
                var type = z0zfk(z0ZzZzrlf.z0dsk);
                if (type != null)
                {
                    result = type.IsAssignableFrom(candidate);
                }
            }

            return result;
        }
    }
}
