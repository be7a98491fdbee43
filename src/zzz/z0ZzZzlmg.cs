/*
 * Defines three serializable records. The base captures the current user name, machine name and OS
 * version. The session record adds identity fields, cookies and a list of license entries. The
 * license entry adds timing and token fields; its z0gdk is excluded from serialization, so it is
 * null after deserialization. A session can restore its track value from a stored token, tell
 * whether another session belongs to the same user, sort by its session value, and look up an
 * entry by its z0jdk text.
 */
using System;
using System.Collections.Generic;
namespace zzz
{
    [System.Serializable()]
    internal class z0ZzZzlmg : z0ZzZzjmg, IComparable<z0ZzZzlmg>
    {
        /// <summary>
        /// 会话中生成的JS脚本
        /// </summary>
        public List<z0ZzZzkmg> z0kdk;
        /// <summary>
        /// 用户的标识符
        /// </summary>
        public z0ZzZzznh z0jdk;
        /// <summary>
        /// 当前应用的代码
        /// </summary>
        public string z0hdk;
        /// <summary>
        /// 用户的Cookie列表
        /// </summary>
        public System.Collections.Generic.SortedDictionary<string, string> z0gdk;
        /// <summary>
        /// 用户的访问IP地址
        /// </summary>
        public z0ZzZzznh z0fdk;
        /// <summary>
        /// 用户访问来源URL
        /// </summary>
        public z0ZzZzznh z0ddk;
        /// <summary>
        /// 会话初始化时间
        /// </summary>
        public DateTime z0sdk;
        /// <summary>
        /// 授权码
        /// </summary>
        public string z0adk;
        /// <summary>
        /// 平台类型
        /// </summary>
        public z0ZzZzznh z0qdk;
        /// <summary>
        /// 浏览器类型
        /// </summary>
        public z0ZzZzznh z0wdk;
        /// <summary>
        /// 会话激活时间
        /// </summary>
        public long z0edk;
        /// <summary>
        /// 解析用固加密存储的会话令牌，恢复会话对象
        /// </summary>
        /// <param name="token">用固存储的令牌</param>
        public void z0zfk(string token)
        {
            // The token is applied only when z0wdk is absent or its z0zfk() is 0, so an existing
            // non-empty track value is kept.
            if (z0ZzZzznh.z0kdk(this.z0wdk, null) || this.z0wdk.z0zfk() == 0)
            {
                // A null or empty token leaves everything unchanged.
                if (token != null && token.Length > 0)
                {
                    // The token must start with one of two prefixes, compared ignoring case; any
                    // other token throws, with the token appended to the message.
                    if (!token.StartsWith(z0ZzZznzg.z0fdk, StringComparison.OrdinalIgnoreCase)
                        && !token.StartsWith( z0ZzZzxxg.z0osk , StringComparison.OrdinalIgnoreCase))
                    {
                        throw new ArgumentException( z0ZzZzclf.z0fdk + token );
                    }
                    // z0ZzZzmmg.z0ldk turns the stored token into the text that becomes the new
                    // z0wdk.
                    this.z0wdk = z0ZzZzznh.z0zfk( z0ZzZzmmg.z0ldk( token ) );
                }
            }
        }
        /// <summary>
        /// 判定两个会话的用户相同
        /// </summary>
        /// <param name="other">会话</param>
        /// <returns>判定结果</returns>
        public bool z0zfk( z0ZzZzlmg other )
        {
            // A null session is treated as an error, not as a mismatch.
            if( other == null )
            {
                throw new ArgumentNullException( z0ZzZzbjf.z0odk );
            }
            // 判断是否相等
            if( object.ReferenceEquals( other , this ) )
            {
                return true;
            }
            // 判断是否都有轨迹标识、是否相等
            bool hasTrack = z0ZzZzznh.z0ldk( this.z0wdk , null ) && this.z0wdk.z0zfk() > 0;
            if( hasTrack && z0ZzZzznh.z0kdk( this.z0wdk , other.z0wdk ) )
            {
                return true;
            }
            // 判断是否都有会话标识，是否相同
            if( z0ZzZzznh.z0ldk( this.z0jdk , null ) && this.z0jdk.z0zfk() > 0 )
            {
                if( z0ZzZzznh.z0kdk( this.z0jdk , other.z0jdk ) )
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 比较器
        /// </summary>
        /// <param name="other">被比较的会话</param>
        /// <returns>比较结果</returns>
        public int CompareTo( z0ZzZzlmg other )
        {
            // Order follows z0jdk alone, so two sessions with equal z0jdk compare as 0 even if
            // their other fields differ.
            return z0ZzZzznh.z0jdk( this.z0jdk , other.z0jdk );
        }
        /// <summary>
        /// 格式化为文本
        /// </summary>
        /// <returns>文本内容</returns>
        public override string ToString()
        {
            // The format depends on whether z0qdk compares equal to null; the first format
            // includes the entry count, so z0kdk must be set.
            if( z0ZzZzznh.z0kdk( this.z0qdk , null ) )
            {
                return this.z0jdk?.ToString()
                    + z0ZzZzmxg.z0lak + this.z0wdk?.ToString()
                    + z0ZzZzuzg.z0oak + this.z0kdk.Count.ToString()
                    + z0ZzZzbff.z0kdk;
            }
            else
            {
                return z0ZzZzvlf.z0uak + this.z0wdk?.ToString()
                    + z0ZzZzmxg.z0lak + this.z0qdk?.ToString();
            }
        }
        /// <summary>
        /// 标记会话为活跃
        /// </summary>
        public void z0zfk()
        {
            // Stores the local DateTime.Now ticks as the last-active mark.
            z0edk = DateTime.Now.Ticks;
        }
        /// <summary>
        /// 查找指定定义ID的值
        /// </summary>
        /// <param name="id">定义ID</param>
        /// <returns>查找到的定义</returns>
        public z0ZzZzkmg z0ldk( string id )
        {
            // Linear search that returns the first entry whose z0jdk equals id by ordinal string
            // comparison, or null; z0kdk must not be null.
            foreach( z0ZzZzkmg item in this.z0kdk )
            {
                if( item.z0jdk == id )
                {
                    return item;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// 记录的启动阶段信息
    /// </summary>
    [System.Serializable()]
    internal class z0ZzZzjmg
    {
        /// <summary>
        /// Fields stay null until z0zfk is called. It reads the environment at that moment, so the
        /// values describe the process that made the call.
        /// </summary>
        public z0ZzZzjmg()
        {
        }
        /// <summary>
        /// 记录运行时信息
        /// </summary>
        public void z0zfk()
        {
            // 记录用户名称
            this.z0kdk = System.Environment.UserName;
            // 记录用户主机名称
            z0jdk = System.Environment.MachineName;
            // 保存操作系统的版本信息
            z0ldk = System.Environment.OSVersion.ToString();
        }
        /// <summary>
        /// 操作系统的版本信息
        /// </summary>
        public string z0ldk = null;
        /// <summary>
        /// 用户名称
        /// </summary>
        public string z0kdk = null;
        /// <summary>
        /// 用户主机名称
        /// </summary>
        public string z0jdk = null;
    }

    /// <summary>
    /// 记录的授权信息
    /// </summary>
    [System.Serializable()]
    internal  class z0ZzZzkmg : z0ZzZzjmg
    {
        /// <summary>
        /// 余额信息获取时间
        /// </summary>
        public DateTime z0kdk;
        /// <summary>
        /// 在授权中记录的余额信息
        /// </summary>
        public string z0jdk;
        /// <summary>
        /// 发生的次数
        /// </summary>
        public int z0hdk;
        /// <summary>
        /// 授权对象
        /// </summary>
        [NonSerialized()]
        public z0ZzZzfng z0gdk;
        /// <summary>
        /// 授权文件创建时间
        /// </summary>
        public DateTime z0fdk;
        /// <summary>
        /// 最后一次验证失效时间
        /// </summary>
        public DateTime z0sdk;
        /// <summary>
        /// 从激活服务器读取的加密数据
        /// </summary>
        public string z0ddk;
        /// <summary>
        /// 加密前授权文件中记录的加密数据
        /// </summary>
        public string z0adk;
        /// <summary>
        /// 授权码模式下的通行证
        /// </summary>
        public string z0qdk;
        /// <summary>
        /// 授权码模式下返回的修正后授权码
        /// </summary>
        public string z0wdk;
        /// <summary>
        /// Joins the z0jdk text and z0adk with a separator.
        /// </summary>
        public override string ToString()
        {
            return z0jdk + z0ZzZzmxg.z0lak + z0adk;
        }
        /// <summary>
        /// Same result as z0ldk: z0kdk plus 300 seconds, so 10:00:00 gives 10:05:00.
        /// </summary>
        internal DateTime z0zfk()
        {
            return this.z0kdk.AddSeconds( 300 );
        }
        /// <summary>
        /// new hides the base string field z0ldk: through a z0ZzZzjmg reference the name still
        /// means the OS version text, and through this type it means this time. z0kdk and z0jdk
        /// here also hide the base fields of those names, so the base z0zfk() fills the base
        /// strings, not these fields.
        /// </summary>
        public new DateTime z0ldk
        {
            get
            {
                return this.z0kdk.AddSeconds( 300 );
            }
        }
    }
}
