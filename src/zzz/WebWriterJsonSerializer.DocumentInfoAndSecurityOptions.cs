/*
 * Three static z0zfk overloads move document settings to and from a serialized stream. The first
 * writes a DocumentInfo's fields as named values inside one writer object, and recurses into a
 * nested info. The other two fill a DocumentSecurityOptions or a DocumentEditOptions from a token
 * reader. Both readers share one loop: start on a start token, step to each property-name token,
 * map it to a z0ZzZzaek constant, step once more to the value and convert it with System.Convert,
 * and return at an EndElement.
 */
using System;
using System.Xml.Serialization;
using System.Drawing.Drawing2D;
using RenraNia.Security;
using RenraNia.Drawing;
using RenraNia.Writer;
using RenraNia.Writer.StyleKit;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Commands.TextBoxBase;
using RenraNia.Writer.Commands.Operations;
using RenraNia.Writer.Controls;
using RenraNia.Writer.DataExpression;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Editor;
using RenraNia.Writer.Interaction;
using RenraNia.Writer.Rendering.Appends;
using RenraNia.Writer.Rendering;
using RenraNia.Writer.Script;
using RenraNia.Writer.Security;
using RenraNia.Writer.Serialization;
using RenraNia.Writer.Serialization.RTF;
using RenraNia.Writer.SpecialElement;
using RenraNia.Writer.SpecialElement.OfficeMath;
using RenraNia.Writer.Dom.Undo;
using Microsoft.VisualBasic.CompilerServices;

