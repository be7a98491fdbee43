/*
 * Loads markup text into an element tree rooted at this object and answers queries over that tree.
 * Text arrives as a stream, a byte array, a text reader or a string. Every path ends in z0jz,
 * which empties the children, seeds a fresh header and body, hands the reader to the base parse
 * and then runs FixDom. During the parse, CreateElement maps each tag name to a typed element and
 * reuses the existing header and body when those names appear directly under the root.
 * GetSpecialElements and GetItemMap are built from a walk of all elements on first call and kept
 * until Dispose, which also releases the host link and the string settings.
 */
namespace zzz
{
    using RenraNia.Common;
    using RenraNia.Drawing;
    using RenraNia.Writer;
    using RenraNia.Writer.Commands;
    using RenraNia.Writer.Controls;
    using RenraNia.Writer.DataSource;
    using RenraNia.Writer.Dom;
    using RenraNia.Writer.Script;
    using RenraNia.Writer.Serialization;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Web;
    using System.Web.Configuration;
    using System.Web.UI;
    using System.Xml;

    /// <summary>
    /// The HTML document root (DocumentRoot): parses the HTML text into its element tree.
    /// </summary>
    [ComVisible(false)]
    internal class DocumentRoot : z0ZzZzoik
    {
        /// <summary>
        /// Cache that GetItemMap builds on first call, keyed by each item's z0ldk(). Dispose
        /// disposes every value and then drops the map.
        /// </summary>
        private Dictionary<string, z0ZzZzmok> itemMap;
        /// <summary>
        /// Set by SetBaseUrl and by a header line found in LoadFromReader; both pass it through
        /// NormalizeBaseUrl. ResolvePath resolves relative paths against it.
        /// </summary>
        private string baseUrl;
        private bool secondaryOption;
        /// <summary>
        /// Set through SetHost. z0yx reads its z0rdk flag to decide whether to wrap the output, so
        /// serialising needs a host.
        /// </summary>
        protected z0ZzZzmpk host;
        /// <summary>
        /// LoadBytes sets this to UTF-8 and reads it back before decoding; LoadFromReader sets it
        /// to the platform default encoding.
        /// </summary>
        private string encodingName;
        internal z0ZzZzbik currentElement;
        private bool primaryOption;
        /// <summary>
        /// True only while one of the LoadXml overloads or LoadFromReader is running a parse.
        /// </summary>
        private bool loading;
        internal Dictionary<string, StyleAttributeList> namedCommands;
        /// <summary>
        /// Cache that GetSpecialElements fills on first call; Dispose disposes its members and
        /// clears it.
        /// </summary>
        private z0ZzZzvik specialElements;
        /// <summary>
        /// Returned by GetHeaderValue when the header or its z0ZzZzypk child is missing.
        /// SetHeaderValue never writes it.
        /// </summary>
        private string fallbackValue;
        /// <summary>
        /// ThreadStatic gives every thread its own copy, starting at false.
        /// </summary>
        [ThreadStatic]
        public static bool UnitTestMode;

        /// <summary>
        /// Set while the web engine reads the HTML its client posted (each thread has its own
        /// value): listed attribute values stay encoded, and names that are not XML names are kept.
        /// </summary>
        [ThreadStatic]
        internal static bool z0lsk;

        /// <summary>
        /// Same as the one-argument LoadXml, except that readerFlag is passed to the reader's z0zfk
        /// before z0jz parses. The reader is disposed after the parse.
        /// </summary>
        public bool LoadXml(string xml, bool readerFlag)
        {
            this.loading = true;
            z0ZzZztpk reader = new z0ZzZztpk(xml, this);
            reader.z0zfk(readerFlag);
            bool flag = this.z0jz(reader);
            reader.Dispose();
            this.loading = false;
            return flag;
        }

        /// <summary>
        /// Returns the name constant that CreateElement treats as the root's own tag, so that name
        /// directly under the root resolves to this object.
        /// </summary>
        public override string z0wx()
        {
            return z0ZzZzwlf.z0tak;
        }

        public void SetPrimaryOption(bool value)
        {
            this.primaryOption = value;
        }

