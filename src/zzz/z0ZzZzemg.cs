/*
 * Loads serial text for a licensed type, parses it into licence records, checks each record
 * against an ordered chain of rules and caches the chosen record's data. Callers normally use
 * z0hdk() or z0qdk(), which reuse cached data until it goes stale. A reload runs z0zfk(bool),
 * which reads a tagged byte store through the static z0zfk(ref bool, bool) and falls back to the
 * delegate, event and type lookup in z0zfk(object). It then parses with z0ldk(string, bool) and
 * filters with z0zfk(object, bool). Failure messages go both onto the record and into z0osk, which
 * z0edk() joins.
 */
namespace zzz {
    [System.Serializable, System.Runtime.InteropServices.ComVisible(false),
     System.ComponentModel.EditorBrowsable(
         System.ComponentModel.EditorBrowsableState.Never)]
    public partial class z0ZzZzemg
    {
        internal static object z0pdk;
        /// <summary>
        /// Version number set through z0zfk(int) and read back by z0zfk(). A reload passes it to
        /// each record's z0kdk check, and a session request carries it.
        /// </summary>
        private int z0mdk;
        /// <summary>
        /// Raised by z0zfk(object) each time it falls past the delegate to the type lookup. The
        /// sender is the type and the event args are null.
        /// </summary>
        public System.EventHandler z0vdk;
        /// <summary>
        /// Only written by z0ldk(bool). A change there clears the cached data.
        /// </summary>
        private bool z0xdk;
        /// <summary>
        /// Serial text from the last store read. Within 10 seconds of that read, z0zfk(ref bool,
        /// bool) returns it again without touching the store.
        /// </summary>
        private static volatile string z0zdk;
        /// <summary>
        /// Turned on only by z0tdk(). While on, the store read compares the stored session id with
        /// this process's z0usk and may rewrite or reject it.
        /// </summary>
        private static bool z0lsk;
        /// <summary>
        /// When set and the assembly name check in z0zfk(object, bool) matches, every record fails
        /// once ten days have passed since this time.
        /// </summary>
        public static System.DateTime z0ksk;
        /// <summary>
        /// Gates the store read in z0zfk(ref bool, bool). It is toggled by z0kdk(bool), and a
        /// change clears that instance's cache.
        /// </summary>
        public static bool z0jsk;
        private static readonly object z0hsk;
        /// <summary>
        /// Change counter, raised by every reload and every z0wdk() reset, and exposed through
        /// z0odk().
        /// </summary>
        private int z0gsk;
        /// <summary>
        /// When this holds a SessionLicenseManager that has a server, z0hdk() asks that manager for
        /// the licence data instead of loading it locally.
        /// </summary>
        internal object z0fsk;
        /// <summary>
        /// Call counter for z0qdk(). Because the increment is postfix, calls 1, 51, 101 and so on
        /// see a multiple of 50 and recheck the serial text hash.
        /// </summary>
        private int z0dsk;
        /// <summary>
        /// Serial numbers that are rejected wherever z0zfk(string) is asked. It is filled by
        /// z0zfk(long[]) and may hold duplicates.
        /// </summary>
        private static readonly System.Collections.Generic.List<long>
            z0ssk_jiejie20250110151206;
        /// <summary>
        /// Environment.TickCount at the last cache reset. z0qdk() measures staleness from it, and
        /// z0wdk() and z0idk() set it to zero.
        /// </summary>
        private int z0ask;
        private System.DateTime z0qsk;
        /// <summary>
        /// Time at which z0dak last received a valid result. It is used to decide how long that
        /// result may stand in for a failed reload.
        /// </summary>
        private System.DateTime z0wsk;
        /// <summary>
        /// Registry from a type key to its instance, filled on demand by z0hdk(object) and walked
        /// by z0kdk().
        /// </summary>
        private static System.Collections.Generic.Dictionary<object, z0ZzZzemg>
            z0esk;
        /// <summary>
        /// Extra properties stored by z0kdk(object).
        /// </summary>
        internal object z0rsk;
        /// <summary>
        /// The licensed type given to the constructor. It drives the delegate and type lookup, the
        /// index lookup and the list of registered serials.
        /// </summary>
        private readonly object z0ysk;
        /// <summary>
        /// Session id for this process: the low 32 bits of the clock ticks taken when the type is
        /// initialised. The store read compares it with the id kept in a tag-225 record.
        /// </summary>
        private static readonly int z0usk;
        /// <summary>
        /// Distinct failure messages gathered since the last parse or reset. z0ldk(string) adds to
        /// it and z0edk() joins its entries with a '|' character.
        /// </summary>
        private System.Collections.Generic.List<string> z0osk;
        /// <summary>
        /// Returned by z0gdk() and only ever cleared, by z0idk().
        /// </summary>
        private bool z0msk;

        /// <summary>
        /// Resolves serial text for a type. z0zfk(object) consults it before raising z0vdk and
        /// before the type lookup.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.ComponentModel.EditorBrowsable(
            System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string z0aqj(object containerType);

        public z0ZzZzemg.z0aqj z0nsk;
        /// <summary>
        /// Tick threshold set by z0zfk(long). A record with the 67108864/33554432 flag pair fails
        /// when this is non-zero and later than the record's z0rdk() ticks.
        /// </summary>
        private long z0vsk;
        private static System.DateTime z0csk;
        /// <summary>
        /// Platform captured once at type initialisation. The last rule in z0zfk(object, bool)
        /// tests a record's platform bits against it.
        /// </summary>
        private static readonly System.PlatformID z0zsk;
        /// <summary>
        /// Master switch for the store read: while false, z0zfk(ref bool, bool) returns null at
        /// once.
        /// </summary>
        public static bool z0lak;
        /// <summary>
        /// Default type used by z0fdk() when the current thread has no instance of its own. It is
        /// set by z0zfk(Type).
        /// </summary>
        private static System.Type z0kak;
        /// <summary>
        /// TickCount of the last real store read, used for the 10-second reuse window.
        /// </summary>
        private static volatile int z0jak;
        /// <summary>
        /// Last valid result of z0zfk(bool), returned at once by later reloads. Only the hash
        /// recheck in z0qdk() clears it.
        /// </summary>
        private object z0hak;
        /// <summary>
        /// Enables two checks in z0zfk(object, bool): the serial-list match and the signature
        /// check.
        /// </summary>
        internal static bool z0gak;

        /// <summary>
        /// Holds a separate value on each thread. Only z0jdk_… below writes it, for the calling
        /// thread.
        /// </summary>
        [System.ThreadStatic] internal static object z0fak;

        /// <summary>
        /// Last valid result paired with z0wsk. A failed reload may return it instead for 100
        /// seconds or one hour, depending on its z0tsk.
        /// </summary>
        private object z0dak;
        /// <summary>
        /// Message produced by the last store read. The next reload adds it to z0osk.
        /// </summary>
        private static z0ZzZzznh z0sak;
        /// <summary>
        /// Expiry date taken from a tag-234 store record. Once it has passed, every record fails in
        /// z0zfk(object, bool), whatever its flags.
        /// </summary>
        private static System.DateTime z0aak;
        /// <summary>
        /// Default record index, set to 0 by the constructor and used when z0gdk(object) yields a
        /// negative value.
        /// </summary>
        private readonly int z0qak;
        /// <summary>
        /// Licence data cached by z0qdk(). z0ddk() reads it, and z0kdk() reads the copy held by
        /// each registered instance.
        /// </summary>
        private object z0wak;

