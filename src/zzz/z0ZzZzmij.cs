/*
 * Reads a tagged binary stream. Each item starts with one tag byte of type z0ZzZznij.z0rlj, which
 * z0hdk reads into currentType, and some tag types are followed by an Int64 index. Callers test
 * the current tag with the predicate methods, then call the matching typed read, which takes the
 * payload through the shared BinaryReader. z0zfk and z0ldk read a run of objects into a collection
 * and hand each object to z0kdk or z0jdk. Those pass every value member to a callback and use
 * z0ksk to skip any member the callback refuses. Tag reads and payload reads must alternate in
 * that order, because both share one stream position.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Collections;
using System.Drawing;

namespace zzz
{
	/// <summary>
	/// MySerializer的阅读器
	/// </summary>
    [ComVisible( false )]
    [EditorBrowsable( EditorBrowsableState.Never )]
    public class z0ZzZzmij
	{
		/// <summary>
		/// Holds the index read with the most recent tag that carries one. Tags without an index
		/// leave the earlier value in place, so z0vdk and z0fsk can report the index of a previous
		/// tag.
		/// </summary>
		private long instanceIndex;
		internal long z0vdk()
		{
			return this.instanceIndex;
		}
        /// <summary>
        /// Tag of the item last read by z0hdk. Every predicate method tests this field, so it stays
        /// current until the next z0hdk call.
        /// </summary>
        private z0ZzZznij.z0rlj currentType;

        /// <summary>
        /// Member callback that receives the reader, so it can read the member's payload itself.
        /// Returning true means the payload was consumed; returning false makes the calling loop
        /// skip it with z0ksk.
        /// </summary>
        [ComVisible( false )]
        [EditorBrowsable( EditorBrowsableState.Never )]
        public delegate bool z0wlj<T>(
            T instance , z0ZzZzmij reader , long pIndex);

        /// <summary>
        /// Has the same contract as z0wlj but gets no reader argument, so to consume the payload
        /// the callback must reach the reader some other way.
        /// </summary>
        [ComVisible( false )]
        [EditorBrowsable( EditorBrowsableState.Never )]
        public delegate bool z0elj<T>(
            T instance , long pIndex);

        private Stream baseStream;
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        private Stream InnerStream {get{return this.baseStream ;}}
        private readonly BinaryReader binaryReader;

        /// <summary>
        /// 读取二进制数据；编码为null时使用UTF-8
        /// </summary>
        public z0ZzZzmij(byte[] data, System.Text.Encoding encoding)
            : this(new MemoryStream(data, false), encoding)
        {
        }

        /// <summary>
        /// 读取流中的数据；编码为null时使用UTF-8
        /// </summary>
        public z0ZzZzmij(Stream stream, System.Text.Encoding encoding)
        {
            this.baseStream = stream;
            // The encoding governs ReadString and ReadChar. The chunked copy in z0bdk reads
            // baseStream directly and does not use it.
            this.binaryReader = new BinaryReader(stream, encoding == null ? System.Text.Encoding.UTF8 : encoding);
        }
        /// <summary>
        /// Advances to the next item. It reads the tag byte and, when z0ZzZznij.z0zfk reports that
        /// this tag carries an index, the Int64 that follows it. It returns false only at end of
        /// stream, and then leaves currentType unchanged.
        /// </summary>
        public virtual bool z0hdk()
        {
            // The tag is read from baseStream rather than binaryReader, so end of stream yields -1
            // instead of an exception.
            int intid = this.baseStream.ReadByte();
            if ( intid < 0 )
            {
                return false;
            }
            this.currentType = ( z0ZzZznij.z0rlj ) intid ;
            bool hasIndex = z0ZzZznij.z0zfk( this.currentType ) ;
            if ( hasIndex )
            {
                this.instanceIndex = this.binaryReader.ReadInt64();
            }
			return true;
        }

        public virtual long z0gdk ()
        {
			return this.binaryReader.ReadInt64();
        }

        /// <summary>
        /// Shared zero-length result for the empty marker in z0bdk. Because it has no elements,
        /// callers cannot alter it.
        /// </summary>
        static readonly byte[] emptyBytes = new byte[0];
        /// <summary>
        /// The payload is an Int64 tick count, so a stored 0 yields DateTime.MinValue.
        /// </summary>
        public virtual DateTime z0fdk()
        {
			return new DateTime(this.binaryReader.ReadInt64());
        }

        /// <summary>
        /// The payload is a packed 32-bit ARGB value, with alpha in the top byte.
        /// </summary>
        public virtual Color z0ddk()
        {
        	return Color.FromArgb( this.binaryReader.ReadInt32());
        }
        /// <summary>
        /// 继续读取数组中的所有元素
        /// </summary>
        public int z0zfk<T>( ICollection<T> pList , z0ZzZzmij.z0wlj<T> pFun ) where T : new()
        {
            if ( pList == null )
            {
                throw new ArgumentNullException( z0ZzZzegf.z0edk );
            }
            int count = 0 ;
            if ( !this.z0xdk() )
            {
                z0hdk() ;
            }
            if ( this.z0xdk() )
            {
                while ( this.z0hdk() )
                {
                    if ( this.z0pdk() )
                    {
                        break;
                    }
                    if( this.z0ydk())
                    {
                        T instance = new T();
                        this.z0kdk( instance , pFun );
                        pList.Add( instance );
                        ++ count;
                    }
                    else
                    {
                        break;
                    }
                }
            }
            return count ;
        }
        
        public virtual ulong z0sdk ()
        {
			return this.binaryReader.ReadUInt64();
        }
        /// <summary>
        /// 继续读取数组中的所有元素
        /// </summary>
        public int z0ldk<T>( ICollection<T> pList , z0ZzZzmij.z0elj<T> pFun ) where T : new()
        {
            if(pList==null)
            {
                throw new ArgumentNullException( z0ZzZzegf.z0edk );
            }
            int count = 0 ;
            if ( !this.z0xdk() )
            {
                z0hdk() ;
            }
            if ( this.z0xdk() )
            {
                while ( this.z0hdk() )
                {
                    if ( this.z0pdk() )
                    {
                        break;
                    }
                    if ( this.z0ydk() )
                    {
                        T value = new T();
                        this.z0jdk( value , pFun );
                        pList.Add( value ); ++ count;
                    }
                    else
                    {
                        break ;
                    }
                }
            }
            return count ;
        }

        public virtual float z0adk()
        {
			return this.binaryReader.ReadSingle();
        }

        public virtual uint z0qdk ()
        {
			return this.binaryReader.ReadUInt32();
        }
        /// <summary>
        /// 关闭阅读器
        /// </summary>
        public void z0wdk ()
        {
            if ( this.baseStream != null )
            {
                this.baseStream.Close();
                baseStream = null ;
            }
        }

        public virtual short z0edk ()
        {
			return this.binaryReader.ReadInt16();
        }
        /// <summary>
        /// Fills instance from one object and returns how many members the callback accepted. If
        /// the current tag is not the object start, it first reads a tag. Each tag after that is a
        /// member. The object-end tag stops the loop, and so does any tag that fails z0lsk, which
        /// stays current. A z0lsk tag goes to pFun together with the index read with it. Example:
        /// for an object of three members where pFun accepts two, the result is 2, and z0ksk skips
        /// the payload of the third.
        /// </summary>
        public int z0kdk<T>(T instance, z0ZzZzmij.z0wlj<T> pFun)
        {
            if( instance==null )
            {
                throw new ArgumentNullException( z0ZzZzzzg.z0edk );
            }
            if ( pFun == null )
            {
                throw new ArgumentNullException( z0ZzZzphf.z0wdk );
            }
            int count = 0;
            if ( !this.z0ydk() )
            {
                this.z0hdk();
            }
            if ( this.z0ydk() )
            {
                while ( this.z0hdk() )
                {
                    if ( this.z0ndk() )
                    {
                        break;
                    }
                    if(this.z0lsk())
                    {
                        long id = this.z0vdk();
                        if ( pFun( instance , this , id ) )
                        {
                            count+=1;
                        }
                        else
                        {
                            this.z0ksk();
                        }
                    }
                    else
                    {
                        break;
                    }
                }
            }
            return count;
        }
        
		/// <summary>
		/// Runs the same member loop as z0kdk, for callbacks without the reader argument.
		/// </summary>
		public int z0jdk<T>(T instance, z0ZzZzmij.z0elj<T> pFun)
		{
            if( instance==null )
            {
                throw new ArgumentNullException( z0ZzZzzzg.z0edk );
            }
            if ( pFun == null )
            {
                throw new ArgumentNullException( z0ZzZzphf.z0wdk );
            }
			int count = 0;
			bool first = ! this.z0ydk();
			if( first )
			{
				this.z0hdk();
			}
			if( this.z0ydk() )
			{
				while( this.z0hdk() )
				{
					if( this.z0ndk() )
					{
					    break ;
					}
					if( this.z0lsk() )
					{
					    long id = this.z0vdk() ;
					    if ( pFun( instance , id ) )
					    {
					        count ++ ;
					    }
					    else
					    {
					        this.z0ksk();
					    }
					}
					else
					{
					    break ;
					}
				}
			}
			return count;
		}
        /// <summary>
        /// True when the current tag ends an object. The member loops and z0ksk stop on it.
        /// </summary>
        public virtual bool z0ndk ()
        {
            return this.currentType == z0ZzZznij.z0rlj.z0hdk ;
        }

        /// <summary>
        /// 返回字节数组
        /// </summary>
        // 存储格式是
        // 长度 + 数据(长度)
        public virtual byte[] z0bdk()
        {
            // After the tag, a byte array carries its own marker byte. One marker value means
            // null, another means empty. Any other marker is followed by an Int32 length and then
            // the bytes.
            z0ZzZznij.z0rlj type = ( z0ZzZznij.z0rlj ) this.baseStream.ReadByte();
            switch (type)
            {
                case z0ZzZznij.z0rlj.z0ddk :
                    return null;
                case z0ZzZznij.z0rlj.z0sdk :
                    return emptyBytes;
                default:
                    int len = this.binaryReader.ReadInt32();
                    if( len < 0 )
                    {
                        throw new InvalidDataException();
                    }
                    using( MemoryStream ms = new MemoryStream() )
                    {
                        // The data is copied in chunks of at most 4096 bytes, so a large declared
                        // length does not allocate a buffer of that size up front. For len 10000
                        // the reads are 4096, 4096 and 1808. If the stream ends early, the loop
                        // stops and the shorter array read so far is returned.
                        byte[] vbak = new byte[Math.Min( len , 4096 )];
                        int remaining = len;
                        while( remaining > 0 )
                        {
                            int een = this.baseStream.Read( vbak , 0 , Math.Min( remaining , vbak.Length ) );
                            if( een <= 0 )
                            {
                                break;
                            }
                            ms.Write( vbak , 0 , een );
                            remaining -= een;
                        }
                        return ms.ToArray();
                    }
            }
        }

        /// <summary>
        /// Strings use the same marker byte scheme as z0bdk. For any other marker, a BinaryReader
        /// string follows: a 7-bit encoded length prefix, then the bytes in the reader's encoding.
        /// </summary>
        public virtual string z0cdk ()
        {
			z0ZzZznij.z0rlj type = ( z0ZzZznij.z0rlj ) this.baseStream.ReadByte();
			switch(type)
			{
				case z0ZzZznij.z0rlj.z0ddk :
					return null;
				case z0ZzZznij.z0rlj.z0sdk :
					return string.Empty;
				default :
					return this.binaryReader.ReadString();
			}
        }
        /// <summary>
        /// True when the current tag starts a list. z0ksk and both list readers test it.
        /// </summary>
        public virtual bool z0xdk ()
        {
            return this.currentType == z0ZzZznij.z0rlj.z0ldk ;
        }

        public virtual bool z0zdk ()
        {
			return this.binaryReader.ReadBoolean();
        }
        /// <summary>
        /// Marks tags that carry a payload or a nested group: every tag code of 100 or more, plus
        /// the z0gdk group tag. z0kdk and z0jdk pass only such tags to their callback.
        /// </summary>
        public virtual bool z0lsk ()
        {
            return ( int ) this.currentType >= 100 || this.currentType == z0ZzZznij.z0rlj.z0gdk ;
        }
        /// <summary>
        /// Skips the item whose tag is current, so that the next z0hdk reads the following tag.
        /// Objects, lists and z0gdk groups are skipped by reading each inner tag and recursively
        /// skipping it, until the matching end tag or end of stream. The z0idk test comes before
        /// the z0lsk test because z0lsk also accepts that tag. Tags that fail z0lsk have no
        /// payload, and nothing is read for them.
        /// </summary>
        public void z0ksk()
        {
            if ( this.z0ydk() )
            {
                while ( this.z0hdk() )
                {
                    if( this.z0ndk() )
                    {
                        break ;
                    }
                    this.z0ksk();
                }
                return;
            }
            bool isList = this.z0xdk();
            if( isList )
            {
                while( this.z0hdk() )
                {
                    if( this.z0pdk() )
                    {
                        break;
                    }
                    this.z0ksk();
                }
                return;
            }
            if( this.z0idk() )
            {
                while( this.z0hdk() )
                {
                    if( this.z0hsk() )
                    {
                        break;
                    }
                    this.z0ksk();
                }
                return;
            }
            if( ! this.z0lsk() )
            {
                return;
            }
			// Each case reads and discards the payload layout of one tag type. The byte-array and
			// string cases go through z0bdk and z0cdk, which consume their own marker byte. Tags
			// that reach the default case read nothing.
			switch( this.currentType )
			{
				case z0ZzZznij.z0rlj.z0xdk_jiejie20250110151206: // 字符
					this.z0mdk() ;
					break;
				case z0ZzZznij.z0rlj.z0vdk : // 逻辑值
					this.z0zdk() ;
					break;
				case z0ZzZznij.z0rlj.z0wdk : // 字节
					this.z0gsk() ;
					break ;
				case z0ZzZznij.z0rlj.z0zdk :
					this.z0bdk();
					break ;
				case z0ZzZznij.z0rlj.z0cdk :
					this.z0ddk();
					break;
				case z0ZzZznij.z0rlj.z0bdk :
					this.z0fdk();
					break;
				case z0ZzZznij.z0rlj.z0ndk :
					this.z0odk();
					break;
				case z0ZzZznij.z0rlj.z0mdk :
					this.z0udk();
					break;
				case z0ZzZznij.z0rlj.z0lsk :
					this.z0gdk();
					break;
				case z0ZzZznij.z0rlj.z0rdk :
					this.z0edk();
					break;
				case z0ZzZznij.z0rlj.z0ydk :
					this.z0tdk();
					break;
				case z0ZzZznij.z0rlj.z0idk :
					this.z0gdk();
					break;
				case z0ZzZznij.z0rlj.z0edk :
                    this.z0gsk();
                    break;
				case z0ZzZznij.z0rlj.z0pdk :
				    this.z0adk();
				    break ;
				
				case z0ZzZznij.z0rlj.z0qdk :
					this.z0cdk();
					break;
				case z0ZzZznij.z0rlj.z0tdk:
					this.z0jsk();
					break;
				case z0ZzZznij.z0rlj.z0udk:
					this.z0qdk();
					break;
				case z0ZzZznij.z0rlj.z0odk :
					this.z0sdk();
					break ;
				default:
					break;
			}
        }

        /// <summary>
        /// 读取USHORT整数
        /// </summary>
        public virtual ushort z0jsk()
        {
            return this.binaryReader.ReadUInt16();
        }

        /// <summary>
        /// True for the tag that closes a z0gdk group in z0ksk.
        /// </summary>
        public virtual bool z0hsk()
        {
            return this.currentType == z0ZzZznij.z0rlj.z0fdk ;
        }

        public virtual byte z0gsk()
        {
			return this.binaryReader.ReadByte();
        }

        public virtual int z0tdk()
        {
            return this.binaryReader.ReadInt32();
        }

        /// <summary>
        /// Builds debug text from the stream position, the current tag and the last index. It reads
        /// InnerStream.Position, so the stream must not yet have been closed by z0wdk.
        /// </summary>
        public override string ToString()
        {
            return(z0ZzZzfff.z0sak+this.InnerStream.Position+z0ZzZzkgf.z0mdk+this.currentType+z0ZzZzejf.z0gdk+this.instanceIndex.ToString());
        }

        /// <summary>
        /// True when the current tag starts an object.
        /// </summary>
        public virtual bool z0ydk()
        {
            return this.currentType == z0ZzZznij.z0rlj.z0jdk ;
        }

        public virtual double z0udk()
        {
            return this.binaryReader.ReadDouble();
        }

        /// <summary>
        /// True for the z0gdk group tag, which z0lsk also counts as a value tag.
        /// </summary>
        public virtual bool z0idk ()
        {
            return this.currentType == z0ZzZznij.z0rlj.z0gdk ;
        }

        public virtual decimal z0odk()
        {
            return this.binaryReader.ReadDecimal();
        }

        /// <summary>
        /// True for the tag that ends a list.
        /// </summary>
        public virtual bool z0pdk()
        {
            return this.currentType == z0ZzZznij.z0rlj.z0kdk;
        }

        public virtual char z0mdk ()
        {
            return this.binaryReader.ReadChar();
        }

        /// <summary>
        /// Returns the same value as z0vdk, exposed publicly.
        /// </summary>
        public long z0fsk
        {
            get
            {
                return this.instanceIndex;
            }
        }
    }


}
