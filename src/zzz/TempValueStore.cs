/*
 * Keeps named string values with optional expiry times in a static list that is loaded lazily from
 * a file in the user's temp directory and written back only when Save is called. GetValue and
 * SetValue each call EnsureLoaded first, so the file is read once per process on first use. Save
 * skips expired entries, builds an XML document, passes its UTF-8 bytes through z0ZzZzwbj.z0ldk
 * with GetKey and GetIV, and writes the file; EnsureLoaded reverses these steps. The ToolStripItem
 * helpers store an item's Text under a path built from its owner's chain of control names.
 */
using System;
using System.IO;
using System.Xml;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace zzz
{
    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    public static class TempValueStore
    {
        /// <summary>
        /// Null until EnsureLoaded runs; afterwards never null again, even when loading fails.
        /// </summary>
        private static List<TempValueStore.ValueEntry> _Entries;
        /// <summary>
        /// Set by every SetValue and cleared only after a successful Save, so a failed Save is
        /// retried by the next one.
        /// </summary>
        private static bool _Modified;
        private static string _FilePath;

        static TempValueStore()
        {
            TempValueStore._FilePath = Path.Combine(Path.GetTempPath(), z0ZzZzpxg.z0ksk);
            TempValueStore._Modified = false;
            TempValueStore._Entries = null;
        }

        public static string GetValue(string name)
        {
            TempValueStore.EnsureLoaded();
            foreach (TempValueStore.ValueEntry entry in TempValueStore._Entries)
            {
                if (entry.Name == name)
                {
                    // DateTime.MinValue marks an entry that never expires; any other time is
                    // compared with local now.
                    bool expired = (entry.ExpireTime != DateTime.MinValue && entry.ExpireTime < DateTime.Now);
                    if (expired)
                    {
                        // Removing inside the foreach is only safe because the method returns
                        // right away, before the enumerator moves on.
                        TempValueStore._Entries.Remove(entry);
                        return null;
                    }
                    return entry.Value;
                }
            }
            return null;
        }

        public static void SetValue(string name, string value, int expireMinutes)
        {
            if (((name == null) || (name.Length == 0)))
            {
                // A null or empty name is rejected; a null value is allowed and stored as null.
                throw new ArgumentNullException(z0ZzZzklf.z0jak);
            }
            TempValueStore.EnsureLoaded();
            TempValueStore._Modified = true;
            DateTime expireTime = DateTime.MinValue;
            // Zero or a negative count means no expiry. For example 30 stores local now plus 30
            // minutes, and a later GetValue after that time returns null.
            if (expireMinutes > 0)
            {
                expireTime = DateTime.Now.AddMinutes(expireMinutes);
            }
            foreach (TempValueStore.ValueEntry entry in TempValueStore._Entries)
            {
                if (entry.Name == name)
                {
                    // Updating the first entry with that name also resets its expiry, so
                    // re-setting a value without minutes makes it permanent.
                    entry.Value = value;
                    entry.ExpireTime = expireTime;
                    return;
                }
            }
            TempValueStore.ValueEntry newEntry = new TempValueStore.ValueEntry();
            newEntry.Name = name;
            newEntry.ExpireTime = expireTime;
            newEntry.Value = value;
            TempValueStore._Entries.Add(newEntry);
        }

        private static string GetControlPath(Control control)
        {
            StringBuilder stringBuilder = new StringBuilder();
            Control current = control;
            // Walks up the Parent chain and prepends each name, so a control "ok" in panel "p" on
            // form "f" gives "f/p/ok". A null control gives an empty string, and an unnamed
            // control adds an empty segment.
            while (current != null)
            {
                if (stringBuilder.Length > 0)
                {
                    stringBuilder.Insert(0, '/');
                }
                stringBuilder.Insert(0, current.Name);
                current = current.Parent;
            }
            return stringBuilder.ToString();
        }

        public static bool Save()
        {
            bool result;
            // Returns false both when nothing was ever loaded or changed and when writing fails,
            // so false alone does not mean an error.
            if ((TempValueStore._Entries != null) && TempValueStore._Modified)
            {
                try
                {
                    XmlDocument xmlDocument = new XmlDocument();
                    xmlDocument.AppendChild(xmlDocument.CreateElement(z0ZzZzhgf.z0kdk));
                    foreach (TempValueStore.ValueEntry current in TempValueStore._Entries)
                    {
                        // Expired entries are left out of the file but stay in the in-memory list.
                        if (current.ExpireTime != DateTime.MinValue && current.ExpireTime < DateTime.Now)
                        {
                            continue;
                        }
                        XmlElement xmlNode = xmlDocument.CreateElement(z0ZzZzszg.z0xsk);
                        xmlNode.SetAttribute(z0ZzZzwjf.z0cak, current.Name);
                        if (current.ExpireTime != DateTime.MinValue)
                        {
                            // The expiry attribute is written only for entries that have one;
                            // EnsureLoaded reads it back with the same format constant.
                            xmlNode.SetAttribute(z0ZzZzghf.z0mdk, current.ExpireTime.ToString(z0ZzZzqlf.z0oak));
                        }
                        xmlNode.InnerText = current.Value;
                        xmlDocument.DocumentElement.AppendChild(xmlNode);
                    }
                    string innerXml = xmlDocument.InnerXml;
                    byte[] bytes = Encoding.UTF8.GetBytes(innerXml);
                    bytes = z0ZzZzwbj.z0ldk(bytes, TempValueStore.GetKey(), TempValueStore.GetIV());
                    // WriteAllBytes replaces the whole file each time.
                    File.WriteAllBytes(TempValueStore._FilePath, bytes);
                    TempValueStore._Modified = false;
                    result = true;
                }
                catch (Exception exception)
                {
                    // The exception text is handed to z0ZzZzbij.z0wdk().z0kdk and false is
                    // returned; _Modified stays true.
                    z0ZzZzbij.z0wdk().z0kdk(exception.ToString());
                    result = false;
                }
            }
            else
            {
                result = false;
            }
            return result;
        }

        private static void EnsureLoaded()
        {
            if (TempValueStore._Entries == null)
            {
                TempValueStore._Modified = false;
                // The list is created before the file is read, so a missing or unreadable file
                // leaves an empty store and later calls do not try to load it again.
                TempValueStore._Entries = new List<TempValueStore.ValueEntry>();
                try
                {
                    if (File.Exists(TempValueStore._FilePath))
                    {
                        byte[] bytes = File.ReadAllBytes(TempValueStore._FilePath);
                        // Same method, key and IV as Save, with an extra true argument for reading
                        // back.
                        bytes = z0ZzZzwbj.z0ldk(bytes, TempValueStore.GetKey(), TempValueStore.GetIV(), true);
                        string xmlText = Encoding.UTF8.GetString(bytes);
                        XmlDocument xmlDocument = new XmlDocument();
                        // With no XmlResolver, the document does not resolve external resources
                        // referenced by the file's XML.
                        xmlDocument.XmlResolver = null;
                        xmlDocument.LoadXml(xmlText);
                        if (xmlDocument.DocumentElement != null)
                        {
                            foreach (XmlNode xmlNode in xmlDocument.DocumentElement.ChildNodes)
                            {
                                // Only child elements with the entry tag are read; other nodes are
                                // skipped, and element casts are safe since text and comment nodes
                                // carry names such as "#text".
                                if (xmlNode.Name == z0ZzZzszg.z0xsk)
                                {
                                    TempValueStore.ValueEntry entry = new TempValueStore.ValueEntry();
                                    entry.Name = ((XmlElement)xmlNode).GetAttribute(z0ZzZzwjf.z0cak);
                                    string expireText = ((XmlElement)xmlNode).GetAttribute(z0ZzZzghf.z0mdk);
                                    if (expireText != null && expireText.Length > 0)
                                    {
                                        DateTime value = DateTime.MinValue;
                                        // An expiry text that does not parse leaves MinValue, so
                                        // that entry is treated as never expiring.
                                        if (DateTime.TryParseExact(expireText, z0ZzZzqlf.z0oak, null, DateTimeStyles.None, out value))
                                        {
                                            entry.ExpireTime = value;
                                        }
                                    }
                                    entry.Value = xmlNode.InnerText;
                                    TempValueStore._Entries.Add(entry);
                                }
                            }
                        }
                    }
                }
                catch (Exception exception)
                {
                    // Any failure while reading leaves whatever entries were already added, and
                    // the error text goes to the same handler Save uses.
                    z0ZzZzbij.z0wdk().z0kdk(exception.ToString());
                }
            }
        }

        private static byte[] GetKey()
        {
            // Returns a new array on every call; Save and EnsureLoaded both pass these bytes to
            // z0ZzZzwbj.z0ldk, so changing them changes both what is written and how existing
            // files are read back.
            return new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 };
        }

        public static void SetValue(string name, string value)
        {
            // An expiry of 0 stores the value without an expiry time.
            TempValueStore.SetValue(name, value, 0);
        }

        private static byte[] GetIV()
        {
            return new byte[] { 0x08, 0x07, 0x06, 0x05, 0x04, 0x03, 0x02, 0x01 };
        }

        private static string GetItemPath(ToolStripItem item)
        {
            // Joins the owner's control path and the item's name with a separator constant; an
            // item with no owner gives an empty path before the separator.
            return TempValueStore.GetControlPath(item.Owner) + z0ZzZzegf.z0ysk + item.Name;
        }

        public static void SaveItemText(ToolStripItem item)
        {
            string text = item.Text;
            // Only updates the in-memory store; the text reaches the file only when Save is
            // called.
            TempValueStore.SetValue(TempValueStore.GetItemPath(item), text);
        }

        public static void LoadItemText(ToolStripItem item)
        {
            string text = TempValueStore.GetValue(TempValueStore.GetItemPath(item));
            // The item keeps its current text when nothing is stored or the stored entry has
            // expired.
            if (text != null)
            {
                item.Text = text;
            }
        }

        /// <summary>
        /// Mutable holder for one stored value; ExpireTime defaults to MinValue, which the class
        /// treats as never expiring.
        /// </summary>
        private class ValueEntry
        {
            public string Name = null;
            public DateTime ExpireTime = DateTime.MinValue;
            public string Value = null;
        }
    }
}
