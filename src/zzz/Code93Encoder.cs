/*
 * Builds a barcode module string from the text given to the constructor. z0pp uppercases the text
 * and maps each character to its position in Characters, and so to an entry of Patterns. It writes
 * Patterns[47] first, then the data patterns and two mod-47 check patterns, and Patterns[48] last.
 * AppendPattern expands each pattern into output strings.
 */
namespace zzz
{
    class Code93Encoder : z0ZzZztgj
    {
        /// <summary>
        /// Indexed by a character's position in Characters, by a check value from 0 to 46, or by 47
        /// and 48 for the framing patterns; the static constructor fills it once.
        /// </summary>
        static string[] Patterns;
        static readonly string Characters;

        /// <summary>
        /// Each pattern character equal to z0ZzZzmvg.z0rxk appends z0ZzZzvff.z0hsk and any other
        /// appends z0ZzZzsgf.z0sdk, so the output gets one unit per pattern character.
        /// </summary>
        void AppendPattern(string pattern, System.Text.StringBuilder output)
        {
            string source;
            int position;
            source = pattern;
            for (position = 0; position < source.Length; position++)
            {
                char symbol = source[position];
                if (symbol == z0ZzZzmvg.z0rxk)
                {
                    output.Append(z0ZzZzvff.z0hsk);
                }
                else
                {
                    output.Append(z0ZzZzsgf.z0sdk);
                }
            }
        }

        static Code93Encoder()
        {
            Characters = z0ZzZzphf.z0ysk;
            Patterns = new string[49] { z0ZzZzczg.z0zak_caldavel20250110151206, z0ZzZzqjf.z0pdk, z0ZzZzwlf.z0csk, z0ZzZzzxg.z0udk, z0ZzZznlf.z0ask, z0ZzZzbzg.z0ldk, z0ZzZzllf.z0qdk, z0ZzZzuff.z0rdk
            , z0ZzZzvff.z0iak, z0ZzZzhlf.z0usk, z0ZzZzmgf.z0hdk, z0ZzZzgkf.z0jdk, z0ZzZzohf.z0sdk, z0ZzZzrxg.z0rsk, z0ZzZzgff.z0tdk, z0ZzZzmkf.z0fak
            , z0ZzZzezg.z0adk, z0ZzZzhgf.z0rak, z0ZzZztjf.z0odk, z0ZzZzxff.z0mdk, z0ZzZzdhf.z0sak, z0ZzZzdzg.z0qak, z0ZzZzqxg.z0ndk, z0ZzZzehf.z0esk
            , z0ZzZzzff.z0ask, z0ZzZzmff.z0ndk, z0ZzZzrlf.z0qqk, z0ZzZzljf.z0mdk, z0ZzZzgff.z0edk, z0ZzZzijf.z0isk, z0ZzZzwkf.z0kqk, z0ZzZzcxg.z0udk
            , z0ZzZzhkf.z0wdk, z0ZzZzozg.z0msk, z0ZzZzjff.z0csk, z0ZzZzjdf.z0gak, z0ZzZzxhf.z0xsk, z0ZzZzjzg.z0ydk, z0ZzZzmzg.z0hdk, z0ZzZzwjf.z0nak
            , z0ZzZzakf.z0hqk, z0ZzZzwff.z0qdk, z0ZzZzblf.z0jsk, z0ZzZzchf.z0wdk, z0ZzZzkff.z0wak, z0ZzZztkf.z0oak, z0ZzZzahf.z0fdk, z0ZzZzakf.z0eak
            , z0ZzZzmxg.z0qak };
        }

        public Code93Encoder(string text)
        {
            this.z0kdk = text;
        }

        public override string z0pp()
        {
            System.Text.StringBuilder result;
            string text;
            int checksum = 0;
            int weight = 0;
            int position;
            char symbol;
            int index;
            // Cleared first so that a successful call leaves no error from an earlier call.
            this.z0ldk = null;
            result = new System.Text.StringBuilder();
            text = this.z0kdk;
            text = text.ToUpper();
            AppendPattern(Patterns[47], result);
            for (position = 0; position < text.Length; position++)
            {
                symbol = text[position];
                index = Characters.IndexOf(symbol);
                // A character missing from Characters sets z0ldk and returns null, and the partly
                // built output is discarded.
                if (index < 0)
                {
                    this.z0ldk = z0ZzZzegj.z0ndk();
                    return null;
                }
                AppendPattern(Patterns[index], result);
            }
            checksum = 0;
            // The first check weights characters from 1 at the right end, wrapping back to 1
            // after 20. For example, indices 10 and 11 give (10*2 + 11*1) % 47 = 31.
            weight = text.Length;
            // Every IndexOf here succeeds because the loop above already rejected unknown
            // characters; empty text gives both checks as Patterns[0].
            for (position = 0; position < text.Length; position++)
            {
                symbol = text[position];
                checksum = checksum + Characters.IndexOf(symbol) * ((weight - 1) % 20 + 1);
                weight--;
            }
            checksum = checksum % 47;
            AppendPattern(Patterns[checksum], result);
            // checksum is not reset, so the first check value enters this sum with weight 1, and
            // data weights start at 2 on the right and wrap after 15. Continuing the example, 31 +
            // 10*3 + 11*2 = 83, and 83 % 47 = 36.
            weight = text.Length + 1;
            for (position = 0; position < text.Length; position++)
            {
                symbol = text[position];
                checksum = checksum + Characters.IndexOf(symbol) * ((weight - 1) % 15 + 1);
                weight--;
            }
            checksum = checksum % 47;
            AppendPattern(Patterns[checksum], result);
            AppendPattern(Patterns[48], result);
            return result.ToString();
        }
    }
}