        /// <summary>
        /// The stored value is trimmed at once and loses trailing characters that match either of
        /// two constants.
        /// </summary>
        public void SetBaseUrl(string value)
        {
            this.baseUrl = value;
            this.NormalizeBaseUrl();
        }

        /// <summary>
        /// Looks up the z0ZzZzrik child in bd. GetContent does the same lookup. FindElement and
        /// z0px return null when it is missing.
        /// </summary>
        internal z0ZzZzrik GetContentElement()
        {
            return bd.z0fdk<z0ZzZzrik>();
        }

        public z0ZzZzkok GetHeader()
        {
            return bd.z0fdk<z0ZzZzkok>();
        }

        /// <summary>
        /// The list is filled only on the first call, from a full walk via GetAllElements that
        /// keeps each z0ZzZzfpk. Later calls return the same list without walking the tree again.
        /// </summary>
        public z0ZzZzvik GetSpecialElements()
        {
            if (this.specialElements == null)
            {
                this.specialElements = new z0ZzZzvik();
                using (DCList<z0ZzZzbik>.z0rkj enumerator = this.GetAllElements().z0vsk())
                {
                    while (enumerator.MoveNext())
                    {
                        z0ZzZzbik current = enumerator.Current;
                        if (current is z0ZzZzfpk)
                        {
                            this.specialElements.Add(current);
                        }
                    }
                }
            }
            return this.specialElements;
        }

        /// <summary>
        /// Reads z0vx from the header's z0ZzZzypk child and uses fallbackValue when either the
        /// header or that child is missing.
        /// </summary>
        public string GetHeaderValue()
        {
            z0ZzZzkok header = this.GetHeader();
            if (header != null)
            {
                z0ZzZzypk item = header.z0dz().z0fdk<z0ZzZzypk>();
                if (item != null)
                {
                    return item.z0vx();
                }
            }
            return this.fallbackValue;
        }

        /// <summary>
        /// Renders the content element into a builder through z0kz and then HTML-decodes the text,
        /// so an entity such as &amp;amp; comes back as &amp;. Returns null when there is no
        /// content element.
        /// </summary>
        public override string z0px()
        {
            if (this.GetContentElement() == null)
            {
                return null;
            }
            StringBuilder builder = new StringBuilder();
            this.GetContentElement().z0kz(builder);
            string s = builder.ToString();
            s = System.Web.HttpUtility.HtmlDecode(s);
            return s;
        }

        /// <summary>
        /// Builds a new list on each call. The cast selects the z0ZzZzoik overload of z0zfk, which
        /// fills the list from the tree.
        /// </summary>
        public z0ZzZzvik GetAllElements()
        {
            z0ZzZzvik bc = new z0ZzZzvik();
            ((z0ZzZzoik)this).z0zfk(bc);
            return bc;
        }

        /// <summary>
        /// Returns true for nine name constants: six in the first test and three in the last. z0fz
        /// sends these names to the base check.
        /// </summary>
        private bool IsAcceptedName(string name)
        {
            if (name == z0ZzZzxhf.z0fdk || name == z0ZzZzszg.z0rdk || name == z0ZzZzdjf.z0oqk
                || name == z0ZzZzchf.z0vsk || name == z0ZzZzxkf.z0jak || name == z0ZzZzqzg.z0ksk)
            {
                return true;
            }
            return name == z0ZzZzvkf.z0hsk || name == z0ZzZzigf.z0lak || name == z0ZzZzhzg.z0wsk;
        }

        public string GetEncodingName()
        {
            return this.encodingName;
        }

