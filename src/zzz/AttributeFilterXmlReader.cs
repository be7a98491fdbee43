/*
 * Presents another XmlReader through the XmlReader API by forwarding every member straight to the
 * wrapped _baseReader, so position, node data and state all live in that one reader. The single
 * exception is the GetAttribute overload taking a name and a namespace URI. It returns null when
 * the name is the very same object as one of the two stored hidden-name fields, and otherwise asks
 * the base reader. The wrapper keeps no position of its own, and every other attribute-access
 * member still exposes the hidden attributes.
 */
using System;
using System.Xml;

namespace zzz
{
    /// <summary>
    /// 包装另一个XmlReader，读取指定的属性时返回空
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class AttributeFilterXmlReader : System.Xml.XmlReader
	{
	    #region members
		private static int _staticState1 = 0;
	    /// <summary>
	    /// First of the two hidden-name objects tested by GetAttribute(name, namespaceURI); it is
	    /// compared by reference, not by string content, and the namespace URI takes no part in the
	    /// test.
	    /// </summary>
	    private object _hiddenAttributeName1 = null;
	    /// <summary>
	    /// The reader that receives every call; it is readonly, so the wrapper stays tied to one
	    /// base reader for its lifetime and all reading state lives there.
	    /// </summary>
	    private readonly System.Xml.XmlReader _baseReader;
	    private static int _staticState2 = 0;
	    /// <summary>
	    /// Second hidden-name object, checked the same way as _hiddenAttributeName1; either one
	    /// matching is enough to hide the attribute.
	    /// </summary>
	    private object _hiddenAttributeName2 = null;
	    #endregion

	    #region XmlReader 的所有方法和属性

	    #region 方法
        public override bool ReadContentAsBoolean()
        {
            return _baseReader.ReadContentAsBoolean();
        }
        /// <summary>
        /// The only filtering member: it hides an attribute from this lookup by name, whatever its
        /// namespace, and otherwise returns what the base reader finds.
        /// </summary>
        public override string GetAttribute(string name,
	        string namespaceURI)
        {
	        // Casting name to object makes == a reference comparison, so a hidden name matches
	        // only when the caller passes the same string instance stored in the field; an equal
	        // string built separately falls through to the base reader. Strings atomized through
	        // the reader's NameTable are shared instances, which is what lets a reference test
	        // match. A null name matches a field that is still null, so it also returns null here
	        // without reaching the base reader.
	        if (_hiddenAttributeName1 == (object)name || _hiddenAttributeName2 ==
(object)name)
	        {
		        // Null is also what XmlReader returns for an absent attribute, so callers cannot
		        // tell a hidden attribute from a missing one.
		        return null;
	        }
	        // Not hidden: the base reader resolves the name and namespace and returns the value,
	        // or null if it finds none.
	        return _baseReader.GetAttribute(name, namespaceURI);
        }

        public override void ReadStartElement()
        {
            _baseReader.ReadStartElement();
        }

        #endregion

        #region 属性

        /// <summary>
        /// Forwarded unchanged, so when the reader sits on a hidden attribute reached by
        /// MoveToAttribute or MoveToNextAttribute, this still reports that attribute's name.
        /// </summary>
        public override string
Name
        {
            get
            {
                return _baseReader.Name;
            }
        }

        public override bool
CanReadBinaryContent
        {
            get
            {
                return
_baseReader.CanReadBinaryContent;
            }
        }

        public override long
ReadContentAsLong()
        {
            return _baseReader.ReadContentAsLong();
        }

        public override bool
ReadAttributeValue()
        {
            return _baseReader.ReadAttributeValue();
        }

        public override void
ReadStartElement(string localname, string ns)
        {
            _baseReader.ReadStartElement(localname, ns);
        }

        public override object
ReadElementContentAs(Type returnType, System.Xml.IXmlNamespaceResolver namespaceResolver, string localName, string namespaceURI)
        {
            return
_baseReader.ReadElementContentAs(returnType, namespaceResolver, localName,
namespaceURI);
        }

        /// <summary>
        /// Advances the base reader past the current element; later property reads reflect the new
        /// position because nothing is cached here.
        /// </summary>
        public override void Skip()
        {
            _baseReader.Skip();
        }

        public override bool IsStartElement(string name)
        {
            return _baseReader.IsStartElement(name);
        }

        public override void ResolveEntity()
        {
            _baseReader.ResolveEntity();
        }

        public override Type ValueType
        {
            get
            {
                return _baseReader.ValueType;
            }
        }

        public override object
ReadElementContentAs(Type returnType, System.Xml.IXmlNamespaceResolver namespaceResolver)
        {
            return _baseReader.ReadElementContentAs(returnType,
namespaceResolver);
        }
        public override object ReadContentAsObject()
        {
            return _baseReader.ReadContentAsObject();
        }

        public override DateTime ReadContentAsDateTime()
        {
            return _baseReader.ReadContentAsDateTime();
        }

        public override bool ReadToFollowing(string name)
        {
            return _baseReader.ReadToFollowing(name);
        }
        public override int ReadElementContentAsInt()
        {
            return _baseReader.ReadElementContentAsInt();
        }

        public override bool ReadElementContentAsBoolean(string localName, string namespaceURI)
        {
            return _baseReader.ReadElementContentAsBoolean(localName,
namespaceURI);
        }

        public override string BaseURI
        {
            get
            {
                return _baseReader.BaseURI;
            }
        }

        /// <summary>
        /// Index lookup bypasses the filter, so a hidden attribute still returns its value through
        /// its position.
        /// </summary>
        public override string GetAttribute(int i)
        {
            return _baseReader.GetAttribute (i);
        }

        /// <summary>
        /// Moving by index also ignores the hidden names and can position the reader on one of
        /// them.
        /// </summary>
        public override void MoveToAttribute(int i)
        {
            _baseReader.MoveToAttribute(i);
        }
        /// <summary>
        /// Returns the base reader's table; names atomized through it are shared instances that can
        /// satisfy the reference test in GetAttribute(name, namespaceURI).
        /// </summary>
        public override System.Xml.XmlNameTable NameTable
        {
            get
            {
                return
_baseReader.NameTable;
            }
        }

        public override System.Xml.Schema.IXmlSchemaInfo SchemaInfo
        {
            get
            {
                return
_baseReader.SchemaInfo;
            }
        }
        public override bool ReadElementContentAsBoolean()
        {
            return
_baseReader.ReadElementContentAsBoolean();
        }
        /// <summary>
        /// Navigation by name is not filtered, so after a successful move, Value and Name expose a
        /// hidden attribute.
        /// </summary>
        public override bool MoveToAttribute(string name)
        {
            return
_baseReader.MoveToAttribute(name);
        }

        public override bool IsDefault
        {
            get
            {
                return _baseReader.IsDefault;
            }
        }

        public override bool ReadToNextSibling(string name)
        {
            return
_baseReader.ReadToNextSibling(name);
        }
        public override int ReadContentAsInt()
        {
            return _baseReader.ReadContentAsInt();
        }

        public override System.Xml.XmlNodeType MoveToContent()
        {
            return
_baseReader.MoveToContent();
        }

        public override string
ReadElementString(string localname, string ns)
        {
            return
_baseReader.ReadElementString(localname, ns);
        }

        public override decimal ReadElementContentAsDecimal()
        {
            return _baseReader.ReadElementContentAsDecimal();
        }

        public override void ReadStartElement(string name)
        {
            _baseReader.ReadStartElement(name);
        }
        public override bool MoveToAttribute(string name, string ns)
        {
            return
_baseReader.MoveToAttribute(name, ns);
        }

        public override object
ReadElementContentAsObject()
        {
            return _baseReader.ReadElementContentAsObject();
        }
        public override bool IsStartElement(string localname, string ns)
        {
            return
_baseReader.IsStartElement(localname, ns);
        }

        public override int
ReadElementContentAsBinHex(byte[] buffer, int index, int count)
        {
            return
_baseReader.ReadElementContentAsBinHex(buffer, index, count);
        }
        public override System.Xml.XmlNodeType NodeType
        {
            get
            {
                return
_baseReader.NodeType;
            }
        }

        public override int ReadContentAsBase64(byte[] buffer, int
index, int count)
        {
            return _baseReader.ReadContentAsBase64(buffer,
index, count);
        }
        public override string XmlLang
        {
            get
            {
                return
_baseReader.XmlLang;
            }
        }

        public override char QuoteChar
        {
            get
            {
                return _baseReader.QuoteChar;
            }
        }

        public override bool ReadToFollowing(string localName, string namespaceURI)
        {
            return
_baseReader.ReadToFollowing(localName, namespaceURI);
        }
        public override string ReadElementString()
        {
            return _baseReader.ReadElementString();
        }

        /// <summary>
        /// Returns the base reader's subtree reader itself, not a wrapped one, so GetAttribute
        /// calls on the returned reader see hidden attributes.
        /// </summary>
        public override System.Xml.XmlReader ReadSubtree()
        {
            return
_baseReader.ReadSubtree();
        }

        public override System.Xml.ReadState ReadState
        {
            get
            {
                return
_baseReader.ReadState;
            }
        }

        public override bool HasValue
        {
            get
            {
                return
_baseReader.HasValue;
            }
        }
        public override object ReadElementContentAsObject(string localName, string namespaceURI)
        {
            return
_baseReader.ReadElementContentAsObject(localName, namespaceURI);
        }
        public override int Depth
        {
            get
            {
                return
_baseReader.Depth;
            }
        }

        public override long ReadElementContentAsLong()
        {
            return
_baseReader.ReadElementContentAsLong();
        }

        public override string ReadElementContentAsString(string localName, string namespaceURI)
        {
            return
_baseReader.ReadElementContentAsString(localName, namespaceURI);
        }
        public override string ReadContentAsString()
        {
            return
_baseReader.ReadContentAsString();
        }
        public override void ReadEndElement()
        {
            _baseReader.ReadEndElement();
        }

        public override double ReadElementContentAsDouble()
        {
            return
_baseReader.ReadElementContentAsDouble();
        }

        public override long ReadElementContentAsLong(string localName,
string namespaceURI)
        {
            return _baseReader.ReadElementContentAsLong(localName, namespaceURI);
        }
        public override int ReadElementContentAsBase64(byte[] buffer, int index, int count)
        {
            return
_baseReader.ReadElementContentAsBase64(buffer, index, count);
        }

        public override decimal ReadElementContentAsDecimal(string localName, string namespaceURI)
        {
            return
_baseReader.ReadElementContentAsDecimal(localName, namespaceURI);
        }
        public override bool ReadToDescendant(string name)
        {
            return
_baseReader.ReadToDescendant(name);
        }

        public override double ReadElementContentAsDouble(string localName,
string namespaceURI)
        {
            return _baseReader.ReadElementContentAsDouble(localName, namespaceURI);
        }
        public override string NamespaceURI
        {
            get
            {
                return
_baseReader.NamespaceURI;
            }
        }

        /// <summary>
        /// Forwarded unchanged; on an attribute node this is the attribute's value, hidden or not.
        /// </summary>
        public override string Value
        {
            get
            {
                return
_baseReader.Value;
            }
        }

        /// <summary>
        /// Advances the base reader; since the wrapper has no position of its own, this call and
        /// any direct use of the base reader move the same cursor.
        /// </summary>
        public override bool Read()
        {
            return _baseReader.Read();
        }

        public override bool IsStartElement()
        {
            return _baseReader.IsStartElement();
        }
        public override bool EOF
        {
            get
            {
                return
_baseReader.EOF;
            }
        }

        public override string ReadString()
        {
            return _baseReader.ReadString();
        }

        public override string LookupNamespace(string prefix)
        {
            return _baseReader.LookupNamespace(prefix);
        }
        public override float ReadElementContentAsFloat(string localName, string namespaceURI)
        {
            return
_baseReader.ReadElementContentAsFloat(localName, namespaceURI);
        }

        public override int ReadElementContentAsInt(string localName,
string namespaceURI)
        {
            return _baseReader.ReadElementContentAsInt(localName,
namespaceURI);
        }
        /// <summary>
        /// Returns the base reader's markup, which still contains hidden attributes of nested
        /// elements.
        /// </summary>
        public override string ReadInnerXml()
        {
            return
_baseReader.ReadInnerXml();
        }
        public override System.Xml.XmlReaderSettings Settings
        {
            get
            {
                return
_baseReader.Settings;
            }
        }
        public override string LocalName
        {
            get
            {
                return
_baseReader.LocalName;
            }
        }
        /// <summary>
        /// Counts every attribute of the base reader's current node, hidden ones included, so
        /// indexes 0 to AttributeCount - 1 reach all of them through GetAttribute(int) and
        /// MoveToAttribute(int).
        /// </summary>
        public override int AttributeCount
        {
            get
            {
                return
_baseReader.AttributeCount;
            }
        }
        public override bool ReadToNextSibling(string localName, string
namespaceURI)
        {
            return _baseReader.ReadToNextSibling(localName,
namespaceURI);
        }
        public override string Prefix
        {
            get
            {
                return
_baseReader.Prefix;
            }
        }

        /// <summary>
        /// Closes the base reader; after that, every forwarded member reflects the base reader's
        /// closed state.
        /// </summary>
        public override void Close()
        {
            _baseReader.Close();
        }

        public override bool ReadToDescendant(string localName, string namespaceURI)
        {
            return
_baseReader.ReadToDescendant(localName, namespaceURI);
        }
        public override float ReadContentAsFloat()
        {
            return _baseReader.ReadContentAsFloat();
        }
        public override object ReadContentAs(Type returnType,
System.Xml.IXmlNamespaceResolver namespaceResolver)
        {
            return
_baseReader.ReadContentAs(returnType, namespaceResolver);
        }

        public override bool MoveToElement()
        {
            return _baseReader.MoveToElement();
        }

        /// <summary>
        /// Attribute iteration starts on the base reader's first attribute without skipping hidden
        /// ones.
        /// </summary>
        public override bool MoveToFirstAttribute()
        {
            return _baseReader.MoveToFirstAttribute();
        }
        public override decimal ReadContentAsDecimal()
        {
            return _baseReader.ReadContentAsDecimal();
        }

        public override string ReadElementContentAsString()
        {
            return _baseReader.ReadElementContentAsString();
        }
        public override bool CanReadValueChunk
        {
            get
            {
                return _baseReader.CanReadValueChunk;
            }
        }
        public override bool CanResolveEntity
        {
            get
            {
                return _baseReader.CanResolveEntity;
            }
        }
        /// <summary>
        /// True whenever the base node has any attribute, even if each of them is hidden.
        /// </summary>
        public override bool HasAttributes
        {
            get
            {
                return _baseReader.HasAttributes;
            }
        }

        public override bool IsEmptyElement
        {
            get
            {
                return _baseReader.IsEmptyElement;
            }
        }

        /// <summary>
        /// Markup from the base reader includes the hidden attributes of the current element
        /// itself.
        /// </summary>
        public override string ReadOuterXml()
        {
            return _baseReader.ReadOuterXml();
        }

        public override DateTime ReadElementContentAsDateTime()
        {
            return
_baseReader.ReadElementContentAsDateTime();
        }
        public override int ReadValueChunk(char[] buffer, int index, int count)
        {
            return _baseReader.ReadValueChunk(buffer, index,
count);
        }
        /// <summary>
        /// Steps through the base reader's attributes in order, hidden ones included.
        /// </summary>
        public override bool MoveToNextAttribute()
        {
            return
_baseReader.MoveToNextAttribute();
        }
        public override int ReadContentAsBinHex(byte[] buffer, int
index, int count)
        {
            return
_baseReader.ReadContentAsBinHex(buffer, index, count);
        }

        /// <summary>
        /// This one-argument overload does not consult the hidden names; only the overload with a
        /// namespace URI filters.
        /// </summary>
        public override string GetAttribute(string name)
        {
            return
_baseReader.GetAttribute(name);
        }
        public override System.Xml.XmlSpace XmlSpace
        {
            get
            {
                return
_baseReader.XmlSpace;
            }
        }
        public override DateTime ReadElementContentAsDateTime(string
localName, string namespaceURI)
        {
            return
_baseReader.ReadElementContentAsDateTime(localName, namespaceURI);
        }
        public override float ReadElementContentAsFloat()
        {
            return _baseReader.ReadElementContentAsFloat();
        }
        public override double ReadContentAsDouble()
        {
            return
_baseReader.ReadContentAsDouble();
        }

        /// <summary>
        /// Like every member here except GetAttribute(name, namespaceURI), this passes its
        /// arguments to the base reader and returns its result unchanged.
        /// </summary>
        public override string ReadElementString(string name)
        {
            return _baseReader.ReadElementString(name);
        }

        #endregion

        #endregion

	}
}
