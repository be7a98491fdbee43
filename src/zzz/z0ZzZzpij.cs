/*
 * Declares a parameterless attribute class that can be placed at most once on a method and carries
 * no data.
 */
using System ;
using System.Runtime.InteropServices ;
using System.ComponentModel;

namespace zzz
{
    [ComVisible( false )]
    [System.AttributeUsage( System.AttributeTargets.Method , AllowMultiple = false )]
    [EditorBrowsable( EditorBrowsableState.Never )]
    public class z0ZzZzpij : Attribute
    {
        public z0ZzZzpij()
			: base()
		{
		}
    }
}
