/*
 * Encrypts and decrypts marked parts of an XML document in place. Both directions walk the element
 * tree recursively from the root; an element with the encryptable name whose request attribute is
 * true has its other children replaced by one cipher-data child holding Base64 text, and
 * decryption puts the content back. The root element carries the provider name, the document-wide
 * encrypted flag and any error message. The walkers return how many elements they handled, or -1
 * on the first failure, which stops the whole walk.
 */
using System;
using System.Collections.Generic;

using System.Xml;
using RenraNia.Writer;
namespace zzz
{
	internal static class z0ZzZzqaj
	{
		/// <summary>
		/// Children whose names are in this list survive RemoveUnreservedChildren; it includes the
		/// cipher-data name, so an existing cipher child is never pruned.
		/// </summary>
		private static readonly List<string> ReservedElementNames = new List<string>(new string[] { z0ZzZzuhf.z0yqk, z0ZzZzcjf.z0usk, z0ZzZzwgf.z0esk, z0ZzZzwxg.z0ksk, z0ZzZzrlf.z0edk, z0ZzZzfhf.z0odk, z0ZzZzexg.z0hak,
																			z0ZzZzskf.z0vdk, z0ZzZzbzg.z0qsk});

		// 是否为加密文档
		private static readonly string EncryptedDocumentAttributeName = z0ZzZzczg.z0wak;
		// 需要加密的属性名称
		private static readonly string EncryptRequestAttributeName = z0ZzZznff.z0wdk;
		// 密文类型属性名称
		private static readonly string ProviderAttributeName = z0ZzZzszg.z0vdk;
		// 已经加密的属性名称
		private static readonly string EncryptedAttributeName = z0ZzZzljf.z0fdk;
		// 可加密的元素名称
		private static readonly string EncryptableElementName = z0ZzZzjdf.z0rak;
		// 密文数据元素名称
		private static readonly string CipherDataElementName = z0ZzZzexg.z0hak;
		// 对是否加密的描述
		private static readonly string TrueValue = XmlConvert . ToString ( true );

		/// <summary>
		/// A missing attribute never equals TrueValue, so it reads as false.
		/// </summary>
		private static bool IsTrueAttribute ( XmlElement element, string attributeName )
		{
			string tmpV = element . GetAttribute ( attributeName );
			return string . Compare ( tmpV , TrueValue , StringComparison . OrdinalIgnoreCase) == 0;
		}
		
		// 是否为加密过的文档
		internal static bool z0zfk ( string xml )
		{
			if ( xml == null || xml . Length == 0 )
			{
				return false;
			}
			// XmlResolver is cleared so the reader does not fetch external resources while
			// scanning.
			XmlTextReader tmpR = new XmlTextReader ( new System . IO . StringReader ( xml ) );
			tmpR . XmlResolver = null;
			try
			{
				while ( tmpR . Read ( ) )
				{
					// Only the first element, the root, is inspected: the loop breaks after it
					// whether or not the attribute is there, so the rest of the text is never
					// parsed.
					if ( tmpR . NodeType == XmlNodeType . Element )
					{
						if ( tmpR . MoveToAttribute ( EncryptedDocumentAttributeName ) )
						{
							bool result = string . Compare ( tmpR . Value , TrueValue , true ) == 0;
							// Closed here because returning skips the Close after the loop.
							tmpR . Close ( );
							return result;
						}
						break;
					}
				}
			}
			catch ( Exception )
			{
			}
			tmpR . Close ( );
			return false;
		}

		/// <summary>
		/// Removes every child not named in ReservedElementNames and returns how many were removed;
		/// text and comment nodes have names such as "#text" and so are removed too.
		/// </summary>
		private static int RemoveUnreservedChildren ( XmlElement element )
		{
			int tmpI = 0;
			
			XmlNode tmpN = element . FirstChild;
			while ( tmpN != null )
			{
				if ( ReservedElementNames . Contains ( tmpN . Name ) )
				{
					tmpN = tmpN . NextSibling;
					continue;
				}
				XmlNode tmpN2 = tmpN;
				// The next sibling is taken before removal, because a removed node no longer links
				// to its old siblings.
				tmpN = tmpN . NextSibling;
				element . RemoveChild ( tmpN2 );
				tmpI++;
			}
			return tmpI;
		}
		
		// 检测Xml文档是否为加密过的XML文档
		internal static bool z0zfk ( XmlDocument document )
		{
			// Unlike the string overload, null input throws here; only the root element's flag is
			// checked.
			if ( document == null )
				throw new ArgumentNullException ( z0ZzZzyzg.z0gak );
			if ( IsTrueAttribute ( document . DocumentElement , EncryptedDocumentAttributeName ) )
			{
				return true;
			}
			return false;
		}

