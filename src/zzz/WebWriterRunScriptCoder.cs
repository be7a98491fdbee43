/*
 * Builds the markup for a web writer page head and the style text for field states.
 * OnViewDocumentRun writes a fixed series of tag groups through z0msk. Each group is opened with
 * z0rdk, filled with z0hdk name/value pairs and closed with z0cdk or z0mdk. It then passes the
 * document taken from the list to z0fdk and WriteResourceScripts, which add script references and
 * string resources as the WebWriterControlOptions from z0hdk() allow. GetFieldStyleCode returns a
 * separate style text built from the document's view options. InsertCharElements walks an element
 * tree backwards, adding one char element at intervals counted by the running counter z0isk.
 */
namespace zzz
{
	/// <summary>
	/// 在页面中写入的脚本代码的生成器
	/// </summary>
	internal partial class WebWriterRunScriptCoder : System.IDisposable
	{
		#region 构造函数

		/// <summary>
		/// Runs once, before the type is first used, and fills the static fields that the instance
		/// methods read.
		/// </summary>
		static WebWriterRunScriptCoder()
		{
			// z0bsk starts null, so GetFieldStyleCode skips z0ldk and takes the image address from
			// the options while it stays empty.
			z0bsk = null;
			// InsertCharElements indexes z0bdk with the counter modulo its Length, so an empty
			// z0bdk would throw DivideByZeroException there.
			z0bdk = z0ZzZzigf.z0hak;
			// Random.Next excludes its upper bound, so z0csk lies between 1 and z0ZzZzmvg.z0czk
			// minus 1.
			z0csk = new System.Random().Next( 1 , z0ZzZzmvg.z0czk );
			z0psk = z0ZzZzujf.z0odk;
			z0zdk = z0ZzZzgdf.z0rsk;
			z0esk = z0ZzZzygf.z0jsk;
			z0dsk = z0ZzZzjhf.z0lqk;
			z0rsk = z0ZzZzyxg.z0edk;
			z0hsk = z0ZzZzhzg.z0bdk;
			z0xdk = z0ZzZzvlf.z0cak;
			// Joins seven string constants with six single characters, each cast from an integer
			// constant, alternating string, char, string.
			z0osk = string.Concat( new string[] {
				z0ZzZzezg.z0mak ,
				( ( char ) z0ZzZzmvg.z0usk ).ToString() ,
				z0ZzZznkf.z0jdk ,
				( ( char ) z0ZzZzmvg.z0atk ).ToString() ,
				z0ZzZzczg.z0tsk ,
				( ( char ) z0ZzZzmvg.z0adj ).ToString() ,
				z0ZzZzyxg.z0nak ,
				( ( char ) z0ZzZzmvg.z0zsk_caldavel20250110151206 ).ToString() ,
				z0ZzZzizg.z0cdk ,
				( ( char ) z0ZzZzmvg.z0jyk ).ToString() ,
				z0ZzZzukf.z0adk ,
				( ( char ) z0ZzZzmvg.z0pjj ).ToString() ,
				z0ZzZzxhf.z0sqk } );
			z0tsk = z0ZzZzclf.z0lqk;
			z0gsk = z0ZzZzvxg.z0vsk;
			z0vsk = z0ZzZzolf.z0bsk;
			z0usk = z0ZzZzzhf.z0lqk;
			z0xsk = z0ZzZzylf.z0odk;
			z0ksk = null;
		}

		#endregion

		#region 私有方法 ...

