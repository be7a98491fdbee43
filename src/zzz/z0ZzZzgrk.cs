/*
 * Immutable record that pairs a name and a System.Type with the z0ZzZzark entry that owns it.
 */
using System;
using System.ComponentModel;

namespace zzz
{
    [EditorBrowsable( EditorBrowsableState.Never ) ]
	[System.Runtime.InteropServices.ComVisible ( false ) ]
    public class z0ZzZzgrk
    {
        readonly private System.Type _type ; 

        public System.Type z0zfk()
        {
            return this._type;
        }

        readonly private z0ZzZzark _owner ;

        public z0ZzZzark z0ldk()
        {
            return _owner;
        }
        private readonly string _name ;

        public string z0kdk()
        {
            return _name;
        }

        /// <summary>
        /// No argument is checked, so a null name, type or owner is stored as given and only read
        /// afterwards.
        /// </summary>
        public z0ZzZzgrk( 
            string name , 
            System.Type type 
            , z0ZzZzark owner  )
        {
            this._name = name;
            this._type = type;
            this._owner = owner ; 
        }
    }
}
