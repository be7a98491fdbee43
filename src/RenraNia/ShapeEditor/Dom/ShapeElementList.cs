/*
 * Keeps shape elements in a List and adds a shallow copy and a lookup by string id.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace RenraNia.ShapeEditor.Dom
{
    /// <summary>
    /// 图形元素的列表
    /// </summary>
    [System.Diagnostics.DebuggerTypeProxy(typeof(RenraNia.Common.ListDebugView))]
    [System.Diagnostics.DebuggerDisplay("Count={ Count }")]
    [ComVisible(false)]
    [Serializable()]
    public class ShapeElementList 
        : List<ShapeElement>
    {

        /// <summary>
        /// 复制一个对象列表副本
        /// </summary>
        /// <returns></returns>
        public ShapeElementList Clone()
        {
            // The copy holds the same element references, so only list membership is independent
            // and edits to an element show through both lists.
            ShapeElementList list = new ShapeElementList();
            foreach (ShapeElement item in this)
            {
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// 根据Id活动图形对象
        /// </summary>
        public ShapeElement this[string id]
        {
            get
            {
                // A linear scan that returns the first match, so with duplicate ids the earlier
                // element wins, and it returns null when nothing matches.
                foreach (ShapeElement e in this)
                {
                    if (e.z0zfk() == id)
                    {
                        return e;
                    }
                }
                return null;
            }
        }
    }
}
