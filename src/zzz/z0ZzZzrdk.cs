/*
 * Imports an OpenDocument text package into an XTextDocument. Load buffers the stream, LoadPackage
 * unzips it into _entries, and ReadEntries parses the manifest, content, styles and meta parts,
 * stopping when it finds encryption. LoadStyles turns each automatic style into
 * DocumentContentStyle objects named by style name, separator and property-element kind, which
 * GetStyleIndex and FindStyle later match. ReadContent walks the body recursively, appends to
 * whichever container is on top of _containerStack, and passes tables, form controls and frames to
 * ReadTable, ReadControl and ReadFrame. The master page in the styles part then supplies page
 * layout, header and footer, and a last pass reshapes marked input fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using AxNsoOfficeLib;
using RenraNia;
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Writer;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.MedicalExpression;
using RenraNia.Writer.Serialization;

namespace zzz
{
    /// <summary>
    /// 导入ODT格式文档的管理器
    /// </summary>
    internal class z0ZzZzrdk
    {
        /// <summary>
        /// Master page name taken from the first content element whose style LoadStyles mapped to a
        /// master page. It stays null when no such element exists, and LoadPackage then
        /// concatenates it as an empty string into its master-page query. LoadPackage never clears
        /// it, so a reused instance keeps the previous value.
        /// </summary>
        private string _masterPageName;
        /// <summary>
        /// Maps a style name to the master page named on that style. LoadStyles fills it from both
        /// the content part and the styles part, and a later style with the same name overwrites
        /// the earlier entry.
        /// </summary>
        private Dictionary<string, string> _masterPageNames = new Dictionary<string, string>();
        /// <summary>
        /// Parsed styles part. It is null when the package lacks that entry or the entry is empty,
        /// and LoadPackage then skips page layout, header and footer.
        /// </summary>
        private XmlDocument _stylesXml;
        private string _mimeType;
        private XTextDocument _document;
        private bool _throwEncryptedException;
        /// <summary>
        /// Every package entry, keyed by its path inside the zip and filled by LoadPackage through
        /// DCZipHelper. VerifyManifest, ReadEntries and ReadFrame all look parts and images up here
        /// by path. A path that is absent makes them skip the item instead of failing.
        /// </summary>
        private Dictionary<string, byte[]> _entries;
        /// <summary>
        /// Names of controls whose start marker pushed an input field onto _containerStack and
        /// whose end marker has not arrived yet. ReadControl pops the stack only for a name found
        /// here, so an end marker without a recorded start cannot pop an unrelated container.
        /// </summary>
        private List<string> _openControlNames = new List<string>();
        private XmlDocument _settingsXml;
        private string _errorMessage;
        private XmlDocument _extraXml;
        private string _password;
        /// <summary>
        /// Shared converter used by ParseColor. System.Drawing.ColorConverter accepts known colour
        /// names and #RRGGBB text.
        /// </summary>
        private System.ComponentModel.TypeConverter _colorConverter = new System.Drawing.ColorConverter();
        private XmlDocument _contentXml;
        /// <summary>
        /// Containers that ReadContent appends to: the top entry receives every element created at
        /// the current level. LoadPackage seeds the stack with the body, the header or the footer.
        /// ReadTable pushes each cell and pops it after reading. ReadControl pushes an input field
        /// at its start marker and pops it at the matching end marker.
        /// </summary>
        private Stack<XTextContainerElement> _containerStack = new Stack<XTextContainerElement>();
        /// <summary>
        /// Set by ReadEntries when the manifest shows encryption, and exposed through
        /// ODTEncryptionedFlag.
        /// </summary>
        private bool _encrypted;
        private XmlDocument _metaXml;

        /// <summary>
        /// 错误描述
        /// </summary>
        public string ErrorMessage
        {
            // Written by VerifyManifest when an encrypted part fails its checksum comparison or
            // has no algorithm element. Nothing in this class clears it between loads.
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }

        /// <summary>
        /// 如果是加密的ODT文档则返回True
        /// </summary>
        public bool ODTEncryptionedFlag
        {
            // ReadEntries resets this to false at its start, so it reflects only the latest
            // package.
            get { return _encrypted; }
        }

        /// <summary>
        /// When true, ReadEntries throws z0ZzZztdk for an encrypted package instead of returning
        /// false. Load sets it to true before every import, which replaces any value a caller
        /// assigned.
        /// </summary>
        public bool ThrowODTEncryptionedException
        {
            get { return _throwEncryptedException; }
            set { _throwEncryptedException = value; }
        }

        /// <summary>
        /// 设置操作密码
        /// </summary>
        public string Password
        {
            // Only VerifyManifest reads this. When no password is set, the first encrypted part
            // ends verification at once with false.
            get { return _password; }
            set { _password = value; }
        }

        /// <summary>
        /// 根据选项数据创建单选框组
        /// </summary>
        private XTextInputFieldElement CreateRadioGroup(
            XmlElement element,
            string name,
            XTextElement parent)
        {
            // Builds one XTextInputFieldElement that holds a radio box for each option read from
            // the control's option children. Each option child carries one text made of a key, the
            // separator and a value. Keys with the two per-option prefixes end in a one-digit
            // option index and fill an XAttribute through z0zfk and z0ldk. The z0zfk() and z0ldk()
            // results of that XAttribute become the caption and the check value. One key names the
            // checked option, one sets edit mode, and two paired prefixes give custom attributes
            // for the group.
            XTextInputFieldElement group = new XTextInputFieldElement();
            bool editableOnly = false;
            int checkedIndex = -1;
            Dictionary<int, XAttribute> options = new Dictionary<int, XAttribute>();
            Dictionary<string, string> attributeValues = new Dictionary<string, string>();
            Dictionary<string, string> attributeNames = new Dictionary<string, string>();
            foreach (XmlNode node in element.ChildNodes)
            {
                // Only children with the option element name are read. Other nodes, including
                // whitespace text, are skipped.
                if (node.Name != z0ZzZzrgf.z0psk)
                {
                    continue;
                }
                XmlElement optionElement = (XmlElement)node;
                string text = optionElement.GetAttribute(z0ZzZzljf.z0rsk);
                if (string.IsNullOrEmpty(text))
                {
                    continue;
                }
                //查找键值对分隔符的位置
                string separator = z0ZzZzgjf.z0jak;
                // The test index <= 0 skips a text with no separator (IndexOf gives -1) and a text
                // that begins with the separator (index 0), so every key is non-empty. Only the
                // first separator splits the text. With separator S, the text 'kSvSw' gives key
                // 'k' and value 'vSw'.
                int index = text.IndexOf(separator);
                if (index <= 0)
                {
                    continue;
                }
                // Only the key is trimmed. The value keeps its leading and trailing spaces.
                string key = text.Substring(0, index).Trim();
                string value = text.Substring(index + separator.Length);
                if (key.StartsWith(z0ZzZzylf.z0rqk))
                {
                    // The option index is the last character of the key alone, so 'prefix3' gives
                    // 3 and 'prefix12' gives 2. A last character that is not a digit makes
                    // int.Parse throw FormatException.
                    int optionIndex = int.Parse(key[key.Length - 1].ToString());
                    if (!options.ContainsKey(optionIndex))
                    {
                        options.Add(optionIndex, new XAttribute());
                    }
                    // The text key and the value key for one index can come in either order, so
                    // whichever arrives first creates the XAttribute.
                    options[optionIndex].z0zfk(value);
                }
                else if (key.StartsWith(z0ZzZzfzg.z0gak))
                {
                    int optionIndex = int.Parse(key[key.Length - 1].ToString());
                    if (!options.ContainsKey(optionIndex))
                    {
                        options.Add(optionIndex, new XAttribute());
                    }
                    options[optionIndex].z0ldk(value);
                }
                else if (key == z0ZzZzaff.z0rak)
                {
                    // The checked-option value is split on ';' and its second part is read as a
                    // one-based position, then made zero-based here. The value 'x;2' checks option
                    // index 1. A value without ';' throws IndexOutOfRangeException.
                    checkedIndex = int.Parse(value.Split(new char[] { ';' })[1]) - 1;
                }
                else if (key == z0ZzZzuhf.z0hak)
                {
                    // 是否只可编辑值
                    editableOnly = value.ToLower() == "true";
                }
                else if (key.StartsWith(z0ZzZztjf.z0ysk))
                {
                    // Custom attribute names and values are keyed by whatever follows their
                    // prefix. They are paired after the loop ends.
                    attributeNames[key.Substring(z0ZzZztjf.z0ysk.Length)] = value;
                }
                else if (key.StartsWith(z0ZzZzmzg.z0ask))
                {
                    attributeValues[key.Substring(z0ZzZzmzg.z0ask.Length)] = value;
                }
            }

            //-----------------------------------------------------------
            // 开始按照读取的数据创建单选框
            //-----------------------------------------------------------
            for (int index = 0; index < options.Count; index++)
            {
                // Options are looked up by position from 0 to Count-1, so the index digits must
                // run 0, 1, 2 with no gap. With only options 0 and 2, Count is 2, and looking up 1
                // throws KeyNotFoundException.
                XAttribute option = options[index];
                XTextRadioBoxElement radio = new XTextRadioBoxElement();
                radio.Name = name;
                ((XTextElement)radio).ID = name + z0ZzZzkff.z0bsk + (index + 1).ToString();
                radio.CheckValue = option.z0ldk();
                radio.Caption = option.z0zfk();
                // Every radio gets z0ldk(5), and editableOnly replaces it with z0ldk(4), so the
                // later call decides.
                radio.z0ldk(5);
                radio.z0zfk(true);
                if (editableOnly)
                {
                    radio.z0ldk(4);
                }
                if (index == checkedIndex)
                {
                    radio.Checked = true;
                }
                // Each radio is given the surrounding container through z0ldk, not the group it is
                // added to.
                radio.z0ldk(parent);
                group.Elements.Add(radio);
            }
            // A custom attribute is set on the group only when a name and a value share the same
            // suffix and the name is non-empty. A value without a matching name, or a name without
            // a value, is dropped.
            if (attributeNames.Count > 0)
            {
                foreach (string key in attributeNames.Keys)
                {
                    if (attributeValues.ContainsKey(key))
                    {
                        string attributeName = attributeNames[key];
                        string attributeValue = attributeValues[key];
                        if (!string.IsNullOrEmpty(attributeName))
                        {
                            group.SetAttribute(attributeName, attributeValue);
                        }
                    }
                }
            }
            return group;
        }

        /// <summary>
        /// 按照名称查找样式对象
        /// </summary>
        /// <param name="styleName">样式名称</param>
        /// <param name="kind">样式类型</param>
        /// <returns>样式索引号</returns>
        private int GetStyleIndex(string styleName, string kind)
        {
            // Returns the position in the document's style list of the style named styleName +
            // z0ZzZzxlf.z0rsk + kind. LoadStyles gives its styles the same composite name. The
            // method returns -1 when styleName is null or empty or when no style matches. The
            // search is linear and stops at the first match, so when two styles share a name the
            // earlier one wins.
            if (string.IsNullOrEmpty(styleName))
            {
                return -1;
            }
            string fullName = styleName + z0ZzZzxlf.z0rsk + kind;
            for (int index = 0; index < _document.ContentStyles.Styles.z0isk(); index++)
            {
                DocumentContentStyle style = (DocumentContentStyle)_document.ContentStyles.Styles[index];
                if (style.Name == fullName)
                {
                    return index;
                }
            }
            return -1;
        }

        /// <summary>
        /// 检查清单文件中的加密信息
        /// </summary>
        private bool VerifyManifest(XmlDocument manifest)
        {
            // result turns false as soon as any manifest entry with encryption data names a part
            // that exists in _entries, and it is never set back to true. The method therefore
            // returns true only when no such encrypted part is present. Entries that lack
            // encryption data, or whose part is missing from the package, are skipped.
            bool result = true;
            XmlNamespaceManager nsManager = new XmlNamespaceManager(manifest.NameTable);
            // The manifest namespace is registered under the prefix that the z0ZzZzrhf.z0fak XPath
            // uses. ReadEntries registers the same pair for its own query.
            nsManager.AddNamespace(z0ZzZzllf.z0jqk, z0ZzZzckf.z0bdk);
            foreach (XmlElement entry in manifest.DocumentElement.SelectNodes(z0ZzZzrhf.z0fak, nsManager))
            {
                XmlElement encryptionData = z0ZzZzcbj.z0zfk(entry, z0ZzZzdlf.z0iak, false);
                if (encryptionData == null)
                {
                    continue;
                }
                string path = entry.GetAttribute(z0ZzZzcff.z0gsk);
                if (!_entries.ContainsKey(path))
                {
                    continue;
                }
                byte[] entryData = _entries[path];
                result = false;
                // Without a password, the first encrypted part ends the check before any checksum
                // is read.
                if (string.IsNullOrEmpty(_password))
                {
                    return false;
                }
                string checksumType = encryptionData.GetAttribute(z0ZzZzmxg.z0esk);
                string checksumText = encryptionData.GetAttribute(z0ZzZzjgf.z0jsk);
                byte[] checksum = null;
                if (!string.IsNullOrEmpty(checksumText))
                {
                    // The checksum attribute is Base64 text. Malformed Base64 makes
                    // Convert.FromBase64String throw FormatException, and this method does not
                    // catch it.
                    checksum = Convert.FromBase64String(checksumText);
                }
                if (checksumType == z0ZzZzslf.z0tdk)
                {
                    // For the matching checksum type, the SHA-1 hash of the bytes held in _entries
                    // for this part is compared with the manifest checksum. A mismatch records
                    // z0ZzZzylf.z0xdk in ErrorMessage and returns false.
                    SHA1CryptoServiceProvider sha = new SHA1CryptoServiceProvider();
                    byte[] hash = sha.ComputeHash(entryData);
                    if (!BytesEqual(hash, checksum))
                    {
                        ErrorMessage = z0ZzZzylf.z0xdk;
                        return false;
                    }
                }
                // An encrypted part without the algorithm child element records z0ZzZzezg.z0fak
                // and fails at once.
                XmlElement algorithm = z0ZzZzcbj.z0zfk(encryptionData, z0ZzZzdlf.z0qak, false);
                if (algorithm == null)
                {
                    ErrorMessage = z0ZzZzezg.z0fak;
                    return false;
                }
            }
            return result;
        }

        /// <summary>
        /// 加载.odt文件
        /// </summary>
        /// <param name="inputStream">流</param>
        /// <param name="sourceDocument">文档元素对象</param>
        /// <param name="opt"></param>
        /// <returns></returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public bool Load(System.IO.Stream inputStream,
            XTextDocument sourceDocument,
            ContentSerializeOptions opt)
        {
            // A null stream is rejected before anything is read, so no instance state changes in
            // that case.
            if (inputStream == null)
            {
                throw new ArgumentNullException("inputStream");
            }
            // z0ZzZzwbj.z0ldk buffers the whole stream into memory, and the import works on that
            // byte array. The target is sourceDocument. When sourceDocument is null, LoadPackage
            // creates a new document in its place.
            byte[] buffer = z0ZzZzwbj.z0ldk(inputStream);
            _document = sourceDocument;
            try
            {
                // Forcing the throw mode makes ReadEntries raise z0ZzZztdk on encryption, and the
                // catch then returns true. Callers must read ODTEncryptionedFlag to tell an
                // encrypted package apart from a successful import. Other exceptions, such as XML
                // or number format errors, reach the caller.
                ThrowODTEncryptionedException = true;
                return LoadPackage(buffer);
            }
            catch (z0ZzZztdk)
            {
                return true;
            }
        }

        private XmlNamespaceManager CreateNamespaceManager(XmlDocument document)
        {
            // Registers the same fixed set of prefix and namespace pairs on the name table of the
            // given document, so that XPath queries in ReadTable and LoadPackage can use those
            // prefixes. ReadContent builds a new manager on every call, including its recursive
            // calls.
            XmlNamespaceManager manager = new XmlNamespaceManager(document.NameTable);
            manager.AddNamespace(z0ZzZzbjf.z0idk, z0ZzZzbxg.z0yak);
            manager.AddNamespace(z0ZzZzgkf.z0ssk, z0ZzZzclf.z0oak);
            manager.AddNamespace(z0ZzZzlkf.z0psk, z0ZzZzekf.z0isk);
            manager.AddNamespace(z0ZzZzahf.z0zdk, z0ZzZzigf.z0fak);
            manager.AddNamespace(z0ZzZzpgf.z0rsk, z0ZzZzwlf.z0tsk);
            manager.AddNamespace(z0ZzZzxgf.z0hsk, z0ZzZzjhf.z0vdk);
            manager.AddNamespace(z0ZzZzcjf.z0edk, z0ZzZzazg.z0nak);
            manager.AddNamespace(z0ZzZzhff.z0pak, z0ZzZzwkf.z0cak);
            manager.AddNamespace(z0ZzZzgdf.z0msk_caldavel20250110151206, z0ZzZzvkf.z0vak);
            manager.AddNamespace(z0ZzZzbjf.z0tdk, z0ZzZzagf.z0rdk);
            manager.AddNamespace(z0ZzZzrkf.z0psk, z0ZzZzahf.z0rak);
            manager.AddNamespace(z0ZzZzphf.z0mak, z0ZzZznhf.z0zdk);
            manager.AddNamespace(z0ZzZzdjf.z0oqk, z0ZzZzjlf.z0dak_caldavel20250110151206);
            manager.AddNamespace(z0ZzZzqlf.z0idk, z0ZzZzphf.z0hak);
            manager.AddNamespace(z0ZzZzwxg.z0zdk, z0ZzZzwjf.z0sak);
            manager.AddNamespace(z0ZzZzhdf.z0kqk, z0ZzZzdjf.z0hsk);
            manager.AddNamespace(z0ZzZziff.z0hsk, z0ZzZzdzg.z0qdk);
            manager.AddNamespace(z0ZzZzvlf.z0rdk, z0ZzZzeff.z0lsk);
            manager.AddNamespace(z0ZzZzqhf.z0isk_caldavel20250110151206, z0ZzZzfzg.z0xsk);
            manager.AddNamespace(z0ZzZztxg.z0ydk, z0ZzZzujf.z0vsk);
            manager.AddNamespace(z0ZzZzhff.z0edk, z0ZzZzcxg.z0zdk);
            manager.AddNamespace(z0ZzZzzhf.z0qdk, z0ZzZzyzg.z0adk);
            manager.AddNamespace(z0ZzZzujf.z0psk, z0ZzZzbzg.z0lsk);
            manager.AddNamespace(z0ZzZzxxg.z0tdk, z0ZzZzzff.z0kdk);
            manager.AddNamespace(z0ZzZzhdf.z0wsk, z0ZzZzrzg.z0hak);
            manager.AddNamespace(z0ZzZzsgf.z0csk, z0ZzZzylf.z0psk);
            manager.AddNamespace(z0ZzZzchf.z0vsk, z0ZzZzahf.z0ndk);
            manager.AddNamespace(z0ZzZzxjf.z0eak, z0ZzZzcgf.z0ydk);
            return manager;
        }

        private bool ParseBoolean(string text, bool defaultValue)
        {
            // The comparison ignores case: 'TRUE' gives true and 'False' gives false. Null, empty
            // or any other text, such as 'yes' or '1', gives defaultValue.
            if (string.IsNullOrEmpty(text))
            {
                return defaultValue;
            }
            if (string.Compare(text, "true", true) == 0)
            {
                return true;
            }
            return string.Compare(text, "false", true) == 0 ? false : defaultValue;
        }

        private DocumentContentStyle FindStyle(string styleName, string kind)
        {
            // Uses the same composite name as GetStyleIndex but returns the style itself. A null
            // styleName is concatenated as empty, so it matches only a style whose name begins
            // with the separator.
            string fullName = styleName + z0ZzZzxlf.z0rsk + kind;
            using (IEnumerator<ContentStyle> enumerator = _document.ContentStyles.Styles.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    DocumentContentStyle style = (DocumentContentStyle)enumerator.Current;
                    if (style.Name == fullName)
                    {
                        // Before returning, the style's list position is passed to z0ldk.
                        // LoadStyles makes the same call with the position at which a new style is
                        // added. ReadTable then uses z0gak() of the returned style as the
                        // StyleIndex.
                        style.z0ldk(_document.ContentStyles.Styles.IndexOf(style));
                        return style;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// OO中的长度字符串，可能单位缺失
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private float ParseCssLength(string text)
        {
            return (float)GraphicsUnitConvert.ParseCSSLength(
                text, _document.z0lwk(), 0);
        }

        /// <summary>
        /// 导入自定义样式
        /// </summary>
        /// <param name="styleElement"></param>
        private void LoadStyles(XmlElement styleElement)
        {
            // A missing styles element is tolerated, because either the content part or the styles
            // part may lack one.
            if (styleElement == null)
            {
                return;
            }
            foreach (XmlNode styleNode in styleElement.ChildNodes)
            {
                // Only children with the style local name count. Styles without the name attribute
                // are skipped as well.
                if (styleNode.LocalName != z0ZzZzchf.z0vsk)
                {
                    continue;
                }
                XmlElement currentStyle = (XmlElement)styleNode;
                if (currentStyle.HasAttribute(z0ZzZzqgf.z0jak) == false)
                {
                    continue;
                }
                string prevName = currentStyle.GetAttribute(z0ZzZzqgf.z0jak);
                // A style that names a master page is recorded for ReadContent, which takes the
                // first such style that the content uses.
                string masterPageName = currentStyle.GetAttribute(z0ZzZzljf.z0rak);
                if (string.IsNullOrEmpty(masterPageName) == false)
                {
                    _masterPageNames[prevName] = masterPageName;
                }
                // Every child element of a style becomes its own DocumentContentStyle. A style
                // with two property children therefore yields two entries whose names differ only
                // in the kind part, which is the child's local name.
                foreach (XmlNode viewNode in currentStyle.ChildNodes)
                {
                    if (viewNode is XmlElement == false)
                    {
                        continue;
                    }
                    // The child's attributes are flattened by local name, so namespace prefixes
                    // are dropped. When two attributes share a local name, only the last value is
                    // kept.
                    Dictionary<string, string> map = new Dictionary<string, string>();
                    foreach (XmlAttribute attr in viewNode.Attributes)
                    {
                        map[attr.LocalName] = attr.Value;
                    }
                    DocumentContentStyle newStyle = CreateStyle(map);
                    // When the style carries the z0ZzZzblf.z0dsk_caldavel20250110151206 attribute
                    // with the z0ZzZzjff.z0vsk value and z0rak() is non-zero, the z0rak() value is
                    // copied into z0fdk.
                    bool hidden = currentStyle.HasAttribute(z0ZzZzblf.z0dsk_caldavel20250110151206)
                        && currentStyle.GetAttribute(z0ZzZzblf.z0dsk_caldavel20250110151206) == z0ZzZzjff.z0vsk
                        && newStyle.z0rak() != 0f;
                    if (hidden)
                    {
                        newStyle.z0fdk(newStyle.z0rak());
                    }
                    newStyle.Name = prevName + z0ZzZzxlf.z0rsk + viewNode.LocalName;
                    // The position passed to z0ldk is the list count before Add, which equals the
                    // index at which the style lands. Name lookups and stored positions both
                    // depend on this. Styles are only appended, so a second LoadStyles call adds
                    // after the first and does not shift earlier indexes.
                    newStyle.z0ldk(_document.ContentStyles.Styles.z0isk());
                    _document.ContentStyles.Styles.Add(newStyle);
                }
            }
        }

        /// <summary>
        /// 读取域元素的选项数据
        /// </summary>
        private void ReadFieldOptions(XTextElement element, XmlElement source)
        {
            // The attribute list and the owner document are set up first, because every plain
            // option below is written into Attributes and then passed to ApplyAttribute.
            if (element.Attributes == null)
            {
                element.Attributes = new XAttributeList();
            }
            if (element.OwnerDocument == null)
            {
                element.OwnerDocument = _document;
            }
            // Prefixed keys go into these dictionaries, keyed by their suffix, and are applied
            // after all options are read. Plain keys set the locals below. Each local starts at
            // the value used when its option is absent.
            Dictionary<string, string> attributeValues = new Dictionary<string, string>();
            Dictionary<string, string> attributeNames = new Dictionary<string, string>();
            Dictionary<string, string> listTexts = new Dictionary<string, string>();
            Dictionary<string, string> listValues = new Dictionary<string, string>();
            bool useDefaultText = false;
            string defaultText = null;
            string toolTip = null;
            string startText = null;
            string endText = null;
            bool restrictEditing = false;
            string displayFormatName = null;
            bool showBorderText = true;
            bool checkBoxOption1 = true;
            bool checkBoxOption2 = true;
            string checkBoxText = null;
            foreach (XmlNode node in source.ChildNodes)
            {
                if (node.Name != z0ZzZzrgf.z0psk)
                {
                    continue;
                }
                XmlElement optionElement = (XmlElement)node;
                string text = optionElement.GetAttribute(z0ZzZzljf.z0rsk);
                if (string.IsNullOrEmpty(text))
                {
                    continue;
                }
                // The key, separator and value are split the same way as in CreateRadioGroup. A
                // missing separator or an empty key skips the option, and only the key is trimmed.
                string separator = z0ZzZzgjf.z0jak;
                int index = text.IndexOf(separator);
                if (index <= 0)
                {
                    continue;
                }
                string key = text.Substring(0, index).Trim();
                string value = text.Substring(index + separator.Length);
                // The four prefixed forms continue straight to the next option, so they are
                // neither stored in Attributes nor passed to ApplyAttribute.
                if (key.StartsWith(z0ZzZzylf.z0rqk))
                {
                    listTexts[key.Substring(z0ZzZzylf.z0rqk.Length)] = value;
                    continue;
                }
                if (key.StartsWith(z0ZzZzfzg.z0gak))
                {
                    listValues[key.Substring(z0ZzZzfzg.z0gak.Length)] = value;
                    continue;
                }
                if (key.StartsWith(z0ZzZztjf.z0ysk))
                {
                    attributeNames[key.Substring(z0ZzZztjf.z0ysk.Length)] = value;
                    continue;
                }
                if (key.StartsWith(z0ZzZzmzg.z0ask))
                {
                    attributeValues[key.Substring(z0ZzZzmzg.z0ask.Length)] = value;
                    continue;
                }
                if (key == z0ZzZzpgf.z0vsk)
                {
                    // Only 'true', compared ignoring case, has an effect here, and only on input
                    // fields. A validation style is created when absent before z0zfk(true) is
                    // applied to it.
                    if (ParseBoolean(value, false))
                    {
                        XTextInputFieldElement field = element as XTextInputFieldElement;
                        if (field != null)
                        {
                            if (field.ValidateStyle == null)
                            {
                                field.ValidateStyle = new ValueValidateStyle();
                            }
                            field.ValidateStyle.z0zfk(true);
                        }
                    }
                }
                else if (key == z0ZzZzozg.z0ydk)
                {
                    useDefaultText = ParseBoolean(value, false);
                }
                else if (key == z0ZzZzdlf.z0psk)
                {
                    defaultText = value;
                }
                else if (key == z0ZzZzsff.z0idk)
                {
                    endText = value;
                }
                else if (key == z0ZzZznxg.z0sak)
                {
                    startText = value;
                }
                else if (key == z0ZzZzrhf.z0rdk)
                {
                    toolTip = value;
                }
                else if (key == z0ZzZzhff.z0dak)
                {
                    // Visibility is the inverse of the option: 'true' in any case hides the
                    // element, and any other text shows it.
                    element.Visible = value.ToLower() != "true";
                }
                else if (key == z0ZzZzdjf.z0xak)
                {
                    restrictEditing = value.ToLower() == "true";
                }
                else if (key == z0ZzZzuff.z0sak)
                {
                    displayFormatName = value;
                }
                else if (key == z0ZzZzjgf.z0gdk)
                {
                    showBorderText = value.ToLower() == "true";
                }
                else if (key == z0ZzZzszg.z0ndk)
                {
                    // These two checkbox flags start true. A present option makes them true only
                    // for the text 'false' in any case, so 'true' or any other value sets them to
                    // false.
                    checkBoxOption1 = value.ToLower() == "false";
                }
                else if (key == z0ZzZzcgf.z0gsk)
                {
                    checkBoxOption2 = value.ToLower() == "false";
                }
                else if (key == z0ZzZzxzg.z0odk)
                {
                    checkBoxText = value;
                }
                // Every plain key, recognised or not, is stored in the element's attribute list
                // and then passed to ApplyAttribute, which acts on the keys it knows. The locals
                // set above only add the behaviour that is applied after the loop.
                element.Attributes.SetValue(key, value);
                ApplyAttribute(element, key);
            }

            // List items are built only for input fields whose FieldSettings.z0ddk() is 1.
            // CreateControl calls FieldSettings.z0zfk(1) for its list, combo and multi-select
            // types. Other fields ignore list texts.
            if (listTexts.Count > 0 && element is XTextInputFieldElement)
            {
                XTextInputFieldElement field = (XTextInputFieldElement)element;
                if (field.FieldSettings != null && field.FieldSettings.z0ddk() == 1)
                {
                    if (field.FieldSettings.ListSource == null)
                    {
                        field.FieldSettings.ListSource = new ListSourceInfo();
                    }
                    if (field.FieldSettings.ListSource.Items == null)
                    {
                        field.FieldSettings.ListSource.z0zfk(new ListItemCollection());
                    }
                    string[] selectedValues = null;
                    // The selected values come from the next sibling node of the control's XML
                    // element, split on the full-width comma '，'. An ASCII comma does not split
                    // them. Without a next sibling, no item is selected.
                    if (source.NextSibling != null && source.NextSibling.InnerText != null)
                    {
                        selectedValues = source.NextSibling.InnerText.Split(new char[] { '，' });
                    }
                    string displayText = string.Empty;
                    // A value stays null when no value key shares the text key's suffix. Items are
                    // added in dictionary enumeration order, and the sort afterwards sets their
                    // final order.
                    foreach (string key in listTexts.Keys)
                    {
                        string value = null;
                        if (listValues.ContainsKey(key))
                        {
                            value = listValues[key];
                        }
                        ListItem item = new ListItem();
                        item.z0gdk(listTexts[key]);
                        item.z0ldk(value);
                        item.z0jdk(key);
                        field.FieldSettings.ListSource.Items.Add(item);
                        // The values of matched items are joined with z0ZzZzcjf.z0vdk in
                        // enumeration order, so two matches with values v1 and v2 give v1, the
                        // joiner, then v2.
                        if (selectedValues != null && Array.IndexOf<string>(selectedValues, item.z0wdk()) >= 0)
                        {
                            if (displayText == string.Empty)
                            {
                                displayText = value;
                            }
                            else
                            {
                                displayText = displayText + z0ZzZzcjf.z0vdk + value;
                            }
                        }
                    }
                    // The sort runs after all items are added. It orders them by the integer in
                    // each item's z0ldk(), as IntegerTextComparer defines.
                    field.FieldSettings.ListSource.Items.z0adk(new IntegerTextComparer());
                    // InnerValue is set even when no item matched, and it then becomes the empty
                    // string.
                    field.InnerValue = displayText;
                }
            }

            // Custom attributes are paired by suffix, as in CreateRadioGroup. Both a name and a
            // value are needed, and the name must be non-empty.
            if (attributeNames.Count > 0)
            {
                foreach (string key in attributeNames.Keys)
                {
                    if (attributeValues.ContainsKey(key))
                    {
                        string attributeName = attributeNames[key];
                        string attributeValue = attributeValues[key];
                        if (string.IsNullOrEmpty(attributeName))
                        {
                            continue;
                        }
                        element.SetAttribute(attributeName, attributeValue);
                    }
                }
            }

            // The settings gathered in the loop are applied here, after ApplyAttribute has already
            // run for each key. These assignments therefore override anything ApplyAttribute set
            // for the same property.
            if (element is XTextInputFieldElement)
            {
                XTextInputFieldElement field = (XTextInputFieldElement)element;
                if (restrictEditing)
                {
                    field.z0ddk(1);
                }
                if (displayFormatName != null)
                {
                    if (field.DisplayFormat == null)
                    {
                        field.DisplayFormat = new RenraNia.Data.ValueFormater();
                    }
                    // Only the format name z0ZzZzchf.z0msk is mapped, to a DateTime style with the
                    // z0ZzZzglf.z0bak format. Any other name leaves a new ValueFormater with its
                    // default settings.
                    if (displayFormatName == z0ZzZzchf.z0msk)
                    {
                        field.DisplayFormat.Style = RenraNia.Data.ValueFormatStyle.DateTime;
                        field.DisplayFormat.Format = z0ZzZzglf.z0bak;
                    }
                }
                // Default text is used only when it is non-empty and the use-default flag read
                // true. The flag and the text stay in Attributes, where the final pass in
                // LoadPackage looks for them.
                if (!string.IsNullOrEmpty(defaultText) & useDefaultText)
                {
                    field.z0ddk(defaultText);
                }
                if (!string.IsNullOrEmpty(toolTip))
                {
                    field.ToolTip = toolTip;
                }
                // Border texts also need showBorderText. It stays true unless its option is
                // present with a value other than 'true'.
                if (!string.IsNullOrEmpty(startText) & showBorderText)
                {
                    field.StartBorderText = startText;
                }
                if (!string.IsNullOrEmpty(endText) & showBorderText)
                {
                    field.EndBorderText = endText;
                }
            }
            else if (element is XTextCheckBoxElement)
            {
                // The checkbox flags are always applied here, and each is true when its option is
                // absent.
                XTextCheckBoxElement checkBox = element as XTextCheckBoxElement;
                ((XTextObjectElement)checkBox).z0zfk(checkBoxOption1);
                ((XTextObjectElement)checkBox).z0ldk(checkBoxOption2);
                checkBox.z0ldk(4);
                checkBox.z0zfk(true);
                if (checkBoxText != null)
                {
                    checkBox.Caption = checkBoxText;
                }
                // The checked state comes from the control's next sibling: any child whose value
                // attribute equals z0ZzZztkf.z0gak checks the box, and nothing here unchecks it
                // again. Every child is cast to XmlElement, so a text or comment child there
                // throws InvalidCastException.
                if (source.NextSibling != null && source.NextSibling.ChildNodes != null)
                {
                    foreach (XmlElement itemElement in source.NextSibling.ChildNodes)
                    {
                        if (itemElement.GetAttribute(z0ZzZzljf.z0rsk) == z0ZzZztkf.z0gak)
                        {
                            checkBox.Checked = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 创建医学表达式元素
        /// </summary>
        private XTextNewMedicalExpressionElement CreateMedicalExpression(XmlElement element)
        {
            // Descends from the object's formula element to its container child, then to the
            // values and type children. If any level is missing the method returns null, and
            // ReadFrame then adds nothing.
            XmlElement container = z0ZzZzcbj.z0zfk(element, z0ZzZzbjf.z0osk, false);
            if (container == null)
            {
                return null;
            }
            XmlElement valuesElement = z0ZzZzcbj.z0zfk(container, z0ZzZzwzg.z0jsk, false);
            XmlElement typeElement = z0ZzZzcbj.z0zfk(container, z0ZzZzyjf.z0wak, false);
            if (valuesElement == null || typeElement == null)
            {
                return null;
            }
            // The type name is the type text up to its first '{'. A type text without '{' makes
            // IndexOf return -1, and Substring then throws ArgumentOutOfRangeException.
            string typeName = typeElement.InnerText.Substring(0, typeElement.InnerText.IndexOf('{'));
            DCMedicalExpressionStyle style = DCMedicalExpressionStyle.FourValues;
            MedicalExpressionValueList values = new MedicalExpressionValueList();
            // All value elements below the values element are collected in document order, at any
            // depth.
            XmlNodeList nodes = valuesElement.GetElementsByTagName(z0ZzZzujf.z0rsk);
            // Each recognised type fixes a style and the exact node count its values need, and
            // maps the nodes to the value setters in its own order. When the count differs, the
            // values stay empty, but the expression is still created with that style. An
            // unrecognised type returns null.
            if (typeName == z0ZzZzygf.z0rak)
            {
                style = DCMedicalExpressionStyle.FourValues;
                if (nodes.Count == 4)
                {
                    values.z0ydk_caldavel20250110151206(nodes[0].InnerText);
                    values.z0pdk(nodes[1].InnerText);
                    values.z0rdk(nodes[2].InnerText);
                    values.z0kdk(nodes[3].InnerText);
                }
            }
            else if (typeName == z0ZzZzdjf.z0rsk)
            {
                style = DCMedicalExpressionStyle.FourValues1;
                if (nodes.Count == 4)
                {
                    values.z0pdk(nodes[0].InnerText);
                    values.z0ydk_caldavel20250110151206(nodes[1].InnerText);
                    values.z0kdk(nodes[2].InnerText);
                    values.z0rdk(nodes[3].InnerText);
                }
            }
            else if (typeName == z0ZzZzkff.z0hak)
            {
                style = DCMedicalExpressionStyle.FourValues2;
                if (nodes.Count == 4)
                {
                    values.z0ydk_caldavel20250110151206(nodes[0].InnerText);
                    values.z0pdk(nodes[1].InnerText);
                    values.z0kdk(nodes[2].InnerText);
                    values.z0rdk(nodes[3].InnerText);
                }
            }
            else if (typeName == z0ZzZzqgf.z0psk)
            {
                // Pupil needs seven nodes and LightPositioning needs nine. Their first four nodes
                // go to the same setters as in FourValues1, and the rest fill Value5 onward in
                // order.
                style = DCMedicalExpressionStyle.Pupil;
                if (nodes.Count == 7)
                {
                    values.z0pdk(nodes[0].InnerText);
                    values.z0ydk_caldavel20250110151206(nodes[1].InnerText);
                    values.z0kdk(nodes[2].InnerText);
                    values.z0rdk(nodes[3].InnerText);
                    values.Value5 = nodes[4].InnerText;
                    values.Value6 = nodes[5].InnerText;
                    values.Value7 = nodes[6].InnerText;
                }
            }
            else if (typeName == z0ZzZzdjf.z0lqk)
            {
                style = DCMedicalExpressionStyle.LightPositioning;
                if (nodes.Count == 9)
                {
                    values.z0pdk(nodes[0].InnerText);
                    values.z0ydk_caldavel20250110151206(nodes[1].InnerText);
                    values.z0kdk(nodes[2].InnerText);
                    values.z0rdk(nodes[3].InnerText);
                    values.Value5 = nodes[4].InnerText;
                    values.Value6 = nodes[5].InnerText;
                    values.Value7 = nodes[6].InnerText;
                    values.Value8 = nodes[7].InnerText;
                    values.Value9 = nodes[8].InnerText;
                }
            }
            else if (typeName == z0ZzZzlzg.z0xsk)
            {
                style = DCMedicalExpressionStyle.FetalHeart;
                if (nodes.Count == 9)
                {
                    values.z0pdk(nodes[0].InnerText);
                    values.z0ydk_caldavel20250110151206(nodes[2].InnerText);
                    values.z0kdk(nodes[2].InnerText);
                    values.z0rdk(nodes[5].InnerText);
                    values.Value5 = nodes[6].InnerText;
                    values.Value6 = nodes[8].InnerText;
                }
            }
            else
            {
                return null;
            }
            // The integer value of the style enum is passed to z0zfk and the values list is
            // attached. The caller then sets the container, ID, style and size.
            XTextNewMedicalExpressionElement expression = new XTextNewMedicalExpressionElement();
            expression.z0zfk((int)style);
            expression.Values = values;
            return expression;
        }

        /// <summary>
        /// 根据样式属性创建样式对象
        /// </summary>
        private DocumentContentStyle CreateStyle(Dictionary<string, string> values)
        {
            // Maps one flattened property element onto a new DocumentContentStyle. Names are
            // compared exactly against the known property names. Lengths go through z0kdk, colours
            // through ParseColor, and enumerated values are compared ignoring case. Unhandled
            // names are kept in Tags, where ReadTable later finds table flags, column widths and
            // row heights.
            DocumentContentStyle style = new DocumentContentStyle();
            // 10.5 is passed to z0ldk before the loop. It stays unless the size property below
            // calls the same method with a parsed value.
            style.z0ldk(10.5f);
            foreach (string name in values.Keys)
            {
                string value = values[name];
                if (name == z0ZzZzuhf.z0gdk)
                {
                    style.z0cdk(z0kdk(value));
                }
                else if (name == z0ZzZzzzg.z0qqk)
                {
                    style.z0ndk(z0kdk(value));
                }
                else if (name == z0ZzZzwlf.z0kqk)
                {
                    style.z0qdk(z0kdk(value));
                }
                else if (name == z0ZzZzglf.z0kqk)
                {
                    style.z0udk(z0kdk(value));
                }
                else if (name == z0ZzZzvzg.z0bsk)
                {
                    style.z0pdk(z0kdk(value));
                }
                else if (name == z0ZzZzkzg.z0lak)
                {
                    style.z0ddk(z0kdk(value));
                }
                else if (name == z0ZzZztzg.z0esk)
                {
                    style.z0wdk(z0kdk(value));
                }
                else if (name == z0ZzZzogf.z0rdk)
                {
                    style.z0odk(z0kdk(value));
                }
                else if (name == z0ZzZzphf.z0xak)
                {
                    style.z0hdk(z0kdk(value));
                }
                else if (name == z0ZzZzzff.z0bdk || name == z0ZzZzmff.z0aqk)
                {
                    // Both property names pass their text to z0jdk, so when both appear the one
                    // enumerated last wins.
                    style.z0jdk(value);
                }
                else if (name == z0ZzZzklf.z0pdk)
                {
                    // Colours fall back to Black or Transparent only for null or empty text. Any
                    // other text goes through ColorConverter, which throws when it cannot read it.
                    style.z0ddk(ParseColor(value, Color.Black));
                }
                else if (name == z0ZzZzpff.z0gsk)
                {
                    style.z0zfk(ParseColor(value, Color.Black));
                }
                else if (name == z0ZzZzngf.z0ndk)
                {
                    style.z0ldk(ParseColor(value, Color.Transparent));
                }
                else if (name == z0ZzZzzjf.z0esk)
                {
                    // ParseCSSLength is called with points as the unit and 12 as its third
                    // argument.
                    style.z0ldk((float)GraphicsUnitConvert.ParseCSSLength(value, GraphicsUnit.Point, 12d));
                }
                else if (name == z0ZzZzbkf.z0gdk)
                {
                    // Alignment values are compared ignoring case. Both z0ZzZzakf.z0vdk and
                    // z0ZzZzszg.z0zak map to Right, and an unrecognised value leaves the alignment
                    // unchanged.
                    if (string.Compare(value, z0ZzZzalf.z0odk, true) == 0)
                    {
                        style.z0zfk(DocumentContentAlignment.Left);
                    }
                    else if (string.Compare(value, z0ZzZzplf.z0gdk, true) == 0)
                    {
                        style.z0zfk(DocumentContentAlignment.Center);
                    }
                    else if (string.Compare(value, z0ZzZzakf.z0vdk, true) == 0)
                    {
                        style.z0zfk(DocumentContentAlignment.Right);
                    }
                    else if (string.Compare(value, z0ZzZzixg.z0gqk, true) == 0)
                    {
                        style.z0zfk(DocumentContentAlignment.Justify);
                    }
                    else if (string.Compare(value, z0ZzZzszg.z0zak, true) == 0)
                    {
                        style.z0zfk(DocumentContentAlignment.Right);
                    }
                }
                else if (name == z0ZzZzklf.z0cdk)
                {
                    if (string.Compare(value, z0ZzZzegf.z0rdk, true) == 0)
                    {
                        style.z0zfk(VerticalAlignStyle.Top);
                    }
                    else if (string.Compare(value, z0ZzZzuxg.z0pdk, true) == 0)
                    {
                        style.z0zfk(VerticalAlignStyle.Middle);
                    }
                    else if (string.Compare(value, z0ZzZzpxg.z0nsk, true) == 0)
                    {
                        style.z0zfk(VerticalAlignStyle.Bottom);
                    }
                }
                else if (name == z0ZzZzkgf.z0msk)
                {
                    // A value equal to z0ZzZzxgf.z0csk leaves line spacing unset. A value
                    // containing z0ZzZzclf.z0cak is read as a percentage once that marker is
                    // removed, so 150 becomes a multiple of 1.5. Any other value is a fixed length
                    // read by z0kdk. float.Parse uses the current culture, so whether a comma or a
                    // point is the decimal mark depends on that culture.
                    if (string.Compare(value, z0ZzZzxgf.z0csk, true) != 0)
                    {
                        if (value.Contains(z0ZzZzclf.z0cak))
                        {
                            float spacing = float.Parse(value.Replace(z0ZzZzclf.z0cak, string.Empty)) / 100f;
                            style.z0zfk(LineSpacingStyle.SpaceMultiple);
                            style.z0ydk(spacing);
                        }
                        else
                        {
                            style.z0zfk(LineSpacingStyle.SpaceSpecify);
                            style.z0ydk(z0kdk(value));
                        }
                    }
                }
                else if (name == z0ZzZzzxg.z0ydk)
                {
                    // Any text other than 'true', compared ignoring case, turns list numbering
                    // off.
                    if (string.Compare(value, "true", true) == 0)
                    {
                        style.z0zfk(ParagraphListStyle.ListNumberStyle);
                    }
                    else
                    {
                        style.z0zfk(ParagraphListStyle.None);
                    }
                }
                else if (name == z0ZzZzykf.z0osk)
                {
                    if (string.Compare(value, z0ZzZzelf.z0bsk, true) == 0)
                    {
                        style.z0idk(false);
                    }
                    else if (string.Compare(value, z0ZzZztxg.z0ksk, true) == 0)
                    {
                        style.z0idk(true);
                    }
                    else if (string.Compare(value, z0ZzZzggf.z0ldk, true) == 0)
                    {
                        style.z0idk(true);
                    }
                }
                else if (name == z0ZzZzjzg.z0csk)
                {
                    if (string.Compare(value, z0ZzZzxgf.z0csk, true) == 0)
                    {
                        style.z0tdk(false);
                    }
                    else if (string.Compare(value, z0ZzZzqlf.z0rsk, true) == 0)
                    {
                        style.z0tdk(true);
                    }
                    else if (string.Compare(value, z0ZzZzukf.z0cdk, true) == 0)
                    {
                        style.z0tdk(true);
                    }
                }
                else if (name == z0ZzZzblf.z0jak)
                {
                    // This comparison uses a lowercased exact match. Any value other than
                    // z0ZzZzelf.z0bsk calls z0idk(true), the same method the z0ZzZzykf.z0osk
                    // branch calls, and z0ZzZzkdf.z0vdk also selects a dashed underline.
                    string lowerValue = value.ToLower();
                    if (lowerValue != z0ZzZzelf.z0bsk)
                    {
                        style.z0idk(true);
                    }
                    if (lowerValue == z0ZzZzkdf.z0vdk)
                    {
                        style.z0zfk(TextUnderlineStyle.Dash);
                    }
                }
                else if (name == z0ZzZzbjf.z0rak)
                {
                    if (string.Compare(value, z0ZzZzrzg.z0lak, true) == 0)
                    {
                        style.z0odk(true);
                    }
                }
                else if (name == z0ZzZzxff.z0msk)
                {
                    // The parsed length is passed to z0ddk, and then z0uak() is passed to z0wdk,
                    // z0odk and z0hdk, so one value reaches three more setters.
                    style.z0ddk(z0kdk(value));
                    style.z0wdk(style.z0uak());
                    style.z0odk(style.z0uak());
                    style.z0hdk(style.z0uak());
                }
                else if (name == z0ZzZzxff.z0osk)
                {
                    // The value z0ZzZzxgf.z0csk means zero. Any other value is parsed as a length.
                    if (value == z0ZzZzxgf.z0csk)
                    {
                        style.z0gdk(0f);
                    }
                    else
                    {
                        style.z0gdk(z0kdk(value));
                    }
                }
                else if (name == z0ZzZzbjf.z0eak)
                {
                    // Each border property is read by its own z0ZzZzwdk instance. Its results go
                    // to this branch's side setters and to the z0zfk and z0zdk calls that all
                    // border branches share. The last border branch passes the first result to all
                    // four side setters.
                    z0ZzZzwdk border = new z0ZzZzwdk();
                    border.z0zfk(value);
                    style.z0wdk(border.z0ldk());
                    style.z0gdk(border.z0jdk());
                    style.z0zfk(border.z0zfk());
                    style.z0zdk(border.z0kdk());
                }
                else if (name == z0ZzZzgzg.z0adk)
                {
                    z0ZzZzwdk border = new z0ZzZzwdk();
                    border.z0zfk(value);
                    style.z0udk(border.z0ldk());
                    style.z0hdk(border.z0jdk());
                    style.z0zfk(border.z0zfk());
                    style.z0zdk(border.z0kdk());
                }
                else if (name == z0ZzZzxlf.z0vsk)
                {
                    z0ZzZzwdk border = new z0ZzZzwdk();
                    border.z0zfk(value);
                    style.z0ndk(border.z0ldk());
                    style.z0fdk(border.z0jdk());
                    style.z0zfk(border.z0zfk());
                    style.z0zdk(border.z0kdk());
                }
                else if (name == z0ZzZzglf.z0pdk)
                {
                    z0ZzZzwdk border = new z0ZzZzwdk();
                    border.z0zfk(value);
                    style.z0kdk(border.z0ldk());
                    style.z0kdk(border.z0jdk());
                    style.z0zfk(border.z0zfk());
                    style.z0zdk(border.z0kdk());
                }
                else if (name == z0ZzZzglf.z0odk)
                {
                    z0ZzZzwdk border = new z0ZzZzwdk();
                    border.z0zfk(value);
                    style.z0wdk(border.z0ldk());
                    style.z0udk(border.z0ldk());
                    style.z0ndk(border.z0ldk());
                    style.z0kdk(border.z0ldk());
                    style.z0gdk(border.z0jdk());
                    style.z0zfk(border.z0zfk());
                    style.z0zdk(border.z0kdk());
                }
                else if (name == z0ZzZzklf.z0qsk
                    || name == z0ZzZzbxg.z0jak
                    || name == z0ZzZzhkf.z0tak
                    || name == z0ZzZzjjf.z0zsk)
                {
                    // 这些属性不处理
                }
                else
                {
                    // Every other name is stored in Tags under its local name, with its raw text
                    // as the value. The Hashtable is created on first use, so a style with only
                    // handled names keeps Tags null, and readers check for null first.
                    if (style.Tags == null)
                    {
                        style.Tags = new Hashtable();
                    }
                    style.Tags[name] = value;
                }
            }
            return style;
        }

        /// <summary>
        /// 导入文本内容
        /// </summary>
        /// <param name="parentElement"></param>
        /// <param name="parentStyleName"></param>
        private void ReadContent(XmlElement parentElement, string parentStyleName)
        {
            // Walks the children of parentElement and appends each created element to the
            // container on top of _containerStack. The top is read again for every child: a
            // control start marker met during the walk pushes a new container and its end marker
            // pops it, so text between the two markers lands inside the field.
            XmlNamespaceManager nsManager = CreateNamespaceManager(parentElement.OwnerDocument);
            foreach (XmlNode node in parentElement.ChildNodes)
            {
                XTextElement container = _containerStack.Peek();
                // A text node takes the style of its enclosing element, passed in as
                // parentStyleName and looked up with the z0ZzZzmgf.z0sak kind. An unknown style
                // gives -1.
                if (node is XmlText)
                {
                    string text = node.Value;
                    if (string.IsNullOrEmpty(text) == false)
                    {
                        XTextStringElement stringElement = new XTextStringElement();
                        stringElement.Text = text;
                        stringElement.StyleIndex = GetStyleIndex(parentStyleName, z0ZzZzmgf.z0sak);
                        container.Elements.Add(stringElement);
                    }
                    continue;
                }
                if (node is XmlElement == false)
                {
                    continue;
                }
                // Elements with the z0ZzZztlf.z0yak local name are skipped together with all their
                // children.
                if (node.LocalName == z0ZzZztlf.z0yak)
                {
                    continue;
                }
                XmlElement element = (XmlElement)node;
                string styleName = null;
                // The style name comes from the first attribute with the z0ZzZzalf.z0rdk local
                // name, in any namespace. Without such an attribute, styleName stays null and
                // style lookups return -1 or null.
                foreach (XmlAttribute attr in element.Attributes)
                {
                    if (attr.LocalName == z0ZzZzalf.z0rdk)
                    {
                        styleName = attr.Value;
                        break;
                    }
                }
                // Only the first styled element whose style names a master page decides the master
                // page, and only when no name was recorded before.
                if (styleName != null
                    && string.IsNullOrEmpty(_masterPageName)
                    && _masterPageNames.ContainsKey(styleName))
                {
                    _masterPageName = _masterPageNames[styleName];
                }

                string localName = element.LocalName;
                if (localName == z0ZzZzzxg.z0wdk)
                {
                    XTextPageInfoElement pageIndex = new XTextPageInfoElement();
                    pageIndex.AutoHeight = true;
                    pageIndex.StyleIndex = GetStyleIndex(styleName, z0ZzZzmgf.z0sak);
                    // The value type becomes PageIndex only when the attribute equals
                    // z0ZzZzslf.z0kak. Otherwise the element keeps its default value type.
                    if (element.GetAttribute(z0ZzZzjlf.z0nsk) == z0ZzZzslf.z0kak)
                    {
                        pageIndex.ValueType = PageInfoValueType.PageIndex;
                    }
                    container.Elements.Add(pageIndex);
                }
                else if (localName == z0ZzZzrff.z0zdk)
                {
                    XTextPageInfoElement pageCount = new XTextPageInfoElement();
                    pageCount.z0ldk(container);
                    pageCount.AutoHeight = true;
                    pageCount.StyleIndex = GetStyleIndex(styleName, z0ZzZzmgf.z0sak);
                    pageCount.ValueType = PageInfoValueType.NumOfPages;
                    container.Elements.Add(pageCount);
                }
                else if (localName == z0ZzZzegf.z0edk
                    || localName == z0ZzZzqjf.z0lsk
                    || localName == z0ZzZzezg.z0kdk
                    || localName == z0ZzZzmff.z0qak
                    || localName == z0ZzZzqkf.z0tdk)
                {
                    // These wrapper elements add no element of their own. Their children are read
                    // into the same container, and the wrapper's style becomes the parentStyleName
                    // for their text.
                    ReadContent(element, styleName);
                }
                else if (localName == z0ZzZzhdf.z0wsk)
                {
                    // The table receives this call's namespace manager because ReadTable selects
                    // columns and rows by XPath.
                    ReadTable(container, element, styleName, nsManager);
                }
                else if (localName == z0ZzZzblf.z0bsk)
                {
                    XTextLineBreakElement lineBreak = new XTextLineBreakElement();
                    container.Elements.Add(lineBreak);
                }
                else if (localName == z0ZzZzmgf.z0esk)
                {
                    XTextCharElement tab = new XTextCharElement();
                    tab.z0kdk('\t');
                    container.Elements.Add(tab);
                }
                else if (localName == z0ZzZzpff.z0jdk)
                {
                    ReadControl(container, element, styleName);
                }
                else if (localName == z0ZzZzbhf.z0jsk)
                {
                    ReadFrame(container, element);
                }
                else if (localName == z0ZzZzilf.z0cdk)
                {
                    // A paragraph's children are read first and a paragraph flag is appended after
                    // them. Paragraph content is therefore flattened into the current container,
                    // and each paragraph ends with a flag that carries its style under the
                    // z0ZzZzqhf.z0gsk kind. An empty paragraph still produces a flag.
                    ReadContent(element, styleName);
                    XTextParagraphFlagElement paragraphFlag = new XTextParagraphFlagElement();
                    paragraphFlag.StyleIndex = GetStyleIndex(styleName, z0ZzZzqhf.z0gsk);
                    container.Elements.Add(paragraphFlag);
                }
                else if (localName == z0ZzZzvkf.z0ysk)
                {
                    XTextStringElement stringElement = new XTextStringElement();
                    stringElement.Text = node.InnerText;
                    // An element whose qualified name is z0ZzZzckf.z0hdk and whose text is empty
                    // gets the z0ZzZzmxg.z0lak text.
                    if (node.Name == z0ZzZzckf.z0hdk && node.InnerText.Length == 0)
                    {
                        stringElement.Text = z0ZzZzmxg.z0lak;
                    }
                    stringElement.StyleIndex = GetStyleIndex(parentStyleName, z0ZzZzmgf.z0sak);
                    // When the text is still empty, the count attribute gives that many spaces, so
                    // a count of 3 gives three spaces. Text that is not a number throws from
                    // Convert.ToInt32. A count of zero or less adds an element with empty text.
                    if (string.IsNullOrEmpty(stringElement.Text) && element.HasAttribute(z0ZzZzpjf.z0vsk))
                    {
                        int spaceCount = Convert.ToInt32(element.GetAttribute(z0ZzZzpjf.z0vsk));
                        if (spaceCount > 0)
                        {
                            stringElement.Text = new string(' ', spaceCount);
                        }
                    }
                    container.Elements.Add(stringElement);
                }
                else if (localName == z0ZzZzzxg.z0rsk)
                {
                    // This element is wrapped in a table with one column, one row and one cell.
                    // The cell takes the element's ID attribute and style and becomes the
                    // container while the element's children are read. It is popped before
                    // FixDomState settles the table.
                    XTextTableElement table = new XTextTableElement();
                    table.z0ldk(container);
                    XTextTableColumnElement column = new XTextTableColumnElement();
                    table.z0wdk().Add(column);
                    XTextTableRowElement row = new XTextTableRowElement();
                    XTextTableCellElement cell = new XTextTableCellElement();
                    row.Cells.Add(cell);
                    table.Rows.Add(row);
                    container.Elements.Add(table);
                    XTextTableCellElement firstCell = table.GetCell(0, 0, false);
                    firstCell.ID = element.GetAttribute(z0ZzZzgff.z0vsk);
                    firstCell.StyleIndex = GetStyleIndex(styleName, z0ZzZzzxg.z0sdk);
                    FindStyle(styleName, z0ZzZzzxg.z0sdk);
                    _containerStack.Push(firstCell);
                    ReadContent(element, styleName);
                    _containerStack.Pop();
                    table.FixDomState();
                }
            }
        }

        /// <summary>
        /// 导入表格
        /// </summary>
        private void ReadTable(XTextElement container, XmlElement element, string styleName, XmlNamespaceManager nsManager)
        {
            // The table is added to the container before it is filled. It takes its ID from the
            // element and its style from FindStyle with the z0ZzZzozg.z0kdk kind.
            XTextTableElement table = new XTextTableElement();
            table.OwnerDocument = _document;
            container.Elements.Add(table);
            table.ID = element.GetAttribute(z0ZzZzehf.z0xsk);
            DocumentContentStyle tableStyle = FindStyle(styleName, z0ZzZzozg.z0kdk);
            if (tableStyle != null)
            {
                table.StyleIndex = tableStyle.z0gak();
                // When the z0ZzZzwff.z0zdk tag, which CreateStyle left in Tags, reads true,
                // z0ddk(0) is called on the table.
                if (tableStyle.Tags != null && tableStyle.Tags.ContainsKey(z0ZzZzwff.z0zdk))
                {
                    if (ParseBoolean(tableStyle.Tags[z0ZzZzwff.z0zdk].ToString(), false))
                    {
                        table.z0ddk(0);
                    }
                }
                // z0rak() and z0qsk() of the table style select a z0gdk value. If both are under
                // 50, nothing is set. Otherwise a near-square shape (difference under 50 and width
                // over 100) gives 2, and a shape wider by more than 300 gives 3. So 400 by 380
                // gives 2, 600 by 200 gives 3, and 90 by 80 or 30 by 40 gives nothing.
                float width = tableStyle.z0rak();
                float height = tableStyle.z0qsk();
                bool small = width < 50f && height < 50f;
                if (!small)
                {
                    if (Math.Abs(width - height) < 50f && width > 100f)
                    {
                        table.z0gdk(2);
                    }
                    else if (width > height && width - height > 300f)
                    {
                        table.z0gdk(3);
                    }
                }
            }

            // 表格列
            XmlNodeList columnNodes = element.SelectNodes(z0ZzZzkgf.z0esk, nsManager);
            // Column elements are selected by the z0ZzZzkgf.z0esk XPath relative to the table
            // element.
            foreach (XmlElement columnElement in columnNodes)
            {
                int repeatCount = 1;
                // A missing or non-numeric repeat count becomes 1, since TryParse would leave 0. A
                // parsed value of 0 or less adds no column, and a count of 3 adds three columns
                // that share one style.
                if (!int.TryParse(columnElement.GetAttribute(z0ZzZzdkf.z0oqk), out repeatCount))
                {
                    repeatCount = 1;
                }
                string columnStyleName = columnElement.GetAttribute(z0ZzZzzff.z0rsk);
                DocumentContentStyle columnStyle = FindStyle(columnStyleName, z0ZzZzwlf.z0qsk);
                for (int index = 0; index < repeatCount; index++)
                {
                    XTextTableColumnElement column = new XTextTableColumnElement();
                    if (columnStyle != null)
                    {
                        column.StyleIndex = columnStyle.z0gak();
                        if (columnStyle.Tags != null && columnStyle.Tags.ContainsKey(z0ZzZzilf.z0fsk))
                        {
                            // Column width comes from the z0ZzZzilf.z0fsk tag that CreateStyle
                            // left in Tags, parsed by z0kdk.
                            column.Width = z0kdk((string)columnStyle.Tags[z0ZzZzilf.z0fsk]);
                        }
                    }
                    table.z0wdk().Add(column);
                }
            }

            // 表格行
            XmlNodeList rowNodes = element.SelectNodes(z0ZzZzclf.z0hdk, nsManager);
            foreach (XmlElement rowElement in rowNodes)
            {
                XTextTableRowElement row = new XTextTableRowElement();
                // A row is a header row when its parent XML element has the z0ZzZzfff.z0ksk local
                // name.
                row.HeaderStyle = rowElement.ParentNode.LocalName == z0ZzZzfff.z0ksk;
                string rowStyleName = rowElement.GetAttribute(z0ZzZzzff.z0rsk);
                DocumentContentStyle rowStyle = FindStyle(rowStyleName, z0ZzZzvgf.z0jsk);
                if (rowStyle != null)
                {
                    row.StyleIndex = rowStyle.z0gak();
                    // A minimum height is stored as a negative SpecifyHeight and an exact height
                    // as a positive one. The exact height is read second, so it replaces the
                    // minimum when both exist. A minimum of 40 units gives -40.
                    if (rowStyle.Tags != null && rowStyle.Tags.Contains(z0ZzZzcjf.z0ssk))
                    {
                        string minHeight = rowStyle.Tags[z0ZzZzcjf.z0ssk].ToString();
                        if (minHeight != null && minHeight.Length > 0)
                        {
                            row.SpecifyHeight = -1f * z0kdk(minHeight);
                        }
                    }
                    if (rowStyle.Tags != null && rowStyle.Tags.Contains(z0ZzZzuxg.z0ndk))
                    {
                        string rowHeight = rowStyle.Tags[z0ZzZzuxg.z0ndk].ToString();
                        if (rowHeight != null && rowHeight.Length > 0)
                        {
                            row.SpecifyHeight = z0kdk(rowHeight);
                        }
                    }
                    // With a row style found, a height whose magnitude is under 1 hides the row: a
                    // parsed height of 0.5 gives SpecifyHeight 0.5 and Visible false.
                    if (Math.Abs(row.SpecifyHeight) < 1f)
                    {
                        row.Visible = false;
                    }
                }
                foreach (XmlNode cellNode in rowElement.ChildNodes)
                {
                    // Cells are read from direct children only. Each cell is pushed onto
                    // _containerStack while its content is read with the cell style as
                    // parentStyleName, then popped before it is added to the row.
                    if (cellNode.LocalName == z0ZzZzizg.z0idk)
                    {
                        XmlElement cellElement = (XmlElement)cellNode;
                        XTextTableCellElement cell = new XTextTableCellElement();
                        string cellStyleName = cellElement.GetAttribute(z0ZzZzzff.z0rsk);
                        // A flag attribute of 'true' in any case calls z0ddk(0). A true
                        // z0ZzZzkkf.z0kak tag in the cell style does the same.
                        string flag = cellElement.GetAttribute(z0ZzZzkhf.z0jdk);
                        if (flag != null && flag.ToLower() == "true")
                        {
                            cell.z0ddk(0);
                        }
                        DocumentContentStyle cellStyle = FindStyle(cellStyleName, z0ZzZztkf.z0tak);
                        if (cellStyle != null)
                        {
                            cell.StyleIndex = cellStyle.z0gak();
                            if (cellStyle.Tags != null && cellStyle.Tags.ContainsKey(z0ZzZzkkf.z0kak))
                            {
                                if (ParseBoolean(cellStyle.Tags[z0ZzZzkkf.z0kak].ToString(), false))
                                {
                                    cell.z0ddk(0);
                                }
                            }
                            // Column and row spans are read only inside the found-style branch, so
                            // a cell with no matching style keeps its default spans. Span text
                            // that is not a number throws from Convert.ToInt32.
                            if (cellElement.HasAttribute(z0ZzZzcff.z0ysk))
                            {
                                cell.InternalSetColSpan(Convert.ToInt32(cellElement.GetAttribute(z0ZzZzcff.z0ysk)));
                            }
                            if (cellElement.HasAttribute(z0ZzZzsff.z0wdk))
                            {
                                cell.InternalSetRowSpan(Convert.ToInt32(cellElement.GetAttribute(z0ZzZzsff.z0wdk)));
                            }
                        }
                        _containerStack.Push(cell);
                        ReadContent(cellElement, cellStyleName);
                        _containerStack.Pop();
                        row.Cells.Add(cell);
                    }
                    else if (cellNode.LocalName == z0ZzZztzg.z0wdk)
                    {
                        // A covered cell becomes an empty placeholder, so every row keeps one
                        // entry for each grid position under a spanning cell.
                        XTextTableCellElement coveredCell = new XTextTableCellElement();
                        row.Cells.Add(coveredCell);
                    }
                }
                table.Rows.Add(row);
            }
        }

        /// <summary>
        /// 导入输入域控件
        /// </summary>
        private void ReadControl(XTextElement container, XmlElement element, string styleName)
        {
            // Handles both marker forms of a control. An element whose z0ZzZzvzg.z0lak attribute
            // is 'true' starts a control, and one whose z0ZzZzclf.z0bsk attribute is 'true' ends
            // it. The control type is the integer in z0ZzZzhzg.z0usk cast to NsoNewControlType. A
            // missing attribute gives empty text, which makes Convert.ToInt32 throw.
            if (element.GetAttribute(z0ZzZzvzg.z0lak) == "true")
            {
                NsoNewControlType controlType = (NsoNewControlType)Convert.ToInt32(element.GetAttribute(z0ZzZzhzg.z0usk));
                string controlName = element.GetAttribute(z0ZzZzmkf.z0edk);
                // A trailing z0ZzZzeff.z0bak is removed, so the start name matches the name
                // recovered from the end marker.
                if (controlName.EndsWith(z0ZzZzeff.z0bak))
                {
                    controlName = controlName.Substring(0, controlName.Length - z0ZzZzeff.z0bak.Length);
                }
                // Combo boxes are imported as list boxes, so they get the ListBox settings from
                // CreateControl.
                if (controlType == NsoNewControlType.Combox)
                {
                    controlType = NsoNewControlType.ListBox;
                }
                XTextElement control = null;
                // Type None becomes a plain input field with z0ZzZzmgf.z0xdk set to
                // z0ZzZzagf.z0kdk, highlighting turned off, and the control name as its ID.
                if (controlType == NsoNewControlType.None)
                {
                    XTextInputFieldElement field = new XTextInputFieldElement();
                    field.SetAttribute(z0ZzZzmgf.z0xdk, z0ZzZzagf.z0kdk);
                    field.EnableHighlight = EnableState.Disabled;
                    ((XTextElement)field).ID = controlName;
                    control = field;
                }
                else if (controlType == NsoNewControlType.RadioButton)
                {
                    XTextInputFieldElement group = CreateRadioGroup(element, controlName, container);
                    group.z0ldk(container);
                    group.EnableHighlight = EnableState.Disabled;
                    control = group;
                }
                else
                {
                    // Other types come from CreateControl, which returns null for types it does
                    // not handle. In that case no content is read from this element, and its end
                    // marker is later ignored because the name is never recorded.
                    control = CreateControl(controlName, null, controlType);
                }
                if (control == null)
                {
                    return;
                }
                if (control is XTextInputFieldElement)
                {
                    XTextInputFieldElement field = (XTextInputFieldElement)control;
                    // Every input field gets z0ZzZzmvg.z0glj through z0zfk. A field whose
                    // FieldSettings.z0ddk() is 6, the value CreateControl gives number boxes, gets
                    // z0zfk(0) and LimitedInputChars. Any other non-zero value ORs 32 into the
                    // z0idk() value and passes the result to z0zfk.
                    field.z0zfk(z0ZzZzmvg.z0glj);
                    if (field.FieldSettings != null && field.FieldSettings.z0ddk() != 0)
                    {
                        if (field.FieldSettings.z0ddk() == 6)
                        {
                            field.z0zfk(0);
                            field.LimitedInputChars = z0ZzZzagf.z0osk;
                        }
                        else
                        {
                            field.z0zfk(field.z0idk() | 32);
                        }
                    }
                }
                // Radio groups skip ReadFieldOptions because CreateRadioGroup has already read the
                // option children.
                if (controlType != NsoNewControlType.RadioButton)
                {
                    ReadFieldOptions(control, element);
                }
                // Only input fields, radio groups included, become containers: they are pushed and
                // their names recorded so that the end marker can close them. Checkboxes are added
                // without a push, so their end marker finds no recorded name and is ignored.
                container.Elements.Add(control);
                if (control is XTextInputFieldElement)
                {
                    _containerStack.Push((XTextContainerElement)control);
                    _openControlNames.Add(controlName);
                    if (controlType != NsoNewControlType.RadioButton)
                    {
                        // The start marker's own children are read into the field. Radio groups
                        // skip this step because their children are the options.
                        ReadContent(element, styleName);
                    }
                }
            }
            else if (element.GetAttribute(z0ZzZzclf.z0bsk) == "true")
            {
                // 输入域的结束标记
                string controlName = element.GetAttribute(z0ZzZzmkf.z0edk);
                // An end marker must carry a name ending in z0ZzZzyxg.z0ssk. The last four
                // characters are cut off to recover the control name, and a name that was never
                // recorded is ignored without popping.
                if (controlName == null || !controlName.EndsWith(z0ZzZzyxg.z0ssk))
                {
                    return;
                }
                controlName = controlName.Substring(0, controlName.Length - 4);
                if (!_openControlNames.Contains(controlName))
                {
                    return;
                }
                // The field being closed is expected on top of the stack. If the top is not an
                // input field, neither fix-up runs, but the stack is still popped.
                XTextInputFieldElement field = _containerStack.Peek() as XTextInputFieldElement;
                bool plainField = field != null
                    && (field.FieldSettings == null || field.FieldSettings.z0ddk() == 0);
                // For a plain field whose text equals its background text, the field takes the
                // style of its first element and its elements are cleared, so only the background
                // text is shown.
                if (plainField)
                {
                    field.EditorRefreshView();
                    if (field.Text == field.BackgroundText
                        && field.Text != null
                        && field.Text.Length > 0)
                    {
                        field.StyleIndex = field.Elements[0].StyleIndex;
                        field.Elements.Clear();
                    }
                }
                else if (field != null
                    && field.FieldSettings != null
                    && field.FieldSettings.z0ddk() == 1
                    && field.FieldSettings.ListSource != null
                    && field.FieldSettings.ListSource.Items != null)
                {
                    // For a list field, an item whose z0wdk() is non-empty and equals the field
                    // text supplies InnerValue through z0rdk(). When several items match, the last
                    // one wins.
                    field.EditorRefreshView();
                    using (DCList<ListItem>.z0rkj items = field.FieldSettings.ListSource.Items.z0vsk())
                    {
                        while (items.MoveNext())
                        {
                            ListItem item = items.Current;
                            if (field.Text == item.z0wdk()
                                && item.z0wdk() != null
                                && item.z0wdk().Length > 0)
                            {
                                field.InnerValue = item.z0rdk();
                            }
                        }
                    }
                }
                // The stack is popped once for each accepted end marker, and the name is removed.
                // If the same name is open twice, List.Remove drops the first occurrence.
                _containerStack.Pop();
                _openControlNames.Remove(controlName);
            }
        }

        /// <summary>
        /// 导入图片或嵌入对象
        /// </summary>
        private void ReadFrame(XTextElement container, XmlElement element)
        {
            // A frame becomes a medical expression when it has an object child, and an image
            // otherwise. Both take the frame name as ID and the style found with the
            // z0ZzZzvgf.z0qqk kind. Width and height are read through z0kdk when the attributes
            // exist. NaN marks an absent size, so the element keeps its default for that size.
            string elementName = element.GetAttribute(z0ZzZzilf.z0udk);
            string frameStyleName = element.GetAttribute(z0ZzZzuhf.z0wak);
            int styleIndex = GetStyleIndex(frameStyleName, z0ZzZzvgf.z0qqk);
            float width = float.NaN;
            float height = float.NaN;
            if (element.HasAttribute(z0ZzZzjhf.z0gdk))
            {
                width = z0kdk(element.GetAttribute(z0ZzZzjhf.z0gdk));
            }
            if (element.HasAttribute(z0ZzZzghf.z0hak))
            {
                height = z0kdk(element.GetAttribute(z0ZzZzghf.z0hak));
            }
            XmlElement objectElement = z0ZzZzcbj.z0zfk(element, z0ZzZzdlf.z0ssk, false);
            if (objectElement != null)
            {
                string objectPath = objectElement.GetAttribute(z0ZzZzvlf.z0tdk);
                // An object path that starts with z0ZzZznzg.z0ddk and contains z0ZzZzhlf.z0fqk
                // loses its first two characters and gets z0ZzZzaxg.z0fdk appended, which turns it
                // into a key of _entries. An empty or unknown path adds nothing.
                if (objectPath.StartsWith(z0ZzZznzg.z0ddk) && objectPath.Contains(z0ZzZzhlf.z0fqk))
                {
                    objectPath = objectPath.Substring(2) + z0ZzZzaxg.z0fdk;
                }
                if (string.IsNullOrEmpty(objectPath) || !_entries.ContainsKey(objectPath))
                {
                    return;
                }
                byte[] objectData = _entries[objectPath];
                MemoryStream objectStream = new MemoryStream(objectData);
                XmlDocument objectXml = new XmlDocument();
                // XmlResolver is set to null so that loading the embedded part does not resolve
                // external resources, the same setting ReadEntries uses.
                objectXml.XmlResolver = null;
                objectXml.Load(objectStream);
                objectStream.Close();
                // Only the first element named z0ZzZzwxg.z0zdk is used. If there is none, or
                // CreateMedicalExpression does not know its type, the frame is left out.
                XmlNodeList expressionNodes = objectXml.GetElementsByTagName(z0ZzZzwxg.z0zdk);
                if (expressionNodes.Count == 0)
                {
                    return;
                }
                XTextNewMedicalExpressionElement expression = CreateMedicalExpression((XmlElement)expressionNodes[0]);
                if (expression == null)
                {
                    return;
                }
                expression.z0ldk(container);
                ((XTextElement)expression).ID = elementName;
                expression.StyleIndex = styleIndex;
                if (!float.IsNaN(width))
                {
                    expression.Width = width;
                }
                if (!float.IsNaN(height))
                {
                    expression.Height = height;
                }
                expression.OwnerDocument = _document;
                container.Elements.Add(expression);
            }
            else
            {
                // The image gets the container through z0ldk at once, but it is added to the
                // container only when its data is found. A frame with a missing or unknown image
                // path therefore adds nothing.
                XTextImageElement image = new XTextImageElement();
                image.z0ldk(container);
                ((XTextElement)image).ID = elementName;
                image.StyleIndex = styleIndex;
                if (!float.IsNaN(width))
                {
                    image.Width = width;
                }
                if (!float.IsNaN(height))
                {
                    image.Height = height;
                }
                // When either attribute exists, Tag joins both values with z0ZzZzyff.z0ldk. A
                // missing attribute reads as empty text.
                if (element.HasAttribute(z0ZzZzvxg.z0qsk) || element.HasAttribute(z0ZzZzvgf.z0bak))
                {
                    image.Tag = element.GetAttribute(z0ZzZzvxg.z0qsk)
                        + z0ZzZzyff.z0ldk
                        + element.GetAttribute(z0ZzZzvgf.z0bak);
                }
                XmlElement imageElement = z0ZzZzcbj.z0zfk(element, z0ZzZznkf.z0tsk, false);
                if (imageElement == null)
                {
                    return;
                }
                string imagePath = imageElement.GetAttribute(z0ZzZzvlf.z0tdk);
                if (!string.IsNullOrEmpty(imagePath) && _entries.ContainsKey(imagePath))
                {
                    image.ImageData = _entries[imagePath];
                    image.OwnerDocument = _document;
                    container.Elements.Add(image);
                }
            }
        }

        /// <summary>
        /// 解析长度字符串
        /// </summary>
        internal static float z0kdk(string text)
        {
            // Converts a length text to GraphicsUnit.Document, which is 1/300 inch. Text
            // containing z0ZzZzpjf.z0hak is read as inches once that marker is removed, so 1 gives
            // 300. Text containing z0ZzZzqxg.z0wsk is multiplied by ten and converted as
            // millimetres, so 2.54 becomes 25.4 mm, which is 300. Other text goes to
            // ParseCSSLength in Document units. The inch test runs first, and null text throws
            // NullReferenceException.
            GraphicsUnit unit = GraphicsUnit.Document;
            float value = float.NaN;
            if (text.Contains(z0ZzZzpjf.z0hak))
            {
                unit = GraphicsUnit.Inch;
                value = float.Parse(text.Replace(z0ZzZzpjf.z0hak, string.Empty));
            }
            else if (text.Contains(z0ZzZzqxg.z0wsk))
            {
                unit = GraphicsUnit.Millimeter;
                value = float.Parse(text.Replace(z0ZzZzqxg.z0wsk, string.Empty)) * 10f;
            }
            else
            {
                return (float)GraphicsUnitConvert.ParseCSSLength(text, GraphicsUnit.Document, 0);
            }
            return GraphicsUnitConvert.Convert(value, unit, GraphicsUnit.Document);
        }

        /// <summary>
        /// 按照控件类型创建文档元素
        /// </summary>
        internal static XTextElement CreateControl(string name, string text, NsoNewControlType type)
        {
            // Builds an element with no parent for one control type. The name becomes its ID, and
            // text, when given, becomes its initial content or check value. Unhandled types return
            // null. The list-like fields call FieldSettings.z0zfk(1), and the multi-select ones
            // also set MultiSelect. Time, date-time, date and number boxes pass 5, 4, 2 and 6, the
            // values that ReadControl and ReadFieldOptions test through FieldSettings.z0ddk().
            switch (type)
            {
                case NsoNewControlType.TextBox:
                    {
                        XTextInputFieldElement field = new XTextInputFieldElement();
                        ((XTextElement)field).ID = name;
                        // Every highlight setting in this method uses the shared static
                        // _highlightState.
                        field.EnableHighlight = _highlightState;
                        if (!string.IsNullOrEmpty(text))
                        {
                            field.SetInnerTextFast(text);
                        }
                        return field;
                    }
                case NsoNewControlType.MultiListBox:
                    {
                        XTextInputFieldElement field = new XTextInputFieldElement();
                        field.SetAttribute(z0ZzZzmgf.z0xdk, z0ZzZzgkf.z0esk);
                        field.SetAttribute(z0ZzZzugf.z0bdk, z0ZzZzwlf.z0usk);
                        // The numeric control type is stored as text under z0ZzZzelf.z0uak, so the
                        // control type can still be read from the element's attributes.
                        field.SetAttribute(z0ZzZzelf.z0uak, ((int)type).ToString());
                        ((XTextElement)field).ID = name;
                        field.UserEditable = true;
                        field.z0zfk(z0ZzZzmvg.z0xlj);
                        if (!string.IsNullOrEmpty(text))
                        {
                            field.SetInnerTextFast(text);
                        }
                        field.AcceptChildElementTypes2 = ElementType.Text;
                        field.FieldSettings = new InputFieldSettings();
                        field.FieldSettings.z0zfk(1);
                        field.FieldSettings.MultiSelect = true;
                        field.EnableHighlight = _highlightState;
                        return field;
                    }
                case NsoNewControlType.RadioButton:
                    {
                        XTextRadioBoxElement radio = new XTextRadioBoxElement();
                        radio.SetAttribute(z0ZzZzelf.z0uak, ((int)type).ToString());
                        ((XTextElement)radio).ID = name;
                        radio.CheckValue = text;
                        ((XTextObjectElement)radio).z0zfk(true);
                        return radio;
                    }
                case NsoNewControlType.ListBox:
                    {
                        XTextInputFieldElement field = new XTextInputFieldElement();
                        field.SetAttribute(z0ZzZzmgf.z0xdk, z0ZzZzgkf.z0esk);
                        field.SetAttribute(z0ZzZzugf.z0bdk, z0ZzZzchf.z0hak);
                        field.SetAttribute(z0ZzZzelf.z0uak, ((int)type).ToString());
                        ((XTextElement)field).ID = name;
                        // List and combo boxes get the same z0ZzZzwhf.z0bak value, the same border
                        // texts and the same settings value of 1. Only the text stored under
                        // z0ZzZzugf.z0bdk differs between them.
                        field.z0ddk(z0ZzZzwhf.z0bak);
                        field.UserEditable = true;
                        field.StartBorderText = z0ZzZzoxg.z0eqk;
                        field.EndBorderText = z0ZzZzpjf.z0cak;
                        field.z0zfk(z0ZzZzmvg.z0xlj);
                        field.AcceptChildElementTypes2 = ElementType.Text;
                        field.EnableHighlight = _highlightState;
                        if (!string.IsNullOrEmpty(text))
                        {
                            field.SetInnerTextFast(text);
                        }
                        field.FieldSettings = new InputFieldSettings();
                        field.FieldSettings.z0zfk(1);
                        return field;
                    }
                case NsoNewControlType.Combox:
                    {
                        XTextInputFieldElement field = new XTextInputFieldElement();
                        field.SetAttribute(z0ZzZzmgf.z0xdk, z0ZzZzgkf.z0esk);
                        field.SetAttribute(z0ZzZzugf.z0bdk, z0ZzZzkhf.z0udk);
                        field.SetAttribute(z0ZzZzelf.z0uak, ((int)type).ToString());
                        ((XTextElement)field).ID = name;
                        field.z0ddk(z0ZzZzwhf.z0bak);
                        field.UserEditable = true;
                        field.StartBorderText = z0ZzZzoxg.z0eqk;
                        field.EndBorderText = z0ZzZzpjf.z0cak;
                        field.z0zfk(z0ZzZzmvg.z0xlj);
                        field.AcceptChildElementTypes2 = ElementType.Text;
                        field.EnableHighlight = _highlightState;
                        if (!string.IsNullOrEmpty(text))
                        {
                            field.SetInnerTextFast(text);
                        }
                        field.FieldSettings = new InputFieldSettings();
                        field.FieldSettings.z0zfk(1);
                        return field;
                    }
                case NsoNewControlType.TimeBox:
                    {
                        XTextInputFieldElement field = new XTextInputFieldElement();
                        ((XTextElement)field).ID = name;
                        field.z0zfk(z0ZzZzmvg.z0xlj);
                        field.FieldSettings = new InputFieldSettings();
                        field.FieldSettings.z0zfk(5);
                        field.EnableHighlight = _highlightState;
                        return field;
                    }
                case NsoNewControlType.NumberBox:
                    {
                        XTextInputFieldElement field = new XTextInputFieldElement();
                        field.SetAttribute(z0ZzZzmgf.z0xdk, z0ZzZzgkf.z0esk);
                        field.SetAttribute(z0ZzZzugf.z0bdk, z0ZzZzqlf.z0mdk);
                        field.SetAttribute(z0ZzZzelf.z0uak, ((int)type).ToString());
                        field.FieldSettings = new InputFieldSettings();
                        field.FieldSettings.z0zfk(6);
                        ((XTextElement)field).ID = name;
                        field.UserEditable = true;
                        field.AcceptChildElementTypes2 = ElementType.Text;
                        field.EnableHighlight = _highlightState;
                        if (!string.IsNullOrEmpty(text))
                        {
                            field.SetInnerTextFast(text);
                        }
                        // Number boxes get a numeric validation style with the z0ZzZzmgf.z0fak
                        // message.
                        field.ValidateStyle = new ValueValidateStyle();
                        field.ValidateStyle.ValueType = ValueTypeStyle.Numeric;
                        field.ValidateStyle.CustomMessage = z0ZzZzmgf.z0fak;
                        return field;
                    }
                case NsoNewControlType.MultiCombox:
                    {
                        XTextInputFieldElement field = new XTextInputFieldElement();
                        field.SetAttribute(z0ZzZzmgf.z0xdk, z0ZzZzgkf.z0esk);
                        field.SetAttribute(z0ZzZzugf.z0bdk, z0ZzZzclf.z0cdk_caldavel20250110151206);
                        field.SetAttribute(z0ZzZzelf.z0uak, ((int)type).ToString());
                        ((XTextElement)field).ID = name;
                        field.UserEditable = true;
                        field.z0zfk(z0ZzZzmvg.z0xlj);
                        if (!string.IsNullOrEmpty(text))
                        {
                            field.SetInnerTextFast(text);
                        }
                        field.AcceptChildElementTypes2 = ElementType.Text;
                        field.FieldSettings = new InputFieldSettings();
                        field.FieldSettings.z0zfk(1);
                        field.FieldSettings.MultiSelect = true;
                        field.EnableHighlight = _highlightState;
                        return field;
                    }
                case NsoNewControlType.Checkbox:
                    {
                        XTextCheckBoxElementBase checkBox = new XTextCheckBoxElement();
                        checkBox.SetAttribute(z0ZzZzelf.z0uak, ((int)type).ToString());
                        ((XTextElement)checkBox).ID = name;
                        ((XTextObjectElement)checkBox).z0zfk(true);
                        checkBox.CheckValue = text;
                        return checkBox;
                    }
                case NsoNewControlType.DateTimeBox:
                    {
                        XTextInputFieldElement field = new XTextInputFieldElement();
                        ((XTextElement)field).ID = name;
                        field.z0zfk(z0ZzZzmvg.z0xlj);
                        field.FieldSettings = new InputFieldSettings();
                        field.FieldSettings.z0zfk(4);
                        field.EnableHighlight = _highlightState;
                        return field;
                    }
                case NsoNewControlType.DateBox:
                    {
                        XTextInputFieldElement field = new XTextInputFieldElement();
                        ((XTextElement)field).ID = name;
                        field.z0zfk(z0ZzZzmvg.z0xlj);
                        field.FieldSettings = new InputFieldSettings();
                        field.FieldSettings.z0zfk(2);
                        field.EnableHighlight = _highlightState;
                        return field;
                    }
                case NsoNewControlType.MultiCheckbox:
                    {
                        XTextInputFieldElement field = new XTextInputFieldElement();
                        field.SetAttribute(z0ZzZzmgf.z0xdk, z0ZzZzgkf.z0esk);
                        field.SetAttribute(z0ZzZzugf.z0bdk, z0ZzZziff.z0msk);
                        field.SetAttribute(z0ZzZzelf.z0uak, ((int)type).ToString());
                        ((XTextElement)field).ID = name;
                        field.UserEditable = true;
                        field.z0zfk(z0ZzZzmvg.z0xlj);
                        if (!string.IsNullOrEmpty(text))
                        {
                            field.SetInnerTextFast(text);
                        }
                        field.AcceptChildElementTypes2 = ElementType.Text;
                        field.FieldSettings = new InputFieldSettings();
                        field.FieldSettings.z0zfk(1);
                        field.FieldSettings.MultiSelect = true;
                        field.EnableHighlight = _highlightState;
                        return field;
                    }
                default:
                    return null;
            }
        }

        /// <summary>
        /// Shared by every instance and by the static CreateControl. Nothing in this class changes
        /// it.
        /// </summary>
        private static EnableState _highlightState = EnableState.Enabled;

        private static bool BytesEqual(byte[] first, byte[] second)
        {
            // Arrays that are the same reference, including two nulls, compare equal. Otherwise
            // arrays of different lengths are unequal, and arrays of equal length are compared
            // byte by byte up to the first difference.
            if (first == second)
            {
                return true;
            }
            if (first == null || second == null)
            {
                return true;
            }
            if (first.Length != second.Length)
            {
                return false;
            }
            for (int index = 0; index < first.Length; index++)
            {
                if (first[index] != second[index])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 将属性值应用到元素上
        /// </summary>
        internal static void ApplyAttribute(XTextElement element, string name)
        {
            // Applies one attribute that is already stored on the element to the matching
            // property. ReadFieldOptions calls it once for each plain option key. Checkbox-type
            // elements handle their own names, always end with EditorRefreshView, and then return
            // unless they are also input fields. Input fields test each known name in turn and
            // also end with a refresh. Unknown names change nothing but still trigger that
            // refresh.
            if (element is XTextCheckBoxElementBase)
            {
                XTextCheckBoxElementBase checkBox = (XTextCheckBoxElementBase)element;
                if (name == z0ZzZzskf.z0ddk)
                {
                    string text = checkBox.GetAttribute(name);
                    // 'true' in any case calls z0zfk(1). Any other text, including a missing
                    // attribute, calls z0zfk(0).
                    if (string.Compare(text, "true", true) == 0)
                    {
                        checkBox.z0zfk(1);
                    }
                    else
                    {
                        checkBox.z0zfk(0);
                    }
                }
                if (name == z0ZzZzxzg.z0odk)
                {
                    checkBox.z0jdk(checkBox.GetAttribute(name));
                }
                if (name == z0ZzZzjdf.z0gdk)
                {
                    // Checked state and visibility are read through z0ZzZzlsj.z0hdk with false as
                    // the fallback. Visibility is inverted, so a true attribute hides the element,
                    // and the view refreshes only when visibility actually changes.
                    checkBox.Checked = z0ZzZzlsj.z0hdk(checkBox.GetAttribute(z0ZzZzjdf.z0gdk), false);
                    if (checkBox.OwnerDocument != null)
                    {
                        checkBox.InvalidateView();
                    }
                }
                if (name == z0ZzZzegf.z0bdk)
                {
                    checkBox.CheckValue = checkBox.GetAttribute(z0ZzZzegf.z0bdk);
                    if (checkBox.OwnerDocument != null)
                    {
                        checkBox.EditorRefreshView();
                    }
                }
                if (name == z0ZzZzugf.z0lak)
                {
                    bool visible = !z0ZzZzlsj.z0hdk(checkBox.GetAttribute(z0ZzZzugf.z0lak), false);
                    if (checkBox.Visible != visible)
                    {
                        checkBox.Visible = visible;
                        checkBox.EditorRefreshView();
                    }
                }
                if (name == z0ZzZzrhf.z0rdk)
                {
                    checkBox.z0jdk(checkBox.GetAttribute(z0ZzZzrhf.z0rdk));
                }
                checkBox.EditorRefreshView();
            }
            if (!(element is XTextInputFieldElement))
            {
                return;
            }
            XTextInputFieldElement field = (XTextInputFieldElement)element;
            if (name == z0ZzZzbxg.z0wdk)
            {
                field.Name = field.GetAttribute(z0ZzZzbxg.z0wdk);
            }
            if (name == z0ZzZzrhf.z0rdk)
            {
                field.ToolTip = field.GetAttribute(z0ZzZzrhf.z0rdk);
            }
            if (name == z0ZzZzdgf.z0nsk)
            {
                field.EnableValueEditor = z0ZzZzlsj.z0hdk(field.GetAttribute(z0ZzZzdgf.z0nsk), true);
            }
            // This attribute is read with true as the fallback. A true result calls z0zfk(2), and
            // a false one calls z0zfk(1).
            if (name == z0ZzZzugf.z0sak)
            {
                if (z0ZzZzlsj.z0hdk(field.GetAttribute(z0ZzZzugf.z0sak), true))
                {
                    field.z0zfk(2);
                }
                else
                {
                    field.z0zfk(1);
                }
            }
            if (name == z0ZzZzszg.z0ndk)
            {
                // Deleteable is false when this attribute reads true. The z0ZzZzfgf.z0qdk name
                // below sets Deleteable the same way, so whichever of the two is applied last
                // decides.
                if (z0ZzZzlsj.z0hdk(field.GetAttribute(z0ZzZzszg.z0ndk), false))
                {
                    field.Deleteable = false;
                }
                else
                {
                    field.Deleteable = true;
                }
            }
            if (name == z0ZzZzegf.z0bdk)
            {
                // An empty background text attribute counts as null. An empty current background
                // is first reset to null, so a difference between empty and null is not treated as
                // a change. When the text differs, it is assigned. The z0ZzZzrgf.z0bdk value also
                // replaces the field's content with a 300 by 200 medical expression preset with
                // four values. A field that belongs to a document and has no elements is
                // refreshed.
                string text = field.GetAttribute(z0ZzZzegf.z0bdk);
                if (string.IsNullOrEmpty(text))
                {
                    text = null;
                }
                if (string.IsNullOrEmpty(field.BackgroundText))
                {
                    field.z0ddk((string)null);
                }
                if (text != field.BackgroundText)
                {
                    field.z0ddk(text);
                    if (text == z0ZzZzrgf.z0bdk)
                    {
                        XTextNewMedicalExpressionElement expression = new XTextNewMedicalExpressionElement();
                        expression.z0zfk(0);
                        expression.z0kdk().z0pdk(z0ZzZzvff.z0hsk);
                        expression.z0kdk().z0ydk_caldavel20250110151206(z0ZzZzchf.z0msk);
                        expression.z0kdk().z0kdk(z0ZzZzdkf.z0kqk);
                        expression.z0kdk().z0rdk(z0ZzZzgzg.z0qsk);
                        expression.Width = 300f;
                        expression.Height = 200f;
                        field.Elements.Clear();
                        field.Elements.Add(expression);
                    }
                    bool emptyContent = field.OwnerDocument != null && field.Elements.z0isk() == 0;
                    if (emptyContent)
                    {
                        field.EditorRefreshView();
                    }
                }
            }
            if (name == z0ZzZzfgf.z0qdk)
            {
                field.Deleteable = !z0ZzZzlsj.z0hdk(field.GetAttribute(z0ZzZzfgf.z0qdk), false);
            }
            if (name == z0ZzZzcgf.z0gsk)
            {
                if (z0ZzZzlsj.z0hdk(field.GetAttribute(z0ZzZzcgf.z0gsk), false))
                {
                    field.z0ddk(0);
                }
                else
                {
                    field.z0ddk(2);
                }
            }
            // Setting this attribute creates a validation style if none exists and sets its
            // ContentVersion to -1. It colours the border blue when z0gdk() is true and clears the
            // colour otherwise, then invalidates the view.
            if (name == z0ZzZzvhf.z0bak)
            {
                if (field.ValidateStyle == null)
                {
                    field.ValidateStyle = new ValueValidateStyle();
                }
                field.ValidateStyle.z0zfk(z0ZzZzlsj.z0hdk(field.GetAttribute(z0ZzZzvhf.z0bak), false));
                field.ValidateStyle.ContentVersion = -1;
                if (field.ValidateStyle.z0gdk())
                {
                    field.BorderColor = Color.Blue;
                }
                else
                {
                    field.BorderColor = Color.Empty;
                }
                field.InvalidateView();
            }
            if (name == z0ZzZzilf.z0psk)
            {
                // These two boolean attributes each choose one of two values: true gives z0jdk(1)
                // or z0hdk(4), and false or unreadable text gives z0jdk(0) or z0hdk(1).
                if (z0ZzZzlsj.z0hdk(field.GetAttribute(z0ZzZzilf.z0psk), false))
                {
                    field.z0jdk(1);
                }
                else
                {
                    field.z0jdk(0);
                }
            }
            if (name == z0ZzZzmzg.z0psk)
            {
                if (z0ZzZzlsj.z0hdk(field.GetAttribute(z0ZzZzmzg.z0psk), false))
                {
                    field.z0hdk(4);
                }
                else
                {
                    field.z0hdk(1);
                }
            }
            if (name == z0ZzZzugf.z0lak)
            {
                // Visibility is inverted here as well, and the view refreshes only when it
                // changes.
                bool visible = !z0ZzZzlsj.z0hdk(field.GetAttribute(z0ZzZzugf.z0lak), false);
                if (field.Visible != visible)
                {
                    field.Visible = visible;
                    field.EditorRefreshView();
                }
            }
            field.EditorRefreshView();
        }

        /// <summary>
        /// 加载ODT文档的内容信息,这里是从文件解压缩得到数据
        /// </summary>
        /// <param name="data">数据文件</param>
        private bool LoadPackage(byte[] data)
        {
            // The steps run in a fixed order: unzip, parse the parts, content styles, body, then
            // styles-part styles, page layout, header and footer, and finally the field pass. Body
            // lookups therefore see only the content part's automatic styles. Header and footer
            // can also use the styles appended from the styles part.
            MemoryStream stream = new MemoryStream(data);
            _entries = DCZipHelper.LoadEntries(stream);
            // A null target document is replaced by a new one. The target is cleared before
            // parsing, so no earlier content survives.
            if (_document == null)
            {
                _document = new XTextDocument();
            }
            _document.Clear();
            // ReadEntries returns false for an encrypted package when throwing is turned off. A
            // package without a content part leaves _contentXml null, so the following line throws
            // NullReferenceException.
            if (!ReadEntries())
            {
                return false;
            }
            // The content root must have the z0ZzZzjjf.z0bdk local name. Otherwise the import
            // stops with false, after the document has already been cleared.
            if (_contentXml.DocumentElement.LocalName != z0ZzZzjjf.z0bdk)
            {
                return false;
            }
            XmlElement automaticStyles = z0ZzZzcbj.z0zfk(_contentXml.DocumentElement, z0ZzZzjzg.z0ysk, false);
            if (automaticStyles != null)
            {
                // Styles are cleared only when the content part has automatic styles. Otherwise
                // the document's existing styles stay, and name lookups run against them.
                _document.ContentStyles.Styles.Clear();
                LoadStyles(automaticStyles);
            }
            XmlElement body = z0ZzZzcbj.z0zfk(_contentXml.DocumentElement, z0ZzZzhjf.z0xak, false);
            if (body != null)
            {
                XmlElement textElement = z0ZzZzcbj.z0zfk(body, z0ZzZzuhf.z0tsk, false);
                if (textElement != null)
                {
                    // The body's text element is read with the document body as the only container
                    // on a new stack. Elements outside that text element are not imported.
                    _document.z0vqk().Elements.Clear();
                    _containerStack.Clear();
                    _containerStack.Push(_document.z0vqk());
                    ReadContent(textElement, null);
                }
            }

            if (_stylesXml != null)
            {
                XmlNamespaceManager nsManager = CreateNamespaceManager(_stylesXml);
                // The master page is looked up by the name ReadContent recorded, placed in an
                // XPath between a prefix and a suffix. When that finds nothing, or no name was
                // recorded and null is concatenated as empty, a fixed query selects a master page
                // instead.
                XmlElement masterPage = (XmlElement)_stylesXml.SelectSingleNode(
                    z0ZzZzdzg.z0hak + _masterPageName + z0ZzZzjjf.z0yak, nsManager);
                if (masterPage == null)
                {
                    masterPage = (XmlElement)_stylesXml.SelectSingleNode(z0ZzZznxg.z0pak, nsManager);
                }
                if (masterPage != null)
                {
                    // The page layout named by the master page supplies margins and paper size
                    // through ReadPageLayout.
                    string layoutName = masterPage.GetAttribute(z0ZzZzczg.z0cak);
                    if (!string.IsNullOrEmpty(layoutName))
                    {
                        XmlElement pageLayout = (XmlElement)_stylesXml.SelectSingleNode(
                            z0ZzZzzjf.z0hsk + layoutName + z0ZzZzjjf.z0yak, nsManager);
                        if (pageLayout != null)
                        {
                            ReadPageLayout(pageLayout);
                        }
                    }
                    XmlElement stylesElement = z0ZzZzcbj.z0zfk(_stylesXml.DocumentElement, z0ZzZzjzg.z0ysk, false);
                    // Styles from the styles part are appended after the content styles. Header
                    // and footer are read after this step so their style lookups can reach these
                    // styles.
                    LoadStyles(stylesElement);
                    XmlElement header = (XmlElement)masterPage.SelectSingleNode(z0ZzZzpkf.z0osk, nsManager);
                    if (header != null)
                    {
                        // Header and footer are each cleared and read with a new stack that holds
                        // only that section, so any container the body left open is discarded.
                        _document.Header.Elements.Clear();
                        _containerStack.Clear();
                        _containerStack.Push(_document.Header);
                        ReadContent(header, null);
                    }
                    XmlElement footer = (XmlElement)masterPage.SelectSingleNode(z0ZzZzwff.z0hqk, nsManager);
                    if (footer != null)
                    {
                        _document.Footer.Elements.Clear();
                        _containerStack.Clear();
                        _containerStack.Push(_document.Footer);
                        ReadContent(footer, null);
                    }
                    // When neither a header nor a footer is present, header and footer are turned
                    // off in the page settings. When only one is present, the setting is left
                    // unchanged.
                    if (footer == null && header == null)
                    {
                        _document.PageSettings.EnableHeaderFooter = false;
                    }
                }
            }

            // Final pass over every input field. Fields whose z0ZzZzozg.z0ydk attribute is not
            // z0ZzZzzff.z0mak are skipped. A matching field with text passes that text to z0ddk
            // and takes its first element's style, and its elements are then cleared. When z0hdk()
            // of the element list is an XTextCharElement, the first element's runtime colour also
            // becomes the border colour. Both default-text attributes that ReadFieldOptions stored
            // are then removed from the matching field.
            using (DCList<XTextElement>.z0rkj elements =
                _document.GetElementsByType(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qmj)).z0vsk())
            {
                while (elements.MoveNext())
                {
                    XTextInputFieldElement field = (XTextInputFieldElement)elements.Current;
                    if (field.GetAttribute(z0ZzZzozg.z0ydk) != z0ZzZzzff.z0mak)
                    {
                        continue;
                    }
                    if (!string.IsNullOrEmpty(field.Text))
                    {
                        field.z0ddk(field.Text);
                        if (field.Elements.z0hdk() is XTextCharElement)
                        {
                            field.BorderColor = field.Elements[0].RuntimeStyle.Color;
                        }
                        field.StyleIndex = field.Elements[0].StyleIndex;
                        field.Elements.Clear();
                    }
                    field.Attributes.RemoveByName(z0ZzZzozg.z0ydk);
                    field.Attributes.RemoveByName(z0ZzZzdlf.z0psk);
                }
            }
            return true;
        }

        /// <summary>
        /// 读取页面设置
        /// </summary>
        private void ReadPageLayout(XmlElement pageLayout)
        {
            // Reads the properties child of the page layout. Without it, nothing changes.
            XmlElement properties = z0ZzZzcbj.z0zfk(pageLayout, z0ZzZzgzg.z0wak, false);
            if (properties == null)
            {
                return;
            }
            float pageWidth = 0f;
            float pageHeight = 0f;
            foreach (XmlAttribute attribute in properties.Attributes)
            {
                string attributeName = attribute.LocalName;
                if (attributeName == z0ZzZzzzg.z0qqk)
                {
                    // Margins arrive in Document units of 1/300 inch and are divided by 3 into
                    // hundredths of an inch, truncated to int. A margin of 1 inch gives 300 / 3 =
                    // 100.
                    _document.PageSettings.z0ddk((int)(z0kdk(attribute.Value) / 3f));
                }
                else if (attributeName == z0ZzZzuhf.z0gdk)
                {
                    _document.PageSettings.z0fdk((int)(z0kdk(attribute.Value) / 3f));
                }
                else if (attributeName == z0ZzZzwlf.z0kqk)
                {
                    _document.PageSettings.z0jdk((int)(z0kdk(attribute.Value) / 3f));
                }
                else if (attributeName == z0ZzZzglf.z0kqk)
                {
                    _document.PageSettings.z0ldk((int)(z0kdk(attribute.Value) / 3f));
                }
                else if (attributeName == z0ZzZzrxg.z0hdk)
                {
                    // Width and height are kept until all attributes are read, and the paper size
                    // is set only when both are positive. A layout with only one of them leaves
                    // the paper size unchanged. A width of 8.27 inches gives 2481 / 3, which is
                    // about 827.
                    pageWidth = z0kdk(attribute.Value) / 3f;
                }
                else if (attributeName == z0ZzZzaxg.z0fak)
                {
                    pageHeight = z0kdk(attribute.Value) / 3f;
                }
                else if (attributeName == z0ZzZzldf.z0ssk)
                {
                    // Only z0ZzZztff.z0ydk, compared ignoring case, passes true to z0ldk. Any
                    // other value passes false.
                    if (string.Compare(attribute.Value, z0ZzZztff.z0ydk, true) == 0)
                    {
                        _document.PageSettings.z0ldk(true);
                    }
                    else
                    {
                        _document.PageSettings.z0ldk(false);
                    }
                }
            }
            if (pageWidth > 0f && pageHeight > 0f)
            {
                _document.PageSettings.SetPaperSize((int)pageWidth, (int)pageHeight, false);
            }
        }

        /// <summary>
        /// 读取压缩包中的各个文件
        /// </summary>
        private bool ReadEntries()
        {
            // Clears the parts parsed by any earlier load, then checks the manifest before parsing
            // anything else.
            _encrypted = false;
            _contentXml = null;
            _metaXml = null;
            _extraXml = null;
            _stylesXml = null;
            _mimeType = null;
            if (_entries.ContainsKey(z0ZzZzhhf.z0hdk))
            {
                byte[] manifestData = _entries[z0ZzZzhhf.z0hdk];
                MemoryStream manifestStream = new MemoryStream(manifestData);
                XmlDocument manifest = new XmlDocument();
                manifest.XmlResolver = null;
                manifest.Load(manifestStream);
                // When VerifyManifest fails, the package is marked encrypted. Depending on
                // ThrowODTEncryptionedException, the method then throws z0ZzZztdk or returns
                // false.
                if (!VerifyManifest(manifest))
                {
                    _encrypted = true;
                    if (ThrowODTEncryptionedException)
                    {
                        throw new z0ZzZztdk(z0ZzZzhzg.z0esk);
                    }
                    return false;
                }
                XmlNamespaceManager nsManager = new XmlNamespaceManager(manifest.NameTable);
                nsManager.AddNamespace(z0ZzZzllf.z0jqk, z0ZzZzckf.z0bdk);
                // Even after verification passes, any node matched by the z0ZzZzqlf.z0zak query
                // also marks the package encrypted and stops the load in the same way.
                XmlNodeList encryptedNodes = manifest.SelectNodes(z0ZzZzqlf.z0zak, nsManager);
                if (encryptedNodes != null && encryptedNodes.Count > 0)
                {
                    _encrypted = true;
                    if (ThrowODTEncryptionedException)
                    {
                        throw new z0ZzZztdk(z0ZzZzhzg.z0esk);
                    }
                    return false;
                }
            }
            // Known parts are matched by exact path and loaded with XmlResolver set to null.
            // Unknown entries and empty entries are skipped, so an empty known part leaves its
            // field null.
            foreach (string entryName in _entries.Keys)
            {
                byte[] entryData = _entries[entryName];
                if (entryData == null || entryData.Length == 0)
                {
                    continue;
                }
                if (entryName == z0ZzZzglf.z0dak)
                {
                    _contentXml = new XmlDocument();
                    _contentXml.XmlResolver = null;
                    _contentXml.Load(new MemoryStream(entryData));
                }
                else if (entryName == z0ZzZzvgf.z0xak)
                {
                    _settingsXml = new XmlDocument();
                    _settingsXml.XmlResolver = null;
                    _settingsXml.Load(new MemoryStream(entryData));
                }
                else if (entryName == z0ZzZzfhf.z0fsk)
                {
                    _metaXml = new XmlDocument();
                    _metaXml.XmlResolver = null;
                    _metaXml.Load(new MemoryStream(entryData));
                    // Metadata is applied as soon as its part is parsed. This is why LoadPackage
                    // creates _document before it calls this method.
                    ReadMetaData();
                }
                else if (entryName == z0ZzZzylf.z0dsk)
                {
                    // The mimetype entry is decoded with Encoding.Default, the process's default
                    // encoding.
                    _mimeType = Encoding.Default.GetString(entryData);
                }
                else if (entryName == z0ZzZzekf.z0vsk_caldavel20250110151206)
                {
                    _extraXml = new XmlDocument();
                    _extraXml.XmlResolver = null;
                    _extraXml.Load(new MemoryStream(entryData));
                }
                else if (entryName == z0ZzZzpxg.z0dak)
                {
                    _stylesXml = new XmlDocument();
                    _stylesXml.XmlResolver = null;
                    _stylesXml.Load(new MemoryStream(entryData));
                }
            }
            return true;
        }

        /// <summary>
        /// 导入元数据
        /// </summary>
        private void ReadMetaData()
        {
            // Reads the children of the meta element into the document info by local name. Unknown
            // children are ignored.
            XmlElement metaElement = z0ZzZzcbj.z0zfk(_metaXml.DocumentElement, z0ZzZzizg.z0jsk, false);
            if (metaElement == null)
            {
                return;
            }
            foreach (XmlNode node in metaElement.ChildNodes)
            {
                string localName = node.LocalName;
                if (localName == z0ZzZzbzg.z0ydk)
                {
                    _document.Info.z0ldk_caldavel20250110151206(node.InnerText);
                }
                else if (localName == z0ZzZzxjf.z0adk)
                {
                    // Date values go through Convert.ToDateTime under the current culture. Text it
                    // cannot parse throws FormatException and stops the load.
                    _document.Info.LastPrintTime = Convert.ToDateTime(node.InnerText);
                }
                else if (localName == z0ZzZzazg.z0wsk)
                {
                    _document.Info.z0ldk_jiejie20250110151206(Convert.ToDateTime(node.InnerText));
                }
                else if (localName == z0ZzZzldf.z0pdk)
                {
                    // Two different element names both pass their text to Info.z0zfk, so the child
                    // that comes later in document order wins.
                    _document.Info.z0zfk(node.InnerText);
                }
                else if (localName == z0ZzZzthf.z0hdk)
                {
                    _document.Info.Operator = node.InnerText;
                }
                else if (localName == z0ZzZzwgf.z0lqk)
                {
                    _document.Info.z0zfk(node.InnerText);
                }
                else if (localName == z0ZzZzeff.z0psk)
                {
                    // A user-defined entry becomes a document attribute named by its
                    // z0ZzZzwlf.z0ssk attribute, with the element's text as the value. When a name
                    // repeats, the last value is kept.
                    XmlElement userElement = (XmlElement)node;
                    string attributeName = userElement.GetAttribute(z0ZzZzwlf.z0ssk);
                    string attributeValue = userElement.InnerText;
                    _document.SetAttribute(attributeName, attributeValue);
                }
                else if (localName == z0ZzZztxg.z0rdk)
                {
                    _document.Info.Author = node.InnerText;
                }
            }
        }

        /// <summary>
        /// 从字符串中获得颜色值
        /// </summary>
        /// <param name="text"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        private Color ParseColor(string text, Color defaultValue)
        {
            // Null or empty text gives the fallback. Other text goes to ColorConverter, so
            // '#FF0000' and 'Red' both give opaque red, and text it cannot read throws.
            if (string.IsNullOrEmpty(text))
            {
                return defaultValue;
            }
            else
            {
                return (Color)_colorConverter.ConvertFromString(text);
            }
        }

        /// <summary>
        /// 按照整数排序的比较器
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
        private class IntegerTextComparer : IComparer<ListItem>
        {
            public IntegerTextComparer()
            {
            }

            public int Compare(ListItem x, ListItem y)
            {
                // The z0ldk() text of each item is parsed as an integer, and null or non-numeric
                // text counts as 0. The difference puts items in ascending order, so '2' sorts
                // before '10', which plain text comparison would reverse.
                int v = 0;
                int.TryParse(x.z0ldk(), out v);
                int v2 = 0;
                int.TryParse(y.z0ldk(), out v2);
                return v - v2;
            }
        }
    }
}
