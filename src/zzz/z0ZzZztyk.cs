using System.Collections.Generic;
using System.Text;
using System.Globalization;
using System.Security.Cryptography;
using System.Web;

namespace zzz
{
    [System.Runtime.InteropServices.ComVisible(false)]
    internal partial class z0ZzZztyk : z0ZzZzyyk
    {
        private z0ZzZziuk sourceDocument;
        private readonly bool isNormalization;

        /// <summary>
        /// Returns the stored field without recomputing it, so callers see whatever value the
        /// reading code last assigned.
        /// </summary>
        public int GetMaxBlockIndent()
        {
            return maxBlockIndent;
        }

        private bool compactRead;
        private string documentTitle;
        private System.Globalization.CultureInfo culture;
        private int startLine;
        private System.Text.Encoding documentEncoding;
        private int blockIndent;
        private int maxBlockIndent;
        private int fastReadLength;
        private z0ZzZzyuk xmlDocument;
        private readonly z0ZzZzwuk bufferStream;
        private bool isCompleted;
        private string title;
        private bool isInnerText;
        private int processedLineCount;
        private Dictionary<int, Dictionary<string, string>> characterMaps;
        private System.Text.Encoding sourceEncoding;
        private z0ZzZzwyk ioStream;
        private string extraText;

        #region 字段

        /// <summary>
        /// Readonly fixes only the reference: the same stack object stays for the parser's lifetime
        /// while items are still pushed and popped.
        /// </summary>
        private readonly Stack<z0ZzZzxtk> stack;
        private int binaryBlockCount;
        private int textBlockCount;
        private int blockCharCount;
        private CultureInfo textCulture;
        private bool isXmlTextRead;
        private static readonly string declarationAttributePattern;
        private System.Text.Encoding textEncoding;
        private int spaceCount;
        private int lineCount;
        private z0ZzZzxtk currentItem;
        private int titleIndex;
        private z0ZzZzayk binaryBlockTool;
        private string extraValue;

        /// <summary>
        /// Static readonly, so all instances share one encoding, assigned once when the type
        /// initializes.
        /// </summary>
        internal static readonly Encoding defaultEncoding;

        #endregion
    }
}