		/// <summary>
		/// 写入页面头部的标记
		/// </summary>
		/// <param name="docs"></param>
		void OnViewDocumentRun( 
			RenraNia.Writer.Dom.XTextDocumentList docs )
		{  
			// Options are read once here and consulted for the charset, cache and script-security
			// groups below.
			RenraNia.Writer.Controls.WebWriterControlOptions tmpOption = z0hdk();
			RenraNia.Writer.Dom.XTextDocument doc = null;
			// With null or empty docs, doc stays null and the title written later is string.Empty.
			if( docs != null && docs.Count > 0 )
			{
				doc = docs.z0zfk();
			}
			// This opening call is the one left open by the tag groups below; the last z0mdk
			// matches it, so z0fdk and WriteResourceScripts write inside it.
			z0msk.z0rdk( z0ZzZzxhf.z0fdk );

			// Only the first four decoded bytes are XORed, with 101 to 104, so the Base64 data
			// must give at least four bytes or the loop throws.
			byte[] tagBytes = System.Convert.FromBase64String( z0ZzZzcjf.z0xsk );
			for( int index = 0 ; index < 4 ; index ++ )
			{
				tagBytes[ index ] = ( byte ) ( tagBytes[ index ] ^ ( 101 + index ) );
			}
			// tagName is reused to open each of the following groups.
			string tagName = System.Text.Encoding.UTF8.GetString( tagBytes );
			z0msk.z0rdk( tagName );

			byte[] nameBytes = System.Convert.FromBase64String( z0ZzZzoff.z0ndk );
			// Keys run from 100 to 115 over the first sixteen bytes.
			for( int index = 0 ; index < 16 ; index ++ )
			{
				nameBytes[ index ] = ( byte ) ( nameBytes[ index ] ^ ( 100 + index ) );
			}
			string text = System.Text.Encoding.UTF8.GetString( nameBytes );
			z0msk.z0hdk( z0ZzZzklf.z0jak , text );

			byte[] versionBytes = System.Convert.FromBase64String( z0ZzZzdhf.z0cdk );
			for( int index = 0 ; index < 8 ; index ++ )
			{
				// The int key is cast back to byte, so keys past 255 wrap: 256 acts as 0, 257 as
				// 1, 258 as 2.
				versionBytes[ index ] = ( byte ) ( versionBytes[ index ] ^ ( 251 + index ) );
			}
			string versionName = System.Text.Encoding.UTF8.GetString( versionBytes );
			z0msk.z0hdk( versionName , RenraNia.Writer.Dom.XTextDocument.CurrentEditorVersionString );

			byte[] infoBytes = System.Convert.FromBase64String( z0ZzZzxhf.z0gqk );
			for( int index = 0 ; index < 13 ; index ++ )
			{
				infoBytes[ index ] = ( byte ) ( infoBytes[ index ] ^ ( 164 + index ) );
			}
			string infoName = System.Text.Encoding.UTF8.GetString( infoBytes );
			z0msk.z0hdk( infoName , RenraNia.Writer.Dom.XTextDocument.z0lsk() );
			// The runtime and OS version strings go into the same group as the editor version.
			z0msk.z0hdk( z0ZzZzaff.z0dqk , System.Environment.Version.ToString() );
			z0msk.z0hdk( z0ZzZzbzg.z0sdk , System.Environment.OSVersion.ToString() );
			( ( z0ZzZzxnk ) z0msk ).z0cdk();

			z0msk.z0rdk( tagName );
			byte[] extBytes = System.Convert.FromBase64String( z0ZzZzbjf.z0pdk );
			for( int index = 0 ; index < 7 ; index ++ )
			{
				// Keys 196 to 202 cover seven bytes.
				extBytes[ index ] = ( byte ) ( extBytes[ index ] ^ ( 196 + index ) );
			}
			string extName = System.Text.Encoding.UTF8.GetString( extBytes );
			z0msk.z0hdk( extName , RenraNia.Writer.Dom.XTextDocument.z0xak() );
			( ( z0ZzZzxnk ) z0msk ).z0cdk();

			z0msk.z0rdk( tagName );
			z0msk.z0hdk( z0ZzZzclf.z0tsk , z0ZzZzagf.z0ndk );
			z0msk.z0hdk( z0ZzZzfjf.z0fak , z0ZzZzfkf.z0fsk );
			( ( z0ZzZzxnk ) z0msk ).z0cdk();

			z0msk.z0rdk( tagName );
			z0msk.z0hdk( z0ZzZzclf.z0tsk , z0ZzZzezg.z0qak );
			// An empty or null Chartset falls back to z0ZzZzghf.z0adk; either way the value is
			// prefixed with z0ZzZzxff.z0ksk.
			z0msk.z0hdk(
				z0ZzZzfjf.z0fak ,
				z0ZzZzxff.z0ksk + ( string.IsNullOrEmpty( tmpOption.Chartset ) ? z0ZzZzghf.z0adk : tmpOption.Chartset ) );
			( ( z0ZzZzxnk ) z0msk ).z0cdk();

			// This group is added only when browser caching is turned off.
			if( tmpOption.EnableBrowseCache == false )
			{
				z0msk.z0rdk( tagName );
				z0msk.z0hdk( z0ZzZzclf.z0tsk , z0ZzZzrzg.z0sak );
				z0msk.z0hdk( z0ZzZzfjf.z0fak , z0ZzZzqjf.z0ysk );
				( ( z0ZzZzxnk ) z0msk ).z0cdk();
			}
			// Uses the same z0bsk() flag that WriteClientScriptSecurity checks.
			if( tmpOption.z0bsk() )
			{
				z0msk.z0rdk( tagName );
				z0msk.z0hdk( z0ZzZzklf.z0jak , z0ZzZzelf.z0qak );
				z0msk.z0hdk( z0ZzZzfjf.z0fak , z0ZzZzhlf.z0jak );
				( ( z0ZzZzxnk ) z0msk ).z0cdk();
			}

			byte[] titleBytes = System.Convert.FromBase64String( z0ZzZzdzg.z0ysk );
			for( int index = 0 ; index < 5 ; index ++ )
			{
				// Keys 253 to 257 wrap as bytes to 253, 254, 255, 0 and 1.
				titleBytes[ index ] = ( byte ) ( titleBytes[ index ] ^ ( 253 + index ) );
			}
			string titleTag = System.Text.Encoding.UTF8.GetString( titleBytes );
			// The title group is closed with z0mdk, not z0cdk.
			z0msk.z0rdk( titleTag );
			z0msk.z0gdk_caldavel20250110151206( doc == null ? string.Empty : doc.RuntimeTitle );
			( ( z0ZzZzxnk ) z0msk ).z0mdk();
			z0fdk( doc );
			WriteResourceScripts( doc );
			( ( z0ZzZzxnk ) z0msk ).z0mdk();
		}