namespace zzz
{
    public partial class WebWriterJsonSerializer
    {
		#region 从 DocumentInfo 到 XML
		/// <summary>
		/// 将文档信息写入到XML中
		/// </summary>
		/// <param name="writer">XML书写器</param>
		/// <param name="info">文档信息对象</param>
		/// <param name="fUserInfo">为True时只写入非默认值的属性，为False时写入所有属性。默认是True</param>
		public static void z0zfk(z0ZzZzvij writer , RenraNia.Writer.Dom.DocumentInfo info , bool fUserInfo = true)
		{
			// The info argument is checked before the writer, so when both are null the exception
			// names the info parameter.
			if( info == null )
				throw new ArgumentNullException( z0ZzZzzzg.z0edk );
			if( writer == null )
				throw new System.ArgumentNullException( z0ZzZzmxg.z0jak );
			// This call and writer.z0kw() at the end bracket every value. The nested info at the
			// bottom opens and closes its own pair inside them, so any new field must be written
			// before z0kw.
			writer.z0lw( null );
			// Each value has the same guard. With fUserInfo true only non-default values are
			// written; with false every value is written, including nulls. For example, a null
			// AuthorName is skipped under true but written under false.
			if( !fUserInfo || info.z0rdk() != null )
			{
				writer.z0ldk( z0ZzZzaek.z0sxk , info.z0rdk() );
			}
			if( !fUserInfo || info.AuthorName != null )
			{
				writer.z0ldk( z0ZzZzaek.z0uqk , info.AuthorName );
			}
			if( !fUserInfo || info.z0fdk_jiejie20250110151206() != 0 )
			{
				writer.z0zfk( z0ZzZzaek.z0uwk , info.z0fdk_jiejie20250110151206().ToString() );
			}
			if( !fUserInfo || info.Comment != null )
			{
				writer.z0ldk( z0ZzZzaek.z0ktk , info.Comment );
			}
			// Unlike most fields, this value and the two times below are written with no default
			// check, whatever fUserInfo is.
			writer.z0zfk( z0ZzZzaek.z0bxk , info.z0mdk() );
			if( !fUserInfo || info.DepartmentID != null )
			{
				writer.z0ldk( z0ZzZzaek.z0yrk , info.DepartmentID );
			}
			if( !fUserInfo || info.DepartmentName != null )
			{
				writer.z0ldk( z0ZzZzaek.z0vmk , info.DepartmentName );
			}
			if( !fUserInfo || info.z0tdk() != null )
			{
				writer.z0ldk( z0ZzZzaek.z0fek , info.z0tdk() );
			}
			if( !fUserInfo
				|| info.z0pdk() != 0 )
			{
				writer.z0zfk( z0ZzZzaek.z0pck_jiejie20250110151206 , info.z0pdk().ToString() );
			}
			if( !fUserInfo || info.DocumentFormat != null )
			{
				writer.z0ldk( z0ZzZzaek.z0pak , info.DocumentFormat );
			}
			if( !fUserInfo || info.z0ldk_jiejie20250110151206() != 0 )
			{
				writer.z0zfk( z0ZzZzaek.z0wok_jiejie20250110151206 , info.z0ldk_jiejie20250110151206().ToString() );
			}
			if( !fUserInfo || info.DocumentType != null )
			{
				writer.z0ldk( z0ZzZzaek.z0jek , info.DocumentType );
			}
			if( !fUserInfo
				|| info.z0odk() != 0 )
			{
				writer.z0zfk( z0ZzZzaek.z0bik , info.z0odk().ToString() );
			}
			// Here the default is 1, not 0, so under fUserInfo a value of 1 is omitted and a value
			// of 0 is written.
			if( !fUserInfo || info.z0qdk() != 1F )
			{
				writer.z0zfk( z0ZzZzaek.z0vwk , info.z0qdk().ToString() );
			}
			if( !fUserInfo || info.z0ddk() != 0 )
			{
				writer.z0zfk( z0ZzZzaek.z0psk , info.z0ddk().ToString() );
			}
			if( !fUserInfo || info.ID != null )
			{
				writer.z0ldk( z0ZzZzaek.z0dak , info.ID );
			}
			// For boolean flags like this one the default is false, so under fUserInfo only a true
			// value is written.
			if( !fUserInfo
				|| info.z0jdk() )
			{
				writer.z0zfk( z0ZzZzaek.z0jyk , info.z0jdk() );
			}
			if( !fUserInfo || info.z0adk() != 0 )
			{
				writer.z0zfk( z0ZzZzaek.z0suk , info.z0adk().ToString() );
			}
			writer.z0zfk( z0ZzZzaek.z0ebk , info.LastModifiedTime );
			writer.z0zfk( z0ZzZzaek.z0mnk , info.LastPrintTime );
			if( !fUserInfo || info.LicenseText != null )
			{
				writer.z0ldk( z0ZzZzaek.z0nbk , info.LicenseText );
			}
			if( !fUserInfo || info.z0udk() != null )
			{
				writer.z0ldk( z0ZzZzaek.z0xvk , info.z0udk() );
			}
			if( !fUserInfo || info.z0zfk() != 0 )
			{
				writer.z0zfk( z0ZzZzaek.z0aek , info.z0zfk().ToString() );
			}
			if( !fUserInfo || info.Operator != null )
			{
				writer.z0ldk( z0ZzZzaek.z0pyk , info.Operator );
			}
			// This flag has the opposite default: under fUserInfo it is written only when false,
			// and a true value is left out.
			if( !fUserInfo || !info.z0ndk() )
			{
				writer.z0zfk( z0ZzZzaek.z0zek , info.z0ndk() );
			}
			if( !fUserInfo 
				|| info.z0ydk() )
			{
				writer.z0zfk( z0ZzZzaek.z0yik , info.z0ydk() );
			}
			if( !fUserInfo || info.z0wdk() != 0 )
			{
				writer.z0zfk( z0ZzZzaek.z0wek , info.z0wdk().ToString() );
			}
			if( !fUserInfo || info.z0hdk() != 0 )
			{
				writer.z0zfk( z0ZzZzaek.z0zdk , info.z0hdk().ToString() );
			}
			if( !fUserInfo || info.z0gdk() != null )
			{
				writer.z0ldk( z0ZzZzaek.z0zbk , info.z0gdk() );
			}
			if( !fUserInfo || info.z0edk() )
			{
				writer.z0zfk( z0ZzZzaek.z0dpk , info.z0edk() );
			}
			if( !fUserInfo || info.Version != null )
			{
				writer.z0ldk( z0ZzZzaek.z0iok , info.Version );
			}
			// The default for this tri-state value is Inherit. It is the only value written with
			// an extra argument taken from z0ZzZzsxg.z0zfk, and it is cast to DCBooleanValue.
			if( !fUserInfo
				|| info.z0sdk() != RenraNia.Writer.DCBooleanValue.Inherit )
			{
				writer.z0zfk(  z0ZzZzaek.z0ztk , z0ZzZzsxg.z0zfk( z0ZzZzmvg.z0qjh ) , (DCBooleanValue)info.z0sdk() );
			}
			// A nested info is written whenever it exists, whatever fUserInfo is. It goes under
			// the name z0pxk, and the same fUserInfo is passed down so the nested values use the
			// same default filtering.
			if( info.z0kdk() != null )
			{
				writer.z0fw( z0ZzZzaek.z0pxk );
				z0zfk( writer , info.z0kdk() , fUserInfo );
				writer.z0gw();
			}
			writer.z0kw();
		}
        #endregion
        #region 从 DocumentSecurityOptions 到 XML
        /// <summary>
        /// 从XML读取器中读取文档安全配置信息
        /// </summary>
        /// <param name="reader">XML读取器</param>
        /// <param name="options">要填充的配置对象</param>
        public static void z0zfk( z0ZzZzhsk reader , DocumentSecurityOptions options )
		{
            if( reader == null )
                throw new ArgumentNullException( z0ZzZzrhf.z0dak );
            if( options == null )
                throw new ArgumentNullException( z0ZzZzzzg.z0edk );
            // If the reader is not on a start token, nothing is read or consumed and options keep
            // their current values.
            if( ((z0ZzZzcdk)reader).z0idk() != z0ZzZzfsk.z0fqk )
                return;
            // z0cfk advances one token and returns false at the end of input, which also ends the
            // method.
            while( reader.z0cfk() )
			{
                // The method returns at the first end token it meets. Nested configs below are
                // read by their own calls, which consume their own end token, so the loop resumes
                // after them.
                if( ((z0ZzZzcdk)reader).z0idk() == z0ZzZzfsk.EndElement )
                    return;
                if( ((z0ZzZzcdk)reader).z0idk() != z0ZzZzfsk.PropertyName )
                    continue;
				// name is typed object, so the comparisons below use reference equality. The
				// lookup must return the very constant instance held in z0ZzZzaek, or no branch
				// will match.
				object name = z0ZzZzaek.z0zfk( (string)reader.z0cdk() );
                // The reader is advanced before name is checked, so for an unknown name its value
                // token is still consumed and skipped.
                if( reader.z0cfk() == false || name == null )
                    continue;
                if( name == z0ZzZzaek.z0nwk )
                {
                    // Convert.ToBoolean accepts "true"/"false" in any letter case and gives false
                    // for a null value; any other text throws FormatException.
                    options.AutoEnablePermissionWhenUserLogin = Convert.ToBoolean( reader.z0cdk() );
                }
                else if( name == z0ZzZzaek.z0ntk )
                {
                    options.CanModifyDeleteSameLevelContent = Convert.ToBoolean( reader.z0cdk() );
                }
                else if( name == z0ZzZzaek.z0gqk )
                {
                    // Convert.ToString turns a null value into an empty string, not null.
                    options.CAServerIP = Convert.ToString( reader.z0cdk() );
                }
                else if( name == z0ZzZzaek.z0rsk )
                {
                    // A null value becomes 0. Non-numeric text throws FormatException, and a
                    // number outside the Int32 range throws OverflowException.
                    options.CAServerPort = Convert.ToInt32( reader.z0cdk() );
                }
                else if( name == z0ZzZzaek.z0muk )
                {
                    options.CreatorTipFormatString = Convert.ToString( reader.z0cdk() );
                }
                else if( name == z0ZzZzaek.z0tok )
                {
                    options.DeleterTipFormatString = Convert.ToString( reader.z0cdk() );
                }
                else if( name == z0ZzZzaek.z0wmk )
                {
                    options.EnableLogicDelete = Convert.ToBoolean( reader.z0cdk() );
                }
                else if( name == z0ZzZzaek.z0dck )
                {
                    options.EnablePermission = Convert.ToBoolean( reader.z0cdk() );
                }
                else if( name == z0ZzZzaek.z0uxk )
                {
                    options.PowerfulSignDocument = Convert.ToBoolean( reader.z0cdk() );
                }
                else if( name == z0ZzZzaek.z0xok )
                {
                    options.RealDeleteOwnerContent = Convert.ToBoolean( reader.z0cdk() );
                }
                else if( name == z0ZzZzaek.z0auk )
                {
                    options.ShowFlagForOnlySoftwareSign = Convert.ToBoolean( reader.z0cdk() );
                }
                else if( name == z0ZzZzaek.z0qak )
                {
                    // These three flags are set through methods rather than property setters, but
                    // the boolean conversion is the same.
                    options.z0zfk( Convert.ToBoolean( reader.z0cdk() ) );
                }
                else if( name == z0ZzZzaek.z0ppk )
                {
                    options.ShowNewContentMarkForFirstHistory = Convert.ToBoolean( reader.z0cdk() );
                }
                else if( name == z0ZzZzaek.z0hrk )
                {
                    options.z0kdk( Convert.ToBoolean( reader.z0cdk() ) );
                }
                else if( name == z0ZzZzaek.z0tnk )
                {
                    options.z0ldk( Convert.ToBoolean( reader.z0cdk() ) );
                }
                else if( name == z0ZzZzaek.z0tvk_jiejie20250110151206 )
                {
                    // The text is passed to another z0zfk overload together with a value from
                    // z0ZzZzsxg.z0zfk and DCCAMode.Software, and the result is cast back to
                    // DCCAMode.
                    options.CAMode =  (RenraNia.Writer.DCCAMode)z0zfk( System.Convert.ToString( reader.z0cdk() ) , z0ZzZzsxg.z0zfk( z0ZzZzmvg.z0bjj ) ,  RenraNia.Writer.DCCAMode.Software );
                }
                else if( name == z0ZzZzaek.z0huk )
                {
                    // A level is read only when its value is an object start. Any other value
                    // token leaves TrackVisibleLevel0 unchanged.
                    if( ((z0ZzZzcdk)reader).z0idk() == z0ZzZzfsk.z0fqk )
                    {
                        // A fresh config replaces the old one as a whole, so fields missing from
                        // the input keep the constructor's defaults, not the previous level's
                        // values.
                        RenraNia.Writer.TrackVisibleConfig c1 = new RenraNia.Writer.TrackVisibleConfig();
                        WebWriterJsonSerializer.z0zfk( reader , c1 );
                        options.TrackVisibleLevel0 = c1;
                    }
                }
                else if( name == z0ZzZzaek.z0zyk )
                {
                    // Level 1 follows the same pattern as level 0.
                    if( ((z0ZzZzcdk)reader).z0idk() == z0ZzZzfsk.z0fqk )
                    {
                        RenraNia.Writer.TrackVisibleConfig c1 = new RenraNia.Writer.TrackVisibleConfig();
                        WebWriterJsonSerializer.z0zfk( reader , c1 );
                        options.TrackVisibleLevel1 = c1;
                    }
                }
                else if( name == z0ZzZzaek.z0onk )
                {
                    // Level 2 follows the same pattern.
                    if( ((z0ZzZzcdk)reader).z0idk() == z0ZzZzfsk.z0fqk )
                    {
                        RenraNia.Writer.TrackVisibleConfig c1 = new RenraNia.Writer.TrackVisibleConfig();
                        WebWriterJsonSerializer.z0zfk( reader , c1 );
                        options.TrackVisibleLevel2 = c1;
                    }
                }
                else if( name == z0ZzZzaek.z0lak )
                {
                    // Level 3 follows the same pattern. These four branches differ only in the
                    // name constant and the target property.
                    if( ((z0ZzZzcdk)reader).z0idk() == z0ZzZzfsk.z0fqk )
                    {
                        RenraNia.Writer.TrackVisibleConfig c1 = new RenraNia.Writer.TrackVisibleConfig();
                        WebWriterJsonSerializer.z0zfk( reader , c1 );
                        options.TrackVisibleLevel3 = c1;
                    }
                }
			}
		}
        #endregion

