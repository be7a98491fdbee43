/*
 * Undoes a rolling XOR on embedded data and returns it as strings, bitmaps or resource sets,
 * optionally gunzipping the resource data. Each decoder XORs element i with key + i, so data must
 * be read back with the same key and start position it was produced with. CloneString and
 * CloneThreadProc share _CloneValue and two events. The caller posts a value, the worker copies it
 * into a new string and signals back, and the worker ends after a second without requests.
 */
using System;
using System.Windows.Forms; 
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Xml.Schema;
using System.Drawing.Design;

using System.Threading;
using System.Security;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.Resources;

namespace zzz
{
    [System.Runtime.InteropServices.ComVisible( false )]
    internal class MemoryHelper
    {
        #region member
        /// <summary>
        /// Carries the value from CloneString to the worker and the copy back; volatile so each
        /// thread reads the latest reference.
        /// </summary>
        private static volatile string _CloneValue;
        private static readonly System.Threading.AutoResetEvent _RequestEvent;
        private static readonly System.Threading.AutoResetEvent _DoneEvent;
        /// <summary>
        /// Null means no worker is running; the worker sets it back to null as it exits, so the
        /// next CloneString starts a new one.
        /// </summary>
        private static volatile System.Threading.Thread _CloneThread;

        #endregion
        static MemoryHelper()
        {
            _CloneThread = null;
            _DoneEvent = new System.Threading.AutoResetEvent( false );
            _RequestEvent = new System.Threading.AutoResetEvent( false );
            _CloneValue = null;
        }
        private static void CloneThreadProc()
        {
            try
            {
                while( true )
                {
                    // A request wakes the loop; a full second without one ends the loop and the
                    // thread.
                    if( _RequestEvent.WaitOne( 1000 ) == true )
                    {
                        if( _CloneValue != null )
                        {
                            _CloneValue = new string( _CloneValue.ToCharArray() );
                        }
                        _DoneEvent.Set();
                        _RequestEvent.Reset();
                    }
                    else
                    {
                        break;
                    }
                } 
            }
            finally
            {
                // Runs even if the loop throws, so the next worker starts from cleared state.
                _CloneThread = null;
                _DoneEvent.Reset();
                _RequestEvent.Reset();
            }
        }
        public static string DecodeString( byte[] buffer , int startIndex , int length , int key )
        {
            // Each char takes two bytes, high byte first, so an odd length leaves the last byte
            // unread. Example: bytes 0x12, 0x34 with key 1 give 0x1234 ^ 0x0001 = 0x1235, and the
            // next pair uses key 2.
            int iLen = length / 2;
            char[] rsChars = new char[ iLen ];
            int iChars = 0;
            while( iChars < iLen )
            {
                int iIndex = startIndex + iChars * 2;
                int iDW = ( ( buffer[ iIndex ] ) << 8 ) + buffer[ iIndex + 1 ];
                // The key is a full int; the cast to char keeps only the low 16 bits of the
                // result.
                iDW = iDW ^ key;
                rsChars[ iChars ] = ( char ) iDW;
                iChars ++;
                key ++;
            } 
            string rsStr = new string( rsChars );
            return rsStr;
        }
        /// <summary>
        /// Ordinal comparison; two nulls are equal, while a null and a string are not.
        /// </summary>
        public static bool StringEquals( string text1 , string text2 )
        {
            return String.Equals( text1 , text2 );
        }

        /// <summary>
        /// 从二进制数据中读取图像并还原
        /// </summary>
        /// <param name="buffer">二进制数据</param>
        /// <param name="startIndex">位于二进制中的位置</param>
        /// <param name="length">二进制数据长度</param>
        /// <param name="key">解码秘钥</param>
        public static System.Drawing.Bitmap DecodeBitmap( byte[] buffer , int startIndex , int length , int key )
        {
            byte[] _Buff = new byte[ length ];
            for( int iCount = 0 ; iCount < length ; iCount ++ )
            {
                // Same rolling XOR per byte; the byte cast keeps only the low 8 bits, so key and
                // key + 256 decode the same way.
                _Buff[ iCount ] = ( byte ) ( buffer[ startIndex + iCount ] ^ key );
                key ++;
            }
            // The stream is left open because a GDI+ bitmap made from a stream needs that stream
            // for the bitmap's lifetime.
            System.IO.MemoryStream fms = new System.IO.MemoryStream( _Buff );
            System.Drawing.Bitmap image = new System.Drawing.Bitmap( fms );
            return image;
        }

        /// <summary>
        /// 从二进制缓存中读取资源集
        /// </summary>
        /// <param name="buffer">二进制数据</param>
        /// <param name="key">解码秘钥</param>
        /// <param name="bZip">是否压缩</param>
        public static ResourceSet LoadResourceSet( byte[] buffer , byte key , bool bZip )
        {
            Stream stream = DecodeStream( buffer , key , bZip );
            // ResourceSet reads all its entries while it is being constructed, which is why the
            // stream can be closed right after.
            System.Resources.ResourceSet rs = new ResourceSet( stream );
            stream.Close();
            return rs;
        }
        private static Stream DecodeStream( byte[] buffer , byte key , bool bZip )
        {
            int iCount;
            int iLen = buffer.Length;
            for( int iCount1 = 0 ; iCount1 < iLen ; iCount1 ++ )
            {
                // Decodes the caller's array in place, so the array is changed after the call; the
                // byte key wraps from 255 to 0.
                buffer[ iCount1 ] = ( byte ) ( buffer[ iCount1 ] ^ key );
                key ++;
            }
            if( bZip == true )
            {
                GZipStream gzStream = new GZipStream( new MemoryStream( buffer ) , CompressionMode.Decompress );
                MemoryStream ms = new MemoryStream();
                byte[] btBuff = new byte[ 1024 ];
                while( true )
                {
                    // Copies in 1024-byte chunks until Read returns zero at the end of the
                    // decompressed data.
                    iCount = gzStream.Read( btBuff , 0 , btBuff.Length );
                    if( iCount <= 0 )
                    {
                        break;
                    }
                    else
                    {
                        ms.Write( btBuff , 0 , iCount );
                    }
                }
                gzStream.Close();
                // Rewinds so the reader starts at the first decompressed byte.
                ms.Position = 0;
                return ms;
            } 
            else
            {
                return new System.IO.MemoryStream( buffer );
            }
        }
        /// <summary>
        /// 发送字符串到线程中进行处理。
        /// 如果不适用字符串克隆，在中断处理时，经常会出错 
        /// </summary>
        public static string CloneString( string value )
        {
            // Null and empty strings come back as they are, without involving the worker.
            if( value == null || value.Length == 0 )
            {
                return value;
            }
            // The lock serialises callers, so only one value occupies _CloneValue at a time.
            lock( _DoneEvent )
            {
                _CloneValue = value; 
                _RequestEvent.Set();
                _DoneEvent.Reset();
                if( _CloneThread == null )
                {
                    _CloneThread = new System.Threading.Thread( CloneThreadProc );
                    _CloneThread.Start();
                }
                // Waits at most 100 ms; if the worker has not answered by then, _CloneValue still
                // holds the caller's own string, and that is returned.
                _DoneEvent.WaitOne( 100 );
                return _CloneValue; 
            }
        }
    }
}