		/// <summary>
		/// 写入脚本资源引用
		/// </summary>
		/// <param name="document">文档对象</param>
		private void WriteResourceScripts( RenraNia.Writer.Dom.XTextDocument document )
		{
			RenraNia.Writer.Controls.WebWriterControlOptions tmpOption = z0hdk();
			// References are written only when WriteScriptRefence and z0qak() are both true.
			if( tmpOption.WriteScriptRefence && tmpOption.z0qak() )
			{
				System.Collections.Generic.List<string> resScripts = new System.Collections.Generic.List<string>();
				// When z0rsk() is true the list holds just z0ZzZzdjf.z0zak; otherwise
				// z0ZzZzzbk.z0ldk fills it.
				if( tmpOption.z0rsk() )
				{
					resScripts.Add( z0ZzZzdjf.z0zak );
				}
				else
				{
					z0ZzZzzbk.z0ldk( resScripts );
				}
				foreach( string line in resScripts )
				{
					z0msk.z0rdk( z0ZzZzdjf.z0oqk );
					z0msk.z0hdk( z0ZzZzxhf.z0ddk , z0ZzZzhjf.z0adk );
					z0msk.z0hdk( z0ZzZznff.z0ddk , z0ZzZziff.z0jak );
					string address = z0ldk( tmpOption , line );
					// Without AJAX the address becomes an attribute; with it the address is put
					// into code text and written as Base64 body text instead.
					if( z0odk().InitJSUsingAJAX == false )
					{
						z0msk.z0hdk( z0ZzZzszg.z0ssk , address );
					}
					else
					{
						string parameters = string.Empty;
						// Parameters are added only when z0tsk() is non-null and non-empty,
						// wrapped between two constants.
						if( z0odk().z0tsk() != null && z0odk().z0tsk().Length > 0 )
						{
							parameters = z0ZzZzkdf.z0fqk + z0odk().z0tsk() + z0ZzZzxhf.z0hak;
						}
						string code = z0ZzZzrhf.z0lqk + address + z0ZzZzvff.z0wsk + parameters + z0ZzZzwkf.z0fsk;
						// The text is Base64-encoded from UTF-8, so "abc" (bytes 61 62 63) becomes
						// "YWJj".
						string base64 = System.Convert.ToBase64String( System.Text.Encoding.UTF8.GetBytes( code ) );
						z0msk.z0gdk_caldavel20250110151206( z0ZzZzrlf.z0isk + base64 + z0ZzZzbkf.z0odk );
					}
					( ( z0ZzZzxnk ) z0msk ).z0mdk();
				}
			}
			// The string resource block is independent of the reference block above and is skipped
			// only by this flag.
			if( tmpOption.WriteJSStringResourcesInDocument == false )
			{
				return;
			}
			string stringRes = z0kdk( z0ZzZzrjf.z0esk );
			z0msk.z0rdk( z0ZzZzdjf.z0oqk );
			z0msk.z0hdk( z0ZzZzxhf.z0ddk , z0ZzZzhjf.z0adk );
			z0msk.z0hdk( z0ZzZznff.z0ddk , z0ZzZziff.z0jak );
			// Newlines on both sides keep the resource text on its own lines inside the element.
			z0msk.z0gdk_caldavel20250110151206( System.Environment.NewLine + stringRes + System.Environment.NewLine );
			( ( z0ZzZzxnk ) z0msk ).z0mdk();
		}

