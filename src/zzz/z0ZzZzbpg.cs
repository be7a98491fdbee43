using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// 客户端的缓存请求。A client's request to the data cache z0ZzZzzpg and its answer: the caller
    /// fills the request fields, z0ZzZzzpg.z0zfk(z0ZzZzbpg) fills the answer fields.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    public class z0ZzZzbpg
    {
        /// <summary>Requested setting id; 0 asks for none in particular.</summary>
        public int z0ddk_jiejie20250110151206 = 0;
        /// <summary>Runtime session id of the client (the cache record key).</summary>
        public string z0hdk = null;
        /// <summary>User agent.</summary>
        public string z0ydk = null;
        /// <summary>Absolute URI of the request.</summary>
        public string z0udk = null;
        /// <summary>User name.</summary>
        public string z0pdk = null;
        /// <summary>Server name.</summary>
        public string z0sdk = null;
        /// <summary>Count added to the record's counter (1 on the host's first request).</summary>
        public int z0adk = 0;

        /// <summary>Whether the request was accepted.</summary>
        public bool z0idk = false;
        /// <summary>State of the answer.</summary>
        public z0ZzZzqmg z0odk = z0ZzZzqmg.Pending;
        /// <summary>Message of the answer (warning or refusal).</summary>
        public string z0tdk = null;
        /// <summary>The setting the answer applies.</summary>
        public z0ZzZzbmg z0fdk = null;
        /// <summary>Message the server sends on to the client.</summary>
        public z0ZzZzznh z0wdk = null;
        /// <summary>Counters the server sends on to the client.</summary>
        public object z0ndk = null;
    }
}
