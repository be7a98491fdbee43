/*
 * Converts DateTime values to and from text. StringToDateTime reads the fixed 14-digit pattern
 * that DateTimeToFixedString writes, which drops fractions of a second. DateTimeToString uses the
 * pattern held in z0ZzZzglf.z0bak instead.
 */
using System;

namespace zzz
{
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
    public static class MySerializer
    {
        public static string DateTimeToString( DateTime value )
        {
            return value.ToString( z0ZzZzglf.z0bak );
        }
        public static DateTime StringToDateTime( string value )
        {
            // Empty text throws ArgumentNullException just like null; text that does not fit the
            // pattern throws FormatException from ParseExact.
            if( value == null || value.Length == 0 )
                throw new ArgumentNullException( "value" );
            return DateTime.ParseExact( value , "yyyyMMddHHmmss" , null );
        }
        public static string DateTimeToFixedString( DateTime value )
        {
            return value.ToString( "yyyyMMddHHmmss" );
        }
    }
}