		/// <summary>
		/// 获得输入域样式代码
		/// </summary>
		/// <param name="document">文档对象</param>
		/// <returns>样式代码</returns>
		internal string GetFieldStyleCode( RenraNia.Writer.Dom.XTextDocument document )
		{
			RenraNia.Writer.Controls.WebWriterControlOptions tmpOption = z0hdk();
			HtmlOutputProvider coder = new HtmlOutputProvider();
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.AppendLine();
			// document is dereferenced here, so a null document throws.
			RenraNia.Writer.DocumentViewOptions viewOptions = document.z0ji();
			builder.AppendLine( z0ZzZzzkf.z0qsk );
			builder.AppendLine( z0ZzZzczg.z0udk );
			builder.AppendLine( z0ZzZzoxg.z0xak );

			builder.AppendLine( z0ZzZzhff.z0oak );
			// The foreground is always written; the background uses FieldInvalidateValueBackColor,
			// falls back to z0mdk() and is left out when both have zero alpha.
			string style = z0ZzZzwff.z0ydk + ( ( z0ZzZzxnk ) coder ).z0jdk( viewOptions.FieldInvalidateValueForeColor ) + z0ZzZzkdf.z0eak;
			if( viewOptions.FieldInvalidateValueBackColor.A > 0 )
			{
				style = style + z0ZzZzdjf.z0sak + ( ( z0ZzZzxnk ) coder ).z0jdk( viewOptions.FieldInvalidateValueBackColor );
			}
			else if( viewOptions.z0mdk().A > 0 )
			{
				style = style + z0ZzZzdjf.z0sak + ( ( z0ZzZzxnk ) coder ).z0jdk( viewOptions.z0mdk() );
			}
			// An image is added only when z0fdk() is true and the tag color is not fully
			// transparent.
			if( viewOptions.z0fdk() && viewOptions.TagColorForValueInvalidateField.A > 0 )
			{
				string image = null;
				if( string.IsNullOrEmpty( z0bsk ) == false )
				{
					image = z0ldk( viewOptions.TagColorForValueInvalidateField );
				}
				else if( string.IsNullOrEmpty( tmpOption.z0jsk() ) == false )
				{
					// The color string is URL-encoded, so a character such as '#' becomes %23; if
					// z0bsk and z0jsk() are both empty, image stays null and concatenates as
					// empty.
					image = tmpOption.z0jsk() + z0ZzZzygf.z0jdk + z0rsk + z0ZzZzwxg.z0ysk 
						+ System.Web.HttpUtility.UrlEncode( ( ( z0ZzZzxnk ) coder ).z0jdk( viewOptions.TagColorForValueInvalidateField ) );
				}
				style = style + z0ZzZzclf.z0rqk + image + z0ZzZzjlf.z0mdk;
			}
			builder.AppendLine( z0ZzZzgjf.z0sdk + style + z0ZzZzgkf.z0msk );

			// Each later block starts from an empty style, so a block with no visible colors still
			// writes its wrapper with nothing inside.
			style = string.Empty;
			if( viewOptions.ReadonlyFieldBackColor.A > 0 )
			{
				style = style + z0ZzZzdjf.z0sak + ( ( z0ZzZzxnk ) coder ).z0jdk( viewOptions.ReadonlyFieldBackColor );
			}
			if( viewOptions.z0fdk() && viewOptions.TagColorForReadonlyField.A > 0 )
			{
				string image = null;
				if( string.IsNullOrEmpty( z0bsk ) == false )
				{
					image = z0ldk( viewOptions.TagColorForReadonlyField );
				}
				else if( string.IsNullOrEmpty( tmpOption.z0jsk() ) == false )
				{
					image = tmpOption.z0jsk() + z0ZzZzygf.z0jdk + z0rsk + z0ZzZzwxg.z0ysk 
						+ System.Web.HttpUtility.UrlEncode( ( ( z0ZzZzxnk ) coder ).z0jdk( viewOptions.TagColorForReadonlyField ) );
				}
				style = style + z0ZzZzclf.z0rqk + image + z0ZzZzjlf.z0mdk;
			}
			builder.AppendLine( z0ZzZzhkf.z0adk + style + z0ZzZzgkf.z0msk );

			style = string.Empty;
			// Modified and normal fields both take their background from z0mdk(); only their tag
			// colors differ.
			if( viewOptions.z0mdk().A > 0 )
			{
				style = style + z0ZzZzdjf.z0sak + ( ( z0ZzZzxnk ) coder ).z0jdk( viewOptions.z0mdk() );
			}
			if( viewOptions.z0fdk() && viewOptions.TagColorForModifiedField.A > 0 )
			{
				string image = null;
				if( string.IsNullOrEmpty( z0bsk ) == false )
				{
					image = z0ldk( viewOptions.TagColorForModifiedField );
				}
				else if( string.IsNullOrEmpty( tmpOption.z0jsk() ) == false )
				{
					image = tmpOption.z0jsk() + z0ZzZzygf.z0jdk + z0rsk + z0ZzZzwxg.z0ysk 
						+ System.Web.HttpUtility.UrlEncode( ( ( z0ZzZzxnk ) coder ).z0jdk( viewOptions.TagColorForModifiedField ) );
				}
				style = style + z0ZzZzclf.z0rqk + image + z0ZzZzjlf.z0mdk;
			}
			builder.AppendLine( z0ZzZzmgf.z0ysk + style + z0ZzZzgkf.z0msk );

			style = string.Empty;
			if( viewOptions.z0mdk().A > 0 )
			{
				style = style + z0ZzZzdjf.z0sak + ( ( z0ZzZzxnk ) coder ).z0jdk( viewOptions.z0mdk() );
			}
			if( viewOptions.z0fdk() && viewOptions.TagColorForNormalField.A > 0 )
			{
				string image = null;
				if( string.IsNullOrEmpty( z0bsk ) == false )
				{
					image = z0ldk( viewOptions.TagColorForNormalField );
				}
				else if( string.IsNullOrEmpty( tmpOption.z0jsk() ) == false )
				{
					image = tmpOption.z0jsk() + z0ZzZzygf.z0jdk + z0rsk + z0ZzZzwxg.z0ysk 
						+ System.Web.HttpUtility.UrlEncode( ( ( z0ZzZzxnk ) coder ).z0jdk( viewOptions.TagColorForNormalField ) );
				}
				style = style + z0ZzZzclf.z0rqk + image + z0ZzZzjlf.z0mdk;
			}
			builder.AppendLine( z0ZzZzmlf.z0idk + style + z0ZzZzgkf.z0msk );
			// These two lines take a single color each, with no alpha check.
			builder.AppendLine( z0ZzZzoxg.z0ssk + ( ( z0ZzZzxnk ) coder ).z0jdk( viewOptions.z0rdk() ) + z0ZzZzgkf.z0msk );
			builder.AppendLine( z0ZzZzaff.z0ksk + ( ( z0ZzZzxnk ) coder ).z0jdk( viewOptions.z0bdk() ) + z0ZzZzgkf.z0msk );
			return builder.ToString();
		}

