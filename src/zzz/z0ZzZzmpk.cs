/*
 * Holds a set of boolean options and a DocumentRoot owner, plus a block element that parses its
 * raw text into an XmlDocument. In z0ZzZzmpk, z0zfk(string[]) normalises a list of names, and
 * z0zfk(z0ZzZzbik) then uses that list to reject elements by tag name, ignoring case. In
 * z0ZzZznpk, z0bx fetches the raw text from the writer, builds a namespace manager from
 * definitions on z0pdk and loads the text as an element fragment. z0mx later writes either the
 * parsed content or the stored error text.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Xml;

using RenraNia.Common;

namespace zzz
{ 	    
	[ComVisible( false )]
	internal class z0ZzZzmpk
	{
		public bool z0kdk = false ;
		public bool z0jdk = false ;
		public bool z0hdk = false ;
		#region "属性"
		protected DocumentRoot z0gdk;
		public string z0fdk = "unknow element";
		public bool z0ddk = false ;
		public bool z0sdk= false ;
		public bool z0adk = false ;
		public bool z0qdk = false ;
		public bool z0wdk = false ;
		public bool z0edk = false ;
		public bool z0rdk = false ;
		public bool z0tdk = false ;
		public bool z0ydk = false ;
		public bool z0udk = false ;
		public bool z0idk = false ;
		public bool z0pdk = false ;
		
		
		/// <summary>
		/// Normalised names: trimmed, lower-cased and non-empty, or null when none remain.
		/// </summary>
		protected string[] z0odk = null;
		
		public string z0mdk = null;
		
		public bool z0ndk = false ;
		
		public bool z0bdk = false ;
		
		public void z0zfk( string[] p0 )
		{
			// Null input and null or blank entries are dropped, so { " Div ", null, "  " } becomes
			// { "div" }.
			ArrayList list = new ArrayList();
			if( p0 != null )
			{
				foreach( string str in p0 )
				{
					if( str != null )
					{
						string item = str.Trim().ToLower();
						if( item.Length > 0 )
							list.Add( item );
					}
				}
			}
			// An empty result is stored as null rather than an empty array, so z0zfk(z0ZzZzbik)
			// treats it as having no filter.
			if( list.Count > 0 )
				this.z0odk = (string[])list.ToArray( typeof( string ) );
			else
				this.z0odk = null;
		}
		#endregion

		#region "方法"
		
		public DocumentRoot z0zfk()
		{
			return this.z0gdk;
		}
		
		/// <summary>
		/// Returns false when the element's z0wx() name matches any stored name ignoring case. It
		/// returns true otherwise, including when no names are stored or the element is null. With
		/// names { "div" }, an element whose z0wx() returns "DIV" is rejected.
		/// </summary>
		public virtual bool z0zfk( z0ZzZzbik p0 )
		{
			if( this.z0odk != null && p0 != null )
			{
				string tagName = p0.z0wx() ;
				foreach( string str2 in this.z0odk )
				{
					if( string.Compare( str2 , tagName , true ) == 0 )
					{
						return false;
					}
				}
			}
			return true;
		}

		#endregion
		#region "构造"		
		/// <summary>
		/// 设置元素描述工厂
		/// </summary>
		/// <param name="p0">拥有当前实例的元素描述工厂</param>
		
		public void z0zfk( DocumentRoot p0 )
		{
			this.z0gdk = p0;
		}
		
		public string[] z0ldk()
		{
			return this.z0odk;
		}

		/// <summary>
        /// 字符串规范化
		/// </summary>
		/// <param name="p0">字符串</param>
		/// <returns>转为半角格式的字符</returns>
        public string z0zfk(string p0)
        {
            // Full-width brackets are replaced with their ASCII forms only when both occur, so
            // "【a】" becomes "[a]", while "【a" is returned unchanged.
            if (p0 != null && p0.IndexOf('【') >= 0 && p0.IndexOf('】') > 0)
            {
                p0 = p0.Replace('【', '[');
                p0 = p0.Replace('】', ']');
            }
            return p0;
        }
        #endregion

	}

    /// <summary>
    /// 块元素
    /// </summary>    
    [ComVisible(false)]
    internal class z0ZzZznpk : z0ZzZzbik
    {
        #region "属性"
        /// <summary>
        /// Raw block text, fetched from the writer in z0bx.
        /// </summary>
        protected string z0kdk = null;
        /// <summary>
        /// Error message from a failed parse, written by z0mx in place of parsed content.
        /// </summary>
        protected string z0jdk = null;
        /// <summary>
        /// Parsed content, emptied by RemoveAll at the start of each parse and again on failure.
        /// </summary>
        protected XmlDocument z0hdk = new XmlDocument();


        public string z0zfk()
        {
            return this.z0kdk;
        }
        protected override bool z0mx(XmlWriter p0)
        {
            // With no document element the stored error text is written; otherwise the content of
            // the parsed nodes is copied to the writer.
            if (this.z0hdk.DocumentElement == null)
                p0.WriteString(this.z0jdk);
            else
                this.z0hdk.WriteContentTo(p0);
            return true;
        }
        public override string z0wx()
        {
            return z0ZzZzhzg.z0wsk;
        }

        public void z0zfk(string p0)
        {
            this.z0kdk = p0;
        }
        public override void Dispose()
        {
            base.Dispose();
            if (this.z0hdk != null)
            {
                this.z0hdk = null;
            }
            this.z0jdk = null;
            this.z0kdk = null;
        }
        #endregion

        #region "函数"
        public z0ZzZznpk()
        {
        }
        internal override bool z0bx(z0ZzZztpk zRTFWriter)
        {
            // Clears any earlier error before the new text is fetched, using this element's own
            // z0wx() name as the key.
            this.z0jdk = null;
            this.z0kdk = zRTFWriter.z0ddk(this.z0wx());
            		
            try
            {
                this.z0hdk.RemoveAll();
                XmlNamespaceManager nm = new XmlNamespaceManager(this.z0hdk.NameTable);
                // Each definition whose text starts with "xmlns:" in any case registers a
                // namespace. The part after the first '=' becomes the prefix and tagDef.z0gdk()
                // the URI, so "xmlns:a=p" registers prefix "p". This lets prefixed names in the
                // block text resolve during the load.
                using( DCList<z0ZzZzaik>.z0rkj e = ((z0ZzZzbik)this.z0pdk).z0gdk().z0vsk() )
                {
	                while( e.MoveNext() )
	                {
                        z0ZzZzaik tagDef = e.Current;
                        string strDefine = tagDef.z0ldk();
                        if( strDefine.ToLower().StartsWith( "xmlns:" ) )
                        {
                            int p = strDefine.IndexOf( '=' );
                            if( p > 0 )
                            {
                                string strPrefix = strDefine.Substring( p + 1 );
                                nm.AddNamespace( strPrefix , tagDef.z0gdk() );
                            }
                        }
	                }
                }
                XmlParserContext pc = new XmlParserContext(this.z0hdk.NameTable,nm , null , System.Xml.XmlSpace.None );
                
                // The text is read as element content rather than as a whole document, so it may
                // hold several top-level nodes or plain text. XmlResolver is set to null so no
                // external resources are fetched during the load.
                XmlTextReader textReader = new XmlTextReader(this.z0kdk, System.Xml.XmlNodeType.Element, pc);
                textReader.XmlResolver = null;
                this.z0hdk.Load(textReader);
                textReader.Close();
            }
            catch (Exception ex)
            {
                // Any parse or namespace error leaves the document empty and stores the message,
                // which z0mx then writes as text; the method still returns true.
                this.z0hdk.RemoveAll();
                this.z0jdk = "Parsing block content error:" + ex.Message;
            }
            return true;
        }
        #endregion

        public void z0zfk(XmlDocument p0)
        {
            this.z0hdk = p0;
        }
        public XmlDocument z0ldk()
        {
            return this.z0hdk;
        }

        public override string z0ex()
        {
            return z0ZzZzhzg.z0wsk;
        }
    }
}
