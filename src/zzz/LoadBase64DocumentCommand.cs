/*
 * Handles a request that carries a Base64-encoded document and replies with that document rendered
 * as HTML. The whole request body is read, URL-decoded and parsed into an argument table, from
 * which the Base64 text and a writer ID are taken. The writer found for that ID loads a new
 * document, renders it, and the result is prefixed before sending. Every path ends in one reply
 * call carrying html, message and success.
 */
using System;
using System.Web;
using RenraNia.Writer.Controls.Web;
using RenraNia.Writer.Dom;
namespace zzz
{
	internal class LoadBase64DocumentCommand : WebServerCommand
	{
		/// <summary>
		/// 请求命令名称
		/// </summary>
		private static readonly String CommandName = z0ZzZzbxg.z0sak ;

		public LoadBase64DocumentCommand()
		{
		}

		public override String z0zp()
		{
			return CommandName ;
		}

		public override Boolean z0cp( z0ZzZzyhj p0 )
		{
			return this.z0zfk( p0.z0jdk() , CommandName ) ;
		}

		public override void z0km( z0ZzZzyhj p0 )
		{
			// When z0zfk(p0) returns true the method stops here and sends no reply of its own.
			if( this.z0zfk( p0 ) )
			{
				return ;
			}
			p0.z0jdk().SetResponseContentType( z0ZzZzghf.z0vdk ) ;
			String input = p0.z0jdk().ReadAllInputString() ;
			// Decoding happens before parsing, so z0ZzZzodk.z0jdk always receives the decoded
			// text.
			input = HttpUtility.UrlDecode( input ) ;
			z0ZzZzuwk arguments = ( z0ZzZzuwk ) z0ZzZzodk.z0jdk( input ) ;
			// A null argument table or a missing key gives an empty string; an empty Base64 value
			// leads to the else branch with z0ZzZzqkf.z0idk as the message.
			String base64 = arguments != null && arguments[ z0ZzZzthf.z0tdk ] != null ? arguments[ z0ZzZzthf.z0tdk ].ToString() : String.Empty ;
			String writerID = arguments != null && arguments[ z0ZzZzugf.z0hdk ] != null ? arguments[ z0ZzZzugf.z0hdk ].ToString() : String.Empty ;
			String html = String.Empty ;
			Boolean success = false ;
			String message = String.Empty ;
			if( String.IsNullOrEmpty( base64 ) == false )
			{
				try
				{
					z0ZzZzabk writer = p0.z0zfk( writerID ) ;
					// An unknown writer ID throws nothing: success stays false and both html and
					// message stay empty.
					if( writer != null )
					{
						writer.z0wsk = true ;
						writer.z0odk().z0jdk( true ) ;
						XTextDocument document = new XTextDocument() ;
						document.z0ddk( writer.z0udk() ) ;
						document.Options.z0gdk().z0zfk( false ) ;
						document.LoadFromBase64String( base64 , null ) ;
						document.CheckPageRefreshed() ;
						// After loading, the value from z0udk is applied again, but only when it
						// is not null, unlike the first call.
						if( writer.z0udk() != null )
						{
							document.z0ddk( writer.z0udk() ) ;
						}
						// Appending Environment.TickCount makes the value differ between calls.
						writer.z0ldk( z0ZzZzlhf.z0ndk + Environment.TickCount.ToString() ) ;
						html = writer.z0adk( document ) ;
						html = z0ZzZzzlf.z0wsk + writer.z0ydk() + z0ZzZzixg.z0ddk + html ;
						success = true ;
						document.Dispose() ;
						writer.z0adk() ;
					}
				}
				catch( Exception ex )
				{
					// Any failure while loading or rendering becomes the reply message.
					message = this.z0zfk( ex ) ;
					success = false ;
				}
			}
			else
			{
				message = z0ZzZzqkf.z0idk ;
				success = false ;
			}
			this.z0zfk( p0.z0jdk() , html , message , success , true ) ;
		}
	}
}
