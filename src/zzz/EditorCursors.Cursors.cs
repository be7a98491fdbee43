/*
 * Supplies editor mouse cursors and reuses each one after its first successful load. Most
 * accessors load a cursor from resources embedded in an assembly, picking one of two resource
 * names according to a flag. That flag is set when the type initialises and can be changed later
 * through z0zfk(bool). Entries are cached by resource name, so cursors from both name sets can be
 * cached side by side. One accessor instead wraps a predefined Windows cursor obtained through
 * User32 LoadCursor and keeps it in a separate cache keyed by cursor id.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Reflection;

namespace zzz
{
    [ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static class EditorCursors
    {
        /// <summary>
        /// Maps each requested name to its loaded cursor and is also the object locked while
        /// loading; only successful loads are stored.
        /// </summary>
        private static readonly Dictionary<string, Cursor> _resourceCursors;
        private static readonly Dictionary<int, Cursor> _systemCursors;
        /// <summary>
        /// Accessors read this on every call, so a change made through z0zfk(bool) affects only
        /// later lookups.
        /// </summary>
        private static bool _useAlternateCursors;
        [DllImport("User32.dll", EntryPoint = "LoadCursor", CharSet = CharSet.Auto)]
        static extern IntPtr LoadCursor(HandleRef hInst, int iconId);
        public static Cursor z0zfk()
        {
            return LoadResourceCursor(_useAlternateCursors ? z0ZzZzxzg.z0cak : z0ZzZzmzg.z0dsk);
        }
        public static Cursor z0ldk()
        {
            return LoadResourceCursor(_useAlternateCursors ? z0ZzZzgkf.z0nsk : z0ZzZzoxg.z0jsk);
        }
        public static Cursor z0kdk()
        {
            return LoadResourceCursor(_useAlternateCursors ? z0ZzZzvff.z0kak : z0ZzZzyhf.z0fsk);
        }
        public static Cursor z0jdk()
        {
            return LoadResourceCursor(_useAlternateCursors ? z0ZzZzukf.z0osk : z0ZzZzwkf.z0dsk);
        }
        public static Cursor z0hdk()
        {
            return LoadResourceCursor(_useAlternateCursors ? z0ZzZzeff.z0fak : z0ZzZzcff.z0nsk);
        }
        /// <summary>
        /// Switches only which names later calls request; cursors already handed out or cached are
        /// kept as they are.
        /// </summary>
        public static void z0zfk(bool p0)
        {
            _useAlternateCursors = p0;
        }
        public static Cursor z0gdk()
        {
            return LoadResourceCursor(_useAlternateCursors ? z0ZzZzbjf.z0jsk : z0ZzZzcgf.z0rdk);
        }
        public static Cursor z0fdk()
        {
            return LoadResourceCursor(_useAlternateCursors ? z0ZzZzohf.z0gsk : z0ZzZztkf.z0qak);
        }
        public static Cursor z0ddk()
        {
            return LoadResourceCursor(_useAlternateCursors ? z0ZzZzfkf.z0ysk : z0ZzZzgjf.z0csk);
        }
        static EditorCursors()
        {
            _systemCursors = new Dictionary<int, Cursor>();
            _useAlternateCursors = z0ZzZzmvj.z0zfk_caldavel20250110151206() > z0ZzZzmvg.z0oik;
            _resourceCursors = new Dictionary<string, Cursor>();
        }
        private static Cursor LoadResourceCursor(string name)
        {
            Cursor result = null;
            Dictionary<string, Cursor> obj = _resourceCursors;
            z0ZzZzpvg.z0zfk(obj);
            try
            {
                // A cache hit returns before the assembly's resources are enumerated.
                if (_resourceCursors.TryGetValue(name, out result))
                    return result;
                Assembly assembly = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0dek).Assembly;
                // Takes the first resource whose name equals the requested one or ends with it, so
                // "Drag.cur" matches "Some.Namespace.Drag.cur"; when several names end the same
                // way, enumeration order decides.
                foreach (string file in z0ZzZzpvg.z0zfk(assembly))
                {
                    if (!(file == name) && !file.EndsWith(name))
                        continue;
                    using (Stream stream = z0ZzZzpvg.z0zfk(assembly, file))
                    {
                        // The cursor is cached under the requested name rather than the full
                        // resource name, and the loop stops at the first match.
                        result = new Cursor(stream);
                        _resourceCursors[name] = result;
                        break;
                    }
                }
            }
            finally
            {
                // Monitor.Exit requires the calling thread to hold this dictionary's lock, so the
                // call before try must have acquired it; releasing in finally keeps the lock from
                // staying held if reading the stream throws.
                Monitor.Exit(obj);
            }
            // Null when no resource matched; nothing is cached in that case, so each later request
            // repeats the search.
            return result;
        }
        public static Cursor z0sdk()
        {
            return LoadResourceCursor(_useAlternateCursors ? z0ZzZzpgf.z0zsk : z0ZzZzkdf.z0isk);
        }
        public static Cursor z0adk()
        {
            return LoadResourceCursor(_useAlternateCursors ? z0ZzZzgzg.z0ysk : z0ZzZzxkf.z0gak);
        }
        public static Cursor z0qdk()
        {
            // 32649 is SystemCursorId.Hand, the predefined hand cursor.
            return LoadSystemCursor(32649);
        }
        public static Cursor z0wdk()
        {
            return LoadResourceCursor(_useAlternateCursors ? z0ZzZznlf.z0eak : z0ZzZzlgf.z0usk);
        }
        public static Cursor z0edk()
        {
            return LoadResourceCursor(_useAlternateCursors ? z0ZzZztff.z0ddk : z0ZzZzvff.z0rak);
        }
        public static Cursor z0rdk()
        {
            return LoadResourceCursor(_useAlternateCursors ? z0ZzZzrlf.z0fak : z0ZzZzphf.z0zak);
        }
        public static bool z0tdk()
        {
            return _useAlternateCursors;
        }
        public static Cursor z0ydk()
        {
            return LoadResourceCursor(_useAlternateCursors ? z0ZzZzflf.z0hdk : z0ZzZzzjf.z0jdk);
        }
        public static Cursor z0udk()
        {
            return LoadResourceCursor(_useAlternateCursors ? z0ZzZzzgf.z0ksk : z0ZzZzkjf.z0ysk);
        }
        /// <summary>
        /// Unlike LoadResourceCursor this takes no lock, and a failed load is logged and yields
        /// null without being cached, so it is tried again next time.
        /// </summary>
        private static Cursor LoadSystemCursor(int cursorId)
        {
            if (_systemCursors.ContainsKey(cursorId))
                return _systemCursors[cursorId];
            try
            {
                // A default HandleRef carries a zero instance handle, which makes LoadCursor look
                // up a predefined system cursor by its id.
                IntPtr handle = LoadCursor(new HandleRef(), cursorId);
                // If LoadCursor fails it returns zero, and the Cursor constructor throws on a zero
                // handle; the catch below turns that into null.
                var cursor = new Cursor(handle);
                _systemCursors[cursorId] = cursor;
                return cursor;
            }
            catch (Exception ex)
            {
                z0ZzZzbij.z0wdk().z0kdk(ex.ToString());
                return null;
            }
        }
        public static Cursor z0idk()
        {
            return LoadResourceCursor(_useAlternateCursors ? z0ZzZzvff.z0qdk : z0ZzZzdjf.z0jsk);
        }
        /// <summary>
        /// Win32 predefined cursor ids; the only one used here is the Hand value, passed as a
        /// literal.
        /// </summary>
        private enum SystemCursorId
        {
            Arrow = 32512, // 0x00007F00
            IBeam = 32513, // 0x00007F01
            Wait = 32514, // 0x00007F02
            Cross = 32515, // 0x00007F03
            UpArrow = 32516, // 0x00007F04
            Size = 32640, // 0x00007F80
            Icon = 32641, // 0x00007F81
            SizeNWSE = 32642, // 0x00007F82
            SizeNESW = 32643, // 0x00007F83
            SizeWE = 32644, // 0x00007F84
            SizeNS = 32645, // 0x00007F85
            SizeAll = 32646, // 0x00007F86
            No = 32648, // 0x00007F88
            Hand = 32649, // 0x00007F89
            AppStarting = 32650, // 0x00007F8A
            Help = 32651, // 0x00007F8B
        }
    }
}
