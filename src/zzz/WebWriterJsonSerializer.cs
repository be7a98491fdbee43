/*
 * Reads document-information properties from a token reader into a DocumentInfo, reads an optional
 * UserHistoryInfo, and writes list items, page options and merge-file arguments as text through
 * z0ZzZzvij writers. The reading code compares each property name against constants in z0ZzZzaek
 * and converts the value that follows with System.Convert. Nested objects are handed to other
 * z0zfk overloads of this partial class that share the same reader. The writing methods either
 * build a fresh writer and return its text, or write members between z0lw and z0kw calls on a
 * writer the caller supplies.
 */
using System;
using System.ComponentModel;

namespace zzz
{
	public partial class WebWriterJsonSerializer
	{

		/// <summary>
		/// Fills docInfo in place from the reader's current object. Names that match no branch are
		/// skipped, and the loop stops at the first EndElement or when z0cfk returns false.
		/// </summary>
		public static void z0zfk( z0ZzZzhsk reader , RenraNia.Writer.Dom.DocumentInfo docInfo )
		{
			if( reader == null )
				throw new ArgumentNullException( "xmlReader" ) ;
			if( docInfo == null )
				throw new ArgumentNullException( "docInfo" ) ;
			// Returning here leaves docInfo unchanged, so the caller must position the reader on
			// the object's StartElement before calling.
			if( reader.z0idk() != z0ZzZzfsk.StartElement )
				return;
			while ( reader.z0cfk() )
			{
				if ( reader.z0idk() == z0ZzZzfsk.EndElement )
					break;
				// Only PropertyName tokens start a member; any other token between members is
				// passed over.
				if ( reader.z0idk() != z0ZzZzfsk.PropertyName )
					continue;
				System.String name = z0ZzZzaek.z0zfk( (string)reader.z0cdk() );
				// The advance runs before the null test, so even an unrecognised name moves the
				// reader on to its value, and each branch below reads that value with z0cdk.
				if ( reader.z0cfk() == false || name == null )
					continue;
				if ( name == z0ZzZzaek.z0bik)
				{
					// Convert.ToInt32 gives 0 for a null value, rounds a double half to even (2.5
					// becomes 2) and throws FormatException for non-numeric text, so one bad value
					// aborts the whole read instead of skipping a member.
					docInfo.z0zfk( System.Convert.ToInt32( reader.z0cdk() ) );
				}
				else if ( name == z0ZzZzaek.z0vwk )
				{
					// The float argument selects a different z0zfk overload on docInfo than the
					// int one above.
					docInfo.z0zfk( System.Convert.ToSingle( reader.z0cdk() ) );
				}
				else if ( name == z0ZzZzaek.z0zbk )
				{
					docInfo.z0ldk_jiejie20250110151206( System.Convert.ToString( reader.z0cdk() ) );
				}
				else if ( name == z0ZzZzaek.z0dpk )
				{
					// Convert.ToBoolean turns null into false, accepts "true"/"False" in any case,
					// and throws on other text.
					docInfo.UseLanguage2 = System.Convert.ToBoolean( reader.z0cdk() );
				}
				else if ( name == z0ZzZzaek.z0yik )
				{
					docInfo.Readonly = System.Convert.ToBoolean( reader.z0cdk() );
				}
				else if ( name == z0ZzZzaek.z0zek )
				{
					docInfo.Printable = System.Convert.ToBoolean( reader.z0cdk() );
				}
				else if ( name == z0ZzZzaek.z0ztk )
				{
					// The text goes through the z0zfk overload that takes the enum type and
					// Inherit as its third argument, and the result is cast back to
					// DCBooleanValue.
					docInfo.ShowHeaderBottomLine = (RenraNia.Writer.DCBooleanValue)z0zfk( System.Convert.ToString( reader.z0cdk() ), typeof( RenraNia.Writer.DCBooleanValue ), RenraNia.Writer.DCBooleanValue.Inherit );
				}
				else if ( name == z0ZzZzaek.z0pck_jiejie20250110151206 )
				{
					docInfo.DocumentEditState = System.Convert.ToInt32( reader.z0cdk() );
				}
				else if ( name == z0ZzZzaek.z0wok_jiejie20250110151206 )
				{
					docInfo.DocumentProcessState = System.Convert.ToInt32( reader.z0cdk() );
				}
				else if ( name == z0ZzZzaek.z0suk )
				{
					docInfo.KBEntryRangeMask = System.Convert.ToInt32( reader.z0cdk() );
				}
				else if ( name == z0ZzZzaek.z0jek )
				{
					// Convert.ToString turns a null value into an empty string, so these string
					// properties receive "" rather than null.
					docInfo.DocumentType = System.Convert.ToString( reader.z0cdk() );
				}
				else if ( name == z0ZzZzaek.z0pak )
				{
					docInfo.DocumentFormat = System.Convert.ToString( reader.z0cdk() );
				}
				else if ( name == z0ZzZzaek.z0nbk )
				{
					docInfo.LicenseText = System.Convert.ToString( reader.z0cdk() );
				}
				else if ( name == z0ZzZzaek.z0jyk )
				{
					docInfo.IsTemplate = System.Convert.ToBoolean( reader.z0cdk() );
				}
				else if ( name == z0ZzZzaek.z0pxk )
				{
					// The nested settings are read only when the value is an object start;
					// otherwise SubDocumentSettings keeps its earlier value.
					if ( reader.z0idk() == z0ZzZzfsk.StartElement )
					{
						RenraNia.Writer.Dom.SubDocumentSettings subdocInfo = new RenraNia.Writer.Dom.SubDocumentSettings() ;
						WebWriterJsonSerializer.z0zfk( reader , subdocInfo ) ;
						// Assigned only after the nested read returns, so an exception inside it
						// leaves the old settings in place.
						docInfo.SubDocumentSettings = subdocInfo ;
					}
				}
				else if ( name == z0ZzZzaek.z0yrk )
				{
					docInfo.DepartmentID = System.Convert.ToString( reader.z0cdk() ) ;
				}
				else if ( name == z0ZzZzaek.z0vmk )
				{
					docInfo.DepartmentName = System.Convert.ToString( reader.z0cdk() ) ;
				}
				else if ( name == z0ZzZzaek.z0xvk )
				{
					docInfo.MRID = System.Convert.ToString( reader.z0cdk() ) ;
				}
				else if ( name == z0ZzZzaek.z0sxk )
				{
					docInfo.Author = System.Convert.ToString( reader.z0cdk() ) ;
				}
				else if ( name == z0ZzZzaek.z0uqk )
				{
					docInfo.AuthorName = System.Convert.ToString( reader.z0cdk() ) ;
				}
				else if ( name == z0ZzZzaek.z0uwk )
				{
					docInfo.AuthorPermissionLevel = System.Convert.ToInt32(reader.z0cdk());
				}
				else if ( name == z0ZzZzaek.z0bxk )
				{
					// Convert.ToDateTime parses text with the current culture and turns null into
					// DateTime.MinValue.
					docInfo.z0ldk_jiejie20250110151206( System.Convert.ToDateTime( reader.z0cdk() ) );
				}
				else if ( name == z0ZzZzaek.z0ebk )
				{
					docInfo.z0zfk(System.Convert.ToDateTime(reader.z0cdk()));
				}
				else if ( name == z0ZzZzaek.z0mnk )
				{
					docInfo.LastPrintTime = System.Convert.ToDateTime( reader.z0cdk() ) ;
				}
				else if ( name == z0ZzZzaek.z0zdk )
				{
					docInfo.TimeoutHours = System.Convert.ToInt32( reader.z0cdk() ) ;
				}
				else if ( name == z0ZzZzaek.z0iok )
				{
					docInfo.Version = System.Convert.ToString( reader.z0cdk() ) ;
				}
				else if ( name == z0ZzZzaek.z0fek )
				{
					docInfo.z0zfk( System.Convert.ToString( reader.z0cdk() ) );
				}
				else if ( name == z0ZzZzaek.z0aek )
				{
					docInfo.NumOfPage = System.Convert.ToInt32( reader.z0cdk() );
				}
				else if ( name == z0ZzZzaek.z0wek )
				{
					docInfo.StartPositionInPringJob = System.Convert.ToInt32( reader.z0cdk() );
				}
				else if ( name == z0ZzZzaek.z0psk )
				{
					docInfo.HeightInPrintJob = System.Convert.ToInt32( reader.z0cdk() ) ;
				}
				else if ( name == z0ZzZzaek.z0ktk )
				{
					docInfo.Comment = System.Convert.ToString( reader.z0cdk() );
				}
				else if ( name == z0ZzZzaek.z0pyk )
				{
					docInfo.Operator = System.Convert.ToString( reader.z0cdk() ) ;
				}
				else if ( name == z0ZzZzaek.z0dak )
				{
					docInfo.ID = System.Convert.ToString( reader.z0cdk() ) ;
				}
			}
		}

