/*
 * Keeps one tool per Type in a dictionary and tracks a current tool. Only the two z0ldk setters
 * that take a tool or a Type change the current tool; z0kdk(Type) looks a tool up without
 * selecting it.
 */
namespace zzz
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class z0ZzZzxbg
    {
        private System.Collections.Generic.Dictionary<System.Type, z0ZzZzcbg> _Tools = new System.Collections.Generic.Dictionary<System.Type, z0ZzZzcbg>();
        /// <summary>
        /// Sets the current tool directly, even to null or to a tool not held in the dictionary.
        /// </summary>
        public void z0ldk( z0ZzZzcbg p0 )
        {
            _NowTool = p0;
        }

        private z0ZzZzcbg _NowTool = null;

        /// <summary>
        /// 获得工具
        /// </summary>
        public z0ZzZzcbg z0ldk( System.Type p0 )
        {
            // The indexer throws KeyNotFoundException for an unregistered type; a stored null
            // returns null and leaves the current tool unchanged.
            z0ZzZzcbg w = this._Tools[p0];
            if (w != null)
            {
                this._NowTool = w;
                return w;
            }
            return null;
        }

        /// <summary>
        /// Returns the live dictionary, so changes a caller makes affect this registry.
        /// </summary>
        public System.Collections.Generic.Dictionary<System.Type, z0ZzZzcbg> z0ldk()
        {
            return _Tools;
        }

        /// <summary>
        /// 获得工具
        /// </summary>
        public z0ZzZzcbg z0kdk( System.Type p0 )
        {
            if( p0 == null )
            {
                throw new System.ArgumentNullException(z0ZzZzjzg.z0nsk);
            }
            // This is a linear search with Type.Equals; it returns null rather than throwing when
            // no key matches.
            foreach( System.Type key in _Tools.Keys )
            {
                if( key.Equals( p0 ) )
                {
                    return _Tools[key];
                }
            }
            return null;
        }

        /// <summary>
        /// 对NowTool的引用
        /// </summary>
        public z0ZzZzcbg z0kdk()
        {
            return _NowTool;
        }

        /// <summary>
        /// 给指定类型的工具
        /// </summary>
        /// <param name="p0">类型</param>
        /// <param name="p1">参数</param>
        public void z0ldk( System.Type p0 , z0ZzZzcbg p1 )
        {
            if( p0 == null )
            {
                throw new System.ArgumentNullException(z0ZzZzjzg.z0nsk);
            }
            // A null tool removes the entry and does nothing if the entry is absent; otherwise the
            // entry is added or replaced, so this method never stores null.
            if( p1 == null )
            {
                if( _Tools.ContainsKey( p0 ) == false )
                {
                    return;
                }
                _Tools.Remove( p0 );
                return;
            }
            _Tools[p0] = p1;
        }

        /// <param name="p0">参数</param>
        public void z0zfk( System.Collections.Generic.Dictionary<System.Type, z0ZzZzcbg> p0 )
        {
            // Replaces the dictionary by reference, so later calls work on the caller's instance.
            _Tools = p0;
        }
    }
}
