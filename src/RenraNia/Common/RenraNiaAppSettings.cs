/*
 * Reads and writes appSettings entries in the running executable's configuration file, prefixing
 * each key with the constant zzz.z0ZzZzkff.z0fak_caldavel20250110151206. InitConfig opens the
 * configuration once and caches it in a static field that the getter, setter and save method all
 * share. The setter z0zfk(string, string) changes only that in-memory object, so a value reaches
 * the file only after z0kdk calls Save. Errors are swallowed, giving null or no effect, unless
 * z0zfk(bool) has set the static flag, in which case the caught exception is thrown again.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using System.Web.UI;

namespace RenraNia.Common
{
    /// <summary>
    /// Access the App.config application configuration
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RenraNiaAppSettings
    {
        //Config
        private static System.Configuration.Configuration config = null;

        /// <summary>
        /// Whether to throw an abnormal
        /// </summary>
        private static bool throwException = false;
        /// <summary>
        /// Whether to throw an abnormal
        /// </summary>
        /// <codecomment>#/ZH-CN: 是否抛出异常</codecomment>
        [System.Runtime.CompilerServices.SpecialName]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static bool z0zfk()
        {
            return throwException;
        }


        /// <summary>
        /// The initialization of the configuration file
        /// </summary>
        private static bool InitConfig()
        {
            // Returns true once a configuration is cached, and false only when opening it threw
            // while the flag was off.
            try
            {
                // The configuration is opened only on the first success. Later calls reuse the
                // same object, so edits from the setter build up on it until they are saved.
                if (config == null)
                {
                    config = System.Configuration.ConfigurationManager
                        .OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
                }
                return true;
            }
            catch (System.Exception ext)
            {
                // With the flag off, the failure shows only through the false return. config stays
                // null, so the next call tries to open the file again.
                if (throwException)
                {
                    throw ext;
                }
            }
            return false;
        }

        /// <summary>
        /// Whether to throw an abnormal
        /// </summary>
        /// <codecomment>#/ZH-CN: 是否抛出异常</codecomment>
        [System.Runtime.CompilerServices.SpecialName]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void z0zfk(bool value)
        {
            throwException = value;
        }

        /// <summary>
        /// Get the property values from the configuration file
        /// </summary>
        /// <param name="name">property name</param>
        /// <returns>property value</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string z0zfk(string name)
        {
            string vt;
            try
            {
                // A failed open, a missing key and a swallowed exception all give null, so callers
                // cannot tell these cases apart.
                if (InitConfig())
                {
                    // The settings indexer returns null for an absent key. For name "Width", the
                    // entry looked up is the prefix followed by "Width".
                    KeyValueConfigurationElement gq4 = config.AppSettings.Settings[zzz.z0ZzZzkff.z0fak_caldavel20250110151206 + name];
                    if (gq4 != null)
                    {
                        vt = gq4.Value;
                    }
                    else
                    {
                        vt = null;
                    }
                }
                else
                {
                    vt = null;
                }
            }
            catch (System.Exception ext)
            {
                if (throwException)
                {
                    throw ext;
                }
                vt = null;
            }
            return vt;
        }

        /// <summary>
        /// New configuration file configuration item value
        /// </summary>
        /// <param name="name">key</param>
        /// <param name="value">value</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void z0zfk(string name, string value)
        {
            try
            {
                if (InitConfig())
                {
                    KeyValueConfigurationElement gq4 = config.AppSettings.Settings[zzz.z0ZzZzkff.z0fak_caldavel20250110151206 + name];
                    // Adds the prefixed entry when it is absent and otherwise overwrites its
                    // value. With the flag off, a failed open makes the call do nothing.
                    if (gq4 == null)
                    {
                        gq4 = new KeyValueConfigurationElement(
                            zzz.z0ZzZzkff.z0fak_caldavel20250110151206 + name,
                            value);
                        config.AppSettings.Settings.Add(gq4);
                    }
                    else
                    {
                        gq4.Value = value;
                    }
                }
            }
            catch (System.Exception ext)
            {
                if (throwException)
                {
                    throw ext;
                }

            }
        }

        /// <summary>
        /// Save Settings
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void z0kdk()
        {
            try
            {
                if (InitConfig())
                {
                    // Writes the setter's pending additions and changes to the file.
                    config.Save();
                }
            }
            catch (System.Exception ext)
            {
                if (throwException)
                {
                    throw ext;
                }
            }
        }
    }
}