        /// <summary>
        /// Set by z0ldk(object) and cleared by z0idk(). It is marked NonSerialized, so it is not
        /// carried by serialization.
        /// </summary>
        [System.NonSerialized] private object z0eak;

        /// <summary>
        /// Instance whose registered serials z0ydk() joins. When it is null, z0ydk() returns an
        /// empty string.
        /// </summary>
        public static z0ZzZzemg z0rak;

        /// <summary>
        /// Discards the incoming value and hands back the current AppDomain. The method below
        /// therefore returns the domain rather than this instance.
        /// </summary>
        private void z0zfk(ref object p0)
        {
            p0 = System.AppDomain.CurrentDomain;
        }

        /// <summary>Sets the version number</summary>
        /// <param name="version">Version number</param>
        public void z0zfk(int version)
        {
            // A negative value or the current value changes nothing. Any other value clears the
            // cache through z0wdk(), so the next read reloads with the new version.
            if (version >= 0 && this.z0mdk != version) {
                this.z0mdk = version;
                this.z0wdk();
            }
        }

        /// <summary>
        /// Converts the text to a long with z0ZzZzmmg.z0zfk and reports whether that number is on
        /// the reject list.
        /// </summary>
        private static bool z0zfk(string cardNumber)
        {
            // Null or empty text counts as not rejected.
            if (cardNumber == null || cardNumber.Length == 0) {
                return false;
            }

            long number = z0ZzZzmmg.z0zfk(cardNumber, 0);
            return z0ssk_jiejie20250110151206.Contains(number);
        }

        /// <summary>
        /// Serial number version
        /// </summary>
        /// <returns>Serial number version</returns>
        public int z0zfk()
        {
            return this.z0mdk;
        }

        /// <summary>
        /// Creates a throwaway instance for the type that z0ZzZzsxg.z0zfk resolves from a constant
        /// and parses the text with it. The result is a list of records, or null.
        /// </summary>
        public static object z0zfk(string serialText, bool flag)
        {
            return new z0ZzZzemg(
                z0ZzZzsxg.z0zfk(
                    z0ZzZzmvg
                        .z0swj))
                .z0ldk(serialText, flag);
        }

        /// <summary>
        /// Base64-decodes a constant and XORs each of the first six bytes with 158 plus its index,
        /// since '+' binds tighter than '^'. Byte 0 is XORed with 158 and byte 5 with 163. The
        /// method then returns the UTF-8 text after its first four characters.
        /// </summary>
        public static string z0ldk()
        {
            string str = z0ZzZzvjf.z0jdk;
            byte[] bytes = System.Convert.FromBase64String(str);
            for (int num = 0; num < 6; num++) {
                bytes[num] = (byte)(bytes[num] ^ 158 + num);
            }

            str = System.Text.Encoding.UTF8.GetString(bytes);
            return str.Substring(4);
        }

        /// <summary>
        /// Gets the serial number text for a type
        /// </summary>
        /// <param name="obj">Type</param>
        /// <returns>Serial number text</returns>
        private string z0zfk(object obj)
        {
            // Null gives ArgumentNullException.
            if (obj == null) {
                throw new System.ArgumentNullException(z0ZzZzfzg.z0zsk);
            }

            // Only Type objects are supported. Anything else throws NotSupportedException carrying
            // its runtime type's full name.
            if (!(obj is System.Type)) {
                throw new System.NotSupportedException(
                    obj.GetType().FullName);
            }

            // Delegate text takes priority. If it is on the reject list, null comes back at once,
            // with no fallback to the type lookup.
            if (this.z0nsk != null) {
                string text = this.z0nsk(obj);
                if (text != null && text.Length > 0) {
                    if (z0zfk(text)) {
                        return null;
                    }

                    // Delegate text is trimmed, but text from the type lookup below is returned
                    // untrimmed.
                    return text.Trim();
                }
            }

            // Reached when there is no delegate or it gave null or empty text. Handlers run before
            // the type lookup.
            if (this.z0vdk != null) {
                this.z0vdk(obj, (System.EventArgs)null);
            }

            // Any exception during the lookup yields null, so a failing lookup reads as having no
            // serial text.
            try {
                string text2 = z0ZzZzznh.z0kdk(
                    z0ZzZzych.z0ldk_jiejie20250110151206(
                        (System.Type)obj));
                if (z0zfk(text2)) {
                    return null;
                }

                return text2;
            } catch (System.Exception) {
                return null;
            }
        }

        /// <summary>
        /// Loads and validates the licence data
        /// </summary>
        /// <param name="checkVersion">Check the version of each serial number</param>
        /// <returns>Licence data</returns>
        public object z0zfk(bool checkVersion = true)
        {
            // A previous valid result short-circuits the whole reload. Version and store changes
            // therefore have no effect until the hash recheck in z0qdk() clears z0hak.
            if (this.z0hak is z0ZzZzbmg) {
                z0ZzZzbmg cached = (z0ZzZzbmg)this.z0hak;
                if (cached.z0nsk) {
                    return cached;
                }
            }

            // Bumps the change counter on every real reload.
            this.z0gsk++;
            bool loaded = false;
            z0ZzZznmg node = null;
            // Store text comes first. The flag is set to true only when the text came from a fresh
            // store read, not from the 10-second cache.
            string text = z0zfk(ref loaded, true);
            // Carries any store-read message into z0osk. z0ldk(string) ignores null and empty
            // values.
            this.z0ldk(z0sak?.z0hdk());
            // Falls back to the delegate and type lookup only when the store gave nothing.
            if (text == null || text.Length == 0) {
                if (this.z0ysk != null) {
                    text = this.z0zfk(this.z0ysk);
                }
            }

            // The index starts at the default 0. For a non-primitive licensed type it comes from
            // z0gdk(object), and a negative result (-1 when lookup fails) falls back to 0.
            int index = this.z0qak;
            if (this.z0ysk != null) {
                if (!(this.z0ysk is System.Type) ||
                    !((System.Type)this.z0ysk).IsPrimitive) {
                    index = this.z0gdk(this.z0ysk);
                }

                if (index < 0) {
                    index = this.z0qak;
                }
            }

