/*
 * Named z0ZzZzlrk node holding a plain text value: z0olk and z0zfk(string) both write the same
 * field, and z0ilk and z0zfk() both read it back.
 */
using System;


namespace zzz
{
	[Serializable()]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[System.Runtime.InteropServices.ComVisible ( false ) ]
	public class z0ZzZzjrk : z0ZzZzlrk
	{
        /// <summary>
        /// <para>default constructor.</para>
        /// </summary>
        public z0ZzZzjrk()
        { 
        }
		private string _text = null ;
		/// <summary>
		/// Both fields start null, so a new node reports a null name and null text until its
		/// setters run.
		/// </summary>
		private string _name = null ; 

        public override void z0olk( string text )
		{
			_text = text ;
		}

		public override string z0ylk()
		{
            return _name ; 
		}

        public override void z0mlk( string name )
		{
			this._name = name ; 
		}

		public void z0zfk( string text )
		{
			this._text = text ; 
		}

        public string z0zfk()
		{
			return this._text ; 
		}

		public override string z0ilk()
		{
			return this._text ; 
		}

	}
}
