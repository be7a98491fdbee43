/*
 * Answers a request that names a file by reading the file's bytes through an event handler and
 * replying with the loaded document rendered as HTML. The file name and client address come from
 * the query string. The handler is looked up from the writer's options first, falling back to
 * p0.z0ldk().EventReadFileContent. Its running time is passed to p0.z0zfk. Every path ends in one
 * reply call with success, message and html.
 */
using System;
using System.IO;
using RenraNia.Writer;
using RenraNia.Writer.Controls.Web;
using RenraNia.Writer.Dom;
namespace zzz
{
	internal class LoadFileContentCommand : WebServerCommand
	{
		/// <summary>
		/// 请求文件名
		/// </summary>
		private static readonly String CommandName = z0ZzZzrlf.z0rsk ;

		public LoadFileContentCommand()
		{
		}

		public override Boolean z0cp( z0ZzZzyhj p0 )
		{
			return this.z0zfk( p0.z0jdk() , CommandName ) ;
		}

		public override Boolean z0hm()
		{
			return true ;
		}

		public override String z0zp()
		{
			return CommandName ;
		}

		public override void z0km( z0ZzZzyhj p0 )
		{
			if( this.z0zfk( p0 ) )
			{
				return ;
			}
			if( this.z0zfk( p0 ) )
			{
				return ;
			}
			p0.z0jdk().SetResponseContentType( z0ZzZzqzg.z0zdk ) ;
			String fileName = p0.z0jdk().RequestQueryString( CommandName ) ;
			String clientAddress = p0.z0jdk().RequestQueryString( z0ZzZzskf.z0pak ) ;
			String message = String.Empty ;
			String html = String.Empty ;
			Boolean success = false ;
			// The writer is fetched with a null ID; if none exists the reply carries
			// z0ZzZzylf.z0iak.
			z0ZzZzabk writer = p0.z0zfk( ( string ) null ) ;
			if( writer == null )
			{
				success = false ;
				message = z0ZzZzylf.z0iak ;
			}
			else
			{
				writer.z0odk().z0jdk( false ) ;
				WriterReadFileContentEventHandler handler = ( WriterReadFileContentEventHandler ) z0ZzZzlvk.z0zfk( writer.z0odk().z0ydk() , writer.z0odk().z0sak() , z0ZzZzakf.z0udk ) ;
				if( handler == null )
				{
					handler = p0.z0ldk().EventReadFileContent ;
				}
				// With no handler at all, the reply has success false and an empty message.
				if( handler != null )
				{
					WriterReadFileContentEventArgs args = new WriterReadFileContentEventArgs( null , null , null , fileName , null ) ;
					args.z0zfk( clientAddress ) ;
					Int32 tick = Environment.TickCount ;
					handler( this , args ) ;
					// TickCount counts milliseconds, so a start of 5000 and an end of 5120 reports
					// 120.
					p0.z0zfk( Environment.TickCount - tick ) ;
					Byte[] content = args.GetResultBinary() ;
					// The handler's message is kept even when it returns no bytes, so null or
					// empty content replies with success false and that message.
					message = args.Message ;
					if( content != null && content.Length != 0 )
					{
						XTextDocument document = new XTextDocument() ;
						MemoryStream stream = new MemoryStream( content ) ;
						try
						{
							try
							{
								document.Load( ( Stream ) stream , ( string ) null ) ;
								success = true ;
							}
							catch( Exception ex )
							{
								success = false ;
								message = this.z0zfk( ex ) ;
							}
						}
						finally
						{
							stream.Close() ;
							if( writer.z0udk() != null )
							{
								document.z0ddk( writer.z0udk() ) ;
							}
							html = writer.z0adk( document ) ;
							writer.z0adk() ;
							document.Dispose() ;
						}
					}
				}
			}
			this.z0zfk( p0 , success , message , html , String.Empty ) ;
		}
	}
}