            if (text != null && text.Length > 0) {
                System.Collections.Generic.List<z0ZzZznmg> collection =
                    new System.Collections.Generic.List<z0ZzZznmg>();
                // Parses without the flag. A null result or an empty list skips filtering, which
                // leaves the collection empty.
                System.Collections.IList items =
                    (System.Collections.IList)this.z0ldk(text, false);
                if (items != null && items.Count > 0) {
                    bool rejected = false;
                    System.Collections.IEnumerator enumerator = items.GetEnumerator();
                    try {
                        while (enumerator.MoveNext()) {
                            z0ZzZznmg item = (z0ZzZznmg)enumerator.Current;
                            // Records that fail the rule chain are skipped silently, because no
                            // exception is thrown. Their messages are still collected.
                            if (!this.z0zfk((object)item, false)) {
                                continue;
                            }

                            // With checkVersion on, a record whose z0kdk rejects the current
                            // version is dropped and remembered as a version rejection.
                            if (checkVersion && !item.z0kdk(this.z0zfk())) {
                                rejected = true;
                                continue;
                            }

                            collection.Add(item);
                        }
                    } finally {
                        // The enumerator is disposed through z0ZzZzpvg.z0zfk only when it
                        // implements IDisposable.
                        System.IDisposable disposable =
                            (object)enumerator as System.IDisposable;
                        if (disposable != null) {
                            z0ZzZzpvg.z0zfk(disposable);
                        }
                    }

                    // The version message is added only when version checks removed every
                    // candidate. Its text is a prefix plus the names for the version's flag bits;
                    // version 6 adds the names for bits 2 and 4.
                    if (collection.Count == 0 & rejected) {
                        this.z0ldk(z0ZzZzgmg.z0pdk() + z0ldk(this.z0zfk()));
                    }
                }

                // An index inside the range picks that record, an index beyond it picks the first,
                // and an empty collection leaves none. For example, index 2 with two records picks
                // record 0.
                if (index >= 0 && index < collection.Count) {
                    node = collection[index];
                } else if (collection.Count > 0) {
                    node = collection[0];
                }

                if (node != null) {
                    // Store-sourced records are marked: z0jdk(4) together with the store expiry
                    // date when one was read, otherwise z0jdk(1).
                    if (loaded) {
                        if (z0aak != System.DateTime.MinValue) {
                            node.z0ldk(z0aak);
                            node.z0jdk(4);
                        } else {
                            node.z0jdk(1);
                        }
                    }

                    // Stamps the record with the hash of the serial text used.
                    node.z0zfk(text.GetHashCode());
                }
            }

            if (node == null) {
                // With no usable record, the shared default record z0ZzZznmg.z0xak is used. The
                // rule chain always accepts it.
                node = z0ZzZznmg.z0xak;
            }

            z0ZzZzbmg cls = (z0ZzZzbmg)node.z0idk();
            // When there is serial text, data that has neither z0lak nor a stored hash is first
            // replaced by its z0fdk() result. The hash below is then written into that result.
            if (!cls.z0lak && cls.z0oak == 0 && text != null && text.Length > 0) {
                cls = cls.z0fdk();
            }

            if (text != null && text.Length > 0) {
                // string.GetHashCode can differ between processes on .NET Core, so this hash only
                // tells texts apart within one run. A new hash also clears z0jak.
                int hash = text.GetHashCode();
                if (cls.z0oak != hash) {
                    cls.z0oak = hash;
                    cls.z0jak = null;
                }
            }

            // All collected messages, joined with '|', are attached to the result as z0kak.
            string messages = this.z0edk();
            if (messages != null && messages.Length > 0) {
                cls.z0kak = new z0ZzZzznh(messages, false);
            }

            // A valid result is remembered with the current time. An invalid one may be replaced
            // by the remembered one.
            if (cls.z0nsk) {
                this.z0dak = cls;
                this.z0wsk = System.DateTime.Now;
            } else if (this.z0dak is z0ZzZzbmg) {
                z0ZzZzbmg previous = (z0ZzZzbmg)this.z0dak;
                double seconds = (System.DateTime.Now - this.z0wsk).TotalSeconds;
                // Grace periods: 100 seconds when the remembered result has z0tsk 1, one hour
                // otherwise. Take a result with z0tsk 2 remembered 30 minutes ago: it is returned
                // in place of the failure. After two hours it is forgotten and the failure is
                // returned.
                if (previous.z0tsk == 1) {
                    if (seconds < 100d) {
                        cls = previous;
                    } else {
                        this.z0dak = null;
                    }
                } else if (seconds < 3600d) {
                    cls = previous;
                } else {
                    this.z0dak = null;
                }
            }

            // Only valid data is cached for the early return at the top.
            if (cls != null && cls.z0nsk) {
                this.z0hak = cls;
            }

            return cls;
        }

        /// <summary>
        /// Applies the rules in a fixed order, and the first failing rule decides. On failure the
        /// message goes onto the record and into z0osk. The method then throws if throwError is
        /// set, and otherwise returns false.
        /// </summary>
        private bool z0zfk(object item, bool throwError)
        {
            if (item == null) {
                return false;
            }

            z0ZzZznmg node = (z0ZzZznmg)item;
            // The shared default record is always accepted.
            if ((object)node == (object)z0ZzZznmg.z0xak) {
                return true;
            }

            // Clears the record's previous message before checking.
            node.z0qak = null;
            // A record whose z0isk() is 3 or less fails this rule, and the message comes from
            // z0ZzZzgmg.z0ssk().
            if (node.z0isk() <= 3) {
                string text = z0ZzZzgmg.z0ssk();
                node.z0ldk(text);
                this.z0ldk(text);
                if (throwError) {
                    throw new System.Exception(text);
                }

                return false;
            }

            // For records with this flag pair, the value from z0zsk() must pass the version
            // object's z0zfk() check. The message shows the version object's text.
            if (node.z0zfk(16777216, 4194304L)) {
                z0ZzZzcmg version = new z0ZzZzcmg(node.z0zsk());
                if (!version.z0zfk()) {
                    string text2 = z0ZzZzgmg.z0osk() + version.ToString();
                    node.z0ldk(text2);
                    this.z0ldk(text2);
                    if (throwError) {
                        throw new System.Exception(text2);
                    }

                    return false;
                }
            }

            // A record whose z0cdk() is true is accepted at once and skips every later rule,
            // unless a debugger is attached. With a debugger attached, the later rules still run.
            if (node.z0cdk()) {
                if (!System.Diagnostics.Debugger.IsAttached) {
                    return true;
                }
            }

            // The record must match either the z0ZzZzmmg.z0jdk() value or one of the serials
            // registered for the licensed type. Matching stops at the first hit.
            if (z0gak && node.z0zfk(1, 2L)) {
                bool matched = node.z0kdk(z0ZzZzmmg.z0jdk());
                if (!matched) {
                    System.Collections.Generic.IList<z0ZzZzznh> list = this.z0sdk();
                    if (list != null && list.Count > 0) {
                        System.Collections.Generic.IEnumerator<z0ZzZzznh> enumerator =
                            list.GetEnumerator();
                        try {
                            while (enumerator.MoveNext()) {
                                z0ZzZzznh current = enumerator.Current;
                                if (node.z0kdk(current.z0hdk())) {
                                    matched = true;
                                    break;
                                }
                            }
                        } finally {
                            if (enumerator != null) {
                                z0ZzZzpvg.z0zfk((System.IDisposable)enumerator);
                            }
                        }
                    }
                }

                // The message joins a prefix, the z0ZzZzbkf.z0tsk separator and the record's
                // z0csk() text.
                if (!matched) {
                    string message = z0ZzZzgmg.z0idk() +
                                     z0ZzZzbkf.z0tsk + node.z0csk();
                    node.z0ldk(message);
                    this.z0ldk(message);
                    if (throwError) {
                        throw new System.Exception(message);
                    }

                    return false;
                }
            }

            if (z0gak && node.z0zfk(16384, 134217728L)) {
                // The signature check in z0fdk(object) must pass. This rule and the later ones
                // throw z0ZzZzumg instead of a plain Exception.
                if (!z0fdk((object)node)) {
                    string text10 = z0ZzZzgmg.z0hsk();
                    node.z0ldk(text10);
                    this.z0ldk(text10);
                    if (throwError) {
                        throw new z0ZzZzumg(text10);
                    }

                    return false;
                }
            }

            // Compares the name of the assembly that z0ZzZzsxg.z0zfk returns with a constant. Only
            // a match enables the ten-day limit from z0ksk.
            bool sameAssembly =
                z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qpj).Name == z0ZzZzdgf.z0fsk;
            if (sameAssembly && z0ksk != System.DateTime.MinValue) {
                // The deadline is z0ksk plus ten days at the same time of day. From that moment
                // every record fails.
                System.DateTime deadline = z0ksk.AddDays(10d);
                if (System.DateTime.Now > deadline) {
                    string text3 = string.Format(
                        z0ZzZzgmg.z0xdk(), (object)deadline.ToLongDateString());
                    node.z0ldk(text3);
                    this.z0ldk(text3);
                    if (throwError) {
                        throw new z0ZzZzumg(text3);
                    }

                    return false;
                }
            }

