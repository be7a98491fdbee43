using System;
using System.Collections.Generic;
using System.Configuration;

namespace zzz
{
    /// <summary>
    /// Reads the application's configuration file: its connectionStrings and appSettings
    /// sections, through System.Configuration.ConfigurationManager.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class z0ZzZzqoj
    {
        /// <summary>
        /// One entry of the connectionStrings section.
        /// </summary>
        internal class z0vlj
        {
            private readonly ConnectionStringSettings _Settings;

            internal z0vlj(ConnectionStringSettings settings)
            {
                this._Settings = settings;
            }

            /// <summary>
            /// The entry's name.
            /// </summary>
            public string z0zfk()
            {
                return this._Settings.Name;
            }

            /// <summary>
            /// The entry's provider invariant name (providerName).
            /// </summary>
            public string z0kdk()
            {
                return this._Settings.ProviderName;
            }

            /// <summary>
            /// The connection string.
            /// </summary>
            public string z0ldk()
            {
                return this._Settings.ConnectionString;
            }
        }

        /// <summary>
        /// Every entry of the connectionStrings section, in order, those inherited from the
        /// machine configuration included.
        /// </summary>
        public static List<z0vlj> z0ldk()
        {
            List<z0vlj> list = new List<z0vlj>();
            foreach (ConnectionStringSettings settings in ConfigurationManager.ConnectionStrings)
            {
                list.Add(new z0vlj(settings));
            }
            return list;
        }

        /// <summary>
        /// The appSettings value of key; null when there is none.
        /// </summary>
        public static string z0zfk(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }

        /// <summary>
        /// The whole appSettings section.
        /// </summary>
        public static System.Collections.Specialized.NameValueCollection z0zfk()
        {
            return ConfigurationManager.AppSettings;
        }
    }
}
