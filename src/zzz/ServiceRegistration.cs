/*
 * Represents a registration decoded from bytes and checked against the service URL it contains.
 * The constructor reads four values, then verifies them at once by posting the re-encoded values
 * to that URL. Building an instance therefore makes a network call, and any failure is left in
 * Message. CreateHelper supplies the same settings for decoding and for ToBytes, which keeps the
 * two sides compatible. Empty is a single instance made with the private constructor.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace zzz
{
    [ ComVisibleAttribute( false ) ]
    internal partial class ServiceRegistration
    {
        public readonly byte[] FileContent = null;
        public readonly byte[] Content = null;
        public readonly string Description = null;
        public readonly string Message = null;
        public readonly string ServiceUrl = null;
        public static readonly byte[] DefaultContent = null;
        /// <summary>
        /// Writes the values in the same order the constructor reads them, so the service receives
        /// what was decoded.
        /// </summary>
        private byte[] ToBytes()
        {
            z0ZzZzcnj c = this.CreateHelper();
            c.Add( this.ServiceUrl );
            c.Add( this.FileContent );
            c.Add( this.Content );
            c.Add( this.Description );
            byte[] b = c.z0hdk();
            return b;
        }
        public bool HasMessage()
        {
            return ( this.Message != null ) && ( this.Message.Length > 0 );
        }
        /// <summary>
        /// Returns null only when the reply, decoded with Encoding.Default, equals the success text
        /// that ResourceServerCommand writes; any other reply yields the failure message.
        /// Exceptions from UploadData reach the constructor's caller.
        /// </summary>
        internal string Verify()
        {
            System.Net.WebClient client1 = new System.Net.WebClient();
            string text1 = this.ServiceUrl + z0ZzZzygf.z0jdk + ResourceServerCommand.CommandName + z0ZzZzdff.z0ddk;
            byte[] buffer1 = client1.UploadData( text1 , this.ToBytes() );
            string text2 = System.Text.Encoding.Default.GetString( buffer1 );
            if( text2 == z0ZzZzgdf.z0ddk )
            {
                return null;
            }
            return z0ZzZzjzg.z0ksk;
        }
        private z0ZzZzcnj CreateHelper()
        {
            z0ZzZzcnj a = new z0ZzZzcnj();
            a.z0sdk = 123442;
            a.z0udk = true;
            a.z0tdk = 2;
            a.z0ddk = 231;
            return a;
        }
        private ServiceRegistration()
        {
        }
        /// <summary>
        /// Reads a registration from the bytes ToBytes wrote (service URL, file content, content,
        /// description) and verifies it with its service. Message holds the verification failure;
        /// data that does not decode fails the same way.
        /// </summary>
        /// <param name="data">The registration data</param>
        public ServiceRegistration( byte[] data )
        {
            z0ZzZzcnj c = this.CreateHelper();
            // Data that decodes to fewer than four items fails without contacting the service.
            if( c.z0jdk( data ) < 4 )
            {
                this.Message = z0ZzZzjzg.z0ksk;
                return;
            }
            this.ServiceUrl = c.z0ldk<string>( 0 , null );
            this.FileContent = c.z0ldk<byte[]>( 1 , null );
            this.Content = c.z0ldk<byte[]>( 2 , null );
            this.Description = c.z0ldk<string>( 3 , null );
            this.Message = this.Verify();
        }
        [ SpecialNameAttribute() ]
        public bool IsEmpty()
        {
            // Compares by reference, so only the shared Empty instance counts, never a separately
            // constructed registration with no data.
            return this == ServiceRegistration.Empty;
        }
        public static readonly ServiceRegistration Empty = new ServiceRegistration();
    }
}