            // Records with this flag pair carry an expiry in ticks. An expiry earlier than now
            // fails, and the message shows it as a long date.
            if (node.z0zfk(32, 4L)) {
                if (node.z0udk() < System.DateTime.Now.Ticks) {
                    System.DateTime dt2 = new System.DateTime(node.z0udk());
                    string text6 =
                        z0ZzZzgmg.z0ldk() +
                        z0ZzZzbkf.z0tsk + dt2.ToLongDateString();
                    node.z0ldk(text6);
                    this.z0ldk(text6);
                    if (!throwError) {
                        return false;
                    }

                    throw new z0ZzZzumg(text6);
                }
            }

            // Applies the store expiry date, so this rule does not depend on the record's flags.
            if (z0aak != System.DateTime.MinValue && z0aak < System.DateTime.Now) {
                string text4 =
                    z0ZzZzgmg.z0ksk() + z0ZzZzbkf.z0tsk +
                    z0aak.ToLongDateString();
                node.z0ldk(text4);
                this.z0ldk(text4);
                if (throwError) {
                    throw new z0ZzZzumg(text4);
                }

                return false;
            }

            // Records with this flag pair fail when z0vsk is set and later than their z0rdk()
            // ticks. Unlike the other rules, this one returns false even when throwError is set.
            if (node.z0zfk(67108864, 33554432L)) {
                if (this.z0vsk != 0L && this.z0vsk > node.z0rdk()) {
                    System.DateTime dt = new System.DateTime(node.z0rdk());
                    string text5 = z0ZzZzgmg.z0qsk() + dt.ToLongDateString();
                    node.z0ldk(text5);
                    this.z0ldk(text5);
                    return false;
                }
            }

            bool supported;
            // Windows platform ids need bit 1 of z0odk() and MacOSX or Unix need bit 2. Any other
            // platform id passes. A record with z0odk() equal to 2 therefore fails on Windows.
            if (z0zsk == System.PlatformID.Win32NT ||
                z0zsk == System.PlatformID.Win32S ||
                z0zsk == System.PlatformID.Win32Windows ||
                z0zsk == System.PlatformID.WinCE) {
                supported = (node.z0odk() & 1) == 1;
            } else if (z0zsk == System.PlatformID.MacOSX ||
                       z0zsk == System.PlatformID.Unix) {
                supported = (node.z0odk() & 2) == 2;
            } else {
                supported = true;
            }

            if (supported) {
                return true;
            }

            // The message ends with the platform id's name.
            string text7 = z0ZzZzgmg.z0gsk() + z0zsk.ToString();
            node.z0ldk(text7);
            this.z0ldk(text7);
            if (throwError) {
                throw new z0ZzZzumg(text7);
            }

            return false;
        }

        public static System.Collections.IList z0kdk()
        {
            // For each registered instance whose cached data lacks z0lak, adds that data's z0fdk()
            // result. Instances without cached data are skipped, and the result is returned as an
            // array.
            System.Collections.Generic.List<z0ZzZzbmg> list =
                new System.Collections.Generic.List<z0ZzZzbmg>();
            foreach (z0ZzZzemg item in z0esk.Values) {
                if (item.z0wak != null && !((z0ZzZzbmg)item.z0wak).z0lak) {
                    z0ZzZzbmg data = ((z0ZzZzbmg)item.z0wak).z0fdk();
                    list.Add(data);
                }
            }

            return list.ToArray();
        }

        private object z0jdk_jiejie20250110151206()
        {
            object result = this;
            this.z0zfk(ref result);
            return result;
        }

        public object z0ldk(string serialText, bool flag)
        {
            // Null or empty text yields null rather than an empty list.
            if (serialText == null || serialText.Length == 0) {
                return null;
            }

            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            bool inNumber = false;
            // Keeps each character that z0zfk(char) maps to a non-negative value, uppercased. Each
            // run of other characters after a kept run becomes one comma. Leading separators
            // vanish, and a trailing separator leaves a trailing comma, as in RUN1,RUN2,.
            for (int index = 0; index < serialText.Length; index++) {
                char c = serialText[index];
                if (z0zfk(c) >= 0) {
                    inNumber = true;
                    builder.Append(char.ToUpper(c));
                } else {
                    if (inNumber) {
                        builder.Append(',');
                    }

                    inNumber = false;
                }
            }

            // Text with no kept characters yields null.
            if (builder.Length == 0) {
                return null;
            }

            serialText = builder.ToString();
            try {
                // Messages are reset before each parse, so they describe only this load.
                this.z0osk = null;
                // z0ZzZzvmg.z0zfk turns the comma-separated text into record objects, using the
                // z0ZzZzmmg.z0qdk value and empty defaults. Its null result is passed on.
                object[] items = z0ZzZzvmg.z0zfk(serialText, flag, z0ZzZzmmg.z0qdk,
                                                 string.Empty, 0, string.Empty,
                                                 string.Empty);
                if (items == null) {
                    return null;
                }

                System.Collections.Generic.List<z0ZzZznmg> result =
                    new System.Collections.Generic.List<z0ZzZznmg>();
                // Records whose serial value is on the reject list are left out.
                foreach (object obj in items) {
                    z0ZzZznmg item = (z0ZzZznmg)obj;
                    if (z0zfk(item.z0dsk_jiejie20250110151206())) {
                        continue;
                    }

                    result.Add(item);
                }

                return result;
            } catch (System.Exception ex) {
                z0ZzZzbij.z0wdk().z0kdk(ex.Message);
                return null;
            }
        }

