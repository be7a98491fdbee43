/*
 * Builds and returns generated source text from the types and members registered with the base
 * class. z0qj collects names into the shared z0pdk collection: each type's name, each member's
 * name and, once per enum type, every constant name of that enum. The enumTypes set remembers
 * which enums were already expanded. z0aj clears that set, calls z0hdk, then writes into a z0pwj
 * builder whose text it returns: header lines, one block per sorted concrete type, and two passes
 * over the entries of z0pdk.
 */
namespace zzz
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using RenraNia.Design;

    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    public sealed class z0ZzZzsbg : z0ZzZzdbg
    {
        // Fields
        private Dictionary<Type, object> enumTypes = new Dictionary<Type, object>();

        public z0ZzZzsbg()
        {
        }

        protected override void z0qj(z0mwj p0)
        {
            this.z0pdk.z0ldk(p0.z0ldk);
            // When z0ddk is set, only the type name registered above is kept and the members are
            // skipped.
            if (p0.z0ddk != null)
            {
                return;
            }
            z0bwj[] b = p0.z0fdk;
            for (int num5 = 0; num5 < b.Length; num5++)
            {
                z0bwj e = b[num5];
                this.z0pdk.z0ldk(e.z0gdk);
                // Only enum-typed members add more names. For example, two members of the same
                // enum type register its constant names once, on the first member.
                if (e.z0idk.IsEnum && !this.enumTypes.ContainsKey(e.z0idk))
                {
                    this.enumTypes.Add(e.z0idk, null);
                    foreach (string str in Enum.GetNames(e.z0idk))
                    {
                        this.z0pdk.z0ldk(str);
                    }
                }
            }
        }

        protected override string z0aj()
        {
            // Cleared first so that an enum expanded during an earlier call is expanded again in
            // this one.
            this.enumTypes.Clear();
            this.z0hdk();
            z0pwj pwj = new z0pwj();
            // Uses z0bdk when it is non-null and non-empty. Otherwise it falls back to a line
            // built from a constant and this instance's runtime full type name.
            if ((this.z0bdk != null) && (this.z0bdk.Length > 0))
            {
                pwj.z0fdk(this.z0bdk);
            }
            else
            {
                pwj.z0fdk(z0ZzZzhdf.z0dak + this.GetType().FullName);
            }
            pwj.z0sdk(this.z0edk);
            pwj.z0qdk(z0ZzZzhff.z0qsk);
            pwj.z0fdk(z0ZzZzwgf.z0qsk);
            pwj.z0qdk(z0ZzZzljf.z0iqk);
            pwj.z0ddk(z0ZzZzikf.z0udk);
            pwj.z0ldk();
            pwj.z0ldk();
            pwj.z0fdk(z0ZzZznhf.z0ksk);
            pwj.z0fdk(z0ZzZzmjf.z0lsk);
            pwj.z0adk(this.z0adk + z0ZzZzwff.z0ldk + this.z0rdk);

            // Sorted by the key from z0zfk, so type blocks come out in key order rather than in
            // z0udk order. Abstract types are skipped, as are short names containing the
            // z0ZzZzbxg.z0pdk text. Two names that map to the same key make Add throw
            // ArgumentException.
            SortedDictionary<string, string> dictionary = new SortedDictionary<string, string>();
            foreach (z0mwj j in this.z0udk.Values)
            {
                if (!j.z0gdk.IsAbstract)
                {
                    string cSharpTypeShortName = DesignUtils.GetCSharpTypeShortName(j.z0gdk);
                    if (cSharpTypeShortName.IndexOf(z0ZzZzbxg.z0pdk) < 0)
                    {
                        dictionary.Add(z0ZzZzqbg.z0zfk(cSharpTypeShortName), cSharpTypeShortName);
                    }
                }
            }

            Dictionary<long, string> enumDicts = new Dictionary<long, string>();
            pwj.z0fdk(z0ZzZzfgf.z0esk + dictionary.Count.ToString() + z0ZzZzuzg.z0gsk);
            foreach (KeyValuePair<string, string> pair in dictionary)
            {
                pwj.z0fdk(z0ZzZzmgf.z0vak + pair.Value);
                pwj.z0fdk(z0ZzZzgjf.z0eak + pair.Key + z0ZzZzmff.z0osk + DesignUtils.StringToCSharpValueString(pair.Value) + z0ZzZzkdf.z0eak);
                // Number derived from the type's short name, written beside its key in the block's
                // last line.
                long num8 = z0ZzZzpmj.z0hdk(pair.Value, 0);
                if (enumDicts.ContainsKey(num8))
                {
                    throw new Exception(enumDicts[num8] + z0ZzZztlf.z0esk + pair.Value + z0ZzZzbxg.z0gsk);
                }
                pwj.z0fdk(z0ZzZzzhf.z0wdk + pair.Key + z0ZzZzmff.z0osk + num8.ToString() + z0ZzZzkdf.z0eak);
            }
            pwj.z0fdk(z0ZzZzfgf.z0esk + this.z0pdk.z0kdk().ToString() + z0ZzZzoff.z0bdk);

            // First pass over the z0pdk entries. Each entry writes its z0kdk, its z0jdk as a C#
            // string literal and its z0ldk, then a number derived from z0jdk.
            foreach (z0ZzZzqbg.z0cwj cwj in this.z0pdk.z0zfk())
            {
                pwj.z0fdk(z0ZzZzaff.z0osk + cwj.z0kdk + z0ZzZzmff.z0osk + DesignUtils.StringToCSharpValueString(cwj.z0jdk) + z0ZzZzkzg.z0osk_jiejie20250110151206 + cwj.z0ldk.ToString() + z0ZzZzsjf.z0jdk);
                long key = z0ZzZzpmj.z0hdk(cwj.z0jdk, 0);
                if (enumDicts.ContainsKey(key))
                {
                    throw new Exception(enumDicts[key] + z0ZzZztlf.z0esk + cwj.z0jdk + z0ZzZzbxg.z0gsk);
                }
                pwj.z0fdk(z0ZzZzdjf.z0bak + cwj.z0kdk + z0ZzZzmff.z0osk + key.ToString() + z0ZzZzkdf.z0eak);
            }
            pwj.z0fdk(z0ZzZzzhf.z0hsk);
            pwj.z0adk(z0ZzZzgff.z0rak);
            pwj.z0fdk(z0ZzZzfjf.z0gsk + this.z0pdk.z0kdk().ToString() + z0ZzZzkdf.z0mdk);

            // Second pass over the same entries, followed by one line for each sorted type key.
            foreach (z0ZzZzqbg.z0cwj cwj2 in this.z0pdk.z0zfk())
            {
                pwj.z0fdk(z0ZzZzxjf.z0rqk + cwj2.z0kdk + z0ZzZzbgf.z0cdk + cwj2.z0kdk + z0ZzZzkdf.z0ysk);
            }
            foreach (KeyValuePair<string, string> pair2 in dictionary)
            {
                pwj.z0fdk(z0ZzZzozg.z0pdk + pair2.Key + z0ZzZzzgf.z0fdk + pair2.Key + z0ZzZzkdf.z0eak);
            }
            pwj.z0ddk(z0ZzZzqlf.z0rdk);
            pwj.z0ldk();
            pwj.z0adk(z0ZzZzfhf.z0vsk);

            pwj.z0ddk(z0ZzZztkf.z0aak);
            pwj.z0ldk();
            pwj.z0ldk();
            pwj.z0ldk();
            string str3 = pwj.ToString();
            return str3;
        }
    }
}