        /// <summary>
        /// Maps a tag name to a new typed element. Six names share z0ZzZzjok and are told apart by
        /// its argument, 1 to 6. Any name not listed becomes a z0ZzZzppk that keeps the name. Every
        /// non-null result is then attached to this document and the given parent.
        /// </summary>
        internal z0ZzZzbik CreateElement(string name, z0ZzZzoik parent)
        {
            // A null or empty name yields null, and no element is created or attached.
            if (name == null || name.Length == 0)
            {
                return null;
            }
            z0ZzZzbik element = null;
            if (name == z0ZzZzwlf.z0tak)
            {
                // The root's own name resolves to this object only at the top level; deeper down
                // it gets a z0ZzZzpik, the same type as another name in the chain below.
                if (parent == null || parent == this)
                {
                    element = this;
                }
                else
                {
                    element = new z0ZzZzpik();
                }
            }
            else if (name == z0ZzZzxhf.z0fdk)
            {
                // The header name is honoured only directly under a DocumentRoot. The existing
                // header is reused, so a parse keeps the one z0jz seeded. Under any other parent
                // the result stays null.
                if (parent is DocumentRoot)
                {
                    element = this.GetHeader();
                    if (element == null)
                    {
                        element = new z0ZzZzkok();
                    }
                }
            }
            else if (name == z0ZzZzszg.z0rdk)
            {
                // Like the header, the body name works only directly under a DocumentRoot and
                // reuses the seeded body.
                if (parent is DocumentRoot)
                {
                    z0ZzZzrik body = this.GetContentElement();
                    if (body == null)
                    {
                        body = new z0ZzZzrik();
                    }
                    // Called with true here, while z0jz seeds the body with false, so reaching a
                    // body tag in the text changes that setting.
                    body.z0zfk(true);
                    element = body;
                }
            }
            else if (name == z0ZzZzthf.z0ldk) element = new z0ZzZzopk();
            else if (name == z0ZzZzwkf.z0tsk_caldavel20250110151206) element = new z0ZzZztok();
            else if (name == z0ZzZzclf.z0idk) element = new z0ZzZzvok();
            else if (name == z0ZzZzoxg.z0aqk) element = new z0ZzZzuok();
            else if (name == z0ZzZzjkf.z0sdk) element = new z0ZzZzsik();
            else if (name == z0ZzZzvxg.z0wak) element = new z0ZzZzgok();
            else if (name == z0ZzZzbxg.z0csk) element = new z0ZzZzwpk();
            else if (name == z0ZzZzqlf.z0idk) element = new z0ZzZzxik();
            else if (name == z0ZzZzilf.z0pdk) element = new z0ZzZzeik();
            else if (name == z0ZzZznlf.z0sdk) element = new z0ZzZzxok();
            else if (name == z0ZzZzigf.z0lak) element = new z0ZzZziik();
            else if (name == z0ZzZzoxg.z0dak) element = new z0ZzZzhok();
            else if (name == z0ZzZzhdf.z0wsk) element = new z0ZzZzapk();
            else if (name == z0ZzZzwkf.z0gak) element = new z0ZzZzqpk();
            else if (name == z0ZzZzjgf.z0ksk) element = new z0ZzZzsok();
            else if (name == z0ZzZzggf.z0gsk) element = new z0ZzZzipk();
            else if (name == z0ZzZzfjf.z0ydk) element = new z0ZzZzyik();
            else if (name == z0ZzZzchf.z0vsk) element = new z0ZzZzfpk();
            else if (name == z0ZzZzlkf.z0ask) element = new z0ZzZzwok();
            else if (name == z0ZzZzbzg.z0ydk) element = new z0ZzZzypk();
            else if (name == z0ZzZzoxg.z0qak_caldavel20250110151206) element = new z0ZzZzlpk();
            else if (name == z0ZzZzqjf.z0lsk) element = new z0ZzZzhpk();
            else if (name == z0ZzZzigf.z0jqk) element = new z0ZzZzpik();
            else if (name == z0ZzZzilf.z0cdk) element = new z0ZzZzzok();
            else if (name == z0ZzZzclf.z0hsk) element = new z0ZzZztik();
            else if (name == z0ZzZzhkf.z0tsk) element = new z0ZzZzdik();
            else if (name == z0ZzZzzkf.z0fdk) element = new z0ZzZzepk();
            else if (name == z0ZzZzahf.z0idk) element = new z0ZzZzjpk();
            else if (name == z0ZzZzezg.z0iak) element = new z0ZzZzcok();
            else if (name == z0ZzZzqkf.z0tdk) element = new z0ZzZzfik();
            else if (name == z0ZzZzegf.z0msk) element = new z0ZzZzwik();
            else if (name == z0ZzZzqff.z0rsk) element = new z0ZzZzjok(1);
            else if (name == z0ZzZzegf.z0fsk) element = new z0ZzZzjok(2);
            else if (name == z0ZzZzngf.z0psk) element = new z0ZzZzjok(3);
            else if (name == z0ZzZzhhf.z0pdk) element = new z0ZzZzjok(4);
            else if (name == z0ZzZzqff.z0kdk) element = new z0ZzZzjok(5);
            else if (name == z0ZzZzgkf.z0bsk) element = new z0ZzZzjok(6);
            else if (name == z0ZzZzzhf.z0vsk) element = new z0ZzZzeok();
            else if (name == z0ZzZzxkf.z0jak) element = new z0ZzZzlok();
            else if (name == z0ZzZzbhf.z0jsk) element = new z0ZzZzzik();
            else if (name == z0ZzZzexg.z0wdk) element = new z0ZzZzrok();
            else if (name == z0ZzZzaff.z0wak) element = new z0ZzZziok();
            else if (name == z0ZzZzezg.z0qqk) element = new z0ZzZzqok();
            else if (name == z0ZzZzhzg.z0wsk) element = new z0ZzZznpk();
            else if (name == z0ZzZzdjf.z0oqk) element = new z0ZzZzkpk();
            else if (name == z0ZzZzfzg.z0rsk) element = new z0ZzZzdok();
            else if (name == z0ZzZzczg.z0wsk) element = new z0ZzZzrpk();
            else if (name == z0ZzZzcjf.z0lak) element = new z0ZzZzbok();
            else if (name == z0ZzZzxzg.z0eqk) element = new z0ZzZzyok();
            else if (name == z0ZzZzzlf.z0wdk) element = new z0ZzZzcik();
            else if (name == z0ZzZztxg.z0ydk) element = new z0ZzZzpok();
            else if (name == z0ZzZzmff.z0hqk) element = new z0ZzZzspk();
            else if (name == z0ZzZzmhf.z0mak) element = new z0ZzZzdpk();
            else if (name == z0ZzZzqff.z0ldk) element = new z0ZzZznok();
            else if (name == z0ZzZzeff.z0fdk) element = new z0ZzZzuik();
            else if (name == z0ZzZzvzg.z0mdk) element = new z0ZzZzfok();
            else if (name == z0ZzZzrlf.z0lqk) element = new z0ZzZzaok();
            else
            {
                // Unknown names are kept as generic elements rather than rejected.
                element = new z0ZzZzppk(name);
            }
            if (element != null)
            {
                // Also runs for this object and for a reused header or body, setting their parent
                // to the one given.
                element.z0zfk(this, parent);
            }
            return element;
        }

