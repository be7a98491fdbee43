/*
 * Keeps expressions in order and adds a lookup by name on top of the index-based List access.
 */
using System;
using System.Collections.Generic;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer.Script
{
    /// <summary>
    /// 表达式列表
    /// </summary>
    [Serializable()]
    [System.Runtime.InteropServices.ComVisible( false )]
    public class DomExpressionList : List<DomExpression>
    {
        /// <summary>
        /// 获得指定名称的表达式
        /// </summary>
        public DomExpression this[string name]
        {
            get
            {
                // Linear scan using case-sensitive ordinal equality; with duplicate names the
                // first one wins, and a missing name returns null.
                foreach( DomExpression expr in this )
                {
                    if( expr.Name == name )
                    {
                        return expr;
                    }
                }
                return null;
            }
        }
    }
}
