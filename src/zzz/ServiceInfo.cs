/*
 * Holds the service description sent to clients and converts it to and from text with the
 * z0ZzZzcnj helper. Load and Save set the same key number on the helper. Save adds six values in a
 * fixed order and Load reads them back by index 0 to 5, so both orders must change together.
 */
using System;
using System.Runtime.InteropServices;
namespace zzz
{
    [ComVisibleAttribute( false )]
    internal class ServiceInfo
    {
        /// <summary>
        /// These defaults remain when Load receives empty or undecodable text.
        /// </summary>
        public int Version = 2020;
        public string ServerName = null;
        public string ProductVersion = null;
        public string[] ServiceUrls = null;
        public string ServiceUrl = null;
        public int Interval = 60;
        /// <summary>
        /// 初始化数据
        /// </summary>
        /// <param name="p0"></param>
        public void Load( string p0 )
        {
            byte[] buffer1 = z0ZzZzkbj.z0gdk( p0 );
            if( ( buffer1 != null ) && ( buffer1.Length > 0 ) )
            {
                z0ZzZzcnj helper1 = new z0ZzZzcnj();
                helper1.z0sdk = 5302135;
                // Fields are assigned only when decoding reports at least one item; otherwise they
                // keep their previous values.
                if( helper1.z0jdk( buffer1 , 0 ) > 0 )
                {
                    this.ServerName = helper1.z0zfk<string>( 0 );
                    this.Version = helper1.z0zfk<int>( 1 );
                    this.ProductVersion = helper1.z0zfk<string>( 2 );
                    this.ServiceUrl = helper1.z0zfk<string>( 3 );
                    this.Interval = helper1.z0zfk<int>( 4 );
                    this.ServiceUrls = helper1.z0zfk<string[]>( 5 );
                }
            }
        }
        /// <summary>
        /// 获得需要保存的全部数据
        /// </summary>
        public string Save()
        {
            z0ZzZzcnj helper1 = new z0ZzZzcnj();
            helper1.z0sdk = 5302135;
            helper1.z0udk = true;
            helper1.Add( this.ServerName );
            helper1.Add( this.Version );
            helper1.Add( this.ProductVersion );
            helper1.Add( this.ServiceUrl );
            helper1.Add( this.Interval );
            helper1.Add( this.ServiceUrls );
            byte[] buffer1 = helper1.z0hdk();
            // The encoded bytes become the returned string through z0ZzZzkbj.z0hdk; Load starts
            // from z0ZzZzkbj.z0gdk applied to the text.
            string text1 = z0ZzZzkbj.z0hdk( buffer1 );
            return text1;
        }
    }
}
