/*
 * List of z0ZzZzlrk nodes with a lookup that finds a node by name, and can also search inside
 * nested z0ZzZzzek nodes.
 */
using System;
using System.ComponentModel;
using RenraNia.Common;

namespace zzz
{
    [Serializable]
    [System.ComponentModel.EditorBrowsable( EditorBrowsableState.Never ) ]
	[System.Runtime.InteropServices.ComVisible ( false ) ]
    public class z0ZzZzkrk
        : RenraNia.Common.DCList<z0ZzZzlrk>
    {
        public z0ZzZzkrk(  )
        {
        }

        /// <summary>
        /// Scans a ToArray snapshot in order and returns the first match. With deeply set, a
        /// z0ZzZzzek that does not match and has children is searched before its next sibling, so
        /// the search is depth first. A null or empty name throws. The comparison uses the current
        /// culture, so with ignoreCase "Item" matches "ITEM".
        /// </summary>
        internal z0ZzZzlrk z0zfk( string name , bool ignoreCase , bool deeply  )
        {
            if( name == null
                || name.Length == 0 )
            {
                throw new System.ArgumentNullException( z0ZzZzklf.z0jak );
            }
            var comparison = ignoreCase ? System.StringComparison.CurrentCultureIgnoreCase : System.StringComparison.CurrentCulture;
            foreach( z0ZzZzlrk item in this.ToArray() )
            {
                if( name.Equals( item.z0ylk() , comparison ) )
                {
                    return item ;
                }
                if( deeply )
                {
                    if( item is z0ZzZzzek )
                    {
                        if( item.z0jkk() )
                        {
                            z0ZzZzlrk child = item.z0hkk().z0zfk( name , ignoreCase, deeply );
                            if( child != null )
                            {
                                return child;
                            }
                        }
                    }
                }
            }
            return null;
        }
    }
}
