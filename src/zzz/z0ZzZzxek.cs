/*
 * Builds an in-memory node tree through the XmlWriter API. Most write calls look at the top of a
 * stack of open entries and attach a new node to it, so the stack starts with the root and grows
 * as elements and attributes open. Element and document content is added through each parent's
 * z0gkk_jiejie20250110151206. Attribute text is collected in one reused AttributeInfo and becomes
 * a z0ZzZzpek only in WriteEndAttribute. Several writes pop entries until a suitable parent is on
 * top, so content still lands somewhere after a missing end call. When caching is on, short text
 * and attribute name/value pairs are shared through dictionaries, and Close releases those shared
 * objects, the root and the stack.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using zzz;
using System.Xml;
using System.Text;
using System.Collections.Generic;

namespace zzz
{
	[Serializable]
	[ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class z0ZzZzxek : XmlWriter
	{
		/// <summary>
		/// Maps text to a z0ZzZzhrk created once and then given to every element that receives the
		/// same short text while caching is on; z0jdk marks these shared nodes so Close can unflag
		/// them.
		/// </summary>
		private Dictionary<string, z0ZzZzhrk> literalStringCache = null;
		/// <summary>
		/// Incremented on each cached attribute lookup in WriteEndAttribute.
		/// </summary>
		private int attributeCacheRequests = 0;
		/// <summary>
		/// Interning table for z0zfk(string). Key and value are the same instance, so the first
		/// copy of a string that is seen becomes the one returned for later equal strings.
		/// </summary>
		private Dictionary<string, string> stringPool = new Dictionary<string,string>();
		/// <summary>
		/// Keyed by local name and value. Holds z0ZzZzpek objects shared by all elements that get
		/// an unprefixed attribute with the same pair.
		/// </summary>
		private z0ZzZzomj<string, string, z0ZzZzpek> attributeCache = new z0ZzZzomj<string, string, z0ZzZzpek>();
		/// <summary>
		/// Set through z0zfk(bool) and off by default, so nothing is shared unless a caller turns
		/// it on.
		/// </summary>
		private bool enableCache = false;
		/// <summary>
		/// Static one-shot flag shared by all instances: the next WriteStartElement copies it into
		/// the new element's z0fdk and resets it to false, so it affects exactly one element.
		/// </summary>
		internal static bool z0wdk = false;
		/// <summary>
		/// Single holder reused for every attribute. Only one attribute can be open at a time,
		/// because WriteEndAttribute checks that the popped entry is this instance.
		/// </summary>
		private AttributeInfo currentAttribute;
		/// <summary>
		/// Incremented on each cached text lookup in WriteText.
		/// </summary>
		private int stringCacheRequests;
		/// <summary>
		/// Open entries with the root at the bottom. An entry is either a tree node or the
		/// AttributeInfo, and WriteState and most writes branch on the runtime type of the top
		/// entry.
		/// </summary>
		private Stack<object> stack;
		private z0ZzZzlrk rootNode;

		/// <summary>
		/// Writes into the tree under the given root node: the root is the bottom entry of the
		/// open-node stack and the node z0kdk() returns.
		/// </summary>
		public z0ZzZzxek(z0ZzZzlrk root)
		{
			if (root == null)
			{
				throw new ArgumentNullException("root");
			}
			this.rootNode = root;
			this.stack = new Stack<object>();
			this.stack.Push(root);
		}

		/// <summary>
		/// Any surrogate code unit is rejected, because a single char cannot form a pair; pairs go
		/// through WriteSurrogateCharEntity. The character is written as text of kind z0bck, so
		/// inside an open attribute it is appended to the value.
		/// </summary>
		public override void WriteCharEntity(char ch)
		{
            if (ch >= '\uD800' && ch <= '\uDFFF')
			{
                throw new ArgumentException(z0ZzZzpff.z0msk);
			}
			this.CheckOpen();
            this.WriteText(ch.ToString(), z0ZzZzqrk.z0bck);
		}

		/// <summary>
		/// Copies the slice into a string and defers to WriteRaw(string), so the same dispatch on
		/// the top entry applies.
		/// </summary>
		public override void WriteRaw(char[] buffer, int index, int count)
		{
			string s = new string(buffer, index, count);
			this.WriteRaw(s);
		}

		/// <summary>
		/// highChar must lie in D800–DBFF. The pair is built high first, then low, which is the
		/// reverse of the parameter order and matches the order of code units in a string.
		/// </summary>
		public override void WriteSurrogateCharEntity(char lowChar, char highChar)
		{
			if (lowChar < z0ZzZzmvg.z0ouk || lowChar > z0ZzZzmvg.z0rwj || highChar < '\uD800' || highChar > '\uDBFF')
			{
				throw new ArgumentOutOfRangeException(z0ZzZzvxg.z0mdk + ((int)lowChar).ToString() + z0ZzZzxhf.z0cak_jiejie20250110151206 + ((int)highChar).ToString());
			}
			this.CheckOpen();

			if (this.stack.Peek() is AttributeInfo)
			{
				AttributeInfo attribute = (AttributeInfo)this.stack.Peek();
				attribute.Append(new string(new char[]{ highChar, lowChar }));
				return;
			}
			this.WriteText(new string(new char[]{ highChar, lowChar }), z0ZzZzqrk.z0bck);
		}

		/// <summary>
		/// A count of 0 returns before the index is checked, so an empty write succeeds with any
		/// index. A count that runs past the end of the buffer is left to the string constructor,
		/// which throws ArgumentOutOfRangeException.
		/// </summary>
		public override void WriteChars(char[] buffer, int index, int count)
		{
			if (buffer == null)
			{
                throw new ArgumentNullException(z0ZzZzpjf.z0tak);
			}
			if (count == 0)
			{
				return;
			}
			if (index < 0 || index >= buffer.Length)
			{
				throw new ArgumentOutOfRangeException(z0ZzZzvgf.z0sak + index.ToString());
			}
			this.CheckOpen();
			string s = new string(buffer, index, count);
			this.WriteText(s, z0ZzZzqrk.z0akk);
		}

		/// <summary>
		/// Stack enumeration runs from the top down, so this returns the innermost open z0ZzZzzek,
		/// or null when none is open.
		/// </summary>
		public z0ZzZzzek z0zfk()
		{
			foreach (object current in this.stack)
			{
                if (current is z0ZzZzzek)
				{
                    return (z0ZzZzzek)current;
				}
			}
			return null;
		}

		/// <summary>
		/// Walks down to the nearest z0ZzZzzek or z0ZzZzvek, permanently popping every entry above
		/// it, and attaches the comment there. If the stack runs empty, the comment is discarded.
		/// </summary>
		public override void WriteComment(string text)
		{
            z0ZzZzbek comment = new z0ZzZzbek();
            comment.z0olk(text);
			while (this.stack.Count > 0)
			{
                z0ZzZzlrk node = (z0ZzZzlrk)this.stack.Peek();
                if (node is z0ZzZzzek || node is z0ZzZzvek)
				{
					node.z0gkk_jiejie20250110151206(comment);
					return;
				}
				this.stack.Pop();
			}
		}

		/// <summary>
		/// Interns strings of up to 100 chars. For two distinct "abc" instances, the first call
		/// stores and returns the first one, and the second call returns that stored instance. Null
		/// gives null, empty gives string.Empty, and longer text is returned without being stored.
		/// </summary>
		internal string z0zfk(string text)
		{
			if (text == null)
			{
				return null;
			}
			if (text.Length == 0)
			{
                return string.Empty;
			}
			if (text.Length <= 100)
			{
                string text2 = null;
				if (this.stringPool.TryGetValue(text, out text2))
				{
					return text2;
				}
                this.stringPool[text] = text;
				return text;
			}
			return text;
		}

        /// <summary>
        /// Joins the open entries from root to top with '-'; ToArray yields the top first, hence
        /// the reverse. A z0ZzZzvek root with one open element gives z0ZzZzmgf.z0qdk, then '-',
        /// then the element's z0ylk() wrapped in z0ZzZzbxg.z0pdk and z0ZzZzzgf.z0mak.
        /// </summary>
        public string z0ldk()
        {
            StringBuilder stringBuilder = new StringBuilder();
            object[] array = this.stack.ToArray();
            Array.Reverse(array);
            for (int i = 0; i < array.Length; i++)
            {
                object obj = array[i];
                if (stringBuilder.Length > 0)
                {
                    stringBuilder.Append('-');
                }
                if (obj is z0ZzZzvek)
                {
                    stringBuilder.Append(z0ZzZzmgf.z0qdk);
                }
                else if (obj is z0ZzZzzek)
                {
                    stringBuilder.Append(z0ZzZzbxg.z0pdk + ((z0ZzZzzek)obj).z0ylk() + z0ZzZzzgf.z0mak);
                }
                else if (obj is z0ZzZzpek)
                {
                    stringBuilder.Append(z0ZzZzhhf.z0psk + ((z0ZzZzpek)obj).z0jdk());
                }
            }
            return stringBuilder.ToString();
        }

		/// <summary>
		/// Only the name is stored; pubid, sysid and subset are not used. A null or empty name
		/// writes nothing and skips the stack checks.
		/// </summary>
		public override void WriteDocType(string name, string pubid, string sysid, string subset)
		{
			if (!string.IsNullOrEmpty(name))
			{
				this.CheckOpen();
				this.CheckTopType(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0atj));
				z0ZzZzcek docType = new z0ZzZzcek();
				docType.z0mlk(name);
				((z0ZzZzlrk)this.stack.Peek()).z0gkk_jiejie20250110151206(docType);
			}
		}

		/// <summary>
		/// Compares the exact runtime type, so a subclass of p0 on top fails the check, and so does
		/// an empty stack.
		/// </summary>
		private void CheckTopType(Type p0)
		{
			if (this.stack.Count <= 0 || this.stack.Peek().GetType() != p0)
			{
                throw new Exception(z0ZzZzpff.z0jak + p0.Name);
			}
		}

		/// <summary>
		/// PopToElement runs before the empty-text check, so even an empty CDATA write closes any
		/// open attribute or other entries above the nearest element.
		/// </summary>
		public override void WriteCData(string text)
		{
			this.CheckOpen();

            this.PopToElement();
			if (string.IsNullOrEmpty(text))
			{
				return;
			}
			if (!(this.stack.Peek() is z0ZzZzzek))
			{
				return;
			}
            z0ZzZznek cdata = new z0ZzZznek();
            cdata.z0olk(text);
            ((z0ZzZzzek)this.stack.Peek()).z0gkk_jiejie20250110151206(cdata);
		}

		/// <summary>
		/// No-op; the tree's root is the node given to the constructor.
		/// </summary>
		public override void WriteStartDocument()
		{
		}

		/// <summary>
		/// Unlike WriteEndElement, this sets the element's z0sdk flag before popping, so the two
		/// end calls leave the element in different states.
		/// </summary>
		public override void WriteFullEndElement()
		{
			this.CheckOpen();
			this.CheckTopType(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0unj_jiejie20250110151206));
			((z0ZzZzzek)this.stack.Peek()).z0sdk = true;
			this.stack.Pop();
		}

        public z0ZzZzlrk z0kdk()
		{
			return this.rootNode;
		}

		public override void WriteStartDocument(bool standalone)
		{
		}

		/// <summary>
		/// Prefixes and namespaces are not tracked by this writer, so no prefix is ever found.
		/// </summary>
		public override string LookupPrefix(string ns)
		{
			return null;
		}

		/// <summary>
		/// Whitespace is handled exactly like ordinary text of kind z0akk, including caching.
		/// </summary>
		public override void WriteWhitespace(string ws)
		{
            this.WriteText(ws, z0ZzZzqrk.z0akk);
		}

		public override void WriteString(string text)
		{
            this.WriteText(text, z0ZzZzqrk.z0akk);
		}

		public override void Flush()
		{
		}

		/// <summary>
		/// Affects only later WriteText and WriteEndAttribute calls; nodes that are already shared
		/// stay shared.
		/// </summary>
		public void z0zfk(bool p0)
		{
			this.enableCache = p0;
		}

        /// <summary>
        /// Pops entries until a z0ZzZzvek or z0ZzZzzek is on top, then adds the new element under
        /// it and pushes it, so an unclosed attribute or text entry above is dropped. prefix and ns
        /// are ignored. If the stack empties first, no element is made and CheckOpen throws.
        /// </summary>
        public override void WriteStartElement(string prefix, string localName, string ns)
        {
            object obj = null;
            while (this.stack.Count > 0)
            {
                obj = this.stack.Peek();
                if (obj is z0ZzZzvek || obj is z0ZzZzzek)
                {
                    z0ZzZzzek element = new z0ZzZzzek();
                    element.z0fdk = z0ZzZzxek.z0wdk;
                    z0ZzZzxek.z0wdk = false;
                    element.z0mlk(localName);
                    ((z0ZzZzlrk)obj).z0gkk_jiejie20250110151206(element);
                    this.stack.Push(element);
                    break;
                }
                this.stack.Pop();
            }
            this.CheckOpen();
        }

		/// <summary>
		/// After the checked entry is popped, the stack may be empty, and WriteState then reports
		/// Closed.
		/// </summary>
		public override void WriteEndDocument()
		{
			this.CheckOpen();
			this.CheckTopType(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0atj));
			this.stack.Pop();
		}

		/// <summary>
		/// The popped entry must be the shared AttributeInfo, so each end call has to pair with the
		/// latest WriteStartAttribute, with nothing left open in between.
		/// </summary>
		public override void WriteEndAttribute()
		{
			if (this.stack.Pop() != this.currentAttribute)
			{
                throw new InvalidOperationException(z0ZzZzikf.z0zsk);
			}
			// An attribute skipped by WriteStartAttribute ends here: its collected text is never
			// added, and the flag is reset for the next attribute.
			if (this.currentAttribute.Ignored)
			{
				this.currentAttribute.Ignored = false;
				return;
			}
            string value = this.currentAttribute.GetValue();

            // Prefixed attributes are never shared. With caching on, two elements that each get
            // id="1" hold the same z0ZzZzpek: the first lookup misses, creates the attribute with
            // z0adk set and stores it, and the second lookup returns it.
            if (this.enableCache && this.currentAttribute.Prefix == null)
            {
                this.attributeCacheRequests++;
                // 对属性名进行前置缓存，使相同的属性名的内存地址值也相同
                z0ZzZzpek cXmlProp = null;
                if (!this.attributeCache.z0hdk(this.currentAttribute.LocalName, value, out cXmlProp))
                {
                    cXmlProp = new z0ZzZzpek(this.currentAttribute.Prefix, this.currentAttribute.LocalName, value);
                    cXmlProp.z0adk = true;
                    this.attributeCache.z0kdk(this.currentAttribute.LocalName, value, cXmlProp);
                }
                this.currentAttribute.Attributes.Add(cXmlProp);
            }
            else
            {
                this.currentAttribute.Attributes.Add(new z0ZzZzpek(this.currentAttribute.Prefix, this.currentAttribute.LocalName, value));
            }
            // 释放描述属性的对象
			this.currentAttribute.LocalName = null;
			this.currentAttribute.Attributes = null;
			this.currentAttribute.Value = null;
			this.currentAttribute.Prefix = null;
		}

		/// <summary>
		/// There is no CheckOpen here, so CheckTopType alone guards the stack; the top entry it
		/// accepts is then cast to z0ZzZzvek.
		/// </summary>
		public override void WriteProcessingInstruction(string name, string text)
		{
			this.CheckTopType(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0atj));
            z0ZzZzjrk cXmlLiteralProcessInstruction = new z0ZzZzjrk();
			cXmlLiteralProcessInstruction.z0mlk(name);
            cXmlLiteralProcessInstruction.z0zfk(text);
            ((z0ZzZzvek)this.stack.Peek()).z0gkk_jiejie20250110151206(cXmlLiteralProcessInstruction);
		}

		/// <summary>
		/// Null or empty text is ignored. Otherwise the text goes to the top entry: appended to an
		/// open attribute, added as a node under an element, or redirected from a text node. Other
		/// top types receive nothing.
		/// </summary>
		private void WriteText(string p0, z0ZzZzqrk p1)
		{
			if (string.IsNullOrEmpty(p0))
			{
				return;
			}
			if (this.stack == null)
			{
				throw new NullReferenceException(z0ZzZzbhf.z0zsk);
			}
			object object_ = this.stack.Peek();
			if (object_ == null)
			{
                throw new NullReferenceException(z0ZzZzihf.z0qsk);
            }
            // 正在写出属性数据
            if (object_ is AttributeInfo)
            {
                ((AttributeInfo)object_).Append(p0);
                return;
            }
            // 正在写出标记数据
			if (object_ is z0ZzZzzek)
			{
				// Only text of kind z0akk shorter than 200 chars is shared: a 199-char string is
				// cached but a 200-char one gets its own node, as does entity or char-entity text.
				bool flag = ((p1 == z0ZzZzqrk.z0akk) && this.enableCache) && (p0.Length < 200);
				z0ZzZzzek cXmlLiteralElement = (z0ZzZzzek)object_;
				if (flag)
				{
                    this.stringCacheRequests++;
                    // 对写出的所有文本进行前置缓存，使相同的文本缓存到缓
                    // 冲池中，然后这些文本用缓冲中的内存地址值
                    z0ZzZzhrk cachedString = null;
                    if (!this.literalStringCache.TryGetValue(p0, out cachedString))
                    {
                        cachedString = new z0ZzZzhrk(p0, z0ZzZzqrk.z0akk);
                        cachedString.z0jdk = true;
                        this.literalStringCache.Add(p0, cachedString);
                    }
                    cXmlLiteralElement.z0gkk_jiejie20250110151206(cachedString);
				}
				else
				{
					cXmlLiteralElement.z0gkk_jiejie20250110151206(new z0ZzZzhrk(p0, p1));
				}
				return;
			}
			// While a z0ZzZzhrk is on top, new text is added to the innermost open element as a
			// separate node. Only when no element is open is the text passed to the text node's
			// own z0zfk. With caching on, it is interned first.
			if (object_ is z0ZzZzhrk)
			{
				if (this.enableCache)
				{
                    p0 = this.z0zfk(p0);
				}
                z0ZzZzzek element = this.z0zfk();
				if (element != null)
				{
                    element.z0gkk_jiejie20250110151206(new z0ZzZzhrk(p0, p1));
				}
				else
				{
					((z0ZzZzhrk)object_).z0zfk(p0);
				}
			}
		}

		/// <summary>
		/// A null or empty stack, as after Close or after the root is popped, reads as Closed. Any
		/// top entry other than z0ZzZzzek or z0ZzZzpek reads as Content.
		/// </summary>
		public override WriteState WriteState
		{
            get
            {
                WriteState result;
                if (this.stack == null || this.stack.Count <= 0)
                {
                    result = WriteState.Closed;
                    return result;
                }
                if (this.stack.Peek() is z0ZzZzzek)
                {
                    result = WriteState.Element;
                    return result;
                }
                if (this.stack.Peek() is z0ZzZzpek)
                {
                    result = WriteState.Attribute;
                    return result;
                }
                result = WriteState.Content;
                return result;
            }
		}

		/// <summary>
		/// PopToElement runs first, so the attribute always goes to the nearest element. For an
		/// element whose z0fdk was set from the static flag, a second attribute named
		/// z0ZzZzcxg.z0ask is marked Ignored when the first attribute has that name. It is still
		/// pushed, so the matching WriteEndAttribute finds it on top.
		/// </summary>
		public override void WriteStartAttribute(string prefix, string localName, string ns)
		{
            this.PopToElement();
            z0ZzZzzek element = (z0ZzZzzek)this.stack.Peek();
            z0ZzZzmek attributes = element.z0xlk();
            if (element.z0fdk && attributes.z0isk() > 0
                && localName == z0ZzZzcxg.z0ask
                && attributes[0].z0jdk() == z0ZzZzcxg.z0ask)
			{
				this.currentAttribute.Ignored = true;
				this.stack.Push(this.currentAttribute);
				return;
			}
            // The element's attribute collection is captured here; WriteEndAttribute adds the
            // finished attribute to it directly.
            this.currentAttribute.Ignored = false;
            this.currentAttribute.Prefix = prefix;
			this.currentAttribute.LocalName = localName;
			this.currentAttribute.Value = null;
			this.currentAttribute.Attributes = attributes;
            this.stack.Push(this.currentAttribute);
		}

		/// <summary>
		/// Throws a plain Exception when nothing is open.
		/// </summary>
		private void CheckOpen()
		{
			if (this.stack.Count == 0)
			{
                throw new Exception(z0ZzZzozg.z0qsk);
			}
		}

        // 让所有属性所属的容器标记节点一同结尾，清除属性写入器对象
		private void PopToElement()
		{
			// Returns at once when an element is already on top; otherwise pops one entry at a
			// time until an element is exposed.
			if (this.stack.Peek() is z0ZzZzzek)
			{
				return;
			}
			while (this.stack.Count > 0)
			{
				this.stack.Pop();
				if (this.stack.Peek() is z0ZzZzzek)
				{
					return;
				}
			}
		}

		/// <summary>
		/// Pops the checked entry and leaves z0sdk unchanged, unlike WriteFullEndElement.
		/// </summary>
		public override void WriteEndElement()
		{
			this.CheckOpen();
            this.CheckTopType(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0unj_jiejie20250110151206));
			this.stack.Pop();
		}

		/// <summary>
		/// The encoded text is appended to an open attribute or added as a new z0ZzZzhrk under an
		/// element. With any other top entry it is dropped, and it never goes through the caches.
		/// </summary>
		public override void WriteBase64(byte[] buffer, int index, int count)
		{
			this.CheckOpen();
			string s = Convert.ToBase64String(buffer, index, count);
			object object_ = this.stack.Peek();
			if (object_ is AttributeInfo)
			{
				((AttributeInfo)object_).Append(s);
				return;
			}
			if (!(object_ is z0ZzZzzek))
			{
				return;
			}
            ((z0ZzZzzek)object_).z0gkk_jiejie20250110151206(new z0ZzZzhrk(s));
		}

		/// <summary>
		/// The name is passed as text of kind z0centity, so it is never taken from the cache, and
		/// an empty name writes nothing.
		/// </summary>
		public override void WriteEntityRef(string name)
		{
			this.CheckOpen();
            this.WriteText(name, z0ZzZzqrk.z0centity);
		}

		public bool z0gdk()
		{
			return this.enableCache;
		}

		/// <summary>
		/// Raw data bypasses WriteText and the caches. Element and z0ZzZzvek tops get a node of
		/// kind z0ncd, and text or comment tops receive the data through their z0zfk; any other top
		/// entry throws.
		/// </summary>
		public override void WriteRaw(string data)
		{
			if (data == null || data.Length == 0)
			{
				return;
			}
			object object_ = this.stack.Peek();
            if (object_ is z0ZzZzzek)
			{
                ((z0ZzZzzek)object_).z0gkk_jiejie20250110151206(new z0ZzZzhrk(data, z0ZzZzqrk.z0ncd));
				return;
			}
            if (object_ is AttributeInfo)
			{
				((AttributeInfo)object_).Append(data);
				return;
			}
            if (object_ is z0ZzZzhrk)
			{
				((z0ZzZzhrk)object_).z0zfk(data);
				return;
			}
			if (object_ is z0ZzZzbek)
			{
                ((z0ZzZzbek)object_).z0zfk(data);
				return;
			}
			if (object_ is z0ZzZzvek)
			{
                ((z0ZzZzvek)object_).z0gkk_jiejie20250110151206(new z0ZzZzhrk(data, z0ZzZzqrk.z0ncd));
				return;
			}
            // 不能接受的类型
            throw new NotSupportedException();
		}

		/// <summary>
		/// Shared attributes and text nodes have their cache flags cleared before z0ldk or z0plk is
		/// called on each. Then the pools, the root and the stack are released. Once the stack is
		/// null, WriteState reports Closed.
		/// </summary>
		public override void Close()
		{
            this.currentAttribute = null;
            if (this.attributeCache != null)
			{
                foreach (z0ZzZzpek current in this.attributeCache.z0ddk())
				{
					current.z0adk = false;
					current.z0ldk();
				}
                this.attributeCache.z0fdk();
                this.attributeCache = null;
			}
			if (this.literalStringCache != null)
			{
                foreach (z0ZzZzhrk current2 in this.literalStringCache.Values)
				{
					current2.z0jdk = false;
					current2.z0plk();
				}
                this.literalStringCache.Clear();
                this.literalStringCache = null;
			}
			if (this.stringPool != null)
			{
				this.stringPool.Clear();
				this.stringPool = null;
			}
			if (this.rootNode != null)
			{
				this.rootNode.z0plk();
				this.rootNode = null;
			}
			if (this.stack != null)
			{
				this.stack.Clear();
				this.stack = null;
			}
		}

        /// <summary>
        /// Collects one attribute's text across several write calls. Null and empty pieces are
        /// skipped, so "a", "" and "b" give "ab", and GetValue turns no text into string.Empty.
        /// </summary>
        private class AttributeInfo
        {
            public void Append(string p0)
            {
                if (p0 != null && p0.Length > 0)
                {
                    if (this.Value == null)
                    {
                        this.Value = p0;
                        return;
                    }
                    this.Value += p0;
                }
            }

            public string Prefix = null;
            public string Value = null;
            public z0ZzZzmek Attributes = null;
            public string LocalName = null;
            /// <summary>
            /// Marks a skipped duplicate whose text is collected but discarded.
            /// </summary>
            public bool Ignored = false;
            public string GetValue()
            {
                if (this.Value == null || this.Value.Length == 0)
                {
                    return string.Empty;
                }
                return this.Value;
            }
        }
	}
}
