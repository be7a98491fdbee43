/*
 * Holds a named, versioned payload with string attributes, its plain content, its encrypted form
 * and a hash of the plain bytes. Encrypt hashes Content, passes it and the attributes to a
 * provider, and keeps the result as EncryptedContent. ToBytes writes a header number, name,
 * version, encrypted bytes, hash and attributes in a fixed order, and FromBytes reads them back in
 * that same order. Decrypt sends the encrypted bytes through the provider and accepts the result
 * only if it matches the stored hash. Message always carries the text of the last provider call or
 * failure.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Web .UI ;
using System.Web ;
namespace zzz
{
	internal partial class EncryptedContentPackage : System.IDisposable 
	{
		private string _Message;
		private string _Name;
		/// <summary>
		/// Null when there are no attributes; ToBytes writes a count of 0 for null and for empty
		/// alike, so a round trip turns an empty dictionary into null.
		/// </summary>
		private System.Collections.Generic.Dictionary<string,string> _Attributes;
		/// <summary>
		/// Set only by Encrypt or FromBytes and checked by Decrypt; a null or empty hash turns that
		/// check off.
		/// </summary>
		private byte [ ] _ContentHash;
		private int _Version;
		private byte [ ] _Content;
		private byte [ ] _EncryptedContent;
		public	string Name
		{
			get
			{
				return _Name ;
			}
			set
			{
				_Name = value ;
			}
		}
		public	int Version
		{
			get
			{
				return _Version ;
			}
			set
			{
				_Version = value ;
			}
		}
		public	byte [ ] Content
		{
			get
			{
				return _Content ;
			}
			set
			{
				_Content = value ;
			}
		}
		public	byte [ ] EncryptedContent
		{
			get
			{
				return _EncryptedContent ;
			}
			set
			{
				_EncryptedContent = value ;
			}
		}
		public	string Message
		{
			get
			{
				return _Message ;
			}
			set
			{
				_Message = value ;
			}
		}
		public	System.Collections.Generic.Dictionary<string,string> Attributes
		{
			get
			{
				return _Attributes ;
			}
			set
			{
				_Attributes = value ;
			}
		}
		/// <summary>
		/// Returns null for null or empty input or a header that doesn't match the one ToBytes
		/// writes. Fields are read in exactly the order ToBytes writes them, so a change to one
		/// method must be made in the other.
		/// </summary>
		public	static EncryptedContentPackage FromBytes ( byte [ ] bs) 
		{
			PackageDataReader reader = default ;
			EncryptedContentPackage package = default ;
			EncryptedContentPackage result = default ;
			int count = 0 ;
			int index = 0 ;
			if ( bs == null || bs.Length == 0 ) return null ;
			reader  = new PackageDataReader ( bs ) ;
			if ( reader.CheckHeader ( 65432423 ) == false ) return null ;
			package = new EncryptedContentPackage ( ) ;
			package._Name = reader.ReadString ( ) ;
			package._Version = reader.ReadInt32 ( ) ;
			package._EncryptedContent = reader.ReadByteArray ( ) ;
			package._ContentHash = reader.ReadByteArray ( ) ;
			count = reader.ReadInt32 ( ) ;
			// A count of zero or less leaves Attributes null; if a key repeats, its later value
			// overwrites the earlier one.
			if ( count > 0 ) 
			{
				package._Attributes = new System.Collections.Generic.Dictionary<string,string> ( ) ;
                for ( index = 0; index < count; index ++ )
				{
					string  sk = reader.ReadString ( ) ;
					string  sv = reader.ReadString ( ) ;
					package._Attributes [ sk ] = sv ;
				}
			}
			reader.Close ( ) ;
			result = package ;
			return result ;
		}
		public	string GetAttribute ( string name) 
		{
			if ( name == null || name.Length == 0 ) 
			{
				throw new System.ArgumentNullException ( "name" ) ;
			}
            // A missing dictionary and a missing key both give null.
            if( _Attributes == null || _Attributes.ContainsKey( name ) == false )
            {
                return null ;
            }
            return _Attributes[ name ] ;
		}
		public	byte [ ] ToBytes ( ) 
		{
			PackageDataWriter writer = default ;
			writer = new PackageDataWriter ( true ) ;
			writer.WriteInt32 ( 65432423 ) ;
			writer.WriteString ( _Name ) ;
			writer.WriteInt32 ( _Version ) ;
			writer.WriteByteArray ( _EncryptedContent ) ;
			writer.WriteByteArray ( _ContentHash ) ;
			// Null and empty are both written as 0, which FromBytes reads back as a null
			// dictionary.
			if ( _Attributes == null || _Attributes.Count == 0 ) 
			{
				writer.WriteInt32 ( 0 ) ;
			}
			else
			{
				writer.WriteInt32 ( _Attributes.Count ) ;
				foreach ( System.Collections.Generic.KeyValuePair<string,string> kp in _Attributes )
				{
					writer.WriteString ( kp.Key ) ;
					writer.WriteString ( kp.Value ) ;
				}
			}
			return writer.ToArray ( ) ;
		}
		public	void Dispose ( ) 
		{
			if ( _Attributes != null ) 
			{
				_Attributes.Clear ( ) ;
			_Attributes = null ;
			}
			_Content = null ;
			_EncryptedContent = null ;
			_Name = null ;
		}
		public	void SetAttribute ( string name ,string value) 
		{
			if ( name == null || name.Length == 0 ) 
			{
				throw new System.ArgumentNullException ( "name" ) ;
			}
			// A null value removes the key, so this method never stores null in the dictionary.
			if ( value == null ) 
			{
				if ( _Attributes != null && _Attributes.ContainsKey ( name ) ) 
				{
					_Attributes.Remove ( name ) ;
				}
				return ;
			}
			bool create = _Attributes == null ;
			if ( create ) 
			{
				_Attributes = new System.Collections.Generic.Dictionary<string,string> ( ) ;
			}
			_Attributes [ name ] = value ;
		}
		public	bool Decrypt ( RenraNia .Writer .DataEncryptProvider provider) 
		{
			if ( provider == null ) 
			{
				throw new System.ArgumentNullException ( "provider" ) ;
			}
			RenraNia .Writer .DataEncryptArgs args = new RenraNia .Writer .DataEncryptArgs ( _EncryptedContent ) ;
			// The provider may replace the attributes, but they are taken over only when it
			// succeeds.
			args.Attributes = _Attributes ;
			if ( provider.Decrypt ( args ) == false ) 
			{
				_Message = args.Message ;
				if ( _Message == null || _Message .Length == 0 ) 
				{
					_Message = RenraNia.WriterStrings.DecryptFailed ;
				}
				return false ;
			}
			_Attributes = args.Attributes ;
			// The decrypted bytes become Content only if their hash equals the stored one; on a
			// mismatch Content keeps its old value and false is returned.
			if ( _ContentHash != null && _ContentHash .Length > 0 ) 
			{
				byte [ ] hash = ByteArrayHelper.ComputeHash ( args.ResultContent ) ;
				bool mismatch = ByteArrayHelper.EqualsBytes ( _ContentHash , hash ) == false ;
				if ( mismatch ) 
				{
					_Message = RenraNia.WriterStrings.ContentHashMismatch ;
					return false ;
				}
			}
			_Content = args.ResultContent ;
			_Message = args.Message ;
			return true ;
		}
		public	bool Encrypt ( RenraNia .Writer .DataEncryptProvider provider) 
		{
			if ( provider == null ) 
			{
				throw new System.ArgumentNullException ( "provider" ) ;
			}
			if ( _Content == null || _Content .Length == 0 ) 
			{
				throw new System.ArgumentNullException ( "Content" ) ;
			}
			// The hash is taken before encrypting, so it covers the plain bytes; it stays set even
			// if the provider then fails.
			_ContentHash = ByteArrayHelper.ComputeHash ( _Content ) ;
			RenraNia .Writer .DataEncryptArgs args = new RenraNia .Writer .DataEncryptArgs ( _Content ) ;
			args.Attributes = _Attributes ;
			if ( provider.Encrypt ( args ) == false ) 
			{
				_Message = args.Message ;
				return false ;
			}
			_EncryptedContent = args.ResultContent ;
			_Attributes = args.Attributes ;
			_Message = args.Message ;
			return true ;
		}
	}
}