        public object z0hdk()
        {
            // With a session manager that has a server, a registration request carrying the
            // version replaces local loading. A missing response or licence gives the shared
            // default from z0ZzZzbmg.z0kdk().
            if (this.z0fsk is SessionLicenseManager) {
                SessionLicenseManager provider = (SessionLicenseManager)this.z0fsk;
                if (provider.HasServer()) {
                    SessionLicenseManager.SessionRequest request = new SessionLicenseManager.SessionRequest();
                    request.Version = this.z0mdk;
                    SessionLicenseManager.SessionEntry response = provider.Register(request);
                    z0ZzZzbmg data = null;
                    if (response != null) {
                        data = response.License as z0ZzZzbmg;
                    }

                    if (data == null) {
                        return z0ZzZzbmg.z0kdk();
                    }

                    return data;
                }
            }

            // Without a server, returns the locally cached or reloaded data.
            return this.z0qdk();
        }

        public bool z0gdk()
        {
            return this.z0msk;
        }

        /// <summary>
        /// Gets the instance for the current thread or for the default type
        /// </summary>
        /// <returns>Instance</returns>
        public static object z0fdk()
        {
            // The thread's own instance wins. Otherwise the instance registered for the default
            // type is looked up on every call. Without either, the result is null.
            if (z0fak == null) {
                if (null != z0kak) {
                    return z0hdk((object)z0kak);
                }
            }

            return z0fak;
        }

        /// <summary>
        /// Gets the cached licence data
        /// </summary>
        /// <returns>Cached licence data</returns>
        internal object z0ddk()
        {
            return this.z0wak;
        }

        internal void z0ldk(object obj)
        {
            this.z0eak = obj;
        }

        /// <summary>
        /// Builds the bytes that the signature check compares
        /// </summary>
        internal static byte[] z0zfk(string version, string key)
        {
            // Base64-decodes a constant and XORs each of its first six bytes with 134 plus the
            // index. Byte 0 gets 134 and byte 5 gets 139.
            string str = z0ZzZzmjf.z0qak;
            byte[] array = System.Convert.FromBase64String(str);
            for (int num = 0; num < 6; num++) {
                array[num] = (byte)(array[num] ^ 134 + num);
            }

            str = System.Text.Encoding.UTF8.GetString(array);
            // Appends version, a '|' (char 124) and key. A null version or key adds nothing.
            string s = str + version + System.Convert.ToChar(124).ToString() + key;
            byte[] result = System.Text.Encoding.UTF8.GetBytes(s);
            // Output is capped at 400 bytes. A 450-byte result keeps its first 400.
            if (result.Length > 400) {
                byte[] array2 = new byte[400];
                System.Array.Copy(result, array2, array2.Length);
                result = array2;
            }

            return result;
        }

        /// <summary>
        /// Adds serial numbers that are to be rejected
        /// </summary>
        /// <param name="values">Serial numbers</param>
        public static void z0zfk(long[] values)
        {
            // Null or empty input is ignored. Other values are appended without removing
            // duplicates.
            if ((values == null || values.Length == default(int)))
                return;
            z0ssk_jiejie20250110151206.AddRange(values);
        }

        /// <summary>
        /// Set an additional properties
        /// </summary>
        /// <param name="properties">An additional properties</param>
        public void z0kdk(object properties)
        {
            this.z0rsk = properties;
        }

        /// <summary>
        /// Gets the serial numbers registered for the type
        /// </summary>
        /// <returns>Serial numbers</returns>
        public System.Collections.Generic.IList<z0ZzZzznh> z0sdk()
        {
            // Asks z0ZzZzqsg.z0ldk for the licensed type's registered serials. Any object that is
            // not an IList of z0ZzZzznh makes the cast throw.
            return (System.Collections.Generic.IList<z0ZzZzznh>)z0ZzZzqsg.z0ldk(this.z0ysk);
        }

        public bool z0adk()
        {
            return z0jsk;
        }

        /// <summary>
        /// Gets the cached licence data, reloading it when it is stale
        /// </summary>
        /// <returns>Licence data</returns>
        public object z0qdk()
        {
            // Locks on this instance through z0ZzZzpvg.z0zfk, and the finally block exits the same
            // monitor. Concurrent callers therefore serialize their reloads.
            z0ZzZzemg locker = this;
            z0ZzZzpvg.z0zfk((object)locker);
            try {
                if (this.z0wak is z0ZzZzbmg) {
                    z0ZzZzbmg data = (z0ZzZzbmg)this.z0wak;
                    // Valid data is returned without any staleness check.
                    if (data.z0nsk) {
                        return data;
                    }

                    // Elapsed milliseconds since the last reset. After z0wdk() sets z0ask to 0,
                    // this is simply the absolute TickCount, which normally forces a reload.
                    int elapsed = System.Math.Abs(this.z0ask - System.Environment.TickCount);
                    // Invalid data with z0tsk 1 is kept for 30 minutes (1,800,000 ms). Other
                    // invalid data is kept for 20 seconds: data loaded 25 s ago reloads.
                    if (data.z0tsk == 1) {
                        if (elapsed >= 1800000) {
                            this.z0wak = null;
                            this.z0ask = System.Environment.TickCount;
                        }
                    } else if (elapsed > 20000) {
                        this.z0wak = null;
                        this.z0ask = System.Environment.TickCount;
                    } else if (this.z0dsk++ % 50 == 0) {
                        string text = this.z0zfk(this.z0ysk);
                        if (text != null && text.Length > 0 &&
                            text.GetHashCode() != data.z0oak) {
                            this.z0wak = null;
                            this.z0hak = null;
                            this.z0ask = System.Environment.TickCount;
                        }
                    }
                }

                // Reloads with version checks on whenever the cache is empty.
                if (this.z0wak == null) {
                    this.z0wak = (z0ZzZzbmg)this.z0zfk(true);
                }

                return this.z0wak;
            } finally {
                System.Threading.Monitor.Exit((object)locker);
            }
        }

        private static int z0zfk(char c)
        {
            // Returns -1 outside the three ranges bounded by z0ZzZzmvg constants. Inside them it
            // returns the character code minus 48, or minus 97 or 65 plus 10.
            int result = -1;
            if (c >= z0ZzZzmvg.z0nyk && c <= z0ZzZzmvg.z0zjj) {
                result = c - 48;
            } else if (c >= z0ZzZzmvg.z0dsk && c <= z0ZzZzmvg.z0qmk) {
                result = c - 97 + 10;
            } else if (c >= z0ZzZzmvg.z0jxk && c <= z0ZzZzmvg.z0wok) {
                result = c - 65 + 10;
            }

            return result;
        }

        public void z0wdk()
        {
            // Forces the next z0qdk() to reload and bumps the change counter. z0hak is not cleared
            // here, so z0zfk(bool) can still return its earlier valid result.
            this.z0wak = null;
            this.z0ask = 0;
            this.z0gsk++;
            this.z0osk = null;
        }

        public string z0edk()
        {
            // No messages yields null. Otherwise, for example, the messages "a" and "b" give
            // "a|b".
            if (this.z0osk == null || this.z0osk.Count == 0) {
                return null;
            }

            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            foreach (string item in this.z0osk) {
                if (stringBuilder.Length > 0) {
                    stringBuilder.Append(System.Convert.ToChar(124));
                }

                stringBuilder.Append(item);
            }

            return stringBuilder.ToString();
        }

