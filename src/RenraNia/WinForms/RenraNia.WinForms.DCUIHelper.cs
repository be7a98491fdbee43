/*
 * Static entry point for the dialogs, prompts, status text and colour picking used by the rest of
 * the program, each call forwarded to a replaceable DCUIHelperProvider. Every public method first
 * checks a flag captured once from Environment.UserInteractive in the static constructor. When the
 * process is not interactive, the method returns a fixed answer without touching the provider, so
 * no window is shown. Otherwise it calls the provider set through SetProvider, or a default one
 * created on first use.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace RenraNia.WinForms {
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class DCUIHelper {

        /// <summary>
        /// The static constructor overwrites this true initializer before any member runs, so the
        /// effective value always comes from Environment.UserInteractive.
        /// </summary>
        private static bool _UserInteractive = true;
        /// <summary>
        /// Stays null until SetProvider is called or the Provider getter creates the default
        /// instance.
        /// </summary>
        private static DCUIHelperProvider _Provider = null;
        public static string InputURL(System.Windows.Forms.IWin32Window parent, string title, string defaultUrl)
        {
            if( _UserInteractive == false)
            {
                // Null means no input was taken, so callers cannot tell a non-interactive run from
                // a cancelled dialog.
                return null;
            }
            return Provider.InputURL(parent,title,defaultUrl);
        }

        public static void ShowWarringMessageBox(System.Windows.Forms.IWin32Window parent, string msg)
        {
            if( _UserInteractive == false)
            {
                return;
            }
            Provider.ShowWarringMessageBox(parent, msg);
        }

        static DCUIHelper()
        {
            _UserInteractive = System.Environment.UserInteractive;
        }
         
        
        public static string InputBox(System.Windows.Forms.IWin32Window parent, string msg, string defaultValue)
        {
            if( _UserInteractive == false)
            {
                return null;
            }
            return Provider.InputBox(parent,msg,defaultValue);
        }

        public static void ShowTextDialog(System.Windows.Forms.IWin32Window parent, string txt,string title)
        {
            if( _UserInteractive == false)
            {
                return ;
            }
            Provider.ShowTextDialog(parent, txt,title);
        }

        public static void ShowMessageBox(System.Windows.Forms.IWin32Window parent, string msg)
        {
            if( _UserInteractive == false )
            {
                return;
            }
            Provider.ShowMessageBox(parent,msg);
        }

        public static System.Windows.Forms.DialogResult ShowYesNoCancelMessageBox(System.Windows.Forms.IWin32Window parent, string msg)
        {
            if( _UserInteractive == false)
            {
                // None means no choice was made, which is distinct from Yes, No and Cancel.
                return System.Windows.Forms.DialogResult.None;
            }
            return Provider.ShowYesNoCancelMessageBox(parent,msg);
        }

        public static bool Confirm(System.Windows.Forms.IWin32Window parent, string msg)
        {
            if( _UserInteractive == false)
            {
                // Without a user, a confirmation counts as accepted, while ConfirmDefaultNo below
                // counts it as declined; callers pick the method whose silent outcome is harmless.
                return true ;
            }
            return Provider.Confirm(parent,msg);
        }

        public static void SetStatusText(string txt)
        {
            if( _UserInteractive == false)
            {
                return;
            }
            Provider.SetStatusText(txt);
        }

        public static bool PickColor(System.Windows.Forms.IWin32Window parent, ref Color colorValue)
        {
            if( _UserInteractive == false)
            {
                // colorValue is left exactly as passed in, so a false result means the caller
                // keeps its old colour.
                return false;
            }
            return Provider.PickColor(parent, ref colorValue);
        }

        /// <summary>
        /// Passing null does not disable the helper, because the Provider getter replaces null with
        /// a new default DCUIHelperProvider on the next call.
        /// </summary>
        public static void SetProvider(DCUIHelperProvider provider)
        {
            _Provider = provider;
        }

        public static System.Drawing.Point GetPopupPosition( object uiElement)
        {
            if( _UserInteractive == false)
            {
                // A fixed origin stands in for a real position when no popup can be shown.
                return new System.Drawing.Point(0,0);
            }
            return Provider.GetPopupPosition( uiElement);
        }

        public static bool ConfirmDefaultNo(System.Windows.Forms.IWin32Window parent, string msg)
        {
            if(  _UserInteractive == false)
            {
                return false ;
            }
            return Provider.ConfirmDefaultNo(parent, msg);
        }

        /// <summary>
        /// Creates the default provider lazily and stores it, so later calls reuse that instance
        /// until SetProvider replaces it.
        /// </summary>
        private static DCUIHelperProvider Provider
        {
            get
            {
                if (_Provider == null)
                {
                    _Provider = new DCUIHelperProvider();
                }
                return _Provider;
            }
        }

        public static void ShowErrorMessageBox(System.Windows.Forms.IWin32Window parent, string msg)
        {
            if( _UserInteractive == false)
            {
                return;
            }
            Provider.ShowErrorMessageBox(parent, msg);
        }
    }
}
