/*
 * Loads a file's bytes through a read-file-content event handler and returns them as rendered HTML
 * for a web editor. The request body holds a writer ID and a file name, and the query string
 * supplies the client address and the render mode. The writer found by that ID supplies the
 * handler, with the one exposed by p0.z0ldk() as a fallback. A non-empty result is loaded into a
 * new XTextDocument and rendered as editable or page-preview HTML. The two static z0ZzZzvbk fields
 * and the z0ZzZzesj.z0jdk callback are shared state, set around the load. If no HTML is produced,
 * HTML built from the file name is sent instead.
 */
using System;
using System.Text;
using System.Web;
using System.Xml;
using RenraNia;
using RenraNia.Writer;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Controls.Web;
using RenraNia.Writer.Dom;
namespace zzz
{
	internal class LoadFileHtmlCommand : WebServerCommand
	{
		public LoadFileHtmlCommand()
		{
		}

		/// <summary>
		/// 请求命令名称
		/// </summary>
		private static String CommandName()
		{
			return z0ZzZzkkf.z0ldk ;
		}

		public override String z0zp()
		{
			return CommandName();
		}

		public override Boolean z0cp( z0ZzZzyhj p0 )
		{
			// Matching and the name reported by z0zp both come from CommandName, so the two stay
			// in step.
			return this.z0zfk( p0.z0jdk() , CommandName() ) ;
		}

		public override Boolean z0hm()
		{
			return true ;
		}

