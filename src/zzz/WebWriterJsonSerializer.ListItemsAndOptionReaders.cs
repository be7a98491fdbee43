/*
 * Reads values from a token reader into writer data objects: an enum parser that accepts names,
 * comma lists or numbers, a loop that fills a list-item collection, and two readers that build
 * behavior and edit option objects. Each reader-based method rejects null arguments, then checks
 * the reader's token kind before building anything, and hands the new object to another z0zfk
 * overload that takes the reader and fills it.
 */
using RenraNia.Writer;
using System;

namespace zzz
{
    public partial class WebWriterJsonSerializer
    {
        /// <summary>
        /// Null or empty input returns defaultValue unchanged.
        /// </summary>
        private static object z0zfk(string sValue, Type enumType, object defaultValue)
        {
            int val;
            object forReturn;
            if (sValue == null || sValue.Length == 0)
            {
                return defaultValue;
            }
            string[] items = sValue.Split(',');
            // With several comma-separated items, each is parsed case-insensitively and the
            // integer values are added; items that fail are skipped, so this branch never returns
            // defaultValue. Names worth 1 and 4 give 5, a repeated name is counted twice, and
            // all-failing input gives the enum's zero value.
            if (items.Length > 1)
            {
                val = 0;
                foreach (string sitem in items)
                {
                    try
                    {
                        val = val + (int)Enum.Parse(enumType, sitem, true);
                    }
                    catch
                    {
                    }
                }
                forReturn = Enum.ToObject(enumType, val);
            }
            else
            {
                // A single numeric string goes through ToObject, whether or not the number is a
                // defined member.
                if (int.TryParse(sValue, out val))
                {
                    forReturn = Enum.ToObject(enumType, val);
                }
                else
                {
                    try
                    {
                        forReturn = Enum.Parse(enumType, sValue, true);
                    }
                    catch
                    {
                        forReturn = defaultValue;
                    }
                }
            }
            return forReturn;
        }

        public static void z0zfk(z0ZzZzhsk reader, RenraNia.Writer.Data.ListItemCollection list)
        {
            if (reader == null)
            {
                throw new ArgumentNullException("reader");
            }
            if (list == null)
            {
                throw new ArgumentNullException("list");
            }
            // Unless the current token kind is 2, the list is left unchanged.
            if (reader.z0idk() != (z0ZzZzfsk)2)
            {
                return;
            }
            // Ends when z0cfk returns false or the kind is 14; only kind-1 tokens produce items,
            // and each is filled before being added.
            while (reader.z0cfk())
            {
                if (reader.z0idk() == (z0ZzZzfsk)14)
                {
                    break;
                }
                if (reader.z0idk() == (z0ZzZzfsk)1)
                {
                    RenraNia.Writer.Data.ListItem item = new RenraNia.Writer.Data.ListItem();
                    z0zfk(reader, item);
                    list.Add(item);
                }
            }
        }

        public static RenraNia.Writer.DocumentBehaviorOptions z0rdk(z0ZzZzhsk reader)
        {
            if (reader == null)
            {
                throw new ArgumentNullException("reader");
            }
            // z0cfk runs before the kind check, and any other kind returns null, which callers
            // must handle.
            if (reader.z0cfk() && reader.z0idk() == (z0ZzZzfsk)1)
            {
                RenraNia.Writer.DocumentBehaviorOptions behavior = new RenraNia.Writer.DocumentBehaviorOptions();
                z0zfk(reader, behavior);
                return behavior;
            }
            else
            {
                return null;
            }
        }

        public static RenraNia.Writer.DocumentEditOptions z0tdk(z0ZzZzhsk reader)
        {
            if (reader == null)
            {
                throw new ArgumentNullException("reader");
            }
            if (reader.z0cfk() && reader.z0idk() == (z0ZzZzfsk)1)
            {
                RenraNia.Writer.DocumentEditOptions options = new RenraNia.Writer.DocumentEditOptions();
                z0zfk(reader, options);
                return options;
            }
            else
            {
                return null;
            }
        }
    }
}
