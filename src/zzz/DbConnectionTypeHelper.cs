/*
 * Classifies an IDbConnection as SQL Server, Oracle, Access, DB2, MySQL or plain ODBC, then maps
 * that kind to a ParameterStyle; it also maps CLR types to DbType. Each Is... check compares the
 * connection's runtime type name with a stored name. For OleDb connections it also reads a
 * provider string, and for Odbc connections a driver string, both through z0ZzZzibj.z0zfk.
 * GetServerType runs the checks in a fixed order and the first match wins, so reordering them
 * changes results when a provider string satisfies more than one check.
 */
namespace zzz {
	using System;
	using System.Data;
	using System.Data.OleDb;
	using RenraNia.Data;

	[System.Runtime.InteropServices.ComVisible( false )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public static class DbConnectionTypeHelper
	{
		/// <summary>
		/// These names are compared by exact equality with GetType().FullName, so a subclass or a
		/// same-named type in another namespace does not match.
		/// </summary>
		private static readonly string OdbcConnectionTypeName = z0ZzZzaxg.z0wdk;
		private static readonly string OracleConnectionTypeName = z0ZzZzazg.z0fsk;
		private static readonly string OleDbConnectionTypeName = z0ZzZzuhf.z0zdk;
		private static readonly string SqlConnectionTypeName = z0ZzZzsgf.z0mdk;
		/// <summary>
		/// 返回数据库连接的提供程序名称
		/// </summary>
		/// <param name="conn"></param>
		/// <returns></returns>
		private static string GetProviderName( IDbConnection conn )
		{
			// The as-cast turns any non-string result into null, so callers must handle null.
			return z0ZzZzibj.z0zfk( conn , z0ZzZzbgf.z0qak_jiejie20250110151206 , false ) as string;
		}
		public static bool IsAccessConnection( IDbConnection p0 )
		{
			// A null connection is never Access.
			if ( p0 == null )
				return false;
			if ( p0.GetType( ).FullName == OleDbConnectionTypeName )
			{
				string tempname = GetProviderName( p0 );
                if (tempname != null)
                {
                    // ToUpper uses the current culture before an exact, case-sensitive Equals.
                    return tempname.ToUpper().Equals(z0ZzZzuhf.z0zak);
                }
                else
                {
                    return false;
                }
			}
			// For a non-Odbc connection GetOdbcDriverName returns null, so this test fails and the
			// method returns false.
			string fullclassname = GetOdbcDriverName( p0 );
            if (fullclassname != null && fullclassname.ToUpper() == z0ZzZzgjf.z0osk_jiejie20250110151206)
            {
				return true;
			}
			return false;
		}

	    /// <summary>
	    /// A null connection yields Invalidate, which the switch overload maps to Anonymous through
	    /// its default branch.
	    /// </summary>
	    public static ParameterStyle GetParameterStyle( IDbConnection p0 )
		{
			return GetParameterStyle( GetServerType( p0 ) );
		}
		private static string GetOdbcDriverName( IDbConnection p0 )
		{
			// p0 is dereferenced without a null check; every public caller rejects null before
			// reaching here.
			if ( p0.GetType( ).FullName == OdbcConnectionTypeName )
			{
				string dbtypename = z0ZzZzibj.z0zfk( p0 , z0ZzZzrff.z0gqk , false ) as string;
				return dbtypename;
			}
			return null;
		}
		public static bool IsSqlServerConnection( IDbConnection p0 )
		{
			bool flag;
			if ( p0 == null )
				flag = false;
			else if ( p0.GetType( ).FullName == SqlConnectionTypeName )
			{
				flag = true;
			}
			else
			{
				if ( p0.GetType( ).FullName == OleDbConnectionTypeName )
				{	
					string name = GetProviderName( p0 );
					// StartsWith without a comparison argument is case-sensitive and
					// culture-sensitive.
					if ( name != null && name.StartsWith( z0ZzZzdff.z0rdk ) )
						flag = true;
					else
						flag = false;
				}
				else
				{
					string fullclassname = GetOdbcDriverName( p0 );
					if ( fullclassname != null && fullclassname.ToUpper( ) == z0ZzZzhdf.z0qdk )
						flag = true;
					else
						flag = false;
				}
			}
			return flag;
		}
		public static bool IsDB2Connection( IDbConnection p0 )
		{
			if ( p0 == null )
				return false;
			// Matches on the short type Name, so a DB2 connection type from any namespace is
			// accepted.
			if ( p0.GetType( ).Name == z0ZzZziff.z0rdk )
				return true;
			if ( p0.GetType( ).FullName == OleDbConnectionTypeName )
			{
				string name = GetProviderName( p0 );
				// Case-insensitive whole-string match; on a mismatch control falls to the Odbc
				// check, which returns null for OleDb.
				if ( string.Compare( name , z0ZzZzgff.z0odk , true ) == 0 )
					return true;
			}
			string className = GetOdbcDriverName( p0 );
			// A case-insensitive substring match anywhere in the driver name, not a prefix match.
			if ( className != null && ( className.IndexOf( z0ZzZziff.z0gdk , StringComparison.CurrentCultureIgnoreCase ) >= 0 ) )
				return true;
			return false;
		}

		// p0 是否为Oracle的数据库连接
		public static bool IsOracleConnection( IDbConnection p0 )
		{
			if ( p0 == null )
				return false;

			if ( p0.GetType( ).FullName == OracleConnectionTypeName )
			{
				return true;
			}
			if ( p0.GetType( ).FullName == OleDbConnectionTypeName )
			{
				string name = GetProviderName( p0 );
				// This prefix is the same constant the SQL Server check uses, so through
				// GetServerType such a provider is classified as MSSQLServer before this check
				// runs.
				if ( name != null
					&& name.StartsWith( z0ZzZzdff.z0rdk ) )
					return true;
				if ( name != null
					&& name.StartsWith( z0ZzZzaff.z0vsk , StringComparison.CurrentCultureIgnoreCase ) )
					return true;
				if ( name != null
					&& name.StartsWith( z0ZzZzlzg.z0xdk , StringComparison.CurrentCultureIgnoreCase ) )
					return true;
				return false;
			}

			string fullclassname = GetOdbcDriverName( p0 );
			if ( fullclassname != null
				&& fullclassname.StartsWith( z0ZzZzpgf.z0zdk_jiejie20250110151206 , StringComparison.CurrentCultureIgnoreCase ) )
			{
				return true;
			}
			return false;
		}

	    // p0 为MySQL连接
		public static bool IsMySqlConnection( IDbConnection p0 )
		{
			if ( p0 == null )
				return false;
			bool flag;
			// Case-insensitive comparison of the short type name.
			if ( string.Compare( p0.GetType( ).Name , z0ZzZzzkf.z0ssk , true ) == 0 )
			{
				flag = true;
				return flag;
			}
			if ( p0.GetType( ).FullName == OleDbConnectionTypeName )
			{
				string name = GetProviderName( p0 );
				if ( string.Compare( name , z0ZzZzfff.z0ydk , true ) == 0 )
					flag = true;
				else
					flag = false;
			}
			else
			{
				string fullclassname = GetOdbcDriverName( p0 );
				if ( fullclassname != null && ( fullclassname.IndexOf( z0ZzZzmlf.z0bak , StringComparison.CurrentCultureIgnoreCase ) >= 0 ) )
					flag = true;
				else
					flag = false;
			}
			return flag;
		}
		/// <summary>
		/// Access and MSSQLServer share SQLServerStyle, and DB2 and Oracle share OracleStyle; ODBC,
		/// Invalidate and any other value give Anonymous.
		/// </summary>
		public static ParameterStyle GetParameterStyle( DCDataBaseServerType type )
		{
			switch ( type )
			{
				case DCDataBaseServerType.Access:
					return ParameterStyle.SQLServerStyle;
				case DCDataBaseServerType.ODBC:
					return ParameterStyle.Anonymous;
				case DCDataBaseServerType.DB2:
					return ParameterStyle.OracleStyle;
				case DCDataBaseServerType.MySQL:
					return ParameterStyle.MySQL;
				case DCDataBaseServerType.MSSQLServer:
					return ParameterStyle.SQLServerStyle;
				case DCDataBaseServerType.Oracle:
					return ParameterStyle.OracleStyle;
				default:
					return ParameterStyle.Anonymous;
			}
		}

	    public static DCDataBaseServerType GetServerType( IDbConnection p0 )
		{
			if ( p0 == null )
				return DCDataBaseServerType.Invalidate;
			// Order matters: SQL Server is tested first, then Oracle, Access, DB2 and MySQL.
			if ( IsSqlServerConnection( p0 ) )
			{
				return DCDataBaseServerType.MSSQLServer;
			}
			if ( IsOracleConnection( p0 ) )
			{
				return DCDataBaseServerType.Oracle;
			}
			if ( IsAccessConnection( p0 ) )
			{
				return DCDataBaseServerType.Access;
			}
			if ( IsDB2Connection( p0 ) )
			{
				return DCDataBaseServerType.DB2;
			}
			if ( IsMySqlConnection( p0 ) )
			{
				return DCDataBaseServerType.MySQL;
			}
			// An Odbc connection that matched none of the driver checks falls back to generic
			// ODBC.
			if ( p0.GetType( ).FullName == OdbcConnectionTypeName )
				return DCDataBaseServerType.ODBC;

			return DCDataBaseServerType.Invalidate;
		}

		/// <summary>
		/// Matching uses exact type equality, so Nullable types do not match. For example,
		/// typeof(int?) reaches the final return and gives String.
		/// </summary>
		public static DbType GetDbType( Type p0 )
		{
			if ( p0 == typeof( Int64 ) )
				return DbType.Int64;
			if ( p0 == typeof( UInt64 ) )
				return DbType.UInt64;
			if ( p0 == typeof( bool ) ) return DbType.Boolean;
			if ( p0 == typeof( byte ) )
				return DbType.Byte;
			if ( p0 == typeof( sbyte ) )
				return DbType.SByte;

			if ( p0 == typeof( DateTime ) )
				return DbType.DateTime;
			if ( p0 == typeof( short ) )
				return DbType.Int16;

			// This check comes before IsEnum, the first member access on p0; the earlier ==
			// comparisons are harmless with null.
			if ( p0 == null ) return DbType.String;
			if ( p0 == typeof( string ) ) return DbType.String;
			// Every enum maps to Int32, whatever its underlying type.
			if ( p0.IsEnum )
				return DbType.Int32;
			if ( p0 == typeof( ushort ) )
				return DbType.UInt16;

			if ( p0 == typeof( float ) )
				return DbType.Single;
			if ( p0 == typeof( double ) )
				return DbType.Double;
			if ( p0 == typeof( decimal ) )
				return DbType.Decimal;

			if ( p0 == typeof( uint ) )
				return DbType.UInt32;
			if ( p0 == typeof( int ) )
				return DbType.Int32;
			if ( p0 == typeof( byte[] ) ) 
				return DbType.Binary;
			// Any unlisted type, such as Guid or TimeSpan, falls back to String.
			return DbType.String;
		}
	}
}