		public override void z0km( z0ZzZzyhj p0 )
		{
			p0.z0jdk().SetResponseContentType( z0ZzZzqzg.z0zdk ) ;
			String input = p0.z0jdk().ReadAllInputString() ;
			// The body is split at the first z0ZzZzwff.z0kqk: head excludes that text, while tail
			// begins with it.
			Int32 index = input.IndexOf( z0ZzZzwff.z0kqk ) ;
			String head = input.Substring( 0 , index ) ;
			String tail = input.Substring( index ) ;
			String writerID = head.Replace( z0ZzZzbhf.z0eak , String.Empty ) ;
			String fileName = tail.Replace( z0ZzZzklf.z0idk , String.Empty ) ;
			fileName = HttpUtility.UrlDecode( fileName ) ;
			// If decoding yields null, the file name is read from the query string under the
			// command name.
			if( fileName == null )
			{
				fileName = p0.z0jdk().RequestQueryString( CommandName() ) ;
			}
			String clientAddress = p0.z0jdk().RequestQueryString( z0ZzZzskf.z0pak ) ;
			String renderModeText = p0.z0jdk().RequestQueryString( z0ZzZzkdf.z0odk ) ;
			// Enum.Parse runs outside any try block, so a missing or unknown render mode text
			// throws out of this method.
			WebWriterControlRenderMode renderMode = ( WebWriterControlRenderMode ) Enum.Parse( typeof( WebWriterControlRenderMode ) , renderModeText ) ;
			String html = null ;
			String message = String.Empty ;
			Boolean success = false ;
			z0ZzZzabk writer = p0.z0zfk( writerID ) ;
			if( writer != null )
			{
				writer.z0wsk = true ;
				writer.z0odk().z0jdk( true ) ;
				// A handler found through the writer's own options takes precedence; the
				// p0.z0ldk() one is used only when none is found.
				WriterReadFileContentEventHandler handler = ( WriterReadFileContentEventHandler ) z0ZzZzlvk.z0zfk( writer.z0odk().z0ydk() , writer.z0odk().z0sak() , z0ZzZzakf.z0udk ) ;
				if( handler == null )
				{
					handler = p0.z0ldk().EventReadFileContent ;
				}
				if( handler == null )
				{
					// With no handler, html stays null, so the fallback HTML built from the file
					// name is returned.
					success = false ;
					message = String.Format( z0ZzZzemk.z0vak() , fileName ) ;
				}
				else
				{
					WriterReadFileContentEventArgs args = new WriterReadFileContentEventArgs( null , null , null , fileName , null ) ;
					args.z0zfk( clientAddress ) ;
					Int32 tick = Environment.TickCount ;
					handler( this , args ) ;
					// Elapsed milliseconds around the handler call are passed to p0.z0zfk; for
					// example, a start tick of 100 and an end tick of 350 record 250.
					tick = Math.Abs( Environment.TickCount - tick ) ;
					p0.z0zfk( tick ) ;
					Byte[] content = args.GetResultBinary() ;
					message = args.Message ;
					// Null or empty content skips loading, which leaves html null and leads to the
					// fallback HTML.
					if( content != null && content.Length != 0 )
					{
						// These static fields are cleared so values from an earlier request cannot
						// carry over; the callback below refills them during Load.
						z0ZzZzvbk.z0kdk_jiejie20250110151206 = null ;
						z0ZzZzvbk.z0jdk = null ;
						XTextDocument document = new XTextDocument() ;
						document.z0ddk( writer.z0udk() ) ;
						document.Options.z0gdk().z0zfk( false ) ;
						z0ZzZzbmj stream = new z0ZzZzbmj( content ) ;
						if( writer.z0odk().z0mdk() )
						{
							// The callback keeps an XmlDocument sender or a string sender and
							// ignores senders of any other type.
							z0ZzZzesj.z0jdk = ( sender , eventArgs ) =>
							{
								if( sender is XmlDocument )
								{
									z0ZzZzvbk.z0kdk_jiejie20250110151206 = ( XmlDocument ) sender ;
								}
								else if( sender is string )
								{
									z0ZzZzvbk.z0jdk = ( string ) sender ;
								}
							};
						}
						try
						{
							try
							{
								document.z0wdk() ;
								document.Load( stream , null) ;
								document.BaseUrl = args.z0zfk() ;
								document.z0qdk( args.z0ldk() ) ;
								z0ZzZzesj.z0jdk = null ;
								if( renderMode == WebWriterControlRenderMode.PagePreviewHtml )
								{
									document.z0qwk().z0zfk( true ) ;
									z0ZzZztmk.z0kdk( document , false , null) ;
								}
								document.CheckPageRefreshed() ;
								document.z0nrk() ;
								if( writer.z0udk() != null )
								{
									document.z0ddk( writer.z0udk() ) ;
								}
								// Only these two modes render HTML; any other mode leaves html
								// null, although success is still set to true.
								if( renderMode == WebWriterControlRenderMode.NormalHtmlEditable )
								{
									writer.z0odk().ContentRenderMode = WebWriterControlRenderMode.NormalHtmlEditable ;
									html = writer.z0kdk( new XTextDocumentList( document ) ) ;
								}
								else if( renderMode == WebWriterControlRenderMode.PagePreviewHtml )
								{
									writer.z0odk().ContentRenderMode = WebWriterControlRenderMode.PagePreviewHtml ;
									html = writer.z0ldk( new XTextDocumentList( document ) , false ) ;
								}
								z0ZzZzvbk.z0kdk_jiejie20250110151206 = null ;
								z0ZzZzvbk.z0jdk = null ;
								success = true ;
							}
							catch( Exception ex )
							{
								DCWebServerLog.SetErrorMessage( p0.z0jdk().BaseHttpRequest , ex ) ;
								z0ZzZzbij.z0wdk().z0kdk( ex.ToString() ) ;
								success = false ;
								message = this.z0zfk( ex ) ;
							}
						}
						finally
						{
							// The stream, the document and the writer's z0adk cleanup run whether
							// loading succeeded or failed.
							stream.Close() ;
							document.Dispose() ;
							writer.z0adk() ;
						}
					}
				}
			}
			if( html == null )
			{
				html = z0ZzZztmk.z0jdk( z0ZzZzhdf.z0gdk + fileName.Replace( z0ZzZzwlf.z0rak , z0ZzZzqhf.z0odk ) + z0ZzZzijf.z0psk ) ;
			}
			p0.z0jdk().SetResponseContentEncoding( Encoding.UTF8 ) ;
			p0.z0jdk().ResponseWriteBinary( z0ZzZzqbj.z0rdk ) ;
			// Both reply forms follow the bytes of z0ZzZqbj.z0rdk: either z0zfk packages the
			// success flag, message and HTML, or the wrapped message is written before the raw
			// HTML.
			if( this.z0zfk( p0.z0jdk() , z0ZzZzlkf.z0tdk ) == false )
			{
				this.z0zfk( p0 , success , message , html , String.Empty ) ;
				return ;
			}
			p0.z0jdk().ResponseWrite( z0ZzZzzff.z0ksk + message + z0ZzZzhzg.z0lsk ) ;
			p0.z0jdk().ResponseWrite( html ) ;
		}
	}
}
