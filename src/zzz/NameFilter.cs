/*
 * Decides whether a name passes a block list. Stored names and tested names are both normalised by
 * stripping three characters. A name fails when its normalised form, or a form qualified by the
 * two decrypt flags, is listed.
 */
using System.Collections.Generic;
using System.Text;

namespace zzz
{
    internal class NameFilter
    {
        internal bool passedtest(string reference, bool decrypt, bool enhancedDecrypt)
        {
            if (rejectAll)
            {
                return false;
            }

            // With no list every name passes, but rejectAll is checked first and takes precedence.
            if (names == null || names.Count == 0)
            {
                return true;
            }

            reference = Normalize(reference);
            if (!(decrypt | enhancedDecrypt))
            {
                return !names.Contains(reference);
            }

            // The format adds a suffix for each flag that is set and empty text for each that is
            // not. An entry in qualified form therefore blocks a name only under that flag
            // combination, while the bare name blocks it under every combination.
            var qualified = string.Format(z0ZzZzczg.z0idk, reference,
                decrypt ? z0ZzZzwkf.z0rdk : string.Empty,
                enhancedDecrypt ? z0ZzZzbxg.z0psk : string.Empty);
            return !names.Contains(reference) && !names.Contains(qualified);
        }

        private z0ZzZzchh owner;

        internal z0ZzZzchh GetOwner()
        {
            return owner;
        }

        internal void SetOwner(z0ZzZzchh value)
        {
            owner = value;
        }

        internal void SetNames(IList<string> values)
        {
            var count = values.Count;
            names = new List<string>(count);
            for (var index = 0; index < count; index++)
            {
                names.Add(Normalize(values[index]));
            }
        }

        internal IList<string> GetNames()
        {
            return names;
        }

        internal bool IsRejectingAll()
        {
            return rejectAll;
        }

        internal void SetOption(bool value)
        {
            option = value;
        }

        /// <summary>
        /// Drops every occurrence of the three characters and keeps the rest in order.
        /// </summary>
        private static string Normalize(string text)
        {
            var stringBuilder = new StringBuilder();
            for (var index = 0; index < text.Length; index++)
            {
                var ch = text[index];
                if (ch != z0ZzZzmvg.z0ovk && ch != z0ZzZzmvg.z0bjj && ch != z0ZzZzmvg.z0vaj)
                {
                    stringBuilder.Append(ch);
                }
            }

            return stringBuilder.ToString();
        }

        private bool option;
        private bool rejectAll;
        private IList<string> names;
    }
}