		// 加密元素，返回加密的元素个数，出错返回-1
		private static int EncryptElement ( XmlElement element , DataEncryptProvider provider )
		{
			if ( element . Name == EncryptableElementName && IsTrueAttribute ( element , EncryptRequestAttributeName ) )
			{
				// The element is marked encrypted first; if it already holds a cipher child it is
				// only pruned and counted, not encrypted again.
				element . SetAttribute ( EncryptedAttributeName , TrueValue );
				foreach ( XmlNode tmpN in element . ChildNodes )
				{
					if ( tmpN . Name == CipherDataElementName )
					{
						RemoveUnreservedChildren ( element );
						return 1;
					}
				}
				z0ZzZzddj tmpP = new z0ZzZzddj ( );
				// The content is captured and encrypted before RemoveUnreservedChildren runs,
				// since pruning first would lose the data to encrypt.
				tmpP . z0ldk ( z0ZzZzcbj . z0zfk ( element , true ) );
				if ( tmpP . z0kdk ( provider ) == false )
				{
					return -1;
				}
				byte [ ] tmpBs = tmpP . z0ddk ( );
				// InsertLineBreaks splits the Base64 text into 76-character lines; a newline is
				// put in front so the text starts on its own line.
				string tmpS1 = Convert . ToBase64String ( tmpBs , Base64FormattingOptions . InsertLineBreaks );
				RemoveUnreservedChildren ( element );
				XmlElement tmpE = element . OwnerDocument . CreateElement ( CipherDataElementName );
				element . AppendChild ( tmpE );
				tmpE . AppendChild ( element . OwnerDocument . CreateTextNode ( Environment . NewLine + tmpS1 ) );
				element . SetAttribute ( EncryptedAttributeName , TrueValue );
				return 1;
			}
			// Elements that do not match are searched through their child elements and the counts
			// are summed; a matched element is not searched further, so marked elements inside it
			// are encrypted as part of its content.
			int tmpI = 0;
			foreach ( XmlNode tmpN in element . ChildNodes )
			{
				if ( tmpN is XmlElement )
				{
					int tmpV = EncryptElement ( ( XmlElement ) tmpN , provider );
					if ( tmpV == -1 )
					{
						return -1;
					}
					tmpI += tmpV;
				}
			}
			return tmpI;
		}

		private static readonly string ErrorAttributeName = z0ZzZzczg.z0eak;
		
		// 解密检测及解密
		internal static int z0ldk ( XmlDocument document )
		{
			if ( z0zfk ( document ) )
			{
				// When z0ZzZzzaj.z0zfk(226) returns false, decryption is refused and the message
				// from z0lwk is left on the root.
				if ( z0ZzZzzaj . z0zfk ( 226 ) == false )
				{
					document . DocumentElement . SetAttribute ( ErrorAttributeName , z0ZzZzxdj . z0lwk ( ) );
					return -1;
				}
				string tmpS1 = document . DocumentElement . GetAttribute ( ProviderAttributeName );
				DataEncryptProvider tmpP = DataEncryptProvider . GetProvider ( tmpS1 );
				if ( tmpP == null )
				{
					// An unknown provider name is written into the error message, e.g. name "X"
					// gives the z0rek text with {0} replaced by "X".
					document . DocumentElement . SetAttribute ( ErrorAttributeName , string . Format ( z0ZzZzxdj . z0rek ( ) , tmpS1 ) );
					return -1;
				}
				return DecryptElement ( document . DocumentElement , tmpP );
			}
			// A document without the encrypted flag is left untouched and reports 0 elements.
			return 0;
		}
		
		// 加密XML文档中的数据
		internal static int z0kdk ( XmlDocument document )
		{
			string tmpS1 = document . DocumentElement . GetAttribute ( ProviderAttributeName );
			DataEncryptProvider tmpP = DataEncryptProvider . GetProvider ( tmpS1 );
			if ( tmpP == null )
			{
				document . DocumentElement . SetAttribute ( ErrorAttributeName , string . Format ( z0ZzZzxdj . z0rek ( ) , tmpS1 ) );
				return -1;
			}
			// The root flag is set only if at least one element was encrypted; with 0 the document
			// stays unmarked, so z0ldk later returns 0 for it.
			int i = EncryptElement ( document . DocumentElement , tmpP );
			if ( i > 0 )
			{
				document . DocumentElement . SetAttribute ( EncryptedDocumentAttributeName , TrueValue );
			}
			return i;
		}
		
		// 解密
		private static int DecryptElement ( XmlElement element , DataEncryptProvider provider )
		{
			if ( element . Name == EncryptableElementName && IsTrueAttribute ( element , EncryptedAttributeName ) )
			{
				// Only the first cipher-data child is used; returning right after RemoveChild
				// keeps the foreach from running on over the changed child list.
				foreach ( XmlNode tmpN in element . ChildNodes )
				{
					if ( tmpN . Name != CipherDataElementName )
						continue;
					string tmpS1 = tmpN . InnerText;
					z0ZzZzddj tmpP = z0ZzZzddj . z0kdk ( z0ZzZzkbj . z0ydk ( tmpS1 ) );
					if ( tmpP == null )
					{
						return 1;
					}
					if ( tmpP . z0ldk ( provider ) )
					{
						element . RemoveChild ( tmpN );
						element . RemoveAttribute ( EncryptedAttributeName );
						// On success the cipher child and the encrypted marker are removed before
						// the decrypted content is written back into the element.
						z0ZzZzcbj . z0zfk ( element , tmpP . z0fdk ( ) );
						return 1;
					}
					// A provider failure leaves its message from z0hdk on the document root, where
					// the callers' errors also go.
					element . OwnerDocument . DocumentElement . SetAttribute ( ErrorAttributeName , tmpP . z0hdk ( ) );
					return -1;
				}
				// A marked element without any cipher-data child adds nothing to the count.
				return 0;
			}
			int i = 0;
			foreach ( XmlNode tmpN in element . ChildNodes )
			{
				if ( tmpN is XmlElement )
				{
					int tmpV = DecryptElement ( ( XmlElement ) tmpN , provider );
					if ( tmpV == -1 )
					{
						return -1;
					}
					i += tmpV;
				}
			}
			return i;
		}

	}
}
