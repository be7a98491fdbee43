/*
 * Describes one writer command through plain public fields, built by reflection from either a
 * command method (FromMethod) or a command class (FromType). Both read
 * WriterCommandDescriptionAttribute for name, identifier, shortcut, priority and description, and
 * both fall back to DescriptionAttribute when the description is blank. FromMethod also checks the
 * method's signature, and it can fetch image bytes through the shared static ImageLoader before
 * looking in the declaring type's assembly resources. Descriptors sort by Name, ignoring case,
 * through IComparable.
 */
namespace zzz
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    [Serializable, ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
    public class WriterCommandDescriptor : IComparable
    {
        /// <summary>
        /// Shared by all descriptors. When set, FromMethod asks it for image bytes before falling
        /// back to assembly resources.
        /// </summary>
        public static ImageDataLoader ImageLoader;

        /// <summary>
        /// Compares Names ordinally, ignoring case. Any object that is not a descriptor, null
        /// included, counts as equal.
        /// </summary>
        int IComparable.CompareTo(object obj)
        {
            if (obj is WriterCommandDescriptor)
            {
                return string.Compare(this.Name, ((WriterCommandDescriptor) obj).Name, StringComparison.OrdinalIgnoreCase);
            }
            return 0;
        }

        /// <summary>
        /// Returns a descriptor for a method. When the method is null or does not qualify, it
        /// returns null, or throws when throwOnError is set.
        /// </summary>
        public static WriterCommandDescriptor FromMethod(Type type, MethodInfo method, bool throwOnError)
        {
            RenraNia.Writer.Commands.WriterCommandDescriptionAttribute descriptionAttribute;
            string name;
            ParameterInfo[] parameters;
            if (type == null)
            {
                if (throwOnError)
                {
                    throw new ArgumentNullException(z0ZzZzmff.z0csk);
                }
            }
            if (method == null)
            {
                if (throwOnError)
                {
                    throw new ArgumentNullException(z0ZzZzegf.z0rsk);
                }
                return null;
            }
            // A method qualifies only with a WriterCommandDescriptionAttribute declared on it
            // directly, a return type equal to one fixed resolved type, and exactly two parameters
            // whose types equal two other fixed resolved types, in order.
            if ((((descriptionAttribute = (RenraNia.Writer.Commands.WriterCommandDescriptionAttribute) Attribute.GetCustomAttribute(method, typeof(RenraNia.Writer.Commands.WriterCommandDescriptionAttribute), false)) == null) || !method.ReturnType.Equals(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0jfh))) || (((parameters = method.GetParameters()) == null) || ((parameters.Length != 2) || (!parameters[0].ParameterType.Equals(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0olh)) || !parameters[1].ParameterType.Equals(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0lmk))))))
            {
                if (!throwOnError)
                {
                    return null;
                }
                throw new ArgumentException(type.FullName + z0ZzZzxlf.z0rsk + method.Name);
            }
            // A null or whitespace attribute Name falls back to the method name. The chosen name
            // is interned, so equal names share one string instance.
            if (((name = descriptionAttribute.Name) == null) || (name.Trim().Length == 0))
            {
                name = method.Name;
            }
            WriterCommandDescriptor descriptor = new WriterCommandDescriptor();
            descriptor.FunctionID = descriptionAttribute.FunctionID;
            descriptor.Name = string.Intern(name);
            descriptor.CommandType = type;
            descriptor.Method = method;
            descriptor.ShortcutKey = descriptionAttribute.ShortcutKey;
            descriptor.Description = descriptionAttribute.Description;
            descriptor.ReturnValueType = descriptionAttribute.ReturnValueType;
            descriptor.Priority = descriptionAttribute.Priority;
            // Obsolete is looked up with inheritance, unlike the description attribute read above.
            ObsoleteAttribute attribute = (ObsoleteAttribute) Attribute.GetCustomAttribute(method, typeof(ObsoleteAttribute), true);
            if (attribute != null)
            {
                descriptor.IsObsolete = true;
            }
            if (ImageLoader != null)
            {
                // The key is the command name plus a fixed suffix. Null or empty bytes leave Image
                // unset, so the resource lookup below runs.
                byte[] buffer = LoadImageBytes(name + z0ZzZzkhf.z0isk);
                if (buffer != null && buffer.Length != 0)
                {
                    descriptor.Image = z0ZzZzddf.z0jrk(buffer);
                }
            }
            if (descriptor.Image == null)
            {
                string imageResource = descriptionAttribute.ImageResource;
                if (imageResource == null || imageResource.Trim().Length == 0)
                {
                    // Without an explicit resource, the name is built from the type's namespace, a
                    // fixed separator, the command name and the same suffix used for the loader.
                    // It is then trimmed and looked up in the type's assembly.
                    imageResource = type.Namespace + z0ZzZzxhf.z0qdk + name + z0ZzZzkhf.z0isk;
                }
                descriptor.Image = z0ZzZzddf.z0hrk(type.Assembly, imageResource.Trim());
            }
            if ((descriptor.Description == null) || (descriptor.Description.Trim().Length == 0))
            {
                DescriptionAttribute attribute3 = (DescriptionAttribute) Attribute.GetCustomAttribute(method, typeof(DescriptionAttribute), true);
                if (attribute3 != null)
                {
                    descriptor.Description = attribute3.Description;
                }
            }
            return descriptor;
        }

        /// <summary>
        /// Returns the explicitly set value if there is one. Otherwise, when ReturnValueType is
        /// set, it returns a value derived from that type on each read without storing it.
        /// Otherwise it returns null.
        /// </summary>
        public object DefaultResultValue
        {
            get
            {
                if (this._defaultResultValue != null)
                {
                    return this._defaultResultValue;
                }
                if (this.ReturnValueType != null)
                {
                    return z0ZzZzibj.z0zfk(this.ReturnValueType);
                }
                return this._defaultResultValue;
            }
            set
            {
                this._defaultResultValue = value;
            }
        }

        /// <summary>
        /// Accepts only subclasses of one fixed resolved base type, and other types give null or
        /// ArgumentException. The type name is the default Name, and when the attribute is present
        /// every attribute value, Name included, replaces the defaults. Images come only from the
        /// attribute's ImageResource, so neither the loader nor a built resource name is used here.
        /// </summary>
        public static WriterCommandDescriptor FromType(Type type, bool throwOnError)
        {
            if (type == null)
            {
                if (throwOnError)
                {
                    throw new ArgumentNullException(z0ZzZztkf.z0zsk);
                }
                return null;
            }
            if (!type.IsSubclassOf(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0gmj)))
            {
                if (throwOnError)
                {
                    throw new ArgumentException(type.FullName);
                }
                return null;
            }
            RenraNia.Writer.Commands.WriterCommandDescriptionAttribute descriptionAttribute = (RenraNia.Writer.Commands.WriterCommandDescriptionAttribute) Attribute.GetCustomAttribute(type, typeof(RenraNia.Writer.Commands.WriterCommandDescriptionAttribute), false);
            WriterCommandDescriptor descriptor = new WriterCommandDescriptor();
            descriptor.CommandType = type;
            descriptor.Name = type.Name;
            if (descriptionAttribute != null)
            {
                descriptor.FunctionID = descriptionAttribute.FunctionID;
                descriptor.Name = descriptionAttribute.Name;
                descriptor.Description = descriptionAttribute.Description;
                descriptor.ShortcutKey = descriptionAttribute.ShortcutKey;
                descriptor.DefaultResultValue = descriptionAttribute.DefaultResultValue;
                descriptor.Priority = descriptionAttribute.Priority;
                string imageResource = descriptionAttribute.ImageResource;
                if ((imageResource != null) && (imageResource.Trim().Length > 0))
                {
                    descriptor.Image = z0ZzZzddf.z0hrk(type.Assembly, imageResource.Trim());
                }
            }
            if ((descriptor.Description == null) || (descriptor.Description.Trim().Length == 0))
            {
                DescriptionAttribute attribute = (DescriptionAttribute) Attribute.GetCustomAttribute(type, typeof(DescriptionAttribute), true);
                if (attribute != null)
                {
                    descriptor.Description = attribute.Description;
                }
                // When neither attribute gives a description, the description is the result of
                // passing a fixed prefix joined with the Name to a helper.
                if ((descriptor.Description == null) || (descriptor.Description.Length == 0))
                {
                    descriptor.Description = z0ZzZzzoj.z0ldk(z0ZzZzrff.z0lsk + descriptor.Name);
                }
            }
            return descriptor;
        }

        /// <summary>
        /// Returns null when no loader is registered.
        /// </summary>
        private static byte[] LoadImageBytes(string name)
        {
            if (ImageLoader != null)
            {
                return ImageLoader(name);
            }
            return null;
        }

        public override string ToString()
        {
            return z0ZzZzjgf.z0yak + this.Name;
        }

        public Keys ShortcutKey;
        public bool IsObsolete;
        public string Name;
        public string Caption;
        public Image Image;
        public Type CommandType;
        public Type ReturnValueType;
        public int Priority;
        /// <summary>
        /// Backing value for DefaultResultValue. Null means the getter derives a value from
        /// ReturnValueType.
        /// </summary>
        private object _defaultResultValue;
        public int FunctionID;
        public MethodInfo Method;
        public string Description;

        /// <summary>
        /// Receives a resource name and returns its bytes. Null or an empty array means no image.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
        public delegate byte[] ImageDataLoader(string name);
    }
}
