/*
 * Builds a machine identifier from network adapter addresses once, in the static constructor, and
 * hands it out as strings. Unless z0ZzZzdmj.z0ldk() is true, the constructor calls
 * CollectAdapterAddresses, which uses names from GetPhysicalAdapterNames to filter adapters. That
 * call fills a list of every qualifying address and also returns one primary address; WMI is the
 * fallback when there is none. The prefixed primary is appended to the list, XOR-encoded into
 * encodedId, and the list is wrapped in machineId. z0ldk serves machineId when it is available and
 * otherwise falls back to z0jdk, which decodes encodedId or returns defaultId's value.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Management;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Text;

namespace zzz
{
    [Serializable]
    [DefaultValue(true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    public static class z0ZzZzdng
    {
        /// <summary>
        /// Assigned only on the constructor's last line, so it stays null when the constructor
        /// returns early.
        /// </summary>
        private static z0ZzZzznh machineId;

        /// <summary>
        /// Value returned by z0jdk when no primary address was encoded.
        /// </summary>
        private static readonly z0ZzZzznh defaultId;

        /// <summary>
        /// Holds the primary address as XOR-encoded UTF-8 bytes. Stays null after an early return
        /// or when no address was found.
        /// </summary>
        private static readonly object encodedId;

        [Description]
        [DefaultValue(1)]
        public static string z0ldk()
        {
            z0ZzZzznh noId = null;
            // machineId is compared with a null reference through z0ZzZzznh.z0kdk. When that
            // returns true, the result comes from z0jdk instead.
            if (z0ZzZzznh.z0kdk(machineId, noId))
            {
                return z0jdk();
            }
            return machineId.z0hdk();
        }

        /// <summary>
        /// Returns the z0ZzZzwgf.z0vsk value of the first WMI instance that passes two tests: its
        /// z0ZzZzrlf.z0qak property is true, and its lower-cased z0ZzZzcgf.z0wdk text contains none
        /// of six excluded substrings. Returns string.Empty when no instance qualifies.
        /// </summary>
        private static string GetWmiMacAddress()
        {
            ManagementClass managementClass = new ManagementClass(z0ZzZztlf.z0eak);
            ManagementObjectCollection instances = managementClass.GetInstances();
            ManagementObjectCollection.ManagementObjectEnumerator enumerator = instances.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    ManagementObject managementObject = (ManagementObject)enumerator.Current;
                    string text = managementObject[z0ZzZzcgf.z0wdk] as string;
                    if (!(bool)managementObject[z0ZzZzrlf.z0qak])
                    {
                        continue;
                    }
                    if (text.ToLower().Contains(z0ZzZzggf.z0fdk) || text.ToLower().Contains(z0ZzZzjlf.z0osk) || text.ToLower().Contains(z0ZzZzxgf.z0fsk) || text.ToLower().Contains(z0ZzZzxgf.z0edk) || text.ToLower().Contains(z0ZzZzskf.z0lsk))
                    {
                        continue;
                    }
                    if (text.ToLower().Contains(z0ZzZzpff.z0fdk))
                    {
                        continue;
                    }
                    string result = managementObject[z0ZzZzwgf.z0vsk] as string;
                    // Only the returned instance is disposed here. The enumerator is disposed in
                    // the finally block on every exit.
                    managementObject.Dispose();
                    return result;
                }
            }
            finally
            {
                if (enumerator != null)
                {
                    (enumerator as IDisposable).Dispose();
                }
            }
            return string.Empty;
        }

        [DefaultValue(false)]
        [ComVisible(false)]
        public static string z0jdk()
        {
            // With nothing encoded, the fallback identifier is returned.
            if (encodedId == null)
            {
                return defaultId.z0hdk();
            }
            byte[] array = (byte[])encodedId;
            byte[] array2 = new byte[array.Length];
            int num = 0;
            while (num < array.Length)
            {
                // Each stored byte is XORed with 231; for example, a stored 0xE6 becomes 0x01
                // before UTF-8 decoding.
                array2[num] = (byte)(array[num] ^ 231);
                checked
                {
                    num++;
                }
            }
            return Encoding.UTF8.GetString(array2);
        }

        static z0ZzZzdng()
        {
            int[] key = new int[4] { 0, 0, 0, 0 };
            defaultId = new z0ZzZzznh(key, false);
            encodedId = null;
            machineId = null;
            // On this path no adapters are read. encodedId and machineId both stay null, so z0jdk
            // returns defaultId's value.
            if (z0ZzZzdmj.z0ldk())
            {
                encodedId = null;
                return;
            }
            StringBuilder stringBuilder = new StringBuilder();
            string text = null;
            // One call does two jobs: it fills the builder with every qualifying address and
            // returns the first usable primary address.
            string addresses = CollectAdapterAddresses(stringBuilder);
            if (addresses != null && addresses.Length > 0)
            {
                text = z0ZzZzizg.z0ldk + addresses;
            }
            // WMI is queried only when the adapter scan gave no primary. z0ZzZzbkf.z0tsk is
            // removed from its result before the same prefix is added.
            if (text == null)
            {
                string wmiAddress = GetWmiMacAddress();
                if (wmiAddress != null && wmiAddress.Length > 0)
                {
                    text = z0ZzZzizg.z0ldk + wmiAddress.Replace(z0ZzZzbkf.z0tsk, string.Empty);
                }
            }
            string ids = stringBuilder.ToString();
            // Each collected address is preceded by z0ZzZzeff.z0adk. Only a leading ',' is
            // stripped here, so the list does not start with a separator of that form.
            if (ids.Length > 0 && ids[0] == ',')
            {
                ids = ids.Substring(1);
            }
            if (text != null)
            {
                // The prefixed primary is added with z0ZzZzcjf.z0vdk only if the list does not
                // already contain it as a substring, so it appears at most once.
                if (ids.IndexOf(text) < 0)
                {
                    ids = ids + z0ZzZzcjf.z0vdk + text;
                }
                byte[] bytes = Encoding.UTF8.GetBytes(text);
                // encodedId points at the same array the loop then XORs in place, so it ends up
                // holding encoded bytes, not the plain text.
                encodedId = bytes;
                for (int i = 0; i < bytes.Length; i++)
                {
                    bytes[i] = (byte)(bytes[i] ^ z0ZzZzmvg.z0yyk);
                }
            }
            machineId = new z0ZzZzznh(ids, true);
        }

        /// <summary>
        /// Makes up to three passes over the interfaces. The first appends every matching address
        /// to stringBuilder. The second returns the first matching adapter that is Up. The third
        /// returns the first adapter outside the name list. Returns null when no pass yields an
        /// address.
        /// </summary>
        private static string CollectAdapterAddresses(StringBuilder stringBuilder)
        {
            List<string> list = GetPhysicalAdapterNames();
            NetworkInterface[] interfaces = z0ZzZzwmg.z0zfk();
            if (interfaces != null && interfaces.Length != 0)
            {
                if (stringBuilder != null)
                {
                    foreach (NetworkInterface item in interfaces)
                    {
                        // A null or empty name list turns the filter off. Otherwise an adapter
                        // must match a list entry by Description or by Name.
                        if (list != null && list.Count > 0 && !list.Contains(item.Description) && !list.Contains(item.Name))
                        {
                            continue;
                        }
                        switch (item.NetworkInterfaceType)
                        {
                            case NetworkInterfaceType.GigabitEthernet:
                            case NetworkInterfaceType.Ethernet:
                            case NetworkInterfaceType.FastEthernetFx:
                            case NetworkInterfaceType.FastEthernetT:
                            case NetworkInterfaceType.Wireless80211:
                                break;
                            default:
                                continue;
                        }
                        // Adapters without a physical address add nothing. Each byte is formatted
                        // with z0ZzZzixg.z0dqk, so an address becomes one run of formatted bytes
                        // after the separator.
                        byte[] addressBytes = item.GetPhysicalAddress()?.GetAddressBytes();
                        bool flag = addressBytes != null && addressBytes.Length != 0;
                        if (flag)
                        {
                            stringBuilder.Append(z0ZzZzeff.z0adk);
                            byte[] array = addressBytes;
                            foreach (byte b in array)
                            {
                                stringBuilder.Append(b.ToString(z0ZzZzixg.z0dqk));
                            }
                        }
                    }
                }
                // Unlike the first pass, this one skips adapters that are not Up. It returns the
                // first remaining match as concatenated formatted bytes with no separator.
                foreach (NetworkInterface item2 in interfaces)
                {
                    if (item2.OperationalStatus != OperationalStatus.Up)
                    {
                        continue;
                    }
                    bool hasNames = list != null && list.Count > 0;
                    switch (item2.NetworkInterfaceType)
                    {
                        case NetworkInterfaceType.GigabitEthernet:
                        case NetworkInterfaceType.Ethernet:
                        case NetworkInterfaceType.FastEthernetFx:
                        case NetworkInterfaceType.FastEthernetT:
                        case NetworkInterfaceType.Wireless80211:
                            break;
                        default:
                            continue;
                    }
                    if (hasNames && !list.Contains(item2.Description) && !list.Contains(item2.Name))
                    {
                        continue;
                    }
                    byte[] addressBytes2 = item2.GetPhysicalAddress()?.GetAddressBytes();
                    if (addressBytes2 == null || addressBytes2.Length == 0)
                    {
                        continue;
                    }
                    StringBuilder stringBuilder2 = new StringBuilder();
                    byte[] array = addressBytes2;
                    foreach (byte b2 in array)
                    {
                        stringBuilder2.Append(b2.ToString(z0ZzZzixg.z0dqk));
                    }
                    return stringBuilder2.ToString();
                }
            }
            // Runs only with a non-empty name list. It returns the first adapter that is not in
            // the list and has an address, without checking its type or status.
            if (list != null && list.Count > 0)
            {
                foreach (NetworkInterface item3 in interfaces)
                {
                    if (list.Contains(item3.Description) || list.Contains(item3.Name))
                    {
                        continue;
                    }
                    byte[] addressBytes3 = item3.GetPhysicalAddress()?.GetAddressBytes();
                    if (addressBytes3 == null || addressBytes3.Length == 0)
                    {
                        continue;
                    }
                    StringBuilder stringBuilder3 = new StringBuilder();
                    byte[] array = addressBytes3;
                    foreach (byte b3 in array)
                    {
                        stringBuilder3.Append(b3.ToString(z0ZzZzixg.z0dqk));
                    }
                    return stringBuilder3.ToString();
                }
            }
            return null;
        }

        /// <summary>
        /// Collects names from registry subkeys whose names parse as integers. A name is the
        /// z0ZzZzvhf.z0tak value of a subkey whose z0ZzZzkdf.z0msk value starts,
        /// case-insensitively, with either of two prefixes. Returns null when z0ZzZzdmj.z0jdk() is
        /// false or neither root key opens. Exceptions are swallowed, so a failure partway returns
        /// the names gathered up to that point.
        /// </summary>
        private static List<string> GetPhysicalAdapterNames()
        {
            if (!z0ZzZzdmj.z0jdk())
            {
                return null;
            }
            List<string> list = new List<string>();
            try
            {
                RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(z0ZzZzogf.z0tdk, writable: false);
                if (registryKey == null)
                {
                    // The second path is tried only when the first cannot be opened.
                    registryKey = Registry.LocalMachine.OpenSubKey(z0ZzZzkhf.z0cak, writable: false);
                }
                bool flag = registryKey == null;
                if (flag)
                {
                    return null;
                }
                string[] subKeyNames = registryKey.GetSubKeyNames();
                foreach (string text2 in subKeyNames)
                {
                    if (!int.TryParse(text2, out _))
                    {
                        continue;
                    }
                    try
                    {
                        RegistryKey registryKey2 = registryKey.OpenSubKey(text2, writable: false);
                        if (registryKey2 == null)
                        {
                            continue;
                        }
                        string text3 = Convert.ToString(registryKey2.GetValue(z0ZzZzkdf.z0msk));
                        bool flag2 = text3 != null && (text3.StartsWith(z0ZzZzvxg.z0ldk, StringComparison.OrdinalIgnoreCase) || text3.StartsWith(z0ZzZzpgf.z0nsk, StringComparison.OrdinalIgnoreCase));
                        if (flag2)
                        {
                            string text4 = Convert.ToString(registryKey2.GetValue(z0ZzZzvhf.z0tak));
                            // Empty and duplicate names are skipped, so the list holds distinct
                            // non-empty names.
                            if (text4 != null && text4.Length > 0 && !list.Contains(text4))
                            {
                                list.Add(text4);
                            }
                        }
                        registryKey2.Close();
                    }
                    catch (Exception)
                    {
                    }
                }
                registryKey.Close();
            }
            catch (Exception)
            {
            }
            return list;
        }

        /// <summary>
        /// Keeps the characters of strApid that occur anywhere in strID, in their original order;
        /// for example, "a1b2" with strID "12" gives "12". A null or empty value in either argument
        /// returns strApid unchanged.
        /// </summary>
        private static string FilterChars(string strApid, string strID)
        {
            string result;
            if (strApid == null || strApid.Length == 0)
            {
                result = strApid;
            }
            else if (strID == null || strID.Length == 0)
            {
                result = strApid;
            }
            else
            {
                StringBuilder stringBuilder = new StringBuilder();
                string text = strApid;
                foreach (char ch in text)
                {
                    if (strID.IndexOf(ch) >= 0)
                    {
                        stringBuilder.Append(ch);
                    }
                }
                result = stringBuilder.ToString();
            }
            return result;
        }
    }
}
