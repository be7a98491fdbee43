/*
 * Copies a collection into a new array of the same length. The constructor rejects null and keeps
 * a reference to the collection, and each read of Result allocates a fresh array sized from the
 * current Count and fills it with CopyTo.
 */
using System;
using System.Collections.Generic;
namespace RenraNia.Common{
    /// <summary>
    /// 类型转换辅助类。
    /// 把 ICollection{T} 接口转为 T[] 数组对象
    /// </summary> 
    /// <typeparam name="T"></typeparam>
    [System.Runtime.InteropServices.ComVisible( false )]
    internal sealed class CollectionArrayConverter< T >
    {
        ICollection< T > _items;
        public CollectionArrayConverter( System.Collections.Generic.ICollection< T > lst )
        {
            if( lst == null )
            {
                throw new System.ArgumentNullException( "lst" );
            }
            _items = lst;
        }
        /// <summary>
        /// 主方法
        /// </summary>
        public T[] Result
        {
            get
            {
                // The size is taken at read time, so items added after construction are included;
                // an empty collection gives a zero-length array.
                T[] rs= new T[ _items.Count ];
                _items.CopyTo( rs , 0);
                return rs;
            }
        }
    }
}