        public void z0ldk(bool value)
        {
            // Only a real change resets the cache.
            if (this.z0xdk != value) {
                this.z0xdk = value;
                this.z0wdk();
            }
        }

        public static string z0rdk()
        {
            return z0ZzZzang.z0zfk();
        }

        /// <summary>
        /// Sets the instance for the current thread
        /// </summary>
        /// <param name="value"></param>
        public static void z0jdk_jiejie20250110151206(object value)
        {
            // Affects the calling thread only, because z0fak is thread-static.
            z0fak = value;
        }

        /// <summary>
        /// Gets or creates the instance for a type
        /// </summary>
        /// <param name="type">Type</param>
        /// <returns>Instance for the type</returns>
        public static z0ZzZzemg z0hdk(object type)
        {
            // Returns the registered instance or creates one. Creation casts the key to Type, so a
            // non-Type key that is not yet registered throws InvalidCastException.
            if (z0esk.ContainsKey(type)) {
                return z0esk[type];
            } else {
                z0ZzZzemg key = new z0ZzZzemg((System.Type)type);
                z0esk[type] = key;
                return key;
            }
        }

        public static void z0tdk()
        {
            z0lsk = true;
        }

        /// <summary>
        /// Add a string into list
        /// </summary>
        /// <param name="value"></param>
        private void z0ldk(string value)
        {
            // Null and empty messages are ignored, and a repeated message is kept only once, in
            // first-seen order.
            if (value == null || value.Length == 0) {
                return;
            }

            if (this.z0osk == null) {
                this.z0osk = new System.Collections.Generic.List<string>();
            }

            if (this.z0osk.Contains(value)) {
                return;
            }

            this.z0osk.Add(value);
        }

        /// <summary>
        /// Current serial number
        /// </summary>
        /// <returns>Current serial number</returns>
        public static string z0ydk()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            // Joins the non-empty serial texts registered for z0rak's type with commas. When z0rak
            // is null or nothing is registered, the result is an empty string.
            System.Collections.Generic.IList<z0ZzZzznh> list = z0rak?.z0sdk();
            if (list != null && list.Count > 0) {
                System.Collections.Generic.IEnumerator<z0ZzZzznh> enumerator =
                    list.GetEnumerator();
                try {
                    while (enumerator.MoveNext()) {
                        z0ZzZzznh current = enumerator.Current;
                        string value = current.z0hdk();
                        if (value == null || value.Length == 0) {
                            continue;
                        }

                        if (stringBuilder.Length > 0) {
                            stringBuilder.Append(',');
                        }

                        stringBuilder.Append(value);
                    }
                } finally {
                    if (enumerator != null) {
                        z0ZzZzpvg.z0zfk((System.IDisposable)enumerator);
                    }
                }
            }

            if (stringBuilder.Length > 0) {
                return stringBuilder.ToString();
            }

