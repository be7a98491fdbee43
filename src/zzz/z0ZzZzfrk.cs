/*
 * Builds and prints a catalogue of z0ZzZzark entries, one for each distinct type reachable from a
 * list of root types. z0zfk() creates a new entry list and resolves each root through z0ldk(type,
 * path). That method drops null and excluded types, returns the existing entry for a type already
 * seen, or creates a new one through AddClass. When the base-type flag is set, AddClass recurses
 * into BaseType, so a single root can add its whole inheritance chain. The static z0ldk() loads
 * the roots from z0ZzZzwsj.z0zfk() and builds in one step, and the console method then writes
 * every entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using RenraNia.Common;

namespace zzz
{
    [EditorBrowsable( EditorBrowsableState.Never ) ]
	[System.Runtime.InteropServices.ComVisible ( false ) ]
    public class z0ZzZzfrk
    {
        public z0ZzZzfrk(  )
        {
        }
        /// <summary>
        /// AddClass reads this flag as each entry is created, so it must be set before z0zfk() runs
        /// to affect that build; when true, each entry's base type is resolved too.
        /// </summary>
        private bool _resolveBaseTypes = false;

        public bool z0hdk()
        {
            return this._resolveBaseTypes;
        }

        public void z0zfk( bool value )
        {
            this._resolveBaseTypes = value;
        }

        /// <summary>
        /// The list reference is fixed, but callers add roots to it through z0jdk() before
        /// building, and each root is resolved with a null path.
        /// </summary>
        readonly private System.Collections.Generic.List<System.Type> _rootTypes
            = new System.Collections.Generic.List<System.Type>(  );

        public System.Collections.Generic.List<System.Type> z0jdk()
        {
            return this._rootTypes;
        }

        /// <summary>
        /// The list is null until z0zfk() runs, so z0gdk() returns null before the first build and
        /// the foreach in z0ldk(type, path) needs the list to exist.
        /// </summary>
        private System.Collections.Generic.List<z0ZzZzark> _classes = null;

		public System.Collections.Generic.List<z0ZzZzark> z0gdk()
		{
			return _classes ; 
		}

        /// <summary>
        /// Decides which types get no entry: primitives, five specific types looked up through
        /// z0ZzZzsxg.z0zfk, and any abstract or COM type. For example, an abstract base class
        /// reached through BaseType returns true, so the chain stops there.
        /// </summary>
        internal bool z0zfk( System.Type type )
        {
            if( type.IsPrimitive )
            {
                return true;
            }
            if( type == z0ZzZzsxg.z0zfk( z0ZzZzmvg.z0jdk )
                || type == z0ZzZzsxg.z0zfk( z0ZzZzmvg.z0xrj )
                || type == z0ZzZzsxg.z0zfk( z0ZzZzmvg.z0clh )
                || type == z0ZzZzsxg.z0zfk( z0ZzZzmvg.z0ilh )
                || type == z0ZzZzsxg.z0zfk( z0ZzZzmvg.z0olh ) )
            {
                return true; 
            }
            if( type.IsAbstract 
                || type.IsCOMObject )
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Steps run in order: the entry is appended, it receives this catalogue through
        /// z0zfk(this), and then, with the flag set, it receives the resolved base type. That base
        /// is null when the base is missing or excluded.
        /// </summary>
        private z0ZzZzark AddClass(
            System.Type type ,
            string path )
        {
            z0ZzZzark info 
                = new z0ZzZzark( type , path );
            _classes.Add( info );
            info.z0zfk( this );
            if( this._resolveBaseTypes )
            {
                info.z0zfk( 
                    this.z0ldk(
                        type.BaseType ,
                        path ) );
            }
			return info ; 
        }

        /// <summary>
        /// The lookup scans the list and compares each entry's z0kdk() with the type, so its cost
        /// grows with the list. A type already present returns its existing entry, and the path
        /// passed in is ignored.
        /// </summary>
        internal z0ZzZzark z0ldk(
            System.Type type ,
            string path )
        {
            if( type == null )
            {
                return null;
            }
            if( z0zfk( type ) )
            {
                return null;
            }
            foreach( z0ZzZzark info in _classes )
            {
                if( info.z0kdk() == type  )
                {
                    return info;
                }
            }
            return this.AddClass( type , path );
        }

        /// <summary>
        /// Factory that loads the roots and builds at once, so the returned object's entry list is
        /// ready to read.
        /// </summary>
        public static z0ZzZzfrk z0ldk(  )
        {
			z0ZzZzfrk result 
                = new z0ZzZzfrk(  );
			result.z0jdk().AddRange( z0ZzZzwsj.z0zfk(  ) );
			result.z0zfk(  );
			return result;
        }

        public void z0zfk(  )
        {
            // A new list is created on every call, so a second call rebuilds from scratch and does
            // not add to earlier entries.
            _classes = new System.Collections.Generic.List< z0ZzZzark >();
            foreach( System.Type type in this._rootTypes )
            {
                this.z0ldk( type , null );
            }
            // The sort uses the default comparer of z0ZzZzark and runs only after all roots and
            // their base types are in, so entries added during recursion are ordered too.
            _classes.Sort();
        }

        /// <summary>
        /// Writes a header with the entry count, then a summary line for each entry. When z0adk()
        /// is true the summary shows the item count; when z0zfk() is set it shows a type name;
        /// otherwise it shows the item count if non-zero and the FullName of the entry from
        /// z0jdk().
        /// </summary>
        public void z0kdk_jiejie20250110151206()
        {
            System.Console.WriteLine( z0ZzZzcjf.z0qdk + this._classes.Count.ToString() + z0ZzZzgkf.z0mdk );
            foreach( z0ZzZzark info in _classes )
            {
                string text = info.z0ddk() + z0ZzZzvgf.z0jak + info.z0kdk().FullName + z0ZzZzpjf.z0cak;
                if( info.z0adk() )
                {
                    text = text + z0ZzZzxxg.z0sak + info.z0sdk().Count.ToString() + z0ZzZzpjf.z0msk;
                }
                else if( info.z0zfk() != null )
                {
                    text = text + z0ZzZzqzg.z0isk + info.z0kdk().Name + z0ZzZzpjf.z0cak;
                }
                else
                {
                    bool hasItems = info.z0sdk() != null && info.z0sdk().Count > 0;
                    if( hasItems )
                    {
                        text = text + z0ZzZzmxg.z0lak + info.z0sdk().Count.ToString() + z0ZzZzogf.z0lak;
                    }
                    if( info.z0jdk() != null )
                    {
                        text = text + z0ZzZzekf.z0sak + info.z0jdk().z0kdk().FullName;
                    }
                }
                if( info.z0qdk() != null )
                {
                    text = text + z0ZzZzwlf.z0ddk + info.z0qdk();
                }
                // The colour is set before every summary because the detail lines below switch it
                // to white.
                System.Console.ForegroundColor = System.ConsoleColor.Yellow;
                System.Console.WriteLine( text );

                // For an entry with z0zfk() set, a linked entry from z0ldk() is shown by its
                // z0ddk() and FullName; without a linked entry, the raw type is shown in its C#
                // spelling.
                if( info.z0zfk() != null )
                {
                    if( info.z0ldk() != null )
                    {
                        System.Console.WriteLine( 
                            z0ZzZzxjf.z0tdk
                            + info.z0ldk().z0ddk()
                            + z0ZzZzvgf.z0jak
                            + info.z0ldk().z0kdk().FullName + z0ZzZzpjf.z0cak );
                    }
                    else
                    {
                        System.Console.WriteLine( 
                            z0ZzZzxjf.z0tdk
                            + RenraNia.Design.DesignUtils.GetCSharpTypeName( info.z0zfk() ) );
                    }
                }

                if( info.z0sdk() != null && info.z0sdk().Count > 0 )
                {
                    System.Console.ForegroundColor = System.ConsoleColor.White;
                    // With z0adk() true, each item prints as a name and value pair. Otherwise each
                    // item prints its z0zfk() text, then its z0adk() only when the two differ, the
                    // C# name of its property type, an optional value part, and one line for each
                    // attribute.
                    if( info.z0adk() )
                    {
                        foreach( z0ZzZzdrk item in info.z0sdk() )
                        {
                            System.Console.WriteLine( z0ZzZzbff.z0ksk + item.z0adk() + z0ZzZzmff.z0osk + item.z0jdk()?.ToString() );
                        }
                    }
                    else
                    {
                        foreach( z0ZzZzdrk item in info.z0sdk() )
                        {
                            string line = item.z0zfk();
                            if (line != item.z0adk())
                            {
                                line = line + z0ZzZzvgf.z0jak + item.z0adk() + z0ZzZzpjf.z0cak;
                            }
                            line = line + z0ZzZzzjf.z0tsk + RenraNia.Design.DesignUtils.GetCSharpTypeName( item.z0fdk().PropertyType );
                            if (item.z0ddk())
                            {
                                // A null value with z0ddk() set still prints a fixed marker, so it
                                // shows apart from an item whose flag is off.
                                if (item.z0jdk() == null)
                                {
                                    line += z0ZzZzkhf.z0dsk;
                                }
                                else
                                {
                                    line = line + z0ZzZznlf.z0hak + item.z0jdk()?.ToString();
                                }
                            }
                            System.Console.WriteLine( z0ZzZzbff.z0ksk + line );
                            if (item.z0gdk() != null && item.z0gdk().Count > 0)
                            {
                                foreach ( z0ZzZzgrk attribute in item.z0gdk() )
                                {
                                    System.Console.WriteLine( z0ZzZzbff.z0ksk + attribute.z0kdk() + z0ZzZzjzg.z0usk + attribute.z0zfk().FullName );
                                }
                            }
                        }
                    }
                }
            }  
        }
    }
}
