/*
 * Signs a sign-image element in a posted document and returns the document re-rendered as HTML.
 * The element ID, sign mode and render mode come from the query string, and only the first
 * document from WebWriterControlEngine.z0zfk is used. SignElement copies the element's sign data
 * into a DCSignInputInfo, adds attributes that depend on the mode, and strips two attributes from
 * the element. z0ZzZzagj.z0zfk then performs the signing. Every path, including exceptions, ends
 * in one z0zfk call that writes the HTML, message and success flag.
 */
using System;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Controls.Web;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Security;
namespace zzz
{
	internal class SignElementCommand : WebServerCommand
	{
		public SignElementCommand()
		{
		}

		public override Boolean z0cp( z0ZzZzyhj p0 )
		{
			return this.z0zfk( p0.z0jdk() , this.z0zp() ) ;
		}

		public override String z0zp()
		{
			return z0ZzZzqkf.z0hqk_caldavel20250110151206 ;
		}

		/// <summary>
		/// 根据签名方式返回签名类型字符串标记
		/// </summary>
		/// <param name="signType">签名方式</param>
		/// <returns>签名类型字符串标记</returns>
		protected string GetProviderName( string signType )
		{
			// Unknown or empty text makes Enum.Parse throw; SignElement calls this outside its own
			// try, so the error reaches the catch in z0km. Disabled and Software both give
			// Software.
			string result = SignType.Software.ToString() ;
			switch( (SignType)Enum.Parse( typeof( SignType ) , signType ) )
			{
				case SignType.Disabled:
					break;
				case SignType.Software:
					result = SignType.Software.ToString() ;
					break;
				case SignType.galmeza:
					result = z0ZzZzzjf.z0idk ;
					break;
			}
			return result ;
		}

		#region WebServerCommand 成员

		/// <summary>
		/// 处理请求
		/// </summary>
		/// <param name="p0"></param>
		public override void z0km( z0ZzZzyhj p0 )
		{
			String elementID = p0.z0jdk().RequestQueryString( z0ZzZzggf.z0hdk ) ;
			String signMode = p0.z0jdk().RequestQueryString( z0ZzZzggf.z0fak ) ;
			Boolean success = false ;
			String message = String.Empty ;
			String html = String.Empty ;
			try
			{
				String renderModeText = p0.z0jdk().RequestQueryString( z0ZzZzkdf.z0odk ) ;
				// This parse sits inside the try, so a bad render mode is reported through the
				// reply message.
				WebWriterControlRenderMode renderMode = ( WebWriterControlRenderMode ) Enum.Parse( typeof( WebWriterControlRenderMode ) , renderModeText ) ;
				XTextDocumentList documents = WebWriterControlEngine.z0zfk( p0.z0jdk() , null, false , null) ;
				if( documents != null && documents.Count > 0 )
				{
					XTextDocument document = documents[ 0 ] ;
					// When z0isk is set, its z0wdk value is applied to the document, and the same
					// z0isk is later passed to the new writer.
					if( WebWriterControlEngine.z0isk != null )
					{
						document.z0ddk( WebWriterControlEngine.z0isk.z0wdk() ) ;
					}
					// The as cast makes a missing element and an element of another type take the
					// same branch, the one that replies with z0ZzZzvkf.z0osk.
					XTextSignImageElement signImage = document.GetElementById( elementID ) as XTextSignImageElement ;
					if( signImage != null )
					{
						signImage.Focus() ;
						XTextContainerElement container = signImage.GetSignContainerElement() ;
						if( container == null )
						{
							message = z0ZzZzyzg.z0vak ;
						}
						else
						{
							// The document is re-rendered even when signing returns false, so the
							// client still receives its current HTML.
							success = this.SignElement( container , signImage , signMode ) ;
							if( renderMode == WebWriterControlRenderMode.PagePreviewHtml )
							{
								document.z0qwk().z0zfk( true ) ;
								z0ZzZztmk.z0kdk( document , false , null) ;
							}
							document.CheckPageRefreshed() ;
							XTextDocumentList list = new XTextDocumentList( document ) ;
							z0ZzZzabk writer = new z0ZzZzabk() ;
							writer.z0ldk( WebWriterControlEngine.z0isk ) ;
							if( renderMode == WebWriterControlRenderMode.NormalHtmlEditable )
							{
								writer.z0odk().ContentRenderMode = WebWriterControlRenderMode.NormalHtmlEditable ;
								html = writer.z0kdk( list ) ;
							}
							else if( renderMode == WebWriterControlRenderMode.PagePreviewHtml )
							{
								writer.z0odk().ContentRenderMode = WebWriterControlRenderMode.PagePreviewHtml ;
								html = writer.z0ldk( list , false ) ;
							}
							list.Clear() ;
						}
					}
					else
					{
						message = z0ZzZzvkf.z0osk ;
					}
				}
				else
				{
					message = z0ZzZzbzg.z0bak ;
				}
			}
			catch( Exception ex )
			{
				message = this.z0zfk( ex ) ;
				success = false ;
			}
			this.z0zfk( p0.z0jdk() , html , message , success , true ) ;
		}
		#endregion

		public bool SignElement( XTextContainerElement container , XTextSignImageElement signImage , string signMode )
		{
			DCSignInputInfo info = new DCSignInputInfo() ;
			info.ProviderName = this.GetProviderName( signImage.SignProviderName ) ;
			info.UserID = signImage.SignUserID ;
			info.UserName = signImage.SignUserName ;
			info.ImageData = signImage.z0edk() ;
			info.Time = signImage.SignTime ;
			info.InsertSignImageAtCaret = true ;
			// The image is placed in front of the text only when z0rr() converts to the integer 2.
			info.ImageInFrontOfText = ( int ) signImage.z0rr() == 2 ;
			info.ClientName = signImage.SignClientName ;
			info.ElementID = signImage.z0mdk() ;
			if( String.IsNullOrEmpty( signMode ) == false )
			{
				try
				{
					// SetAttribute runs only after a successful parse, so an invalid mode adds
					// nothing; it is logged, and signing goes on without it.
					z0ZzZzwgj mode = ( z0ZzZzwgj ) Enum.Parse( typeof( z0ZzZzwgj ) , signMode ) ;
					info.SetAttribute( z0ZzZzggf.z0fak , signMode ) ;
					// For mode value 1, two attribute values are copied from the element into the
					// sign info.
					if( mode == ( z0ZzZzwgj ) 1 )
					{
						if( signImage.Attributes != null )
						{
							info.SetAttribute( z0ZzZzflf.z0lak , signImage.GetAttribute( z0ZzZzoxg.z0ask ) ) ;
							info.SetAttribute( z0ZzZzfff.z0osk , signImage.GetAttribute( z0ZzZzwkf.z0nak ) ) ;
						}
					}
				}
				catch( Exception ex )
				{
					z0ZzZzbij.z0wdk().z0kdk( ex.ToString() ) ;
				}
			}
			// These two attributes are removed after any copy and whatever the mode, so they do
			// not stay on the signed element.
			if( signImage.Attributes != null )
			{
				signImage.Attributes.RemoveByName( z0ZzZzoxg.z0ask ) ;
				signImage.Attributes.RemoveByName( z0ZzZzwkf.z0nak ) ;
			}
			return z0ZzZzagj.z0zfk(container, info ) ;
		}
	}
}
