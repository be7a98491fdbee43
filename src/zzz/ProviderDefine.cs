/*
 * Holds a provider's type string, high-risk flag and a collection of string properties, and turns
 * them into a byte array and back. GetProperty and SetProperty read and write the collection, and
 * SetProperty creates it on first use. Save sets up a z0ZzZzcnj writer with fixed settings and
 * writes an ID, the type, the flag, the property count and then each key/value pair. Load sets up
 * the same settings and reads the fields back in exactly that order, so any change to the layout
 * in one method must be made in the other.
 */
#pragma warning disable 1591
namespace zzz
{
    #region

    using System;
using System.Linq;
using System.Windows.Forms;

    #endregion

    /// <summary>
    ///     Provider define
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ProviderDefine
    {
        /// <summary>
        ///     Provider type
        /// </summary>
        public string ProviderType = null;
        /// <summary>
        ///     Property dictionary
        /// </summary>
        public z0ZzZzsoj.z0olj Properties = null;
        /// <summary>
        ///     High risk method
        /// </summary>
        public bool HighRisk = false;

        /// <summary>
        ///     Get property
        /// </summary>
        /// <param name="property"></param>
        /// <returns></returns>
        public string GetProperty( string property )
        {
            // Reading never creates the collection, so a property lookup on a fresh object returns
            // null.
            if( Properties == null )
            {
                return null;
            }
            else
            {
                return Properties.z0zfk( property );
            }
        }

        /// <summary>
        ///     Set property value
        /// </summary>
        /// <param name="property"></param>
        /// <param name="value"></param>
        public void SetProperty( string property , string value )
        {
            if( Properties == null )
            {
                // The collection is created lazily, so the first SetProperty call works on a fresh
                // object.
                Properties = new z0ZzZzsoj.z0olj();
            }
            Properties.z0zfk( property , value );
        }

        public byte[] Save()
        {
            z0ZzZzcnj data = new z0ZzZzcnj();
            data.z0qdk = true;
            data.z0ddk = 201;

            // Every setting here matches Load except z0tdk, which is 1 here and -1 in Load.
            data.z0tdk = 1;
            data.z0udk = true;

            data.z0adk = false;

            data.z0sdk = 112;

            // ID
            data.Add( 1 );
            data.Add( ProviderType );
            data.Add( HighRisk );
            // The count is always written, as 0 when there is no collection. For example, type
            // "x", not high risk and two properties gives 1, "x", false, 2, key1, value1, key2,
            // value2.
            data.Add( Properties == null ? 0 : Properties.Count );
            if( Properties != null && Properties.Count > 0 )
            {
                foreach( z0ZzZzsoj.z0plj item in Properties )
                {
                    data.Add( item.z0kdk );
                    data.Add( item.z0ldk );
                }
            }
            return data.z0hdk();
        }
        /// <summary>
        /// Load.
        /// </summary>
        /// <param name="buffer">Buffer to be analyzed.</param>
        /// <returns>Return true means load successful.</returns>
        public bool Load( byte[] buffer )
        {
            z0ZzZzcnj data = null;
            bool success = false;
            // ID
            int id = 0;
            // Property count
            int count = 0;
            z0ZzZzsoj.z0plj item = null;

            data = new z0ZzZzcnj();
            data.z0qdk = true;
            data.z0ddk = 201;

            data.z0tdk = -1;
            data.z0udk = true;

            data.z0adk = false;

            data.z0sdk = 112;

            // If the buffer cannot be parsed, false is returned before any field is changed.
            success = data.z0jdk( buffer , 0 ) > 0;
            if( success == false )
            {
                return false;
            }
            data.z0hdk( 0 );
            id = ( int )data.z0gdk();
            // Only layout ID 1 is accepted; any other ID returns false with the fields untouched.
            if( id != 1 )
            {
                return false;
            }
            ProviderType = data.z0jdk();
            HighRisk = ( bool )data.z0fdk();
            count = data.z0gdk();
            // When the stored count is zero, Properties is not replaced, so any entries it already
            // held remain.
            if( count > 0 )
            {
                Properties = new z0ZzZzsoj.z0olj();
                for( int iCount = 0 ; iCount < count ; ++iCount )
                {
                    item = new z0ZzZzsoj.z0plj();
                    // Key is read before value, matching the order Save writes them.
                    item.z0kdk = data.z0jdk();
                    item.z0ldk = data.z0jdk();
                    Properties.Add( item );
                }
            }
            return true;
        }
    };
}
#pragma warning restore 1591