		/// <summary>
		/// 在文档的字符元素之间插入额外的字符元素
		/// </summary>
		/// <param name="container">容器元素</param>
		void InsertCharElements( RenraNia.Writer.Dom.XTextContainerElement container )
		{
			RenraNia.Writer.Dom.XTextElementList elements = container.Elements;
			// Walking from the end means an insert at index never shifts elements not yet visited.
			for( int index = elements.z0isk() - 1 ; index >= 0 ; index -- )
			{
				RenraNia.Writer.Dom.XTextElement element = elements[ index ];
				if( element is RenraNia.Writer.Dom.XTextCharElement )
				{
					// The counter continues across calls and recursion, and an insert bumps it
					// again. From 39, a char makes 40, z0bdk[40 % Length] is used and the counter
					// becomes 41, so the next insert comes 39 chars later.
					z0isk++;
					if( z0isk % 40 == 0 )
					{
						RenraNia.Writer.Dom.XTextCharElement znacharElement 
							= new RenraNia.Writer.Dom.XTextCharElement();
						znacharElement.z0kdk( z0bdk[ z0isk++ % z0bdk.Length ] );
						// Copying parent, owner document and StyleIndex gives the new char the
						// same place and style as the counted one.
						znacharElement.Parent = element.Parent;
						znacharElement.OwnerDocument = element.OwnerDocument;
						znacharElement.StyleIndex = element.StyleIndex;
						// Inserting at index puts the new char before the counted one, where the
						// downward loop will not revisit it.
						elements.Insert( index , znacharElement );
					}
				}
				else if( element is RenraNia.Writer.Dom.XTextContainerElement )
				{
					// Nested containers are handled recursively and share the same counter.
					InsertCharElements( ( RenraNia.Writer.Dom.XTextContainerElement ) element );
				}
			}
		}