        /// <summary>
        /// Writes through z0nx to the same item GetHeaderValue reads. Does nothing when the header
        /// or item is missing.
        /// </summary>
        public void SetHeaderValue(string value)
        {
            z0ZzZzkok header = this.GetHeader();
            if (header != null)
            {
                z0ZzZzypk item = header.z0dz().z0fdk<z0ZzZzypk>();
                if (item != null)
                {
                    item.z0nx(value);
                }
            }
        }

        public void SetFallbackValue(string value)
        {
            this.fallbackValue = value;
        }

        public string GetFallbackValue()
        {
            return this.fallbackValue;
        }

        /// <summary>
        /// Serialises the tree through z0yx into a string and parses it back.
        /// </summary>
        public System.Xml.XmlDocument ToXmlDocument()
        {
            StringWriter textWriter = new StringWriter();
            XmlTextWriter writer = new XmlTextWriter(textWriter);
            this.z0yx(writer);
            writer.Close();
            string xml = textWriter.ToString();
            System.Xml.XmlDocument document = new System.Xml.XmlDocument();
            // With no resolver, loading the text fetches no external DTD or entity.
            document.XmlResolver = null;
            document.LoadXml(xml);
            return document;
        }

        /// <summary>
        /// True for the object itself. For the nine accepted names the base decides. Any other
        /// element is offered to each container child through z0az, and the first true answer wins;
        /// false when none accepts it.
        /// </summary>
        public override bool z0fz(z0ZzZzbik p0)
        {
            if (p0 == this)
            {
                return true;
            }
            if (this.IsAcceptedName(p0.z0wx()))
            {
                return base.z0fz(p0);
            }
            using (DCList<z0ZzZzbik>.z0rkj enumerator = bd.z0vsk())
            {
                while (enumerator.MoveNext())
                {
                    z0ZzZzbik current = enumerator.Current;
                    if (current is z0ZzZzoik)
                    {
                        z0ZzZzoik container = (z0ZzZzoik)current;
                        if (container.z0az(p0))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        public bool GetPrimaryOption()
        {
            return this.primaryOption;
        }

        /// <summary>
        /// Returns the path unchanged, apart from z0yek, when no base URL is set or when the path
        /// holds a constant past its first character; a match at index 0 does not count.
        /// </summary>
        public string ResolvePath(string path)
        {
            string result = path;
            if (result.IndexOf(z0ZzZzwzg.z0edk) > 0 || string.IsNullOrEmpty(this.GetBaseUrl()))
            {
                return z0ZzZzddf.z0yek(result);
            }
            Uri baseUri = new Uri(this.baseUrl);
            // A file base is joined with Path.Combine on its local path.
            if (baseUri.Scheme == Uri.UriSchemeFile)
            {
                result = System.IO.Path.Combine(baseUri.LocalPath, result);
            }
            else
            {
                // Standard Uri resolution replaces the base's last path segment unless the base
                // ends with a slash. For example, a base ending in /a/b with path c.png gives
                // /a/c.png.
                result = new Uri(baseUri, result).AbsoluteUri;
            }
            return z0ZzZzddf.z0yek(result);
        }

        /// <summary>
        /// Clears the z0gdk() and z0dz() collections first. It then copies the stream in 1024-byte
        /// chunks until Read returns 0 and passes the bytes to LoadBytes.
        /// </summary>
        public bool LoadFromStream(System.IO.Stream p0)
        {
            base.z0gdk().Clear();
            z0dz().Clear();
            MemoryStream stream = new MemoryStream();
            byte[] buffer = new byte[1024];
            int count = p0.Read(buffer, 0, buffer.Length);
            while (count > 0)
            {
                stream.Write(buffer, 0, count);
                count = p0.Read(buffer, 0, buffer.Length);
            }
            stream.Close();
            buffer = stream.ToArray();
            return this.LoadBytes(buffer);
        }

        /// <summary>
        /// The host gets a back-reference through z0zfk. Passing null clears the link without
        /// notifying anyone.
        /// </summary>
        public void SetHost(z0ZzZzmpk p0)
        {
            this.host = p0;
            if (p0 != null)
            {
                p0.z0zfk(this);
            }
        }

        public string GetBaseUrl()
        {
            return this.baseUrl;
        }

        /// <summary>
        /// Trims, then drops one trailing character at a time, re-trimming after each, while the
        /// value ends with either constant. Spaces before such a character are removed too.
        /// </summary>
        private void NormalizeBaseUrl()
        {
            if (this.baseUrl == null)
            {
                return;
            }
            this.baseUrl = this.baseUrl.Trim();
            while (this.baseUrl.EndsWith(z0ZzZzegf.z0ysk) || this.baseUrl.EndsWith(z0ZzZzwlf.z0rak))
            {
                this.baseUrl = this.baseUrl.Substring(0, this.baseUrl.Length - 1).Trim();
            }
        }

        /// <summary>
        /// Resets the tree before each parse: bg is created or cleared and bd is emptied, so
        /// nothing from a prior load remains.
        /// </summary>
        internal override bool z0jz(z0ZzZztpk p0)
        {
            if (bg == null)
            {
                bg = new z0ZzZzqik();
            }
            else
            {
                bg.Clear();
            }
            bd.Clear();
            // The root is its own document and parent (an element whose parent is itself has no
            // parent), so the tag factory is found from the root as from every other element.
            ((z0ZzZzbik)this).z0zfk(this, this);
            // The header is added before the body, so the seeded children are always in that
            // order.
            z0ZzZzbik item = new z0ZzZzkok();
            item.z0zfk(this, this);
            bd.Add(item);
            item = new z0ZzZzrik();
            item.z0zfk(this, this);
            ((z0ZzZzrik)item).z0zfk(false);
            bd.Add(item);
            ((z0ZzZzbik)this).z0zfk(p0);
            bool flag = base.z0bx(p0);
            // FixDom runs after the parse whatever it returned, and only the parse result is
            // returned.
            this.FixDom();
            return flag;
        }

        /// <summary>
        /// Decodes the bytes as UTF-8 and replaces one constant before parsing.
        /// </summary>
        public bool LoadBytes(byte[] p0)
        {
            bool flag = false;
            this.SetEncodingName(Encoding.UTF8.WebName);
            Encoding encoding = Encoding.GetEncoding(this.GetEncodingName());
            string xml = encoding.GetString(p0);
            xml = xml.Replace(z0ZzZzylf.z0zdk, z0ZzZzpxg.z0wdk);
            try
            {
                flag = this.LoadXml(xml);
            }
            catch (z0ZzZzook)
            {
                // The retry re-reads the encoding name, so a value set through SetEncodingName
                // during the failed attempt takes effect; otherwise it decodes as UTF-8 again. The
                // retry text skips the Replace step. A second failure propagates.
                encoding = Encoding.GetEncoding(this.GetEncodingName());
                xml = encoding.GetString(p0);
                flag = this.LoadXml(xml);
            }
            return flag;
        }

        /// <summary>
        /// Built on first call from every z0ZzZzfpk whose z0zfk() list is not null. The indexer
        /// assignment means a later item with the same key replaces an earlier one.
        /// </summary>
        public Dictionary<string, z0ZzZzmok> GetItemMap()
        {
            if (this.itemMap == null)
            {
                this.itemMap = new Dictionary<string, z0ZzZzmok>();
                using (DCList<z0ZzZzbik>.z0rkj enumerator = this.GetAllElements().z0vsk())
                {
                    while (enumerator.MoveNext())
                    {
                        z0ZzZzbik current = enumerator.Current;
                        if (current is z0ZzZzfpk)
                        {
                            z0ZzZzfpk element = (z0ZzZzfpk)current;
                            if (element.z0zfk() != null)
                            {
                                foreach (z0ZzZzmok item in element.z0zfk())
                                {
                                    this.itemMap[item.z0ldk()] = item;
                                }
                            }
                        }
                    }
                }
            }
            return this.itemMap;
        }

        public bool GetSecondaryOption()
        {
            return this.secondaryOption;
        }

        public void SetSecondaryOption(bool p0)
        {
            this.secondaryOption = p0;
        }

        /// <summary>
        /// Reads the whole reader and trims it. Text that starts with a marker constant gets a base
        /// URL scan and re-encoding before the parse.
        /// </summary>
        public bool LoadFromReader(System.IO.TextReader p0)
        {
            string str = p0.ReadToEnd();
            if (str == null)
            {
                return false;
            }
            str = str.Trim();
            if (str.StartsWith(z0ZzZzdzg.z0vdk))
            {
                StringReader reader = new StringReader(str);
                // Scans at most the first ten lines and stops at the first one that starts with
                // the prefix constant.
                for (int num = 0; num < 10; num++)
                {
                    string line = reader.ReadLine();
                    if (line == null)
                    {
                        break;
                    }
                    if (line.StartsWith(z0ZzZzbff.z0tsk))
                    {
                        // The path is everything after the line's first ten characters.
                        string path = line.Substring(10);
                        if (!string.IsNullOrEmpty(path))
                        {
                            if (path.EndsWith(z0ZzZzegf.z0ysk))
                            {
                                this.baseUrl = path;
                            }
                            else
                            {
                                // With no separator, LastIndexOf gives -1, so Substring(0, 0)
                                // yields an empty base before the checks below.
                                int index = path.LastIndexOf(z0ZzZzegf.z0ysk);
                                this.baseUrl = path.Substring(0, index + 1);
                                // If the cut-down base equals any of three constants, ignoring
                                // case, the whole path is kept instead.
                                if (string.Compare(this.baseUrl, z0ZzZzaxg.z0lsk, true) == 0
                                    || string.Compare(this.baseUrl, z0ZzZzrlf.z0nak, true) == 0
                                    || string.Compare(this.baseUrl, z0ZzZzqkf.z0jak, true) == 0)
                                {
                                    this.baseUrl = path;
                                }
                            }
                            this.NormalizeBaseUrl();
                        }
                        break;
                    }
                }
                // Re-reads the text as UTF-8 after encoding it with the platform default, then
                // replaces one constant.
                byte[] bytes = Encoding.Default.GetBytes(str);
                str = Encoding.UTF8.GetString(bytes);
                str = str.Replace(z0ZzZzthf.z0ask, z0ZzZzbxg.z0pdk);
            }
            // Set on every call, whether or not the marker was found.
            this.SetEncodingName(Encoding.Default.WebName);
            this.loading = true;
            z0ZzZztpk inptk = new z0ZzZztpk(str, this);
            inptk.z0zfk(false);
            bool flag = this.z0jz(inptk);
            this.loading = false;
            return flag;
        }

        /// <summary>
        /// Returns true for any input.
        /// </summary>
        internal override bool z0rx(string p0)
        {
            return true;
        }

        /// <summary>
        /// Delegates the search to the content element's z0zfk and returns null when there is no
        /// content element.
        /// </summary>
        public z0ZzZzbik FindElement(string p0)
        {
            if (this.GetContentElement() != null)
            {
                return this.GetContentElement().z0zfk(p0);
            }
            return null;
        }

        public void SetEncodingName(string p0)
        {
            this.encodingName = p0;
        }

        /// <summary>
        /// Builds a reader over the text, lets z0jz rebuild the tree from it, and disposes the
        /// reader.
        /// </summary>
        public bool LoadXml(string p0)
        {
            this.loading = true;
            z0ZzZztpk inptk = new z0ZzZztpk(p0, this);
            bool flag = this.z0jz(inptk);
            inptk.Dispose();
            this.loading = false;
            return flag;
        }

        /// <summary>
        /// Returns the same field as GetHost and z0rdk.
        /// </summary>
        internal z0ZzZzmpk GetHostInternal()
        {
            return host;
        }

        /// <summary>
        /// Calls the base Dispose first, then drops the host. It disposes every cached map value
        /// and special element and resets the string settings to null.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            this.host = null;
            if (this.itemMap != null)
            {
                foreach (KeyValuePair<string, z0ZzZzmok> pair in this.itemMap)
                {
                    pair.Value.Dispose();
                }
                this.itemMap.Clear();
                this.itemMap = null;
            }
            if (this.specialElements != null)
            {
                using (DCList<z0ZzZzbik>.z0rkj enumerator = this.specialElements.z0vsk())
                {
                    while (enumerator.MoveNext())
                    {
                        z0ZzZzbik current = enumerator.Current;
                        current.Dispose();
                    }
                }
                this.specialElements.Clear();
                this.specialElements = null;
            }
            this.baseUrl = null;
            this.encodingName = null;
            this.fallbackValue = null;
        }

        /// <summary>
        /// When the host's z0rdk is true, the base output is wrapped in two nested elements, each
        /// with attributes, closed inner first. Either way the base result is returned.
        /// </summary>
        public override bool z0yx(XmlWriter p0)
        {
            if (this.host.z0rdk)
            {
                p0.WriteStartElement(z0ZzZzalf.z0gsk);
                p0.WriteAttributeString(z0ZzZzrzg.z0aak, z0ZzZzpjf.z0qak);
                p0.WriteAttributeString(z0ZzZzmff.z0mak, z0ZzZzehf.z0csk);
                p0.WriteStartElement(z0ZzZzaff.z0ldk);
                p0.WriteAttributeString(z0ZzZznkf.z0csk, z0ZzZznff.z0kdk);
                bool flag = base.z0yx(p0);
                p0.WriteEndElement();
                p0.WriteEndElement();
                return flag;
            }
            return base.z0yx(p0);
        }

        /// <summary>
        /// GetHost (the elements ask their document's host under this name)
        /// </summary>
        internal z0ZzZzmpk z0rdk()
        {
            return this.host;
        }

        public z0ZzZzmpk GetHost()
        {
            return this.host;
        }

        /// <summary>
        /// Same lookup as GetContentElement.
        /// </summary>
        public z0ZzZzrik GetContent()
        {
            return bd.z0fdk<z0ZzZzrik>();
        }
    }
}
