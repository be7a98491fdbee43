namespace zzz
{
    /// <summary>
    /// The product version a licence entry was issued for (z0ZzZzbmg.z0zfk, z0ZzZznmg.z0rsk), as
    /// the licence check reads it. No key is issued for this copy, so no licensed version is
    /// accepted: the check answers as an unregistered copy does.
    /// </summary>
    public class z0ZzZzcmg
    {
        private readonly int value;

        /// <summary>
        /// The version held in a licence entry.
        /// </summary>
        internal z0ZzZzcmg(int value)
        {
            this.value = value;
        }

        /// <summary>
        /// Whether the licensed version covers this build; an unregistered copy has none that does.
        /// </summary>
        internal bool z0zfk()
        {
            return false;
        }

        /// <summary>
        /// The licensed version as text, for the message of a failed check.
        /// </summary>
        public override string ToString()
        {
            return this.value.ToString();
        }
    }
}