		/// <summary>
		/// 检查配置，不匹配时写入提示标记
		/// </summary>
		private void WriteCheckScript()
		{
			int[] nameData = new int[ 4 ];
			z0ZzZzpvg.z0zfk( nameData , z0ZzZznvg.z0zfk( z0ZzZzmvg.z0iik ) , z0ZzZzmvg.z0vwj );
			z0ZzZzznh memberName = new z0ZzZzznh( nameData , false );
			object value = null;
			System.Type lockTarget = this.GetType();
			bool lockTaken = false;
			try
			{
				// Monitor.Exit runs only if lockTaken was set, since exiting an unheld monitor
				// throws SynchronizationLockException.
				z0ZzZzpvg.z0zfk( lockTarget , ref lockTaken );
				value = z0ZzZzibj.z0zfk( z0hdk() , memberName.z0hdk() , false );
			}
			finally
			{
				if( lockTaken )
				{
					System.Threading.Monitor.Exit( lockTarget );
				}
			}
			// A null value counts as a mismatch; a match returns without writing anything.
			bool mismatch = value == null || System.Convert.ToString( value ) != z0ZzZzvdj.z0kdk.z0hdk();
			if( mismatch == false )
			{
				return;
			}
			z0msk.z0rdk( z0ZzZzigf.z0jqk );
			z0msk.z0hdk( z0ZzZzklf.z0jak , z0ZzZzhff.z0cak );
			z0msk.z0hdk( z0ZzZzezg.z0vak , z0ZzZznzg.z0wdk );
			z0msk.z0hdk( z0ZzZzhdf.z0odk , z0ZzZzakf.z0vdk );

			byte[] attributeBytes = System.Convert.FromBase64String( z0ZzZzyjf.z0psk );
			// Keys run from 232 to 287, wrapping as bytes to 0 through 31 for the last 32 bytes.
			for( int index = 0 ; index < 56 ; index ++ )
			{
				attributeBytes[ index ] = ( byte ) ( attributeBytes[ index ] ^ ( 232 + index ) );
			}
			string attributeValue = System.Text.Encoding.UTF8.GetString( attributeBytes );
			z0msk.z0hdk( z0ZzZzchf.z0vsk , attributeValue );

			byte[] contentBytes = System.Convert.FromBase64String( z0ZzZzkdf.z0lsk );
			for( int index = 0 ; index < 13 ; index ++ )
			{
				contentBytes[ index ] = ( byte ) ( contentBytes[ index ] ^ ( 189 + index ) );
			}
			string content = System.Text.Encoding.UTF8.GetString( contentBytes );
			z0msk.z0gdk_caldavel20250110151206( content );
			( ( z0ZzZzxnk ) z0msk ).z0cdk();
		}

