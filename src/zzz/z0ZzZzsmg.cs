/*
 * Performs the sending side of the handshake that z0ZzZzamg answers. It picks a z0ZzZzbmg, asks
 * the URL for a challenge, finds the time seed that reproduces the challenge token, and sends the
 * z0ZzZzbmg's data encoded with that seed. Each request goes through the z0ZzZzsng instance when
 * one exists and its z0jdk() is true, and through a WebClient otherwise. True comes back only when
 * the reply matches bytes regenerated from the seed; every other outcome returns false.
 */
using System;
using System.Collections.Generic;
namespace zzz
{
    /// <summary>
    /// 数据上传器
    /// </summary>
    [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
    [System.Runtime.InteropServices.ComVisible( false )]
    public class z0ZzZzsmg
    {
        /// <summary>
        /// 上传数据到服务器
        /// </summary>
        /// <param name="url">用于上报的地址</param>
        /// <param name="stepName">调用的步骤名称</param>
        /// <param name="callback">回调对象</param>
        /// <returns>是否可以发送</returns>
        public bool z0zfk( string url , 
            string stepName = null,
            z0ZzZzemg callback = null )
        {
            // With no URL there is nothing to send.
            if( url == null || url.Length == 0 )
            {
                return false;
            }
            z0ZzZzbmg guider = null;
            if( stepName != null && stepName.Length > 0 )
            {
                // The named step is used only when a debugger is attached and the z0ZzZzsxg name
                // matches; the first candidate is taken and marked with z0tsk 1.
                if( System.Diagnostics.Debugger.IsAttached
                    && z0ZzZzsxg.z0zfk( z0ZzZzmvg.z0zrk ).Name == z0ZzZzszg.z0osk )
                {
                    List<z0ZzZznmg> candidates
                        = z0ZzZzemg.z0zfk( stepName , false )
                        as List<z0ZzZznmg>;
                    if( candidates != null && candidates.Count > 0 )
                    {
                        guider = ( z0ZzZzbmg )candidates[ 0 ].z0idk();
                        guider.z0tsk = 1;
                    }
                }
            }
            // Otherwise the given callback, or a default one from z0ZzZzemg.z0hdk, supplies the
            // guider after z0kdk(true).
            if( guider == null )
            {
                if( callback == null )
                {
                    callback = z0ZzZzemg.z0hdk( z0ZzZzsxg.z0zfk( z0ZzZzmvg.z0poj ) );
                }
                callback.z0kdk( true );
                guider = ( z0ZzZzbmg )callback.z0zfk( false );
            }
            if( guider == null || guider.z0nsk == false )
            {
                return false;
            }
            // 传输数据
            System.Net.WebClient client
                = new System.Net.WebClient();
            byte[] response = null;
            // Up to 50 rounds; a round without a usable challenge moves on to the next.
            for( int attempt = 0 ; attempt < 50 ; attempt++ )
            {
                if( response == null )
                {
                    if( z0ZzZzsng.z0zfk() != null
                        &&
                        z0ZzZzsng.z0zfk().z0jdk() )
                    {
                        // A one-byte body asks for a new challenge, because the answering side
                        // does not treat it as an answer.
                        response = z0ZzZzsng.z0zfk().z0zfk( url , new byte[ 1 ] );
                    }
                    else
                    {
                        response = client.UploadData( url , new byte[ 1 ] );
                    }
                }
                // Replies of under 400 bytes are not taken as challenges.
                if( response == null || response.Length < 400 )
                {
                    response = null;
                    continue;
                }
                // The token is the first four bytes, read with BitConverter as the answering side
                // wrote them.
                int token = System.BitConverter.ToInt32( response , 0 );
                response = null;
                TimeSpan elapsed = System.DateTime.Now - System.DateTime.Today;
                Int32 seconds = ( Int32 )elapsed.TotalSeconds;
                bool replied = false;
                for( int step = 0 ; step < 1500 && replied == false ; step++ )
                {
                    // Seeds spread out from the current second. The deltas run 0, 0, 1, -1, 2, -2
                    // and so on, so 1500 steps cover 749 seconds on either side.
                    int delta = ( ( step % 2 ) == 0 )
                        ? ( step / 2 )
                        : ( -( step - 1 ) / 2 );
                    int seed = seconds + delta;
                    Random random = new Random( seed );
                    // Each candidate seed is checked for the token among its first 199 values.
                    for( int index = 1 ; index < 200 ; index++ )
                    {
                        int value = random.Next();
                        if( value == token )
                        {
                            z0ZzZzcnj packet = new z0ZzZzcnj();
                            packet.z0qdk = true;
                            // These are the same settings the answering side derives from its
                            // seed; seed 36005 gives z0ddk 5 and z0tdk 2.
                            packet.z0ddk = ( byte )( seed % 200 );
                            packet.z0tdk = seed % 3;
                            packet.z0pdk = true;
                            packet.z0udk = true;
                            packet.z0sdk = seed;
                            packet.Add( guider.z0ldk() );
                            byte[] prefix = new byte[ random.Next( 2000 , 3000 ) ];
                            random.NextBytes( prefix );
                            if( prefix[ 0 ] == ( byte )0 )
                            {
                                prefix[ 0 ] = ( byte )9;
                            }
                            byte[] content = packet.z0hdk();
                            byte[] payload
                                = z0ZzZzgoj.z0kdk( prefix , content );
                            payload = content;
                            byte[] suffix = new byte[ random.Next( 2000 , 3000 ) ];
                            random.NextBytes( suffix );
                            // Random bytes are appended after the encoded content.
                            payload = z0ZzZzgoj.z0kdk( payload , suffix );
                            // These two transforms run in the reverse of the receiver's order: it
                            // undoes z0ZzZzgoj.z0zfk first and z0ZzZzwbj second.
                            payload = z0ZzZzwbj.z0kdk( payload , false );
                            z0ZzZzgoj.z0zfk( payload , ( byte )( 'w' ) );
                            byte[] reply = null;
                            if( z0ZzZzsng.z0zfk() != null
                                &&
                                z0ZzZzsng.z0zfk().z0jdk() )
                            {
                                reply = z0ZzZzsng.z0zfk().z0zfk( url , payload );
                            }
                            else
                            {
                                reply = client.UploadData( url , payload );
                            }
                            if( reply != null && reply.Length > 400 )
                            {
                                // The receiver seeds its reply with its challenge time plus 1,
                                // while this seed is that time plus its counter modulo 100; shifts
                                // 0 to 109 bridge the gap. Example: time 36000 with counter 5
                                // gives seed 36005, and shift 5 gives 36001, which matches.
                                for( int shift = 0 ; shift < 110 ; shift++ )
                                {
                                    random = new Random( seed + 1 - shift );
                                    byte[] expected
                                        = new byte[ random.Next( 1000 , 2000 ) ];
                                    random.NextBytes( expected );
                                    if( z0ZzZzgoj.z0zfk( reply , expected ) )
                                    {
                                        return true;
                                    }
                                }
                                // A long reply that is not confirmed becomes the next round's
                                // challenge, in place of another one-byte request.
                                response = reply;
                                replied = true;
                            }
                            // Only the first token match in each seed is used; if no long reply
                            // came back, the search goes on with the following seeds.
                            break;
                        }
                    }
                }
            }
            if( client != null )
            {
                client.Dispose();
            }
            return false;
        }
        private class z0sqj
        {
            public z0sqj()
            {
            }
        }
    }
}
