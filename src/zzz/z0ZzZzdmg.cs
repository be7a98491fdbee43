/*
 * Holds the outcome of a license check and moves it through a binary stream, a shallow clone or a
 * field copy onto another instance. A z0qdk of int.MinValue marks the error state: z0kdk sets it,
 * z0ldk and z0hdk test it, and ToString shows a fixed text for it. In that state the stream
 * methods carry only that one integer. Writer and reader must keep the same field order, and null
 * strings are written as empty and read back as null.
 */
using System;
namespace zzz
{
    /// <summary>
    /// 存储授权验证信息
    /// </summary>
    [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
    [System.Runtime.InteropServices.ComVisible( false )]
    public class z0ZzZzdmg
    {
        /// <summary>
        /// 验证时间
        /// </summary>
        public DateTime z0gdk;
        /// <summary>
        /// 验证状态
        /// </summary>
        public z0ZzZzfmg z0fdk;
        /// <summary>
        /// 起始时间
        /// </summary>
        public DateTime z0ddk;
        /// <summary>
        /// 是否试用状态
        /// </summary>
        public bool z0sdk;
        /// <summary>
        /// 授权信息
        /// </summary>
        public string z0adk;
        /// <summary>
        /// 当前调用次数
        /// </summary>
        public int z0qdk;
        /// <summary>
        /// 授权信息
        /// </summary>
        public z0ZzZzfng z0wdk;
        /// <summary>
        /// 调用者标记
        /// </summary>
        public int z0edk;
        /// <summary>
        /// 产品名称
        /// </summary>
        public string z0rdk;
        /// <summary>
        /// 拒绝原因
        /// </summary>
        public string z0tdk;
        /// <summary>
        /// 错误信息
        /// </summary>
        public string z0ydk;
        /// <summary>
        /// 单位名称
        /// </summary>
        public string z0udk;
        /// <summary>
        /// 复制这个对象
        /// </summary>
        /// <returns>对象</returns>
        internal z0ZzZzdmg z0zfk()
        {
            // Shallow copy: z0wdk and the other reference fields are shared with the original.
            return ( z0ZzZzdmg )this.MemberwiseClone();
        }
        /// <summary>
        /// 从流加载数据
        /// </summary>
        /// <param name="reader">数据流</param>
        internal void z0zfk( System.IO.BinaryReader reader )
        {
            // The first integer decides the layout; int.MinValue means nothing else follows.
            this.z0qdk = reader.ReadInt32();
            if( this.z0qdk == int.MinValue )
            {
                return;
            }
            this.z0ydk = reader.ReadString();
            this.z0tdk = reader.ReadString();
            this.z0udk = reader.ReadString();
            this.z0adk = reader.ReadString();
            this.z0rdk = reader.ReadString();
            this.z0edk = reader.ReadInt32();
            var ticks = reader.ReadInt64();
            this.z0gdk = new DateTime( ticks );
            // z0qdk is stored twice, so this second read overwrites the first with the same
            // written value.
            this.z0qdk = reader.ReadInt32();
            this.z0ddk = new DateTime( reader.ReadInt64() );
            // The enum is stored as its Int32 value, so renumbering z0ZzZzfmg changes what stored
            // data reads back as.
            this.z0fdk = ( z0ZzZzfmg )reader.ReadInt32();
            // Turns empty strings back into null, undoing the writer's null-to-empty step.
            if( this.z0ydk.Length == 0 )
            {
                this.z0ydk = null;
            }
            if( this.z0tdk.Length == 0 )
            {
                this.z0tdk = null;
            }
            if( this.z0udk.Length == 0 )
            {
                this.z0udk = null;
            }
            if( this.z0adk.Length == 0 )
            {
                this.z0adk = null;
            }
            if( this.z0rdk.Length == 0 )
            {
                this.z0rdk = null;
            }
        }
        /// <summary>
        /// 输出调试时的文本内容
        /// </summary>
        /// <returns>文本内容</returns>
        public override string ToString()
        {
            // In the error state the message fields are not shown.
            if( this.z0ldk() )
            {
                return z0ZzZzbgf.z0zdk;
            }
            else
            {
                // Null fields add nothing, which leaves only the separators.
                return this.z0ydk + z0ZzZzyff.z0ldk + this.z0tdk + z0ZzZzyff.z0ldk + this.z0rdk;
            }
        }
        /// <summary>
        /// 是否是错误状态
        /// </summary>
        /// <returns>错误状态</returns>
        internal bool z0ldk()
        {
            return this.z0qdk == int.MinValue;
        }
        /// <summary>
        /// 指示授权状态是否有效
        /// </summary>
        /// <param name="now">当前时间</param>
        /// <returns>授权状态</returns>
        public bool z0zfk( DateTime now )
        {
            // Valid for under 300 seconds after z0gdk: checked at 10:00:00, it is true at 10:04:59
            // and false at 10:05:00. A now earlier than z0gdk gives a negative span, which also
            // counts as valid.
            return ( now - z0gdk ).TotalSeconds < 300;
        }
        /// <summary>
        /// 将数据记录到流中
        /// </summary>
        /// <param name="writer">数据流</param>
        internal void z0zfk( System.IO.BinaryWriter writer )
        {
            // z0sdk and z0wdk are not written, so after a round trip they keep whatever the
            // reading object already held.
            writer.Write( this.z0qdk );
            // Same early stop as the reader, so an error-state record is a single integer.
            if( this.z0qdk == int.MinValue )
            {
                return;
            }
            writer.Write( this.z0ydk == null ? string.Empty : this.z0ydk );
            writer.Write( this.z0tdk == null ? string.Empty : this.z0tdk );
            writer.Write( this.z0udk == null ? string.Empty : this.z0udk );
            writer.Write( this.z0adk == null ? string.Empty : this.z0adk );
            writer.Write( this.z0rdk == null ? string.Empty : this.z0rdk );
            writer.Write( this.z0edk );
            writer.Write( this.z0gdk.Ticks );
            writer.Write( this.z0qdk );
            writer.Write( this.z0ddk.Ticks );
            writer.Write( ( Int32 )this.z0fdk );
        }
        /// <summary>
        /// 将本类转换为错误状态
        /// </summary>
        public void z0kdk()
        {
            // Only z0qdk and z0tdk change; the other fields keep their values but are no longer
            // written to a stream.
            this.z0qdk = int.MinValue;
            this.z0tdk = null;
        }
        /// <summary>
        /// 序列化数据时不再保存此值
        /// </summary>
        public string z0jdk
        {
            get
            {
                // Always null.
                return null;
            }
        }
        /// <summary>
        /// 复制对象信息
        /// </summary>
        /// <param name="target">目标对象</param>
        public void z0zfk( z0ZzZzdmg target )
        {
            // Copying onto null or onto this same object throws ArgumentException.
            if( target == null || object.ReferenceEquals( target , this ) )
            {
                throw new ArgumentException( z0ZzZzxff.z0adk );
            }
            // z0sdk and z0wdk are not copied.
            target.z0gdk = this.z0gdk;
            target.z0rdk = this.z0rdk;
            target.z0qdk = this.z0qdk;
            target.z0ydk = this.z0ydk;
            target.z0udk = this.z0udk;
            target.z0tdk = this.z0tdk;
            target.z0edk = this.z0edk;
            target.z0ddk = this.z0ddk;
            target.z0fdk = this.z0fdk;
            target.z0adk = this.z0adk;
        }
        /// <summary>
        /// 指示当前状态是否是错误状态
        /// </summary>
        public bool z0hdk
        {
            get
            {
                // Same test as z0ldk(), given as a property.
                return this.z0qdk == int.MinValue;
            }
        }
    }
}
