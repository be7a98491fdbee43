/*
 * Holds static helpers used across the program: one-pass copies of a sequence into an ArrayList,
 * array or List, a bit test on enums, pointer offsetting, a byte white-space test, and a
 * process-wide font cache keyed by font name and style. The cache is one shared Dictionary, and
 * access to it locks on the dictionary itself. All four cache methods skip the dictionary while
 * EnableFontCache is false, and the static constructor sets it false. Fonts stored by AddToCache
 * are reported as not releasable by CanRelease until RemoveFromCache drops them or GetFromCache
 * evicts them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace zzz
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    public static class CommonHelper
    {
        public static z0ZzZzslh FontProvider;

        internal static FontCreator FontCreatorHandler;

        /// <summary>
        /// Computed once in the static constructor from z0ZzZzdmj.z0jdk and not changed afterwards.
        /// </summary>
        public static readonly bool RuntimeFlag;

        /// <summary>
        /// Off by default, so AddToCache ignores calls and GetFromCache returns null until a caller
        /// sets it to true.
        /// </summary>
        public static bool EnableFontCache;

        /// <summary>
        /// Keys are the font name, a fixed separator string and the style's enum name, so name
        /// "Body" with Bold gives "Body" + separator + "Bold". The dictionary is static and shared,
        /// so every access locks on it.
        /// </summary>
        private static readonly Dictionary<string, z0ZzZzkth> fontCache;

        [ComVisible(false)]
        internal delegate z0ZzZzkth FontCreator(string fontName, FontStyle style, bool enabledCacheInMemory);

        /// <summary>
        /// Enumerates items once, counts each element and keeps only those after the first count.
        /// For [a, b, c, d] with count 2 the result is [c, d], and a count of zero or less keeps
        /// everything. The enumerator is disposed only when it implements IDisposable, because the
        /// non-generic IEnumerator does not require it.
        /// </summary>
        internal static IList Skip(IEnumerable items, int count)
        {
            ArrayList arrayList = new ArrayList();
            int num = 0;
            IEnumerator enumerator = items.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    object current = enumerator.Current;
                    num++;
                    if (num > count)
                    {
                        arrayList.Add(current);
                    }
                }
            }
            finally
            {
                if (enumerator is IDisposable)
                {
                    ((IDisposable)enumerator).Dispose();
                }
            }
            return arrayList;
        }

        /// <summary>
        /// Buffers the items into a List and then converts it, so the sequence is enumerated
        /// exactly once. The enumerator is disposed in finally even if enumeration throws.
        /// </summary>
        internal static T[] ToArray<T>(IEnumerable<T> items)
        {
            List<T> list = new List<T>();
            IEnumerator<T> enumerator = items.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    T item = enumerator.Current;
                    list.Add(item);
                }
            }
            finally
            {
                if (enumerator != null)
                {
                    enumerator.Dispose();
                }
            }
            return list.ToArray();
        }

        /// <summary>
        /// Does nothing when caching is off, the name is null or empty, or the font is null. An
        /// existing entry with the same name and style is replaced through the indexer instead of
        /// raising a duplicate-key error.
        /// </summary>
        internal static void AddToCache(string fontName, FontStyle style, z0ZzZzkth font)
        {
            if (!EnableFontCache)
            {
                return;
            }
            if (fontName == null || fontName.Length == 0 || font == null)
            {
                return;
            }
            string key = fontName + z0ZzZzxlf.z0rsk + style.ToString();
            lock (fontCache)
            {
                fontCache[key] = font;
            }
        }

        static CommonHelper()
        {
            RuntimeFlag = z0ZzZzdmj.z0jdk();
            FontProvider = null;
            FontCreatorHandler = null;
            EnableFontCache = false;
            fontCache = new Dictionary<string, z0ZzZzkth>();
        }

        internal static bool HasFlag(Enum value, Enum flag)
        {
            // True only when every bit of flag is also set in value. With value 6 (binary 110) and
            // flag 4 (100), 6 & 4 = 4, so the result is true. A flag of 0 always yields true.
            return (Convert.ToInt64(value) & Convert.ToInt64(flag)) == Convert.ToInt64(flag);
        }

        internal static IntPtr Offset(IntPtr pointer, int offset)
        {
            // Adds in 64-bit arithmetic, so a negative offset moves backward; pointer 0x1000 with
            // offset 16 gives 0x1010.
            return new IntPtr(pointer.ToInt64() + offset);
        }

        internal static void ThrowArgumentException()
        {
            throw new ArgumentException(z0ZzZzpkf.z0psk);
        }

        internal static List<T> ToList<T>(IEnumerable<T> items)
        {
            List<T> list = new List<T>();
            IEnumerator<T> enumerator = items.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    T item = enumerator.Current;
                    list.Add(item);
                }
            }
            finally
            {
                if (enumerator != null)
                {
                    enumerator.Dispose();
                }
            }
            return list;
        }

        internal static bool IsWhiteSpace(byte value)
		{
			// The values are ASCII space, line feed, carriage return, NUL, tab and form feed.
			return value == 32 || value == 10 || value == 13 || value == 0 || value == 9 || value == 12;
		}

		internal static void RemoveFromCache(z0ZzZzkth font)
		{
			if (!EnableFontCache || font == null)
			{
				return;
			}
			lock (fontCache)
			{
				// Removes only the first entry holding this exact instance, matched by reference.
				// The break is required because removing from a Dictionary while still enumerating
				// it makes the next MoveNext throw.
				foreach (KeyValuePair<string, z0ZzZzkth> item in fontCache)
				{
					if (ReferenceEquals(item.Value, font))
					{
						fontCache.Remove(item.Key);
						break;
					}
				}
			}
		}

		internal static bool CanRelease(z0ZzZzkth font)
		{
			// A font whose z0vdk is true is never releasable, and this is checked first. Otherwise
			// a font is releasable when caching is off or the font is null. With caching on, it is
			// releasable only when no cache entry still holds it.
			if (font != null && font.z0vdk)
			{
				return false;
			}
			if (!EnableFontCache || font == null)
			{
				return true;
			}
			lock (fontCache)
			{
				return !fontCache.ContainsValue(font);
			}
		}

		internal static z0ZzZzkth GetFromCache(string fontName, FontStyle style)
		{
			if (EnableFontCache)
			{
				// Builds the same key as AddToCache, so a lookup must use the same name and style
				// to hit.
				string key = fontName + z0ZzZzxlf.z0rsk + style.ToString();
				lock (fontCache)
				{
					if (fontCache.ContainsKey(key))
					{
						z0ZzZzkth font = fontCache[key];
						// A hit whose z0wdk() returns true is evicted and reported as a miss, so
						// callers must be ready to create the font again.
						if (font.z0wdk())
						{
							fontCache.Remove(key);
							return null;
						}
						return font;
					}
				}
			}
			return null;
		}
    }
}
