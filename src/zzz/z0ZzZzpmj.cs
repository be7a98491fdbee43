/*
 * Loads string resources embedded in an assembly's .resources manifest streams, and builds source
 * text that lists the strings of a resx file. One path finds a resource by a 64-bit hash of its
 * short name. It reads that resource's non-empty strings into a dictionary keyed by hashed item
 * names, with each character XOR-masked by a per-process seed, and may then overlay current UI
 * culture values for keys already present; z0ldk unmasks one entry on demand. Another path finds a
 * resource by plain name and returns its readable strings in sorted order. The generator picks a
 * key index from 0 to 7 and writes the hash of every resx key and of the base name into a file, so
 * those numbers must come from the same z0hdk(string, int) the loaders use. Manifest name lists
 * are cached per assembly in a shared dictionary guarded by a lock.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Xml;
namespace zzz
{
    /// <summary>
    ///Internal class，Do not use if not necessary
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public static partial class z0ZzZzpmj
    {
#pragma warning disable
        /// <summary>
        /// Callback used to specify the resource project that needs to be returned during enumeration
        /// </summary>
        /// <returns>Returning false means to end the enumeration early</returns>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.InteropServices.ComVisible(false)]
        public delegate bool z0gjj(string resItemName , object resItemValue);
        /// <summary>
        /// Loads the string resources of the resource file whose name has the given hash value
        /// </summary>
        public static Dictionary<long , char[]> z0zfk_jiejie20250110151206(Assembly assembly
            , long nameHash, int keyIndex, System.Collections.Generic.Dictionary<long, char[]> items)
        {
            ResourceSet R;
            string resourceName;
            int index;
            string fileName;
            bool isResourceFile;
            string shortName;
            Stream stream;
            int dotIndex;
			// Every call first recomputes the offset-0 hash of IntegrityText and throws
			// InvalidOperationException unless it equals the fixed constant, so changing that text
			// or the hash routine stops this loader from running.
			if (z0hdk(IntegrityText, 0) != -7377188366458455192L)
				throw new InvalidOperationException(z0ZzZzzff.z0lak);
			// A supplied dictionary is emptied and reused rather than replaced, so the caller's
			// instance comes back holding only this resource's items; null gets a fresh
			// dictionary.
			if ( items == null )
			{
				items = new Dictionary<long , char[]>();
            }
            else
            {
                items.Clear();
            }
            // The check, fetch and read all run under the lock, so the names are fetched once
            // per assembly.
            string[] names;
            lock (ResourceNamesCache)
            {
                if (!ResourceNamesCache.TryGetValue(assembly, out names))
                {
                    names = assembly.GetManifestResourceNames();
                    ResourceNamesCache[assembly] = names;
                }
            }
            resourceName = null;
            if ( names != null )
            {
                // Scans manifest names in order and stops at the first .resources entry whose
                // short name hashes to nameHash under keyIndex; a later entry with the same short
                // name under another prefix is never reached.
                for ( index = 0 ; index <= names.Length - 1 ; index ++ )
                {
                    fileName = names[index];
                    isResourceFile = fileName.EndsWith(ResourcesExtension);
                    if ( isResourceFile )
                    {
                        // Strips the ten characters of ".resources"; for example
                        // "App.Text.Strings.resources" becomes "App.Text.Strings", and then the
                        // part after the last dot, "Strings", is hashed.
                        shortName = fileName.Substring(0, fileName.Length - 10);
                        dotIndex = shortName.LastIndexOf('.');
                        // dotIndex must be positive, so a resource named without any prefix, such
                        // as "Strings.resources", is never matched here.
                        if ( dotIndex > 0 )
                        {
                            shortName = shortName.Substring(dotIndex + 1);
                            if (z0hdk(shortName , keyIndex) == nameHash )
                            {
                                resourceName = fileName.Substring(0, fileName.Length - 10);
                                break;
                            }
                        }
                    }
                }
            }
            // No match raises ArgumentOutOfRangeException with the assembly's full name appended,
            // before any stream is opened.
            if ( resourceName == null )
            {
                throw new ArgumentOutOfRangeException(z0ZzZzrff.z0fqk + assembly.FullName);
            }
            stream = assembly.GetManifestResourceStream(resourceName + ResourcesExtension);
			R = new ResourceSet(stream);
			// The base set is read with addNew true, so every non-empty string item becomes an
			// entry; the set is disposed before the culture pass.
			LoadEncodedStrings(R , items , keyIndex , true);
			R.Dispose();
			// The culture pass runs when z0ZzZzdmj.z0jdk() returns false or when the current UI
			// culture name differs from NeutralCultureName.
			if ( ! z0ZzZzdmj.z0jdk() || CultureInfo.CurrentUICulture.Name != NeutralCultureName )
			{
				ResourceManager M;
				M = z0ZzZzddf.z0bqk(resourceName , assembly);
				// With createIfNotExists and tryParents both true, the manager may fall back
				// through parent cultures; a null set is ignored by LoadEncodedStrings.
				System.Resources.ResourceSet localizedSet = M.GetResourceSet(System.Globalization.CultureInfo.CurrentUICulture,true,true);
				// addNew false lets localized values only replace hashes already found in the base
				// set, so a culture set cannot introduce new items.
				LoadEncodedStrings(localizedSet , items , keyIndex , false);
				M.ReleaseAllResources();
            }
            return items;
        }

        /// <summary>
        /// Get the real text of the data item
        /// </summary>
        public static string z0ldk(long resItemKey, Dictionary<long, char[]> items , int keyIndex )
        {
            char[] encoded = null;
            char[] t;
            int i;
			// Both a null dictionary and a missing key take the else branch.
			if ( items != null && items.TryGetValue(resItemKey, out encoded) )
			{
                t = new char[encoded.Length];
                for ( i = 0 ; i <= t.Length - 1 ; i++ )
                {
                    // XOR with the same XorSeed + i used when encoding restores the original
                    // character, because XOR is its own inverse; with a seed of 3, 'A' (65) is
                    // stored as 66 and 66 ^ 3 gives 65 again.
                    t[i] = (char)(encoded[i] ^ (XorSeed + i));
                }
                return new string(t);
            }
            else
			{
				// A missing item is reported through z0ZzZzbij.z0wdk().z0ldk with the key number
				// appended, and the caller gets an empty string rather than an exception.
				z0ZzZzbij.z0wdk().z0ldk(MissingResourceMessage
					+ resItemKey.ToString());
				return string.Empty;
            }
        }
        /// <summary>
        /// Builds a source file that lists all string resources of a resx file
        /// </summary>
        public static string z0hdk(string resFileFullName)
        {
            // Every derived path sits in the resx file's own directory and starts with its file
            // name without extension, which is also used as AssemblyName.
            string directoryName = Path.GetDirectoryName(resFileFullName);
            string AssemblyName = Path.GetFileNameWithoutExtension(resFileFullName);
            // The namespace is first read from the sibling file named with z0ZzZzmxg.z0rak;
            // failing that, each file matching z0ZzZzojf.z0wsk is tried in the order
            // Directory.GetFiles returns them, and the first usable name wins.
            string nameSpace = ReadNamespaceFromFile(Path.Combine(directoryName, AssemblyName + z0ZzZzmxg.z0rak));
            string resFile = Path.Combine(directoryName , AssemblyName + z0ZzZzgjf.z0iak);
            if ( nameSpace == null )
            {
                string[] sourceFiles = Directory.GetFiles(directoryName , z0ZzZzojf.z0wsk);
                foreach ( string sourceFile in sourceFiles )
                {
                    nameSpace = ReadNamespaceFromFile(sourceFile);
                    if ( nameSpace != null )
                    {
                        break;
                    }
                }
            }
            if ( nameSpace == null )
            {
                // With no namespace found anywhere, the same text that backs IntegrityText is
                // used.
                nameSpace = z0ZzZzdzg.z0uak_jiejie20250110151206;
            }
            string className = AssemblyName + z0ZzZzljf.z0sdk;
            ResXResourceReader R;
            R = new ResXResourceReader(resFileFullName);
            StringBuilder SB;
            SB = new StringBuilder();
            SortedDictionary<string , string> TB;
            // SortedDictionary keeps the keys ordered, so the emitted list comes out in key order;
            // a repeated key keeps its last value.
            TB = new SortedDictionary<string , string>();
            IDictionaryEnumerator enumerator = R.GetEnumerator();
            while ( enumerator.MoveNext() )
            {
                string key = Convert.ToString(enumerator.Key);
                // Only non-empty string values with non-empty keys are kept; other object values
                // and blank strings are dropped.
                if ( enumerator.Value is string )
                {
                    string txt = Convert.ToString(enumerator.Value);
                    if ( ( key != null && key.Length > 0 && txt != null ) 
                        && txt.Length > 0 )
                    {
                        TB[key] = txt;
                    }
                }
            }
            R.Close();
            if ( TB.Count > 0 )
            {
                // The starting key index comes from the sum of the name's char codes mod 8; for
                // "Ab" that is (65 + 98) % 8 = 3, so candidates 3, 4, 5, 6, 7, 0, 1, 2 are tried
                // in turn.
                int nameSum = 0;
                foreach ( char c in AssemblyName )
                {
                    nameSum += c;
                }
                nameSum %= 8;
                int keyIndex = -1;
                for ( int offset = 0 ; offset < 8 ; offset++ )
                {
                    int candidate = ( nameSum + offset ) % 8;
                    List<long> usedHashes = new List<long>();
                    bool unique = true;
                    foreach ( KeyValuePair<string , string> item in TB )
                    {
                        long hash = z0hdk(item.Key , candidate);
                        if ( usedHashes.Contains(hash) )
                        {
                            unique = false;
                            break;
                        }
                    }
                    // A candidate is also rejected when the base name's hash is found in
                    // usedHashes; the first candidate still marked unique is taken.
                    if ( usedHashes.Contains(z0hdk(AssemblyName , candidate)) )
                    {
                        unique = false;
                    }
                    if ( unique )
                    {
                        keyIndex = candidate;
                        break;
                    }
                }
                // If all eight candidates are rejected, generation stops with an exception and no
                // file is written.
                if ( keyIndex == -1 )
                {
                    throw new Exception(z0ZzZzzkf.z0odk);
                }
                // Header lines are appended here, embedding nameSpace, AssemblyName, the item
                // count and className.
                SB.AppendLine(z0ZzZzwlf.z0zak + z0ZzZzeoj.z0zfk());
                SB.AppendLine(z0ZzZzfgf.z0dqk);
                SB.AppendLine(z0ZzZzxgf.z0ssk);
                SB.AppendLine(z0ZzZzhjf.z0udk + nameSpace);
                SB.AppendLine(z0ZzZzbzg.z0yak);
                SB.AppendLine(z0ZzZzulf.z0fdk + AssemblyName + z0ZzZzlkf.z0ldk + TB.Count.ToString() + z0ZzZzmff.z0idk_jiejie20250110151206);
                SB.AppendLine(z0ZzZznjf.z0zdk);
                SB.AppendLine(z0ZzZzbkf.z0hak + className);
                SB.AppendLine(z0ZzZzuhf.z0mak);
                string text;
                string[] lines;
                // This pass, with the chosen keyIndex, throws InvalidOperationException naming
                // both keys if two keys share a hash, because the loaders key items only by hash
                // and one key would overwrite the other.
                Dictionary<long , string> hashedKeys = new Dictionary<long , string>();
                foreach ( string txt in TB.Keys )
                {
                    long hash = z0hdk(txt , keyIndex);
                    if ( hashedKeys.ContainsKey(hash) )
                    {
                        throw new InvalidOperationException(txt + z0ZzZzihf.z0tsk + hash.ToString() + z0ZzZzvzg.z0fsk + hashedKeys[hash]);
                    }
                    hashedKeys[hash] = txt;
                    text = TB[txt];
                    if ( text != null && text.Length > 0 )
                    {
                        // Text is HTML-encoded before z0ZzZzkbj.z0adk splits it into lines; more
                        // than one line is written as a block of prefixed lines, and a single line
                        // is written inline.
                        text = System.Web.HttpUtility.HtmlEncode(text);
                        lines = z0ZzZzkbj.z0adk(text);
                        if ( lines.Length > 1 )
                        {
                            SB.AppendLine(z0ZzZzaxg.z0gdk);
                            foreach ( string txt2 in lines )
                            {
                                SB.AppendLine(z0ZzZzohf.z0osk + txt2);
                            }
                            SB.AppendLine(z0ZzZzljf.z0ksk);
                        }
                        else
                        {
                            SB.AppendLine(z0ZzZzaxg.z0gdk + text + z0ZzZzslf.z0xdk);
                        }
                    }
                    // Each key is emitted together with its hash as a decimal literal; these
                    // numbers are the keys z0ldk later looks up.
                    SB.AppendLine(z0ZzZzjjf.z0kdk + txt + z0ZzZzclf.z0ydk + hash.ToString() + z0ZzZzmlf.z0gdk);
                }
                SB.AppendLine();
                SB.AppendLine(z0ZzZzjzg.z0udk);
                // nameHash is the hash of AssemblyName under the same keyIndex;
                // z0zfk_jiejie20250110151206 compares it with the hash of each resource's last
                // name segment, so the resource's short name must equal AssemblyName for a lookup
                // to succeed.
                long nameHash = z0hdk(AssemblyName , keyIndex);
                SB.AppendLine(z0ZzZzzkf.z0bdk + className + z0ZzZzyxg.z0psk + nameHash.ToString() + z0ZzZzcjf.z0vdk + keyIndex.ToString() + z0ZzZzrkf.z0adk);
                SB.AppendLine(z0ZzZzexg.z0ksk);
                SB.AppendLine(z0ZzZzphf.z0qsk + className + z0ZzZzyxg.z0psk + nameHash.ToString() + z0ZzZzcjf.z0vdk + keyIndex.ToString() + z0ZzZzvxg.z0eak);
                SB.AppendLine(z0ZzZzklf.z0tsk + keyIndex.ToString() + z0ZzZzwjf.z0rdk);
                SB.AppendLine(z0ZzZzkhf.z0odk);
                SB.AppendLine(z0ZzZzgkf.z0msk);
            }
            // With no usable strings, SB stays empty and an empty file is written; any existing
            // file at that path is overwritten.
            File.WriteAllText(resFile , SB.ToString());
            return resFile;
        }
#region Local method

        /// <summary>
        /// This string is ten characters long, and several Substring calls strip exactly 10
        /// characters on that basis.
        /// </summary>
        private const string ResourcesExtension = ".resources";
        /// <summary>
        /// Maps codes from z0fdk to the first name registered for them; only z0hdk(string, bool)
        /// reads and writes it.
        /// </summary>
        private static readonly Dictionary<int, string> RegisteredNames = new Dictionary<int, string>();

        /// <summary>
        /// Text is turned into bytes with this encoding before hashing, so a hash depends on the
        /// UTF-8 form of the string.
        /// </summary>
        private static readonly System.Text.Encoding TextEncoding = System.Text.Encoding.UTF8;
        /// <summary>
        /// Shared by both loaders and accessed only under a lock on itself; entries are never
        /// removed.
        /// </summary>
        private static readonly Dictionary<Assembly, string[]> ResourceNamesCache = new Dictionary<Assembly , string[]>();
        private static readonly string IntegrityText = z0ZzZzdzg.z0uak_jiejie20250110151206;
        private static readonly string NeutralCultureName = z0ZzZzilf.z0csk;
        /// <summary>
        /// Derived from the clock at type initialization and truncated to int, so it differs
        /// between processes; masked arrays made by LoadEncodedStrings can be unmasked by z0ldk
        /// only within the same process.
        /// </summary>
        private static readonly int XorSeed = (int)(System.DateTime.Now.Ticks + System.Environment.TickCount);
        private static readonly string MissingResourceMessage = z0ZzZznxg.z0kdk;
        /// <summary>
        /// Load all String resources of the named resource file
        /// </summary>
        public static SortedDictionary<string , string> z0hdk(Assembly assembly , string resourceFileName)
        {
            string foundName;
            string[] fileNames;
            int index;
            string FileName;
            string shortName;
            bool isMatch;
            SortedDictionary<string , string> result = new SortedDictionary<string , string>();
            string[] names;
            lock (ResourceNamesCache)
            {
                if (!ResourceNamesCache.TryGetValue(assembly, out names))
                {
                    names = assembly.GetManifestResourceNames();
                    ResourceNamesCache[assembly] = names;
                }
            }
            foundName = null;
            if ( names != null )
            {
                fileNames = names;
                // Three matches are accepted, checked per name in this order: the full manifest
                // name, the name minus ".resources", or the part after its last dot; for
                // "App.Text.Strings.resources", "Strings" also matches.
                for ( index = 0 ; index <= fileNames.Length - 1 ; index ++ )
                {
                    FileName = fileNames[index];
                    if ( FileName == resourceFileName )
                    {
                        foundName = FileName;
                        break;
                    }
                    if ( FileName.EndsWith(ResourcesExtension) )
                    {
                        shortName = FileName.Substring(0 , FileName.Length - 10);
                        isMatch = shortName == resourceFileName;
                        if ( isMatch )
                        {
                            foundName = FileName;
                            break;
                        }
                        int dotIndex = shortName.LastIndexOf('.');
                        if ( dotIndex > 0 )
                        {
                            shortName = shortName.Substring(dotIndex + 1);
                            if (shortName == resourceFileName)
                            {
                                foundName = FileName;
                                break;
                            }
                        }
                    }
                }
            }
            if ( foundName == null )
            {
                throw new ArgumentOutOfRangeException(z0ZzZzrff.z0fqk + resourceFileName + z0ZzZzjff.z0udk + assembly.FullName);
            }
			ResourceSet R;
			Stream stream;
			ResourceManager M;
			stream = assembly.GetManifestResourceStream(foundName);
			R = new ResourceSet(stream);
			// Base values are written with overwrite on; culture values then go in with overwrite
			// off, so they only replace existing keys. Unlike the hashed loader, this culture pass
			// always runs.
			LoadStrings(R , result , true);
			R.Dispose();
			// The ten-character suffix is stripped to give the manager its base name.
			M = z0ZzZzddf.z0bqk(foundName.Substring(0, foundName.Length - 10) , assembly);
			System.Resources.ResourceSet RS = M.GetResourceSet(System.Globalization.CultureInfo.CurrentUICulture, true, true);
			LoadStrings(RS , result , false);
			M.ReleaseAllResources();
            return result;
        }
        /// <summary>
        /// Calculate a long integer hash value of the string
        /// </summary>
        public static long z0hdk(string Text , int BeginStart)
        {
            byte[] bytes;
			// Null or empty text throws, so every resource key or name that is hashed must have at
			// least one character.
			if ( Text == null || Text.Length == 0 )
			{ throw new ArgumentNullException(z0ZzZzxxg.z0rdk); }
			bytes = z0ZzZzgoj.z0zfk(TextEncoding.GetBytes(Text));
			// BeginStart is a byte offset into the array returned by z0ZzZzgoj.z0zfk, so that
			// array must hold at least BeginStart + 8 bytes; the generator only uses offsets 0 to
			// 7.
			long Val = BitConverter.ToInt64(bytes , BeginStart);
            return Val;
        }
         /// <summary>
        /// Load ResourceSet data into Dictionary
        /// </summary>
        private static void LoadStrings(
            ResourceSet input
            , System.Collections.Generic.SortedDictionary<string, string> output
            , bool ObjectOverwrite)
        {
            IDictionaryEnumerator enumerator;
            string key = null;
            string text = null;
            bool isText;
			// A null set, such as when no culture set was found, adds nothing.
			if ( input == null )
			{
				return;
            }
			enumerator = input.GetEnumerator();
			while (enumerator.MoveNext())
			{
				key = Convert.ToString(enumerator.Key);
				// Items with empty keys, or with values that are not non-empty strings, are
				// skipped.
				if (key != null && key.Length > 0 && enumerator.Value is string)
				{
					text = Convert.ToString(enumerator.Value);
					isText = text != null && text.Length > 0;
				}
				else
				{
					isText = false;
				}
				if (!isText)
				{
					continue;
				}
				// With ObjectOverwrite false, keys absent from output are skipped, so only keys
				// already present get replaced.
				if (!ObjectOverwrite)
				{
					if (!output.ContainsKey(key))
					{
						continue;
					}
                }
                output[key] = text;
            }
        }

        /// <summary>
        /// Works like LoadStrings, but keys each item by the hash of its name under keyIndex and
        /// stores the value masked char by char with XorSeed + i; addNew false restricts writes to
        /// hashes already present.
        /// </summary>
        private static void LoadEncodedStrings(ResourceSet input
            , Dictionary<long , char[]> output ,int keyIndex, bool addNew)
        {
            IDictionaryEnumerator enumerator;
            string Key;
            bool isText;
            string text = null;
            long hash;
            char[] chars;
            int i;
			if (input == null)
			{
				return;
            }
			enumerator = input.GetEnumerator();
			while (enumerator.MoveNext())
			{
				Key = Convert.ToString(enumerator.Key);
				if (Key != null && Key.Length > 0 && enumerator.Value is string)
				{
					text = Convert.ToString(enumerator.Value);
					isText = text != null && text.Length > 0;
				}
				else
				{
					isText = false;
				}
				if (!isText)
				{
					continue;
				}
				// Hashing comes before the addNew check because presence is tested by hash, not by
				// name.
				hash = z0hdk(Key, keyIndex); 
				if (!addNew)
				{
					if (!output.ContainsKey(hash))
					{
						continue;
					}
                }
                chars = text.ToCharArray();
                for ( i = 0 ; i <= chars.Length - 1 ; i++ )
                {
                    chars[i] = (char)(chars[i] ^ (XorSeed + i));
                }
                output[hash] = chars;
            }
        }

        /// <summary>
        /// Enumerate the named items of a ResourceSet
        /// </summary>
        public static void z0hdk(ResourceSet resSet , z0gjj callback)
        {
            IDictionaryEnumerator enumerator;
            string name;
            // A null set returns quietly, while a null callback throws only when there is a set to
            // walk.
            if ( resSet == null )
            {
                return;
            }
            if ( callback == null )
            {
                throw new ArgumentNullException(z0ZzZzphf.z0wdk);
            }
            enumerator = resSet.GetEnumerator();
            while ( enumerator.MoveNext() )
            {
                name = Convert.ToString(enumerator.Key);
                // Items with empty names are not passed to the callback, and a false return ends
                // the walk at once.
                if ( name != null && name.Length > 0 )
                {
                    if ( !callback(name , enumerator.Value) )
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Read the namespace declared in a source file
        /// </summary>
        private static string ReadNamespaceFromFile(string fileName)
        {
            // Returns null for a missing file, for a start marker that is absent or found only at
            // position 0, or for an end marker missing after it.
            if ( !File.Exists(fileName) )
            {
                return null;
            }
            string content = File.ReadAllText(fileName);
            int start = content.IndexOf(z0ZzZzhjf.z0udk);
            if ( !( start > 0 ) )
            {
                return null;
            }
            int end = content.IndexOf(z0ZzZzbzg.z0yak , start + 1);
            if ( !( end > 0 ) )
            {
                return null;
            }
            // The name is taken from ten characters past the marker's start up to the end marker,
            // trimmed, and accepted only if XmlReader.IsName allows it.
            string name = content.Substring(start + 10 , end - start - 10).Trim();
            if ( name.Length > 0 && XmlReader.IsName(name) )
            {
                return name;
            }
            return null;
        }

        /// <summary>
        /// Register a name, checking for another name with the same code
        /// </summary>
        public static bool z0hdk(string name , bool throwOnConflict)
        {
            // Names are grouped by the code from z0fdk. Registering the same name again succeeds,
            // while a different name with an occupied code returns false or throws, as
            // throwOnConflict asks, and leaves the stored name unchanged.
            int code = z0fdk(name);
            string existing = null;
            if ( RegisteredNames.TryGetValue(code , out existing) && name != existing )
            {
                if ( throwOnConflict )
                {
                    throw new Exception(name + z0ZzZzyhf.z0kak + existing);
                }
                return false;
            }
            RegisteredNames[code] = name;
            return true;
        }

#endregion
#pragma warning restore
    }
}