            return string.Empty;
        }

        public static string z0udk()
        {
            return z0ZzZzmmg.z0kdk();
        }

        /// <summary>
        /// Clears the cached licence data
        /// </summary>
        public void z0idk()
        {
            // Resets this instance's cache, counters and messages, and clears z0kak and z0jak on
            // the shared default data.
            this.z0msk = false;
            this.z0eak = null;
            if (this.z0wak is z0ZzZzbmg) {
                ((z0ZzZzbmg)this.z0wak).z0jak = null;
            }

            this.z0wak = null;
            this.z0dsk = 0;
            this.z0ask = 0;
            this.z0osk = null;
            z0ZzZzbmg.z0kdk().z0kak = null;
            z0ZzZzbmg.z0kdk().z0jak = null;
        }

        /// <summary>
        /// Gets the index configured for a type
        /// </summary>
        /// <param name="type">Type</param>
        /// <returns>Index, or -1</returns>
        private int z0gdk(object type)
        {
            // Null or non-Type input gives -1.
            if (type == null) {
                return -1;
            }

            if (!(type is System.Type)) {
                return -1;
            }

            try {
                // The value from z0ZzZzwch.z0ldk goes through Convert.ToInt32. A missing value, or
                // one that fails conversion (for example a non-numeric string), gives -1.
                object value = z0ZzZzwch.z0ldk(type);
                if (value == null) {
                    return -1;
                }

                return System.Convert.ToInt32(value);
            } catch (System.Exception) {
                return -1;
            }
        }

        /// <summary>
        /// Checks the stored signature of the licence data
        /// </summary>
        /// <param name="data2">Licence data</param>
        /// <returns>True when the signature matches</returns>
        private static bool z0fdk(object data2)
        {
            // The argument must be a z0ZzZzbmg or the cast throws. Data without the
            // 16384/134217728 flag pair passes without comparison.
            z0ZzZzbmg data = (z0ZzZzbmg)data2;
            if (!data.z0zfk(16384, 134217728L)) {
                return true;
            }

            // Builds the expected bytes from the z0cdk and z0hsk texts and compares them with the
            // bytes from z0ZzZzang.z0zfk. A length difference or the first differing byte fails
            // the check.
            byte[] expected = z0zfk(data.z0cdk?.z0hdk(), data.z0hsk?.z0hdk());
            byte[] bytes = z0ZzZzang.z0zfk((string)null, (string)null);
            if (bytes == null || bytes.Length != expected.Length) {
                return false;
            }

            for (int i = 0; i < bytes.Length; i++) {
                if (bytes[i] != expected[i]) {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The licence context of a type; p0 is the licensed type.
        /// </summary>
        public z0ZzZzemg(System.Type p0)
        {
            // Only the type and the default index 0 are set, and everything else loads on demand.
            this.z0ysk = p0;
            this.z0qak = 0;
        }

        static z0ZzZzemg()
        {
            z0ZzZzemg.z0rak = null;
            z0ZzZzemg.z0ksk = System.DateTime.MinValue;
            z0ZzZzemg.z0zsk = System.Environment.OSVersion.Platform;
            z0ZzZzemg.z0lak = true;
            z0ZzZzemg.z0fak = null;
            z0ZzZzemg.z0ssk_jiejie20250110151206 = new System.Collections.Generic.List<long>();
            z0ZzZzemg.z0esk =
                new System.Collections.Generic.Dictionary<object, z0ZzZzemg>();
            z0ZzZzemg.z0jsk = true;
            z0ZzZzemg.z0kak = null;
            // Truncating the tick count to int keeps its low 32 bits. Separate runs of the process
            // therefore usually get different session ids.
            z0ZzZzemg.z0usk = (int)System.DateTime.Now.Ticks;
            z0ZzZzemg.z0csk = System.DateTime.MinValue;
            z0ZzZzemg.z0sak = null;
            z0ZzZzemg.z0aak = System.DateTime.MinValue;
            z0ZzZzemg.z0lsk = false;
            z0ZzZzemg.z0jak = 0x0;
            z0ZzZzemg.z0zdk = null;
            z0ZzZzemg.z0hsk = new object();
            z0ZzZzemg.z0pdk = null;
            // Store reading and the two z0gak checks start enabled, while session handling and the
            // ten-day limit start off.
            z0ZzZzemg.z0gak = true;
        }

        /// <summary>Gets the change counter</summary>
        /// <returns>Change counter</returns>
        public int z0odk()
        {
            return this.z0gsk;
        }

        internal object z0kdk(string serialCorp)
        {
            // Parses without the flag and returns the first record, or null when nothing parses.
            System.Collections.IList data2 = (System.Collections.IList)this.z0ldk(serialCorp, false);
            if ((data2 != null && data2.Count > 0)) {
                return data2[0];
            }

            return null;
        }

        /// <summary>
        /// Reads the stored licence data
        /// </summary>
        /// <param name="loaded">Set when serial number text was read from the store</param>
        /// <param name="update">Write changes back to the store</param>
        /// <returns>Serial number text</returns>
        public static string z0zfk(ref bool loaded, bool update = true)
        {
            // Returns null without reading while the master switch is off.
            if (!z0lak) {
                return null;
            }

            // Within 10,000 ms of the last read the cached text is returned and loaded is left
            // untouched. Two calls 3 s apart therefore read the store once, and the second leaves
            // loaded as the caller set it.
            if (System.Math.Abs(System.Environment.TickCount - z0jak) < 10000) {
                return z0zdk;
            }

            // Clears the text, message and expiry before the read, so a failed read leaves none of
            // them behind.
            z0jak = System.Environment.TickCount;
            z0zdk = null;
            z0sak = null;
            z0aak = System.DateTime.MinValue;
            string text = null;
            if (z0jsk) {
                // Store kind 0 means no store. Kinds 1 and 2 are read, and only kind 2 rewrites
                // the session header. Reads are locked on the type that z0ZzZzsxg.z0zfk resolves.
                z0ZzZzqng storeKind = z0ZzZzang.z0kdk();
                if ((int)storeKind != 0) {
                    System.Type lockType = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xuj);
                    z0ZzZzpvg.z0zfk((object)lockType);
                    try {
                        if (storeKind == (z0ZzZzqng)1 || storeKind == (z0ZzZzqng)2) {
                            int[] nameData = new int[3];
                            // Fills a three-int array from data identified by z0ZzZznvg.z0zfk and
                            // wraps it in a z0ZzZzznh. That object's text is used for both read
                            // arguments and for the first two write arguments in z0zfk(byte[]).
                            z0ZzZzpvg.z0zfk((System.Array)nameData, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0znk), z0ZzZzmvg.z0vwj);
                            z0ZzZzznh name = new z0ZzZzznh(nameData, false);
                            byte[] data = z0ZzZzang.z0zfk(name.z0hdk(), name.z0hdk());
                            if (data != null && data.Length != 0) {
                                int index = 0;
                                int session = -1;
                                // The buffer is a run of tagged records. The first serial text
                                // record ends the loop, and so does running past the end of the
                                // buffer.
                                while (index < data.Length) {
                                    byte tag = data[index];
                                    // Tag 234 then 238, followed by an Int64, is a 10-byte expiry
                                    // record. Values below 1000 count days, and larger values are
                                    // ticks.
                                    if (tag == 234 && data[index + 1] == 238) {
                                        long value = System.BitConverter.ToInt64(data, index + 2);
                                        if (value < 1000L) {
                                            // With update on, a day count becomes Today plus that
                                            // many days. The date's ticks are written back in
                                            // place and the buffer is saved. A count of 30 becomes
                                            // today plus 30 days, and later reads take the ticks
                                            // branch. A failed save gives a message and null.
                                            if (update) {
                                                System.DateTime today = System.DateTime.Today;
                                                z0aak = today.AddDays((double)value);
                                                value = z0aak.Ticks;
                                                byte[] valueBytes = System.BitConverter.GetBytes(value);
                                                System.Array.Copy((System.Array)valueBytes, 0, (System.Array)data, index + 2, valueBytes.Length);
                                                if (!z0zfk(data)) {
                                                    z0sak = new z0ZzZzznh(z0ZzZzang.z0ldk(), false);
                                                    z0zdk = null;
                                                    return null;
                                                }
                                            } else {
                                                // Without update, the day count is not converted and
                                                // only a message with the count is produced.
                                                int[] daysData = new int[z0ZzZzmvg.z0kqk_jiejie20250110151206];
                                                z0ZzZzpvg.z0zfk((System.Array)daysData, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0dwj), z0ZzZzmvg.z0vwj);
                                                z0ZzZzznh daysText = new z0ZzZzznh(daysData, false);
                                                z0sak = new z0ZzZzznh(daysText.z0hdk() + value.ToString(), false);
                                            }
                                        } else {
                                            // Ticks are taken as the expiry date. Without update,
                                            // the date is also reported as a message.
                                            z0aak = new System.DateTime(value);
                                            if (!update) {
                                                int[] dateData = new int[z0ZzZzmvg.z0kqk_jiejie20250110151206];
                                                z0ZzZzpvg.z0zfk((System.Array)dateData, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0kfj), z0ZzZzmvg.z0vwj);
                                                z0ZzZzznh dateText = new z0ZzZzznh(dateData, false);
                                                z0sak = new z0ZzZzznh(dateText.z0hdk() + z0aak.ToLongDateString(), false);
                                            }
                                        }

                                        index += 10;
                                        continue;
                                    }

                                    // Tag 225 starts a 13-byte session record: an Int32 session id
                                    // at offset 1 and Int64 ticks at offset 5.
                                    if (tag == 225) {
                                        session = System.BitConverter.ToInt32(data, index + 1);
                                        System.DateTime time = new System.DateTime(System.BitConverter.ToInt64(data, index + 5));
                                        System.TimeSpan span = System.DateTime.Now - time;
                                        // With session handling on and a foreign session id: a
                                        // record older than an hour is taken over, and a younger
                                        // one ends the read with a message and null. A foreign
                                        // session 30 minutes old is refused, while one 2 hours old
                                        // is replaced.
                                        if (session != z0usk && z0lsk) {
                                            if (span.TotalSeconds > 3600d) {
                                                byte[] buffer = System.BitConverter.GetBytes(z0usk);
                                                session = z0usk;
                                                // The new id and time go to fixed offsets 1 and 5,
                                                // which equal index + 1 and index + 5 when the
                                                // record starts the buffer.
                                                System.Array.Copy((System.Array)buffer, 0, (System.Array)data, 1, 4);
                                                System.DateTime now = System.DateTime.Now;
                                                buffer = System.BitConverter.GetBytes(now.Ticks);
                                                System.Array.Copy((System.Array)buffer, 0, (System.Array)data, 5, 8);
                                                if (!z0zfk(data)) {
                                                    z0zdk = null;
                                                    return null;
                                                }
                                            } else {
                                                z0sak = new z0ZzZzznh(z0ZzZzgmg.z0esk(), false);
                                                z0zdk = null;
                                                return null;
                                            }
                                        }

                                        index += 13;
                                        continue;
                                    }

                                    // Tags below 6 mark serial text that z0ZzZzmmg.z0zfk decodes
                                    // from this position.
                                    if (tag < 6) {
                                        text = z0ZzZzmmg.z0zfk(data, index);
                                        break;
                                    }

                                    byte[] newData = null;
                                    // Tags 6 to 19 are decoded from this position as well. Tags of
                                    // 20 and above take the whole buffer as UTF-8.
                                    if (tag < 20) {
                                        // When session handling is on, no record matched this
                                        // process and the store is kind 2, a new buffer is built
                                        // with room for a 13-byte session header in front. Without
                                        // a tag-225 record the session is still -1, so this
                                        // applies.
                                        if (z0lsk && session != z0usk && z0ZzZzang.z0kdk() == (z0ZzZzqng)2) {
                                            newData = new byte[data.Length - index + 13];
                                            System.Array.Copy((System.Array)data, 0, (System.Array)newData, 13, data.Length - index);
                                        }

                                        text = z0ZzZzmmg.z0zfk(data, index);
                                    } else {
                                        if (z0lsk && session != z0usk && z0ZzZzang.z0kdk() == (z0ZzZzqng)2) {
                                            newData = new byte[data.Length + 13];
                                            System.Array.Copy((System.Array)data, 0, (System.Array)newData, 13, data.Length);
                                        }

                                        text = System.Text.Encoding.UTF8.GetString(data);
                                    }

                                    // Writes tag 225, this process's session id and the current
                                    // ticks, then saves. A failed save ends the read with null.
                                    if (newData != null) {
                                        newData[0] = 225;
                                        byte[] sessionBytes = System.BitConverter.GetBytes(z0usk);
                                        System.Array.Copy((System.Array)sessionBytes, 0, (System.Array)newData, 1, sessionBytes.Length);
                                        System.DateTime now2 = System.DateTime.Now;
                                        sessionBytes = System.BitConverter.GetBytes(now2.Ticks);
                                        System.Array.Copy((System.Array)sessionBytes, 0, (System.Array)newData, 5, sessionBytes.Length);
                                        if (!z0zfk(newData)) {
                                            z0zdk = null;
                                            return null;
                                        }
                                    }

                                    break;
                                }
                            }

                            // Text that begins with a prefix rebuilt from constant data is
                            // discarded and counts as not loaded. Any other non-empty text counts
                            // as loaded.
                            int[] prefixData = new int[3];
                            z0ZzZzpvg.z0zfk((System.Array)prefixData, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0hpk), z0ZzZzmvg.z0vwj);
                            z0ZzZzznh prefix = new z0ZzZzznh(prefixData, false);
                            if (text != null && text.StartsWith(prefix.z0hdk())) {
                                text = null;
                                loaded = false;
                            } else if (text != null && text.Length > 0) {
                                loaded = true;
                            }
                        }
                    } finally {
                        System.Threading.Monitor.Exit((object)lockType);
                    }
                }
            }

            // Caches the result, including null, for the 10-second window.
            z0zdk = text;
            return text;
        }

        private static bool z0zfk(byte[] data)
        {
            // Rebuilds the same first pair of names as the read and two more from other constant
            // data. z0ZzZzang.z0zfk then saves the buffer and reports success.
            int[] nameData = new int[3];
            z0ZzZzpvg.z0zfk((System.Array)nameData, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0znk), z0ZzZzmvg.z0vwj);
            z0ZzZzznh name = new z0ZzZzznh(nameData, false);
            string first = name.z0hdk();
            string second = name.z0hdk();
            int[] thirdData = new int[3];
            z0ZzZzpvg.z0zfk((System.Array)thirdData, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0ark), z0ZzZzmvg.z0vwj);
            string third = new z0ZzZzznh(thirdData, false).z0hdk();
            int[] fourthData = new int[3];
            z0ZzZzpvg.z0zfk((System.Array)fourthData, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0njj), z0ZzZzmvg.z0vwj);
            return z0ZzZzang.z0zfk(data, first, second, third, new z0ZzZzznh(fourthData, false).z0hdk());
        }

        public void z0kdk(bool value)
        {
            // The switch is static, but a change only clears this instance's cache, so other
            // instances keep their cached data until they go stale.
            if (z0jsk != value) {
                z0jsk = value;
                this.z0wdk();
            }
        }

        public static void z0zfk(System.Type v1)
        {
            // Sets the default type that z0fdk() falls back to.
            z0kak = v1;
        }

        public void z0zfk(long cc0)
        {
            this.z0vsk = cc0;
        }

        /// <summary>
        /// Gets the names for the given flags
        /// </summary>
        /// <param name="value">Flags</param>
        /// <returns>Joined names</returns>
        internal static string z0ldk(int value)
        {
            // Collects a name for each of the bits 2, 4, 8, 16 and 64 in that order, and other
            // bits add nothing. For example, 10 yields the names for bits 2 and 8.
            System.Collections.Generic.List<string> list =
                new System.Collections.Generic.List<string>();
            if ((value & 2) == 2) {
                string text = z0ZzZzlgf.z0esk;
                byte[] bytes = System.Convert.FromBase64String(text);
                // Each name is Base64 text whose first N bytes are XORed with a base plus the
                // index. Here N is 12 and the base is 173, so byte 0 gets 173 and byte 11 gets
                // 184.
                for (int index = 0; index < 12; index++) {
                    bytes[index] = (byte)(bytes[index] ^ 173 + index);
                }

                text = System.Text.Encoding.UTF8.GetString(bytes);
                list.Add(text);
            }

            if ((value & 4) == 4) {
                string text2 = z0ZzZzaff.z0bdk;
                byte[] bytes2 = System.Convert.FromBase64String(text2);
                for (int index2 = 0; index2 < 19; index2++) {
                    bytes2[index2] = (byte)(bytes2[index2] ^ 176 + index2);
                }

                text2 = System.Text.Encoding.UTF8.GetString(bytes2);
                list.Add(text2);
            }

            if ((value & 8) == 8) {
                string text3 = z0ZzZztlf.z0qsk;
                byte[] bytes3 = System.Convert.FromBase64String(text3);
                for (int index3 = 0; index3 < 15; index3++) {
                    bytes3[index3] = (byte)(bytes3[index3] ^ 136 + index3);
                }

                text3 = System.Text.Encoding.UTF8.GetString(bytes3);
                list.Add(text3);
            }

            if ((value & 16) == 16) {
                string text4 = z0ZzZzggf.z0rak;
                byte[] bytes4 = System.Convert.FromBase64String(text4);
                for (int index4 = 0; index4 < 9; index4++) {
                    bytes4[index4] = (byte)(bytes4[index4] ^ 136 + index4);
                }

                text4 = System.Text.Encoding.UTF8.GetString(bytes4);
                list.Add(text4);
            }

            if ((value & 64) == 64) {
                string text5 = z0ZzZzozg.z0fsk;
                byte[] bytes5 = System.Convert.FromBase64String(text5);
                for (int index5 = 0; index5 < 12; index5++) {
                    bytes5[index5] = (byte)(bytes5[index5] ^ 133 + index5);
                }

                text5 = System.Text.Encoding.UTF8.GetString(bytes5);
                list.Add(text5);
            }

            // Joins the names with the separator z0ZzZzcjf.z0vdk through z0ZzZzwmg.z0zfk. A value
            // with none of these bits passes an empty list.
            return z0ZzZzwmg.z0zfk((System.Collections.IEnumerable)list, z0ZzZzcjf.z0vdk);
        }
    }
}
