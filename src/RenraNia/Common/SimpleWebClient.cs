/*
 * Wraps network calls behind one shared instance. The upload methods hand their arguments straight
 * to a single System.Net.WebClient. DownloadData issues its own HttpWebRequest and passes the
 * response stream to z0ZzZzwbj.z0ldk, returning that result.
 */
using zzz;
namespace RenraNia.Common{
    /// <summary>
    /// 简单数据上传接口
    /// </summary>
    [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
    [System.Runtime.InteropServices.ComVisible( false )]
    public class SimpleWebClient
    {
        private static SimpleWebClient _instance = new SimpleWebClient();
        /// <summary>
        /// 全局实例
        /// </summary>
        public static SimpleWebClient Instance => _instance;

        /// <summary>
        /// Reused by both upload methods of an instance rather than created per call.
        /// </summary>
        private System.Net.WebClient _client = new System.Net.WebClient();

        /// <summary>
        /// 请求远程服务器文本数据
        /// </summary>
        /// <param name="url">链接地址</param>
        /// <param name="method">请求方法</param>
        /// <param name="data">提交数据</param>
        /// <returns>返回的数据</returns>
        public string UploadString( string url , string method , string data )
        {
           return _client.UploadString(url, method,data);
        }

        /// <summary>
        /// 请求远程服务器二进制数据
        /// </summary>
        /// <param name="url">链接地址</param>
        /// <param name="data">提交数据</param>
        /// <returns>返回的数据</returns>
        public byte[] UploadData( string url , byte[] data )
        {
            return _client.UploadData( url , data );
        }

        /// <summary>
        /// Download data
        /// 下载数据
        /// </summary>
        /// <param name="url">链接地址</param>
        /// <returns>下载的数据</returns>
        public byte[] DownloadData(string url)
        {
            // A null or empty url returns null without sending any request.
            if ((object)url == null || url.Length == 0)
                return null;
            System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.HttpWebRequest.Create(url);
            // The timeout is in milliseconds, so 20000 allows 20 seconds.
            request.Timeout = 20000;
            byte[] rs = null; ;
            System.Net.HttpWebResponse response;
            // GetResponse throws WebException for error status codes and timeouts, so the null
            // return below is reached only for success codes other than 200, such as 204.
            response = (System.Net.HttpWebResponse)request.GetResponse();
            if( response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                System.IO.Stream s = response.GetResponseStream();
                rs = z0ZzZzwbj.z0ldk( s );
                s.Close();
                response.Close();
                return rs;
            }
            response.Close();
            return null;
        }
   }
}
