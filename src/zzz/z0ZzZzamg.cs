/*
 * Answers a two-request handshake. A request that does not qualify as an answer gets a challenge
 * from a Random seeded by the time of day, and a later request decoded with that same seed within
 * 5 seconds yields a z0ZzZzbmg plus a reply the sender can recompute. The registration method
 * gives the byte handler to a transport. Between calls, the handler keeps the challenge time in
 * z0ldk and a challenge counter in z0kdk. z0zfk(int) reads whatever the most recent handler call
 * stored.
 */
using System;
using System.Text;
using System.Web;
namespace zzz
{
    /// <summary>
    /// 一些杂项
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public  class z0ZzZzamg
    {
        /// <summary>
        /// Shared instance: its fields carry the challenge from one handler call to the next, so
        /// every request of one handshake must reach this same object.
        /// </summary>
        public static readonly z0ZzZzamg z0hdk
                = new z0ZzZzamg();
        /// <summary>
        /// 注册数据处理回调
        /// </summary>
        public void z0zfk( string url , z0ZzZzsng transport )
        {
            // A null transport is ignored and nothing is registered.
            if (transport != null)
            {
                transport.z0zfk( url, new z0ZzZzsng.z0nqj( z0zfk ) );
            }
        }
        /// <summary>
        /// Seconds since midnight when the last challenge was issued; set to 0 after a successful
        /// answer.
        /// </summary>
        private int z0ldk = 0;
        /// <summary>
        /// Counts issued challenges; it is added into the seed and then incremented.
        /// </summary>
        private int z0kdk = 0;
        /// <summary>
        /// Result of the last successful answer, or null; every handler call clears it first.
        /// </summary>
        private object z0jdk = null;
        private int z0gdk = 0;

        /// <summary>
        /// 从头部数据解密
        /// </summary>
        /// <param name="data">密文头</param>
        /// <returns>明文头</returns>
        public byte[] z0zfk( byte[] data )
        {
            this.z0jdk = null;
            if( data == null || data.Length == 0 )
            {
                return null;
            }
            // Only a request whose first byte is non-zero and which is longer than 10 bytes is
            // tried as an answer; anything else, such as a one-byte request, goes straight to a
            // new challenge.
            bool searchable = data[ 0 ] > ( byte )0 && data.Length > 10;
            if( searchable )
            {
                try
                {
                    // 开始解密
                    z0ZzZzgoj.z0zfk( data , ( Byte )'w' );
                    // These two steps undo the sender's last two transforms in reverse order.
                    data = z0ZzZzwbj.z0ldk( data , false );
                    z0ZzZzcnj cipher = new z0ZzZzcnj();
                    cipher.z0qdk = true;
                    // Rebuilds the seed of the challenge: z0kdk was incremented after seeding, so
                    // minus one gives the counter in use then. Example: z0ldk 36000 with counter 5
                    // gives 36005 (counter now 6), so z0ddk is 5 and z0tdk is 2.
                    cipher.z0sdk = this.z0ldk + this.z0kdk - 1;
                    cipher.z0ddk = ( byte )( cipher.z0sdk % 200 );
                    cipher.z0tdk = cipher.z0sdk % 3;
                    cipher.z0udk = true;
                    // Tries each start offset, stopping 100 bytes before the end, until z0jdk
                    // reports a positive result.
                    for( int offset = 0 ; offset < data.Length - 100 ; offset++ )
                    {
                        if( cipher.z0jdk( data , offset ) <= 0 )
                        {
                            continue;
                        }
                        TimeSpan elapsed = System.DateTime.Now
                            - System.DateTime.Today;
                        Int32 seconds = ( Int32 )elapsed.TotalSeconds;
                        // The answer must arrive within 5 seconds of the challenge; the count
                        // restarts at midnight, so a challenge issued just before midnight cannot
                        // be answered after it.
                        if( Math.Abs( seconds - this.z0ldk ) >= 5 )
                        {
                            continue;
                        }
                        z0ZzZzbmg guider = z0ZzZzbmg.z0zfk( cipher[ 0 ] , 1 , 1 , true , null , 1f , false );
                        if( guider == null || guider.z0nsk == false )
                        {
                            // A failed build ends the search, and control goes on to issue a fresh
                            // challenge.
                            break;
                        }
                        guider.z0tsk = 3;
                        // 解码域名
                        Byte[] hostBytes = Convert.FromBase64String( z0ZzZzllf.z0iak );
                        // Only the first 11 decoded bytes are changed, each XORed with 149 plus
                        // its index.
                        for( int index = 0 ; index < 11 ; index++ )
                        {
                            hostBytes[ index ] = ( Byte )( hostBytes[ index ] ^ ( 149 + index ) );
                        }
                        String host = System.Text.Encoding.UTF8.GetString( hostBytes );
                        // The decoded text is put in front of the existing z0kak text; if z0kak is
                        // null, only the decoded text remains.
                        guider.z0kak
                            = new z0ZzZzznh( host + guider.z0kak?.z0hdk() , false );
                        this.z0jdk = guider;
                        // The reply is seeded with the challenge time plus 1, so the sender can
                        // regenerate these 1000 to 1999 bytes and confirm success.
                        Random replyRandom = new Random( this.z0ldk + 1 );
                        Byte[] reply = new Byte[ replyRandom.Next( 1000 ,
                            2000 ) ];
                        replyRandom.NextBytes( reply );
                        // Clearing z0ldk makes a repeat of the same answer fail the 5-second
                        // check, except in the first 5 seconds of a day.
                        this.z0ldk = 0;
                        return reply;
                    }
                }
                catch( Exception ex )
                {
                    // Errors are logged, and the request is then answered with a new challenge.
                    z0ZzZzbij.z0wdk().z0kdk( ex.Message );
                }
            }
            System.TimeSpan span = System.DateTime.Now - System.DateTime.Today;
            this.z0ldk = ( Int32 )span.TotalSeconds;
            Random random = new Random();
            Int32 skipCount = random.Next( 100 , 200 );
            // The first Random only picks how many values to skip (100 to 199). The
            // time-plus-counter seed lets up to 100 challenges issued in the same second still
            // differ.
            random = new Random( this.z0ldk + ( this.z0kdk++ % 100 ) );
            for( int index = 0 ; index < skipCount ; index++ )
            {
                random.Next();
            }
            // This value is the token the sender has to find in its own Random sequences.
            this.z0gdk = random.Next();
            byte[] padding = new byte[ random.Next( 500 , 1000 ) ];
            random.NextBytes( padding );
            // The token bytes come first, so the sender can read the token at offset 0; the
            // padding is 500 to 999 bytes from the same sequence.
            Byte[] result = z0ZzZzgoj.z0kdk( BitConverter.GetBytes( this.z0gdk ) , padding );
            return result;
        }
        /// <summary>
        /// 获取最近一次的解密信息
        /// </summary>
        /// <param name="level">匹配级别，小于等于0表示不做判断</param>
        /// <returns>解密信息</returns>
        public Object z0zfk( int level = -1 )
        {
            // Zero or below returns whatever the last call stored, whatever its type.
            if( level <= 0 )
            {
                return this.z0jdk;
            }
            z0ZzZzbmg guider = this.z0jdk as z0ZzZzbmg;
            // With a positive level, the stored object counts only if it is a z0ZzZzbmg whose
            // z0kdk(level) is true; otherwise null is returned.
            if( guider != null && guider.z0kdk(level) )
            {
                return guider;
            }
            return null;
        }
    }
}
