/*
 * Reads named settings as text through z0ZzZzqoj.z0zfk and converts them to bool, float or int. A
 * null, empty or unparsable value falls back to the caller's default. SettingFlag is computed once
 * from one such setting.
 */
using System;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace zzz {
[EditorBrowsable(EditorBrowsableState.Never)]
[ComVisible(false)]
public static class AppConfigSettings {

		/// <summary>
		/// After trimming, "1" and "true" match exactly. Any other text goes to bool.TryParse,
		/// which ignores case, so " FALSE " gives false while "yes" or "0" gives defaultValue.
		/// </summary>
		private static bool GetBoolean( string name, bool defaultValue = false ) {
			string text1 = GetString( name );
			if ( text1 == null || text1.Length <= 0 )
			{
				return defaultValue;
			}
			text1 = text1.Trim();
			if ( text1 == "1" || text1 == "true" )
			{
				return true;
			}
			bool result = defaultValue;
			if ( bool.TryParse( text1, out result ) )
			{
				return result;
			}
			return defaultValue;
		}

		/// <summary>
		/// The text is not trimmed and is parsed with the current culture's number format, so the
		/// same setting can parse differently on machines with different decimal separators.
		/// </summary>
		private static float GetSingle( string name, float defaultValue = 0f ) {
			string text1 = GetString( name );
			if ( text1 != null && text1.Length > 0 )
			{
				float result = 0f;
				if ( float.TryParse( text1, out result ) )
				{
					return result;
				}
			}
			return defaultValue;
		}

		/// <summary>
		/// This is evaluated once by the static initializer, so later changes to the setting are
		/// not seen.
		/// </summary>
		public readonly static bool SettingFlag = GetBoolean( z0ZzZzakf.z0zdk, false );

		/// <summary>
		/// Out-of-range text such as "3000000000" fails int.TryParse and yields defaultValue.
		/// </summary>
		private static int GetInt32( string name, int defaultValue = 0 ) {
			string text1 = GetString( name );
			if ( text1 != null && text1.Length > 0 )
			{
				int result = 0;
				if ( int.TryParse( text1, out result ) )
				{
					return result;
				}
			}
			return defaultValue;
		}

		private static string GetString( string name ) {
			return z0ZzZzqoj.z0zfk( name );
		}
	}
}