		/// <summary>
		/// Advances the reader once and, if it then sits on StartElement, reads a new
		/// UserHistoryInfo through the two-argument overload; any other outcome returns null, so
		/// callers leave the reader just before the object.
		/// </summary>
		public static RenraNia.Writer.Security.UserHistoryInfo z0zfk( z0ZzZzhsk reader )
		{
			RenraNia.Writer.Security.UserHistoryInfo item = null;
			if ( reader == null)
				throw new ArgumentNullException( "xmlReader" ) ;
			// When z0cfk returns false the token kind is not checked.
			if ( reader.z0cfk() && reader.z0idk() == z0ZzZzfsk.StartElement )
			{
				item = new RenraNia.Writer.Security.UserHistoryInfo() ;
				WebWriterJsonSerializer.z0zfk( reader , item ) ;
			}
			else
				item = null;
			return item ;
		}

		/// <summary>
		/// 将数据源集合序列化为字符串文本
		/// </summary>
		public static string z0zfk( RenraNia.Writer.Data.ListItemCollection items , bool exceptNoExchangeProperties = true , bool writeNullMember = true )
		{
			// A null collection yields null, not empty text.
			if ( items == null)
				return null;
			z0ZzZzvij writer = new z0ZzZzvij();
			// Set before anything is written, so the flag governs the whole serialization.
			writer.z0qdk = exceptNoExchangeProperties;
			WebWriterJsonSerializer.z0zfk( writer , items , writeNullMember );
			return writer.ToString() ;
		}

