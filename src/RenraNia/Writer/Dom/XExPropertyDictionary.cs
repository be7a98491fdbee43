/*
 * Caches, per container and per element type, the element lists a container returns from its own
 * GetElementsByType. Each container's cache is checked against the container's ContentVersion.
 * GetElementsByType fills and reads the cache, and a version mismatch empties that container's
 * entries before the lookup. UpdateContainerVersion marks every cached container as current
 * without clearing it. Reset empties all caches unless AutoReset was set true, and Clear empties
 * them regardless and then drops the outer dictionary.
 */
using System;
using System.Collections.Generic;
using RenraNia.Writer.Dom;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace RenraNia.Writer.Dom
{
    [ComVisible ( false )]
    [EditorBrowsable ( EditorBrowsableState.Never )]
    public class XExPropertyDictionary 
             
    {
        /// <summary>
        /// 重置文档内容
        /// </summary>
        internal void Reset ()
        {
            if ( _AutoReset == false )
            {
                // Clears each cached list object itself, not only the dictionary, so lists handed
                // out earlier become empty for callers still holding them.
                foreach ( System.Collections.Generic.Dictionary < System.Type , RenraNia.Writer.Dom.XTextElementList > dict in _Elements.Values )
                {
                    foreach ( XTextElementList list in dict.Values )
                    {
                        list.Clear ();
                    }
                    dict.Clear ();
                }
                _Elements.Clear ();
            }
        }
        /// <summary>
        /// 清空缓存
        /// </summary>
        internal void Clear ()
        {
            if ( _Elements != null )
            {
                // Makes Reset run even when AutoReset was set, and leaves it false afterwards.
                _AutoReset = false;
                Reset ();
                _Elements = null;
            }
        }
        /// <summary>
        /// 获得文档元素对象
        /// </summary>
        /// <param name="container">文档容器对象</param>
        /// <param name="type">文档元素类型</param>
        /// <returns>指定容器和类型的文档元素对象序列，如果没有目标对象就返回Null</returns>
        public XTextElementList GetElementsByType ( 
            XTextContainerElement container , 
            Type type )            
        {
            if (container == null)
                throw new ArgumentNullException ( "Container" );
            if (type == null)
                throw new System.ArgumentNullException ( "type" );
            // The base element type is refused with ArgumentOutOfRangeException carrying the
            // type's full name.
            if (type == typeof(XTextElement))
                throw new System.ArgumentOutOfRangeException ( type.FullName );
            DictVersion dict = null;
            // The first lookup for a container creates its entry stamped with the current version,
            // so the check below finds no change.
            if ( _Elements.TryGetValue ( container , out dict ) == false )
            {
                dict = new DictVersion ();
                dict.Version = container.ContentVersion;
                _Elements [ container ] = dict;
            }
            // A changed ContentVersion discards every cached type for this container; e.g. stored
            // 3 and current 5 clears the entry and stores 5.
            bool reset = ( dict.Version != container.ContentVersion );
            if ( reset )
            {
                dict.Version = container.ContentVersion;
                dict.Clear ();
            }
            if ( dict.ContainsKey ( type ) )
            {
                // Cache hit: every caller gets the same list instance.
                return dict [ type ];
            }
            XTextElementList list = container.GetElementsByType ( type );
            // A null answer is not stored, so the container is asked again on the next call.
            if ( list == null )
                return null;
            if ( XTextDocument.Support2005Document == false )
            {
                // Trims spare capacity when Support2005Document is false.
                list.Capacity = list.Count;
            }
            dict [ type ] = list;
            return list;
        }
        class DictVersion : Dictionary<Type, XTextElementList>
        {
            /// <summary>
            /// The container's ContentVersion when its entries were last filled or stamped.
            /// </summary>
            public int Version = 0;
        }
        private Dictionary<XTextContainerElement , DictVersion > _Elements
                    = new Dictionary<XTextContainerElement , DictVersion > ();

        /// <summary>
        /// 为true时重置操作不清空缓存。
        /// </summary>
        private bool _AutoReset = false;

        internal bool AutoReset
        {
            set
            {
                _AutoReset = value;
            }
        }

        /// <summary>
        /// 更新各个容器的版本号
        /// </summary>
        internal void UpdateContainerVersion ()
        {
            // Stamps the versions without clearing the lists, so lists cached before a content
            // change keep being returned as current.
            if ( _Elements != null )
            {
                foreach ( XTextContainerElement element in _Elements.Keys )
                {
                    DictVersion dv = _Elements [ element ];
                    dv.Version = element.ContentVersion;
                }
            }
        }
    }
}
