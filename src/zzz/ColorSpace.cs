/*
 * Abstract base for colour spaces that are stored as resources. FromName maps a name to a
 * DeviceColorSpace of one kind or to a z0ZzZzhhh. Convert chains ApplyRanges with the CreateResult
 * hook that subclasses supply, and the base hooks return null.
 */
using System;

namespace zzz
{
    internal abstract class ColorSpace : ResourceObject
    {
        internal abstract int GetComponentCount();

        protected internal abstract object CreateNameObject(ObjectReferenceTable document);

        protected ColorSpace()
        {
        }

        /// <summary>
        /// Returns source untouched when the image reports no ranges, when their count differs from
        /// the default count, or when every range matches its default. Only a mismatching range
        /// wraps source in a z0ZzZzash.
        /// </summary>
        protected virtual z0ZzZzgsh ApplyRanges(z0ZzZzgsh source, z0ZzZzbhh image, int precision)
        {
            var ranges = image.z0hdk();
            if (ranges == null)
            {
                return source;
            }

            var defaults = GetDefaultRanges(image.z0jdk());
            var count = defaults.Length;
            if (count != ranges.Count)
            {
                return source;
            }

            for (var index = 0; index < count; index++)
            {
                if (!defaults[index].z0ldk(ranges[index]))
                {
                    return new z0ZzZzash(ranges, precision, source);
                }
            }

            return source;
        }

        protected internal virtual ErrorHandler Convert(z0ZzZzbhh image, z0ZzZzgsh source, z0ZzZzydh target)
        {
            // When both target values exceed the image's, the result is built at the image's z0gdk
            // precision and then passed with target through image.z0ldk. Otherwise source first
            // goes through image.z0ldk and is built at the target's z0zfk precision.
            if (target.z0zfk() > image.z0gdk() && target.z0ldk() > image.z0fdk())
            {
                var converted = CreateResult(ApplyRanges(source, image, image.z0gdk()), image.z0gdk());
                return new ErrorHandler(image.z0ldk(converted.GetConverter(), target), converted.GetFallback());
            }

            return CreateResult(ApplyRanges(image.z0ldk(source, target), image, target.z0zfk()), target.z0zfk());
        }

        internal static ColorSpace FromName(string name)
        {
            if (name == z0ZzZzjjf.z0lsk || name == z0ZzZzokf.z0kak)
            {
                return new DeviceColorSpace(z0ZzZzlhh.z0ldk);
            }

            if (name == z0ZzZzqlf.z0lsk || name == z0ZzZzxkf.z0osk)
            {
                return new DeviceColorSpace(z0ZzZzlhh.z0kdk);
            }

            if (name == z0ZzZzqzg.z0qak || name == z0ZzZzzff.z0idk)
            {
                return new DeviceColorSpace(z0ZzZzlhh.z0zfk);
            }

            if (name == z0ZzZznxg.z0vsk)
            {
                return new z0ZzZzhhh();
            }

            // An unrecognised name gives null, so callers must check the result.
            return null;
        }

        protected internal virtual ColorValue ConvertColor(ColorValue color)
        {
            // In this base class ClampColor returns null, so this yields null unless a subclass
            // overrides one of the two.
            return ClampColor(color);
        }

        /// <summary>
        /// The hint is ignored here. Each component gets the range 0 to 1, so a 4-component space
        /// yields four ranges.
        /// </summary>
        protected internal virtual z0ZzZzgfh[] GetDefaultRanges(int hint)
        {
            var count = GetComponentCount();
            var ranges = new z0ZzZzgfh[count];
            for (var index = 0; index < count; index++)
            {
                ranges[index] = new z0ZzZzgfh(0.0, 1.0);
            }

            return ranges;
        }

        protected internal virtual ErrorHandler CreateResult(z0ZzZzgsh source, int precision)
        {
            return null;
        }

        protected internal virtual ColorValue ClampColor(ColorValue color)
        {
            return null;
        }

        internal static ColorSpace Create(ObjectReferenceTable document, object value)
        {
            throw new NotSupportedException();
        }
    }
}