		/// <summary>
		/// 将页面生成参数类序列化为字符串文本
		/// </summary>
		public static string z0zfk( RenraNia.Writer.Controls.WebWriterControlServicePageExecuter.ServicePageOptions items , bool exceptNoExchangeProperties = true , bool writeNullMember = true )
		{
			if ( items == null)
				return null;
			z0ZzZzvij writer = new z0ZzZzvij();
			writer.z0qdk = exceptNoExchangeProperties;
			WebWriterJsonSerializer.z0zfk( writer , items , writeNullMember );
			return writer.ToString() ;
		}

		/// <summary>
		/// Writes obj as one object. Members checked for null are left out when null unless
		/// writeNullMember is true; members written without that check are written in every case.
		/// </summary>
		public static void z0zfk( z0ZzZzvij writer , MergeDocumentFileArgs obj , bool writeNullMember = true )
		{
			// obj is checked before writer, so when both are null the exception names obj.
			if ( obj == null)
				throw new ArgumentNullException( "obj" ) ;
			if ( writer == null)
				throw new ArgumentNullException( "writer" ) ;
			// Opens the object; it is closed by the z0kw call at the end.
			writer.z0lw( null );
			if ( writeNullMember || obj.ClientOptions != null )
				writer.z0ldk( z0ZzZzaek.z0duk , obj.ClientOptions );
			writer.z0zfk( z0ZzZzaek.z0lpk , obj.CommitDocumentTraceBeforeMerging );
			if ( writeNullMember || obj.z0zfk() != null )
				writer.z0ldk( z0ZzZzaek.z0nek , obj.z0zfk() );
			writer.z0zfk( z0ZzZzaek.z0jdk , obj.FileNameMode );
			if ( writeNullMember || obj.NewClientName != null )
				writer.z0ldk( z0ZzZzaek.z0hik , obj.NewClientName );
			if ( writeNullMember || obj.NewFileContent != null )
				writer.z0ldk( z0ZzZzaek.z0etk , obj.NewFileContent );
			if ( writeNullMember || obj.NewFileName != null )
				writer.z0ldk( z0ZzZzaek.z0snk , obj.NewFileName );
			// Permission levels are written as their ToString text rather than through a typed
			// overload.
			writer.z0zfk( z0ZzZzaek.z0ssk , obj.NewPermissionLevel.ToString() );
			if ( writeNullMember || obj.NewSaveTime != null )
				writer.z0ldk( z0ZzZzaek.z0kqk , obj.NewSaveTime );
			if ( writeNullMember || obj.NewUserID != null )
				writer.z0ldk( z0ZzZzaek.z0xbk_jiejie20250110151206 , obj.NewUserID );
			if ( writeNullMember || obj.NewUserName != null )
				writer.z0ldk( z0ZzZzaek.z0udk , obj.NewUserName );
			if ( writeNullMember || obj.OldClientName != null )
				writer.z0ldk( z0ZzZzaek.z0uck , obj.OldClientName );
			if ( writeNullMember || obj.OldFileContent != null )
				writer.z0ldk( z0ZzZzaek.z0mik , obj.OldFileContent );
			if ( writeNullMember || obj.OldFileName != null )
				writer.z0ldk( z0ZzZzaek.z0otk , obj.OldFileName );
			writer.z0zfk( z0ZzZzaek.z0dtk , obj.OldPermissionLevel.ToString() );
			if ( writeNullMember || obj.OldSaveTime != null )
				writer.z0ldk( z0ZzZzaek.z0qyk , obj.OldSaveTime );
			if ( writeNullMember || obj.OldUserID != null )
				writer.z0ldk( z0ZzZzaek.z0nck , obj.OldUserID );
			if ( writeNullMember || obj.OldUserName != null )
				writer.z0ldk( z0ZzZzaek.z0xik , obj.OldUserName );
			writer.z0kw();
		}

		/// <summary>
		/// Null or empty text returns the fallback p1; otherwise ColorTranslator.FromHtml parses
		/// it, so "#FF0000" gives a color with red 255, green 0 and blue 0, and unparseable text
		/// throws.
		/// </summary>
		private static System.Drawing.Color z0zfk( string p0 , System.Drawing.Color p1 )
		{
			if ( p0 == null || p0.Length == 0 )
				return p1;
			return System.Drawing.ColorTranslator.FromHtml( p0 );
		}
	}
}
