/*
 * Element node that writes itself to an XmlWriter; it holds a name, an optional prefix, an ordered
 * attribute collection and a child list. z0kkk writes the start tag, then z0clk writes the
 * attributes and each child's own z0kkk, so the whole subtree is written recursively. Text is
 * reached through the children: z0zlk joins the text of descendant z0ZzZzhrk nodes, and z0blk
 * replaces all children with one such node. z0plk tears the node and its subtree down, setting its
 * name, prefix and both collections to null.
 */
using System;
using System.Text;
using System.Xml;

namespace zzz
{
    [Serializable]
    [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
    [System.Runtime.InteropServices.ComVisible ( false ) ]
    public class z0ZzZzzek
        : z0ZzZzlrk
    {
		public z0ZzZzzek( 
			string name )
		{
			this._name = name;
		}

		private string _name = null;

        [NonSerialized ]
		internal bool z0fdk = false;

        private z0ZzZzmek _attributes = new z0ZzZzmek();

        /// <summary>
        /// When true, z0kkk closes with a full end tag even for an empty element, instead of the
        /// short self-closing form.
        /// </summary>
        internal bool z0sdk = false;

        private string _prefix = null;

        private z0ZzZzkrk _children = new z0ZzZzkrk();

		public override string z0ylk()
		{
			return this._name;
		}

		public override void z0mlk( string name )
		{
			this._name = name;
		}

        public override void z0olk( string text )
        {
        }

        public string z0zfk()
        {
            return this._prefix;
        }

        public void z0ldk( string prefix )
        {
            this._prefix = prefix;
        }

		/// <summary>
		/// Returns the children's markup without a wrapper: they are written inside a temporary
		/// element after an XML declaration, and the output is then cut at the marker
		/// z0ZzZzrxg.z0vdk.
		/// </summary>
		public override string z0lkk()
		{
			System.IO.StringWriter stringWriter = new System.IO.StringWriter();
			System.Xml.XmlTextWriter xmlWriter = new System.Xml.XmlTextWriter( stringWriter );
            if(  z0hkk() == null 
                || z0hkk().z0isk() == 0 )
            {
                return string.Empty ; 
            }
			xmlWriter.WriteStartDocument();
            xmlWriter.WriteStartElement( z0ZzZzqkf.z0tdk );
            using( var enumerator = this.z0hkk().z0vsk(  ) )
            {
                while( enumerator.MoveNext(  ) )
                {
                    var node = enumerator.Current;
                    node.z0kkk( xmlWriter );
                }
            }
			xmlWriter.WriteFullEndElement();
			xmlWriter.WriteEndDocument();
			stringWriter.Close();
            string result = stringWriter.ToString();
            int index = result.IndexOf( z0ZzZzrxg.z0vdk );
            // The cut starts 3 characters after the marker's position and drops the last 4
            // characters. For a 60-character result with the marker at 40, it keeps 13 characters
            // starting at 43.
            result = result.Substring( index + 3 , result.Length - index - 7 );
            return result;
		}

		public override string z0zlk()
		{
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			z0zfk( builder );
			return builder.ToString();
		}

		/// <summary>
		/// Nested elements add their descendants' text and text nodes add their z0zlk(); any other
		/// kind of node is skipped. The result is the text joined in document order.
		/// </summary>
		private void z0zfk(
			System.Text.StringBuilder builder )
		{
            using( var enumerator = z0hkk().z0vsk(  ) )
            {
                while( enumerator.MoveNext(  ) )
                {
                    var node = enumerator.Current;
                    if( node is z0ZzZzzek )
                    {
                        ( ( z0ZzZzzek ) node ).z0zfk( builder );
                    }
                    else if( node is z0ZzZzhrk )
                    {
                        builder.Append( node.z0zlk() );
                    }
                }
            }
		}

		/// <summary>
		/// Returns z0hdk() of the first attribute whose z0jdk() equals the name exactly and
		/// case-sensitively, or null when no attribute matches.
		/// </summary>
		public string z0zfk( string name )
		{
			foreach( z0ZzZzpek attr in this._attributes.ToArray() )
			{
				if( attr.z0jdk() == name )
				{
					return attr.z0hdk();
				}
			}
			return null;
		}

		override public string z0ilk()
		{
			return z0zlk();
		}

		/// <summary>
		/// A null or empty value only clears the children; any other value leaves exactly one
		/// z0ZzZzhrk child holding it.
		/// </summary>
		public override void z0blk( string value )
		{
            z0hkk().Clear();
            if( value != null 
                && value.Length > 0 )
            {
                z0ZzZzhrk textNode 
                    = new z0ZzZzhrk();
                textNode.z0olk( value );
                z0hkk().Add( textNode );
            }
		}

		public override string ToString()
		{
			return z0ZzZzxhf.z0qsk + z0ylk();
		}

		/// <summary>
		/// Returns the attribute object itself rather than its value, or null when the collection
		/// is null or no name matches.
		/// </summary>
		public z0ZzZzpek z0kdk(string name)
		{
            if( _attributes != null )
            {
                foreach( z0ZzZzpek attr in _attributes.ToArray() )
                {
                    if( attr.z0jdk() == name )
                    {
                        return attr;
                    }
                }
            }
			return null;
		}

        public z0ZzZzzek()
        {
        }

		public override z0ZzZzmek z0xlk()
		{
			return this._attributes;
		}

		public override z0ZzZzkrk z0hkk()
		{
			return this._children;
		}

        /// <summary>
        /// The base teardown runs first. Attributes are released through z0ldk and children through
        /// z0plk, which recurses into subtrees, each from last to first before the collection is
        /// set to null. Adding a child later recreates the child list.
        /// </summary>
        public override void z0plk()
        {
            base.z0plk();
            _name = null;
            _prefix = null;
            if( _attributes != null )
            {
                for( int i = _attributes.z0isk()  -1  ; i  >= 0  ; i-- )
                {
                    _attributes[i].z0ldk();
                }
                _attributes.Clear();
                _attributes = null;
            }
            if( _children != null )
            {
                for( int i =  _children.z0isk() - 1; i >= 0; i-- )
                {
                    _children[i].z0plk();
                }
                _children.Clear();
                _children = null;
            }
        }

		/// <summary>
		/// Attributes are written before children because an XmlWriter accepts attributes only
		/// while the start tag is still open.
		/// </summary>
		public override void z0clk( System.Xml.XmlWriter writer )
		{
			if( _attributes != null
				&& _attributes.z0isk()  > 0 )
			{
				z0ZzZzmek attributes = _attributes;
                int count = attributes.z0isk();
                for( int i = 0 ; i < count ; i++ )
                {
                    attributes[i].z0zfk( writer );
                }
			}
			if( _children != null
				&& _children.z0isk()  > 0 )
			{
				z0ZzZzkrk children = _children;
				int count = children.z0isk() ;
                for( int i = 0 ; i < count ; i++ )
				{
					children[ i ].z0kkk( writer );
				}
			}
		}

        /// <summary>
        /// A null item throws, and a child list set to null by z0plk is recreated before the item
        /// is appended.
        /// </summary>
        public override z0ZzZzlrk z0gkk_jiejie20250110151206( z0ZzZzlrk item )
		{
            if( item == null )
            {
                throw new System.ArgumentNullException( z0ZzZzwjf.z0hdk );
            }
            if( _children == null )
            {
                _children = new z0ZzZzkrk();
            }
            _children.Add( item );
            return item ; 
		}

        public override bool z0jkk()
        {
            return _children != null && _children.z0isk()  > 0;
        }

		public override bool z0vlk()
		{
            return _attributes != null && _attributes.z0isk()  > 0 ; 
		}

		/// <summary>
		/// Searches from the end and removes only the last attribute with this name. A null or
		/// empty name, or no match, returns false.
		/// </summary>
		public bool z0hdk(
			string name )
		{
			if( name != null 
				&& name.Length > 0 )
			{
				var attributes = z0xlk();
                for( int i = attributes.z0isk() - 1 ; i >= 0 ; i-- )
                {
                    if( attributes[ i ].z0jdk() == name )
                    {
                        attributes.RemoveAt( i );
                        return true;
                    }
                }
            }
            return false;
        }

		/// <summary>
		/// An existing attribute with this name, found from the end, is replaced in place so the
		/// order is kept; otherwise a new one is appended. A null or empty name throws.
		/// </summary>
		public void z0zfk(
			string name , 
			string value )
		{
			if( name == null 
				|| name.Length == 0 )
			{
				throw new System.ArgumentNullException( z0ZzZzklf.z0jak ) ;
			}
			for( int i = _attributes.z0isk() - 1 ; i >= 0 ; i-- )
			{
				if( _attributes[ i ].z0jdk() == name )
				{
					_attributes[ i ] 
						= new z0ZzZzpek( name , value );
                    return;
				}
            }
            _attributes.Add( 
                new z0ZzZzpek( name , value ) );
        }

        /// <summary>
        /// Compares attributes position by position. Counts must match, and each pair must be the
        /// same object or share both values, so the same attributes in a different order compare
        /// unequal. Two empty or null lists count as equal.
        /// </summary>
        internal bool z0zfk( z0ZzZzzek other )
        {
            int count1 = _attributes == null ? 0 : _attributes.z0isk();
            int count2 = other._attributes == null ? 0 : other._attributes.z0isk();
            if( count1 != count2 )
            {
                return false;
            }
            for( int i = 0 ; i < count1 ; i++ )
            {
                z0ZzZzpek a1 = _attributes[ i ];
                z0ZzZzpek a2 = other._attributes[ i ];
                if( ( a1 != a2 )
                    && ( ( a1.z0jdk() != a2.z0jdk() )
                    || ( a1.z0hdk() != a2.z0hdk() ) ) )
                {
                    return false ; 
                }
            }
            return true;
        }

		/// <summary>
		/// An empty prefix writes a plain start tag; otherwise the prefix is passed with a null
		/// namespace URI.
		/// </summary>
		public override void z0kkk( 
			System.Xml.XmlWriter writer )
		{
            if( _prefix == null || _prefix.Length == 0 )
            {
                writer.WriteStartElement( _name );
            }
            else
            {
                writer.WriteStartElement( _prefix , _name , null );
            }
            z0clk( writer );
            if( z0sdk )
            {
                writer.WriteFullEndElement();
            }
            else
            {
                // WriteEndElement writes the short self-closing form when the element received no
                // content.
                writer.WriteEndElement();
            }
		}

		public bool z0jdk( string name )
		{
            using( var enumerator = this.z0xlk().z0vsk() )
            {
                while( enumerator.MoveNext() )
                {
                    z0ZzZzpek attr = enumerator.Current;
                    if( attr.z0jdk() == name )
                    {
                        return true;
                    }
                }
            }
			return false;
		}
	}
}
