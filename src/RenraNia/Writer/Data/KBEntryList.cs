using System;
using System.Collections.Generic;

namespace RenraNia.Writer.Data
{
    /// <summary>
    /// 知识库条目对象集合
    /// 返回知识库条目对象集合
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Count={ Count }")]
    [RenraNia.Common.DCPublishAPI()]
    [System.Runtime.InteropServices.ClassInterface( System.Runtime.InteropServices.ClassInterfaceType.None )]
    [System.Runtime.InteropServices.ComVisible( true )]
    [global::System.Runtime.InteropServices.ComDefaultInterface( typeof( RenraNia.ComInterfaces.IKBEntryList ) )]
    [global::System.Runtime.InteropServices.Guid( "00012345-6789-ABCD-EF01-234567890029" )]
    [global::System.Diagnostics.DebuggerTypeProxy(typeof(RenraNia.Common.ListDebugView))]
    [global::Microsoft.VisualBasic.ComClass("00012345-6789-ABCD-EF01-234567890029", "AE551F76-B49D-4EEE-980B-15CDB1C5AEF7")]
    [System.Serializable()]
    public class KBEntryList : List< KBEntry >, RenraNia.ComInterfaces.IKBEntryList
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        [RenraNia.Common.DCPublishAPI()]
        public KBEntryList()
        {
        }

        /// <summary>
        /// 读取集合中最后一个知识库条目
        /// Read the last entries knowledge base
        /// </summary>
        [RenraNia.Common.DCPublishAPI()]
        public KBEntry Last
        {
            get
            {
                // An empty list gives null rather than throwing, so callers must check the result
                // before using it.
                if( this.Count > 0 )
                {
                    return this[ this.Count - 1 ];
                }
                return null;
            }
        }


        /// <summary>
        /// 添加一个知识库条目，可以接受使用四个参数
        /// 添加的知识库是向集合末尾添加
        /// An entry can be added to Knowledge Base adapter using four parameters
        /// An entry can be added to Knowledge Base to add the end of the collection
        /// </summary>
        /// <param name="id">新的知识库条目的标识字符串</param>
        /// <param name="text">新的知识库条目的显示文本</param>
        /// <param name="Value">新的知识库条目的源码</param>
        /// <param name="style">新的知识库条目的显示样式</param>
        /// <returns>新添加的知识库条目</returns>
        [RenraNia.Common.DCPublishAPI()]
        public KBEntry AddBy4Parameters( string id , string text  , string Value , KBEntryStyle style )
        {
            // Nothing checks id for null or duplicates, and the entry is always appended, so two
            // entries can share an id.
            KBEntry entry = new KBEntry();
            entry.ID = id;
            entry.Text = text;
            entry.Value = Value;
            entry.Style = style;
            this.Add( entry );
            return entry;

        }

        /// <summary>
        /// Sorts entries in place by IntID, ascending, using an exchange sort. Returns true only if
        /// at least one swap happened. Returns false for lists of zero or one entry, for lists
        /// where every IntID is 0, and for lists already in order.
        /// </summary>
        [RenraNia.Common.DCPublishAPI()]
        public bool SortItems()
        {
            if( this.Count <= 1)
            {
                return false;
            }
            bool bolChange = true;
            // If every IntID is 0, sorting could change nothing, so the pass below is skipped.
            foreach( KBEntry item in this )
            {
                if( item.IntID != 0  )
                {
                    bolChange = false;
                    break;
                }
            }
            if( bolChange )
            {
                return false;
            }
            bolChange = false;
            for( int i1 = 0; i1 < this.Count; i1 ++ )
            {
                KBEntry item1 = this[ i1 ];
                for( int i2 = i1 + 1; i2 < this.Count; i2 ++ )
                {
                    KBEntry item2 = this[ i2 ];
                    if( item1.IntID > item2.IntID )
                    {
                        this[ i1 ] = item2;
                        this[ i2 ] = item1;
                        // Keep item1 as the element now at i1, so the rest of the inner loop
                        // compares against the smaller value. Equal IntIDs are never swapped with
                        // each other, but their order can still change: 2a, 2b, 1 becomes 1, 2b,
                        // 2a.
                        item1 = item2;
                        bolChange = true;
                    }
                }
            }
            return bolChange;
        }
        
        
        /// <summary>
        /// 添加一个知识库条目，可以接受使用三个参数
        /// 添加的知识库是向集合末尾添加
        /// An entry can be added to Knowledge Base adapter using three parameters
        /// An entry can be added to Knowledge Base to add the end of the collection
        /// </summary>
        /// <param name="id">新的知识库条目的标识字符串</param>
        /// <param name="text">新的知识库条目的显示文本</param>
        /// <param name="Value">新的知识库条目的源码</param>
        /// <returns>新添加的知识库条目</returns>
        [RenraNia.Common.DCPublishAPI()]
        public KBEntry AddBy3Parameter( string id , string text  , string Value )
        {
            // Style is not assigned and keeps whatever default KBEntry gives it.
            KBEntry de = new KBEntry();
            de.ID = id;
            de.Text = text;
            de.Value = Value;
            this.Add( de );
            return de;
        }
    }
}
