/*
 * Converts between strings and primitive values for XML text. Parsing methods treat null or empty
 * input leniently: ToInt32 returns zero, ToBoolean returns false and ToDateTime returns
 * DateTime.MinValue. ToChar instead throws on empty input. The bool writer's two output strings
 * are the first exact matches that ToBoolean checks, so writing and reading round-trip. ToDateTime
 * accepts any one of a fixed list of formats.
 */
namespace zzz {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    
    
    internal static class XmlSerializationConvert {

        /// <summary>
        /// Holds the 24 formats that ToDateTime passes to ParseExact. An input is accepted if it
        /// matches any one of them.
        /// </summary>
        private static readonly string[] allDateTimeFormats = new string[] {
                z0ZzZzrxg.z0csk,
                z0ZzZzrxg.z0rak,
                z0ZzZzdkf.z0sdk,
                z0ZzZzzjf.z0wak,
                z0ZzZzvkf.z0rak,
                z0ZzZzclf.z0psk,
                z0ZzZzglf.z0bak,
                z0ZzZzhff.z0rdk,
                z0ZzZzthf.z0qsk,
                z0ZzZzylf.z0edk,
                z0ZzZzogf.z0hsk,
                z0ZzZzuxg.z0gdk,
                z0ZzZzjjf.z0rsk,
                z0ZzZzekf.z0dak,
                z0ZzZzrzg.z0zsk,
                z0ZzZzohf.z0qdk,
                z0ZzZzyhf.z0yak,
                z0ZzZzezg.z0uak,
                z0ZzZzyhf.z0wdk,
                z0ZzZzulf.z0kdk,
                z0ZzZzugf.z0xsk,
                z0ZzZzygf.z0ysk,
                z0ZzZzgdf.z0cdk,
                z0ZzZzhlf.z0oak};
        
        public static char ToChar(string p0) {
            // Treats an empty string the same as null, throwing ArgumentNullException for both.
            // Longer input is truncated, so "abc" gives 'a'.
            if ((p0 != null) 
                        && (p0.Length > 0)) {
                return p0[0];
            }
            else {
                throw new System.ArgumentNullException(z0ZzZzxxg.z0rdk);
            }
        }

        public static string ToXmlString(float p0)
        {
            // NaN equals neither infinity, so it falls through to the general conversion.
            if ((p0 == float.NegativeInfinity))
            {
                return z0ZzZznhf.z0msk;
            }
            else if ((p0 == float.PositiveInfinity))
            {
                return z0ZzZzhzg.z0jsk;
            }
            else
            {
                return z0ZzZzkbj.z0hdk(p0, 10);
            }
        }

        public static string ToXmlString(bool p0)
        {
            if (p0)
            {
                return z0ZzZzlgf.z0xdk;
            }
            else
            {
                return z0ZzZzpzg.z0sak;
            }
        }

        public static string ToXmlString(double p0)
        {
            if ((p0 == double.NegativeInfinity))
            {
                return z0ZzZznhf.z0msk;
            }
            else if ((p0 == double.PositiveInfinity))
            {
                return z0ZzZzhzg.z0jsk;
            }
            else
            {
                // The invariant number format keeps the decimal separator independent of the
                // current culture.
                return p0.ToString(z0ZzZzxkf.z0qqk, System.Globalization.NumberFormatInfo.InvariantInfo);
            }
        }

        public static int ToInt32(string p0)
        {
            // Returns zero instead of throwing for missing text. Other input goes to int.Parse,
            // which throws for non-numeric text or out-of-range values such as "3000000000".
            if (((p0 == null) 
                        || (p0.Length == 0)))
            {
                return 0;
            }
            return int.Parse(p0);
        }

        public static bool ToBoolean(string p0)
        {
            // Exact matches are checked first, so the common case skips the trim and lowercase
            // work.
            if ((p0 == z0ZzZzlgf.z0xdk))
            {
                return true;
            }
            if ((p0 == z0ZzZzpzg.z0sak))
            {
                return false;
            }
            if (((p0 == null) 
                        || (p0.Length == 0)))
            {
                return false;
            }
            // Trimming and lowercasing let surrounding spaces and different letter case still
            // match. Each result then has two accepted spellings, and any other text throws
            // FormatException with the normalized input appended.
            p0 = p0.Trim().ToLower();
            if (((p0 == z0ZzZzlgf.z0xdk) 
                        || (p0 == z0ZzZzvff.z0hsk)))
            {
                return true;
            }
            else if (((p0 == z0ZzZzpzg.z0sak) 
                        || (p0 == z0ZzZzsgf.z0sdk)))
            {
                return false;
            }
            else
            {
                throw new System.FormatException(z0ZzZzyzg.z0yak + p0);
            }
        }

        public static System.DateTime ToDateTime(string p0)
        {
            if (((p0 == null) 
                        || (p0.Length == 0)))
            {
                return System.DateTime.MinValue;
            }
            // Leading and trailing whitespace are allowed around a match. Input that matches none
            // of the formats throws FormatException.
            return System.DateTime.ParseExact(p0, allDateTimeFormats, System.Globalization.DateTimeFormatInfo.InvariantInfo, (System.Globalization.DateTimeStyles.AllowLeadingWhite 
                                    | System.Globalization.DateTimeStyles.AllowTrailingWhite));
        }

        public static string ToXmlString(int p0)
        {
            return z0ZzZzkbj.z0hdk(p0);
        }
    }
}
