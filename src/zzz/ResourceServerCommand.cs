/*
 * Handles web requests for one named command, dispatching on the query-string value stored under
 * that command name. Depending on that value it answers with service information, a binary
 * package, an embedded resource, version text, or registration data. Package and resource bytes
 * come from a file found beside the assembly and are held in static fields shared by every
 * instance, so only the first successful load pays the cost. Registration data is read from a
 * storage directory on first use and cached statically. A successful upload replaces both the
 * stored file and the cache. Errors are sent as text prefixed with ErrorHead.
 */
using RenraNia.Writer.Controls;
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Threading;
namespace zzz
{
    internal class ResourceServerCommand 
        : RenraNia.Writer.Controls.Web.WebServerCommand
    {
        /// <summary>
        /// Prefix written before every error text in a response.
        /// </summary>
        public static readonly string ErrorHead = z0ZzZzrkf.z0pak;
        /// <summary>
        /// Stays null while no usable file has been found, so EnsureLoaded searches again on the
        /// next call; after a file is read it holds the decoded bytes or an empty array.
        /// </summary>
        private static byte[] packageData = null;
        private static readonly System.Collections.Generic.Dictionary<string, byte[]> bufferCache = new System.Collections.Generic.Dictionary<string, byte[]>();
        private static readonly string RegisterFileName = z0ZzZzvlf.z0eak;
        /// <summary>
        /// Read from a setting when the type initializes, then overwritten and saved back whenever
        /// a resource request carries a different version number.
        /// </summary>
        private static int serverVersion = z0ZzZzlsj.z0ldk<int>(z0ZzZzzhf.z0pdk, z0ZzZzmvg.z0qrh);
        /// <summary>
        /// Bytes of the embedded resource from the loaded file; a missing resource leaves an empty
        /// array, which GetResourceData reports as null.
        /// </summary>
        private static byte[] resourceData = null;
        public static readonly string CommandName = z0ZzZzukf.z0xsk;
        private static bool statusFlag = false;
        /// <summary>
        /// Set only by the instance that performs the load; it is chosen from the loaded file's
        /// runtime version and also serves as the download file name.
        /// </summary>
        private string resourceName = null;
        private static readonly string RegisterQueryText = z0ZzZzphf.z0psk;
        /// <summary>
        /// Null until GetRegistration reads storage, ServiceRegistration.Empty when storage holds
        /// nothing, and cleared, then replaced, by each accepted upload.
        /// </summary>
        private static ServiceRegistration registration = null;
        /// <summary>
        /// Checks packageData before taking the lock, then holds a monitor on this instance's
        /// runtime type while searching the two paths returned by z0ZzZzwbj.z0ldk for a companion
        /// file.
        /// </summary>
        private void EnsureLoaded()
        {
            if( packageData == null )
            {
                System.Type type1 = GetType();
                bool lockTaken = false;
                try
                {
                    System.Threading.Monitor.Enter(type1, ref lockTaken);
                    string text3 = null;
                    string text5 = null;
                    if( z0ZzZzwbj.z0ldk( this.GetType().Assembly , out text3 , out text5 ) )
                    {
                        // text5 is tried before text3, and null entries are skipped.
                        string[] textArray1 = new string[] { text5 , text3 };
                        for( int num1 = 0 ; num1 < textArray1.Length ; num1++ )
                        {
                            string text6 = textArray1[ num1 ];
                            if( text6 == null )
                            {
                                continue;
                            }
                            string fileName = System.IO.Path.Combine( System.IO.Path.GetDirectoryName( text6 ) , z0ZzZzxjf.z0csk );
                            if( !System.IO.File.Exists( fileName ) )
                            {
                                continue;
                            }
                            byte[] buffer1 = System.IO.File.ReadAllBytes( fileName );
                            // Files smaller than 1000 bytes are skipped, so the search moves on to
                            // the next path.
                            if( buffer1 == null || buffer1.Length < 1000 )
                            {
                                continue;
                            }
                            // Loaded for reflection only, which exposes the runtime version and
                            // manifest resources without running the file's code.
                            System.Reflection.Assembly assembly1 = System.Reflection.Assembly.ReflectionOnlyLoad( buffer1 );
                            string text1 = assembly1.ImageRuntimeVersion;
                            // The image runtime version decides which embedded resource name is
                            // used.
                            if( ( text1 != null ) && text1.StartsWith( z0ZzZzqgf.z0jsk_jiejie20250110151206 , StringComparison.OrdinalIgnoreCase ) )
                            {
                                this.resourceName = z0ZzZzmkf.z0lak;
                            }
                            else
                            {
                                this.resourceName = z0ZzZzfjf.z0jak;
                            }
                            // The resource is looked up as a fixed prefix followed by the chosen
                            // name; a null stream leaves resourceData unset here, and it becomes
                            // empty below.
                            Stream stream1 = z0ZzZzpvg.z0zfk( assembly1 , z0ZzZzqzg.z0wqk + this.resourceName );
                            if( stream1 != null )
                            {
                                resourceData = z0ZzZzwbj.z0ldk( stream1 );
                                stream1.Close();
                            }
                            if( resourceData == null )
                            {
                                resourceData = new byte[ 0 ];
                            }
                            bool flag1 = ( buffer1 != null ) && ( buffer1.Length > 0 );
                            if (flag1)
                            {
                                // The whole file is passed through z0ZzZzwbj.z0kdk, then every
                                // resulting byte is XORed with 210 in place, so a byte 210 becomes
                                // 0 and 0 becomes 210.
                                packageData = z0ZzZzwbj.z0kdk( buffer1 );
                                for( int num3 = 0 ; num3 < packageData.Length ; num3++ )
                                {
                                    packageData[ num3 ] = (byte)( packageData[ num3 ] ^ 210 );
                                }
                            }
                            if (packageData == null)
                            {
                                packageData = new byte[0];
                            }
                            // The loop ends at the first file of sufficient size, so later paths
                            // are never read even if this file gave empty data.
                            break;
                        }
                    }
                }
                finally
                {
                    // Exit runs only if Enter succeeded, so an exception before the lock was taken
                    // does not cause a second failure in Exit.
                    if( lockTaken )
                        System.Threading.Monitor.Exit(type1);
                }
            }
        }
        /// <summary>
        /// Decides whether this command applies by passing the request and the command name to
        /// z0zfk.
        /// </summary>
        public override bool z0cp( z0ZzZzyhj p0 )
        {
            return this.z0zfk( p0.z0jdk() , this.z0zp() );
        }
        public override string z0zp()
        {
            return CommandName;
        }
        /// <summary>
        /// Both getters trigger the one-time load and turn an empty array into null, so callers
        /// only test for null.
        /// </summary>
        private byte[] GetResourceData()
        {
            this.EnsureLoaded();
            if( (resourceData == null) || (resourceData.Length == 0) )
            {
                return null;
            }
            return resourceData;
        }
        private byte[] GetPackageData()
        {
            this.EnsureLoaded();
            if( ( packageData == null ) || ( packageData.Length == 0 ) )
                return null;
            return packageData;
        }
        /// <summary>
        /// Exact matches are tested before the prefix and substring branches, so reordering the
        /// branches changes which one handles overlapping values.
        /// </summary>
        public override void z0km( z0ZzZzyhj p0 )
        {
            string text1 = p0.z0jdk().RequestQueryString( this.z0zp() );
            if( text1 == z0ZzZzxkf.z0nsk )
            {
                try
                {
                    ServiceInfo service_info2 = new ServiceInfo();
                    service_info2.Version = serverVersion;
                    service_info2.ServerName = z0ZzZzujf.z0odk;
                    service_info2.ProductVersion = RenraNia.Writer.Dom.XTextDocument.GetRunTimeVersion();
                    // The service URL is derived from the request's absolute URI through
                    // z0ZzZzlsj.z0sdk.
                    service_info2.ServiceUrl = z0ZzZzlsj.z0sdk( p0.z0jdk().AbsoluteUri );
                    RenraNia.Writer.Controls.GetParallelServicePageUrlListEventArgs args_local = new RenraNia.Writer.Controls.GetParallelServicePageUrlListEventArgs();
                    // The request's own URL is added first; a subscribed
                    // EventGetParallelServicePageUrlList handler may then add more before the list
                    // becomes ServiceUrls.
                    args_local.AddServicePageUrlStartsWithHttpHttps( service_info2.ServiceUrl );
                    bool flag1 = p0.z0ldk().EventGetParallelServicePageUrlList != null;
                    if( flag1 )
                    {
                        p0.z0ldk().EventGetParallelServicePageUrlList( args_local );
                    }
                    service_info2.ServiceUrls = args_local.ToStringArray();
                    string text5 = service_info2.Save();
                    p0.z0jdk().ResponseWrite( text5 );
                }
                catch( Exception s2 )
                {
                    p0.z0jdk().SetResponseContentType( z0ZzZzghf.z0vdk );
                    p0.z0jdk().ResponseWrite( ErrorHead + this.z0zfk( s2 ) );
                }
            }
            else if( text1 == z0ZzZzqff.z0xdk )
            {
                // The decoded package is sent as raw binary; if nothing was loaded, error text is
                // sent instead.
                byte[] buffer3 = this.GetPackageData();
                if( buffer3 != null )
                {
                    p0.z0jdk().ResponseWriteBinary( buffer3 );
                }
                else
                {
                    p0.z0jdk().SetResponseContentType( z0ZzZzghf.z0vdk );
                    p0.z0jdk().ResponseWrite( ErrorHead + z0ZzZzemk.z0adk() );
                }
            }
            else if( text1.StartsWith( z0ZzZzmlf.z0tsk ) )
            {
                byte[] buffer1 = this.GetResourceData();
                if( buffer1 == null )
                {
                    p0.z0jdk().SetResponseContentType( z0ZzZzghf.z0vdk );
                    p0.z0jdk().ResponseWrite( ErrorHead + z0ZzZzemk.z0adk() );
                }
                else
                {
                    // TryParse sets num2 to 0 when parsing fails, which is why it is reset. For
                    // example, with serverVersion 5, a request value of 7 stores 7 through
                    // z0ZzZzlsj.z0hdk, while a missing, empty or value "x" leaves 5.
                    string text3 = p0.z0jdk().RequestQueryString( z0ZzZzpgf.z0tsk );
                    int num2 = serverVersion;
                    if( !( text3 != null && text3.Length > 0 && int.TryParse( text3 , out num2 ) ) )
                    {
                        num2 = serverVersion;
                    }
                    if( num2 != serverVersion )
                    {
                        serverVersion = num2;
                        z0ZzZzlsj.z0hdk( z0ZzZzzhf.z0pdk , serverVersion );
                    }
                    // Sent as a download named after the resource chosen during loading.
                    p0.z0jdk().SetResponseContentType( z0ZzZzehf.z0nsk );
                    p0.z0jdk().SetResponseDownloadFileName( this.resourceName );
                    p0.z0jdk().ResponseWriteBinary( buffer1 );
                }
            }
            else if( text1 == z0ZzZzalf.z0tsk )
            {
                // Fixed text pieces surround serverVersion. When a package is loaded, the Base64
                // of z0ZzZzgoj.z0zfk applied to its bytes is inserted; otherwise only the fixed
                // pieces and the version are sent.
                StringBuilder builder1 = new StringBuilder();
                builder1.Append( z0ZzZzuhf.z0xsk + serverVersion.ToString() + z0ZzZzqgf.z0gdk );
                byte[] bytes = this.GetPackageData();
                if( bytes != null )
                {
                    byte[] bytes6 = z0ZzZzgoj.z0zfk( bytes );
                    builder1.Append( System.Convert.ToBase64String( bytes6 ) );
                }
                builder1.Append( z0ZzZzjgf.z0wak );
                p0.z0jdk().SetResponseContentType( z0ZzZzghf.z0vdk );
                p0.z0jdk().ResponseWrite( builder1.ToString() );
            }
            else if( text1 == z0ZzZznxg.z0wak )
            {
                // An empty body writes nothing. Otherwise the cache is cleared first, and the
                // constructor then decodes the bytes and verifies them against the service they
                // name.
                byte[] buffer6 = p0.z0jdk().LoadRequestInputBinary();
                if( buffer6 != null && buffer6.Length > 0 )
                {
                    registration = null;
                    ServiceRegistration info = new ServiceRegistration( buffer6 );
                    // A failed check writes its message and leaves the cache null, so the next
                    // GetRegistration reads storage again.
                    if( info.HasMessage() )
                    {
                        p0.z0jdk().SetResponseContentType( z0ZzZzghf.z0vdk );
                        p0.z0jdk().ResponseWrite( info.Message );
                    }
                    else
                    {
                        // Only a registration that passed is stored, and the raw uploaded bytes
                        // are written rather than a new encoding.
                        z0ZzZzibk local2 = this.GetStorage( p0.z0jdk() );
                        local2.z0zfk( RegisterFileName , buffer6 );
                        p0.z0jdk().ResponseWrite( z0ZzZzgdf.z0ddk );
                        registration = info;
                    }
                }
            }
            else if( text1 == z0ZzZzglf.z0wak )
            {
                p0.z0jdk().ResponseWrite( z0ZzZzkdf.z0mak );
            }
            else if( text1.StartsWith( z0ZzZzaff.z0idk ) )
            {
                // Returns the success text when resource data is available, otherwise error text.
                p0.z0jdk().SetResponseContentType( z0ZzZzghf.z0vdk );
                if( this.GetResourceData() != null )
                {
                    p0.z0jdk().ResponseWrite( z0ZzZzgdf.z0ddk );
                }
                else
                {
                    p0.z0jdk().ResponseWrite( ErrorHead + z0ZzZzemk.z0adk() );
                }
            }
            else if( text1 != null && text1.IndexOf( RegisterQueryText ) >= 0 )
            {
                // Stored content is sent when a registration exists; otherwise, if CheckAccess
                // allows, DefaultContent is sent, and when that is null nothing is written.
                ServiceRegistration cryptoResourceList_user = this.GetRegistration( p0.z0jdk() );
                if( cryptoResourceList_user != null )
                {
                    p0.z0jdk().ResponseWriteBinary( cryptoResourceList_user.Content );
                }
                else if( this.CheckAccess( p0 ) )
                {
                    if( ServiceRegistration.DefaultContent != null )
                    {
                        p0.z0jdk().ResponseWriteBinary( ServiceRegistration.DefaultContent );
                    }
                }
            }
            else
            {
                // The registration's file is sent only when its ServiceUrl matches this request's
                // service URL, ignoring case, and the file is non-empty; otherwise the response
                // body stays empty.
                string text7 = z0ZzZzlsj.z0sdk( p0.z0jdk().AbsoluteUri );
                ServiceRegistration info2 = this.GetRegistration( p0.z0jdk() );
                bool flag2 = info2 != null && ( string.Compare( info2.ServiceUrl , text7 , true ) == 0 ) && info2.FileContent != null && info2.FileContent.Length > 0;
                if( flag2 )
                {
                    p0.z0jdk().SetResponseContentType( z0ZzZzehf.z0nsk );
                    p0.z0jdk().SetResponseDownloadFileName( z0ZzZzegf.z0vdk );
                    p0.z0jdk().ResponseWriteBinary( info2.FileContent );
                }
            }
        }
        private bool CheckAccess( z0ZzZzyhj p0 )
        {
            bool flag1 = p0.z0jdk().IsLocalServer();
            if( flag1 )
            {
                return true;
            }
            return true;
        }
        /// <summary>
        /// The null test is repeated inside the lock on the type from z0ZzZzsxg.z0zfk, so only one
        /// thread reads storage. An empty store caches Empty, which this method reports as null, so
        /// later calls skip the disk until an upload clears the cache.
        /// </summary>
        private ServiceRegistration GetRegistration( RenraNia.WebServerHost p0 )
        {
            if( registration == null )
            {
                Type lockType;
                lockType = z0ZzZzsxg.z0zfk( z0ZzZzmvg.z0cxj );
                bool lockTaken;
                lockTaken = false;
                try
                {
                    Monitor.Enter( lockType , ref lockTaken );
                    if( registration == null )
                    {
                        byte[] buffer;
                        buffer = this.GetStorage( p0 ).z0zfk( RegisterFileName );
                        bool flag1;
                        flag1 = ( buffer != null ) && ( buffer.Length > 0 );
                        if( flag1 )
                        {
                            // Building from the stored bytes verifies again over the network, and
                            // the object is cached even when its Message reports a failure.
                            registration = new ServiceRegistration( buffer );
                        }
                        else
                        {
                            registration = ServiceRegistration.Empty;
                        }
                    }
                }
                finally
                {
                    if( lockTaken )
                        Monitor.Exit( lockType );
                }
            }
            if (registration.IsEmpty()) {
                return null;
            }
            else {
                return registration;
            }
        }
        /// <summary>
        /// If the host cannot map the fixed folder name, the same name under local application data
        /// is used. A missing folder is created, so the returned z0ZzZzibk always points at an
        /// existing directory.
        /// </summary>
        private z0ZzZzibk GetStorage( RenraNia.WebServerHost p0 )
        {
            string directory;
            directory = p0.ServerMapPath( z0ZzZzdhf.z0bdk );
            if( directory == null )
            {
                directory = System.IO.Path.Combine(System.Environment.GetFolderPath( System.Environment.SpecialFolder.LocalApplicationData ) , z0ZzZzdhf.z0bdk );
            }
            if( !System.IO.Directory.Exists( directory ) )
            {
                System.IO.Directory.CreateDirectory( directory );
            }
            return new z0ZzZzibk( directory );
        }
    }
}