		/// <summary>
		/// 启用客户端脚本安全时写入相关脚本
		/// </summary>
		private void WriteClientScriptSecurity()
		{
			// Writes only when the options' z0bsk() flag is set.
			if( z0hdk().z0bsk() )
			{
				z0msk.z0gdk_caldavel20250110151206( z0ZzZztgf.z0qdk , z0ZzZzldf.z0gsk );
			}
		}

		#endregion

		#region 私有方法 ...
		/// <summary>
		/// 将颜色对象转换为字符串
		/// </summary>
		/// <param name="color">颜色对象</param>
		/// <returns>字符串</returns>
		private string JSColorString(System.Drawing.Color color)
		{
			return z0ZzZzxnk.z0hdk( color );
		}

		/// <summary>
		/// 将浮点数值转换为CSS长度字符串
		/// </summary>
		/// <param name="value">浮点数值</param>
		/// <returns>CSS长度字符串</returns>
		private string JSFloat(float value)
		{
			// GraphicsUnit.Document is 1/300 inch, so value is read in those units before
			// conversion to a CSS length.
			return RenraNia.Drawing.GraphicsUnitConvert.ToCSSLength( value , System.Drawing.GraphicsUnit.Document , default( z0ZzZzfcj ) );
		}

		#endregion

		/// <summary>
		/// 设置相关文档的配置信息
		/// </summary>
		/// <param name="options">配置信息</param>
		internal void SetDocumentOptions( RenraNia.Writer.DocumentOptions options )
		{
			// Replaces any earlier value; null is stored without a check.
			z0nsk = options;
		}

		/// <summary>
		/// 设置脚本属性字符串
		/// </summary>
		/// <param name="value">字符串</param>
		public void SetJSPropertyString( string value )
		{
			// Overwrites the previous string; null and empty are stored as given.
			z0qsk = value;
		}
	}
}