        /// <summary>
        /// 从XML读取器中读取文档编辑配置信息
        /// </summary>
        /// <param name="reader">XML读取器</param>
        /// <param name="options">要填充的配置对象</param>
        public static void z0zfk( z0ZzZzhsk reader , RenraNia.Writer.DocumentEditOptions options )
		{
            // This reader uses the same guard-and-loop skeleton as the security options reader
            // above: it needs a start token, stops at the first end token, and skips names the
            // lookup does not know.
            if( reader == null )
                throw new System.ArgumentNullException( z0ZzZzrhf.z0dak );
            if( options == null )
                throw new ArgumentNullException( z0ZzZzzzg.z0edk );
            if( ((z0ZzZzcdk)reader).z0idk() != z0ZzZzfsk.z0fqk )
                return;
            while( reader.z0cfk() )
			{
                if( ((z0ZzZzcdk)reader).z0idk() == z0ZzZzfsk.EndElement )
                    return;
                if( ((z0ZzZzcdk)reader).z0idk() != z0ZzZzfsk.PropertyName )
                    continue;
				object name = z0ZzZzaek.z0zfk( (string)reader.z0cdk() );
                // As above, the value token is consumed even when the name is unknown.
                if( reader.z0cfk() == false || name == null )
                    continue;
				// Names are matched by reference against the z0ZzZzaek constants, so each branch
				// needs the exact instance returned by z0ZzZzaek.z0zfk.
				if( name == z0ZzZzaek.z0iwk )
				{
					options.AutoInsertTableRowWhenMoveToNextCell = Convert.ToBoolean( reader.z0cdk() );
				}
				else if( name == z0ZzZzaek.z0bmk )
				{
					options.ClearFieldValueWhenCopy = Convert.ToBoolean( reader.z0cdk() );
				}
				else if( name == z0ZzZzaek.z0hqk )
				{
					options.CloneWithoutElementBorderStyle = Convert.ToBoolean( reader.z0cdk() );
				}
				else if( name == z0ZzZzaek.z0gxk )
				{
					options.CloneWithoutLogicDeletedContent = Convert.ToBoolean( reader.z0cdk() );
				}
				else if( name == z0ZzZzaek.z0evk )
				{
					options.CopyInTextFormatOnly = Convert.ToBoolean( reader.z0cdk() );
				}
				else if( name == z0ZzZzaek.z0bck )
				{
					options.CopyWithoutInputFieldStructure = Convert.ToBoolean( reader.z0cdk() );
				}
				else if( name == z0ZzZzaek.z0rbk )
				{
					options.FixSizeWhenInsertImage = Convert.ToBoolean( reader.z0cdk() );
				}
				else if( name == z0ZzZzaek.z0fyk )
				{
					options.FixWidthWhenInsertTable = Convert.ToBoolean( reader.z0cdk() );
				}
				else if( name == z0ZzZzaek.z0rnk )
				{
					// This is the only string setting here, and a null value arrives as an empty
					// string.
					options.GridLinePreviewText = Convert.ToString( reader.z0cdk() );
				}
				else if( name == z0ZzZzaek.z0qqk )
				{
					options.KeepTableWidthWhenInsertDeleteColumn = System.Convert.ToBoolean( reader.z0cdk() );
				}
				else if( name == z0ZzZzaek.z0vik )
				{
					options.TabKeyToFirstLineIndent = Convert.ToBoolean( reader.z0cdk() );
				}
				else if( name == z0ZzZzaek.z0fvk )
				{
					// Like CAMode above, the text goes to the z0zfk conversion overload, here with
					// DocumentValueValidateMode.LostFocus as the third argument, and the result is
					// cast back to the enum.
					options.ValueValidateMode =  (RenraNia.Writer.DocumentValueValidateMode)z0zfk( System.Convert.ToString( reader.z0cdk() ) , z0ZzZzsxg.z0zfk( z0ZzZzmvg.z0tah ) ,  RenraNia.Writer.DocumentValueValidateMode.LostFocus );
				}
			}
		}
    }
}
