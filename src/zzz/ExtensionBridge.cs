/*
 * Forwards calls through one static CommandHandler field. Each method passes a fixed integer code
 * and its arguments to handler.Invoke and casts the result to its own return type. Methods with
 * several values pack them into an object array in parameter order, single values are passed as
 * they are, and methods with no value pass null. Every method except HasHandler, GetDefaultValue
 * and Invoke8 dereferences the field directly, so it must be set before they are called. The
 * casting methods also throw if the returned object has another type, and the bool ones throw on
 * null too.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace zzz
{
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static class ExtensionBridge
    {
        [z0ZzZzwbh]
        internal static CommandHandler handler;

        internal static string Invoke13()
        {
            return (string)handler.Invoke(13, null);
        }

        public static void Invoke16(bool value)
        {
            handler.Invoke(16, value);
        }
        [System.Diagnostics.DebuggerHidden]
        public static int GetDefaultValue()
        {
            // Returns z0ZzZzwaj.z0fdk without touching the handler, so it works even when none is
            // set.
            return z0ZzZzwaj.z0fdk;
        }

        internal static bool Invoke15(int index)
        {
            return (bool)handler.Invoke(15, index);
        }

        public static string Invoke1(bool value = true)
        {
            return (string)handler.Invoke(1, value);
        }

        /// <summary>
        /// Lets callers test the field before calling the members that need it.
        /// </summary>
        public static bool HasHandler()
        {
            return handler != null;
        }

        public static bool Invoke14()
        {
            return (bool)handler.Invoke(14, null);
        }

        public static bool Invoke8(int index)
        {
            // With no handler, Invoke8 answers true for any index instead of throwing.
            if (handler == null)
                return true;
            else return (bool)handler.Invoke(8, index);
        }
        [System.Diagnostics.DebuggerHidden]
        public static void Invoke2(Control container , int width )
        {
            handler.Invoke(2, new object[] { container, width });
        }

        public static object Invoke3(object value)
        {
            return handler.Invoke(3, value);
        }

        public static object Invoke22()
        {
            return handler.Invoke(22, null);
        }

        public static object Invoke19()
        {
            return handler.Invoke(19, null);
        }

        public static object Invoke4()
        {
            return handler.Invoke(4, null);
        }

        public static object Invoke0()
        {
            return handler.Invoke(0, null);
        }

        public static object Invoke6(bool isSimplify , int width)
        {
            return handler.Invoke(6, new object[] { isSimplify, width });
        }

        /// <summary>
        /// dataType defaults to null and is still passed as the third entry, so the handler always
        /// receives three items.
        /// </summary>
        public static object Invoke5(bool isSimplify, int width , string dataType = null)
        {
            return handler.Invoke(5, new object[] { isSimplify, width, dataType });
        }

        public static bool Invoke7()
        {
            return (bool)handler.Invoke(7, null);
        }

        public static bool Invoke9(object p0, int p1, string p2)
        {
            return (bool)handler.Invoke(9, new object[] { p0, p1, p2 });
        }

        public static bool Invoke11(object p0, int p1)
        {
            return (bool)handler.Invoke(11, new object[] { p0, p1 });
        }

        public static bool Invoke10(object p0, object p1, int p2)
        {
            return (bool)handler.Invoke(10, new object[] { p0, p1, p2 });
        }

        public static void Invoke20(string value)
        {
            handler.Invoke(20, value);
        }

        public static void Invoke21(RenraNia.WebServerHost webHost)
        {
            handler.Invoke(21, webHost);
        }
    }
}
