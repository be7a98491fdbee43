/*
 * Describes one element of a document (its IDs, text, style, creator and modifier indexes, and an
 * element type held as bit flags) and an index-based collection of such elements. The editability
 * members all read the element type through GetElementTypeValue as an integer and test single
 * bits. HasEditableContent and the tail of CanEdit apply the same bit rules. CanSetHiddenText adds
 * an external check and two exact-value tests, and CanEdit polls it before applying those rules.
 * Readonly state and the hidden-text check are both delegated to z0ZzZzszj.z0zfk, so their results
 * depend on code outside these classes.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Text;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace zzz
{
	/// <summary>
	/// 文档元素列集合类
	/// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class DocumentElementCollection : CollectionBase
	{
		/// <summary>
		/// Return Collection Item With Index
		/// </summary>
		/// <param name="index">Item Index</param>
        public DocumentElement this[int index]
		{
            // The value is cast from the untyped base list, so an index outside 0 to Count-1
            // throws rather than returning null.
            get
            {
                return (DocumentElement)(base.List[index]);
            }
		}

        public DocumentElementCollection()
		{
			
		}

        /// <summary>
        /// Returns the position where the element was stored, which is the index to pass back to
        /// the indexer.
        /// </summary>
        public int Add(DocumentElement e)
		{
			return base.List.Add(e);
		}
	}

    /// <summary>
    /// 文档元素
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class DocumentElement
    {
        private string elementID;
        private int styleIndex;
        private DateTime creationTime;
        private string contentType;
        private string modifierUserID;
        private int number;
        private int modifierIndex;
        private string name;
        private int creatorIndex;
        private string fieldText;
        private string title;
        private int prefixStartIndex;
        /// <summary>
        /// Its integer value is treated as a set of bit flags by HasEditableContent, CanEdit and
        /// CanSetHiddenText, so it can combine several bits at once.
        /// </summary>
        private z0ZzZzqzj elementType;
        private string text;

        public string Title
        {
            get
            {
                return this.title;
            }
            set
            {
                this.title = value;
            }
        }

        /// <summary>
        /// 样式编号
        /// </summary>
        public int StyleIndex
        {
            get
            {
                return this.styleIndex;
            }
            set
            {
                this.styleIndex = value;
            }
        }

        /// <summary>
        /// 当元素是字段时获取或设置字段显示的文字
        /// </summary>
        public string FieldText
        {
            get
            {
                return this.fieldText;
            }
            set
            {
                this.fieldText = value;
            }
        }

        /// <summary>
        /// 内容类型，常规格式化后的状态，用于文档格式化后匹配对象
        /// </summary>
        public string ContentType
        {
            get
            {
                return this.contentType;
            }
            set
            {
                this.contentType = value;
            }
        }

        /// <summary>
        /// 修改者用户编号
        /// </summary>
        public int ModifierIndex
        {
            get
            {
                return this.modifierIndex;
            }
            set
            {
                this.modifierIndex = value;
            }
        }

        /// <summary>
        /// 文本内容
        /// </summary>
        public string Text
        {
            get
            {
                return this.text;
            }
            set
            {
                this.text = value;
            }
        }

        public int Number
        {
            get
            {
                return this.number;
            }
            set
            {
                this.number = value;
            }
        }

        /// <summary>
        /// 用于调试的文本表示
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // The debug text joins content type, element ID and the type's enum name with the same
            // separator between each pair; a null ContentType or ElementID adds nothing for that
            // part.
            return this.ContentType
                + z0ZzZzxlf.z0rsk
                + this.ElementID
                + z0ZzZzxlf.z0rsk
                + ((z0ZzZzqzj)this.GetElementTypeValue()).ToString();
        }
        internal int GetElementTypeValue()
        {
            // The raw integer form lets callers mask individual flag bits instead of comparing
            // whole enum values.
            return (int)this.elementType;
        }

        /// <summary>
        /// 元素类型
        /// </summary>
        public z0ZzZzqzj ElementType
        {
            get
            {
                return this.elementType;
            }
            set
            {
                this.elementType = value;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        /// <summary>
        /// 文档元素是否不可编辑
        /// </summary>
        /// <returns>是否不可编辑</returns>
        public bool IsReadonly()
        {
            // Two flag values are combined with a bitwise OR and passed in one argument together
            // with false; the answer comes entirely from that call.
            return z0ZzZzszj.z0zfk(this, z0ZzZzwzj.z0hdj | z0ZzZzwzj.z0qdj_jiejie20250110151206, false);
        }

        /// <summary>
        /// 文档元素编号
        /// </summary>
        public string ElementID
        {
            get
            {
                return this.elementID;
            }
            set
            {
                this.elementID = value;
            }
        }

        /// <summary>
        /// 抽象内容前缀在文档中的起始索引
        /// </summary>
        public int PrefixStartIndex
        {
            get
            {
                return this.prefixStartIndex;
            }
            set
            {
                this.prefixStartIndex = value;
            }
        }

        /// <summary>
        /// 修改者用户标识
        /// </summary>
        public string ModifierUserID
        {
            get
            {
                return this.modifierUserID;
            }
            set
            {
                this.modifierUserID = value;
            }
        }

        /// <summary>
        /// 是否有可编辑的内容
        /// </summary>
        public bool HasEditableContent
        {
            get
            {
                bool ret;
                // Bits 2, 4, 256 and 32 each rule editing out, whatever else is set. For example,
                // a value of 18 (16 plus 2) gives false even though bit 16 is present.
                if ((this.GetElementTypeValue() & 2) == 2)
                {
                    ret = false;
                }
                else
                if ((this.GetElementTypeValue() & 4) == 4)
                {
                    ret = false;
                }
                else
                if ((this.GetElementTypeValue() & 256) == 256)
                {
                    ret = false;
                }
                else
                if ((this.GetElementTypeValue() & 32) == 32)
                {
                    ret = false;
                }
                else
                {
                    // Only when none of the excluding bits is set do bit 16 or bit 128 make the
                    // result true. For example, 16 or 144 (16 plus 128) gives true, while 64 gives
                    // false.
                    ret = (this.GetElementTypeValue() & 16) == 16 || (this.GetElementTypeValue() & 128) == 128;
                }
                return ret;
            }
        }

        /// <summary>
        /// 创建日期时间
        /// </summary>
        public DateTime CreationTime
        {
            get
            {
                return this.creationTime;
            }
            set
            {
                this.creationTime = value;
            }
        }

        public int CreatorIndex
        {
            get
            {
                return this.creatorIndex;
            }
            set
            {
                this.creatorIndex = value;
            }
        }

        public bool CanEdit(CancelEventHandler handler)
        {
            // Polls CanSetHiddenText every 100 milliseconds and asks the handler on each pass
            // whether to stop. With a null handler the loop ends only once CanSetHiddenText turns
            // false.
            while (this.CanSetHiddenText)
            {
                if ((object)handler != null)
                {
                    CancelEventArgs args = new CancelEventArgs();
                    args.Cancel = false;
                    handler(this, args);
                    // A cancel from the handler ends the polling at once, and the decision then
                    // falls through to the flag checks below.
                    if (args.Cancel)
                    {
                        this.IsReadonly();
                        break;
                    }
                }
                Thread.Sleep(100);
            }
            // From here the result follows the same order of bit tests as HasEditableContent, so
            // the two agree once the polling loop has exited.
            if ((this.GetElementTypeValue() & 2) == 2)
            {
                return false;
            }
            if ((this.GetElementTypeValue() & 4) == 4)
            {
                return false;
            }
            if ((this.GetElementTypeValue() & 256) == 256)
            {
                return false;
            }
            if ((this.GetElementTypeValue() & 32) == 32)
            {
                return false;
            }
            if ((this.GetElementTypeValue() & 16) == 16)
            {
                return true;
            }
            return (this.GetElementTypeValue() & 128) == 128;
		}

        /// <summary>
        /// 是否可以设置隐藏文字内容
        /// </summary>
        public bool CanSetHiddenText
        {
            get
            {
                // The external check is consulted first, and a false from it ends the test before
                // the element type is examined.
                if (!z0ZzZzszj.z0zfk(this, false))
                {
                    return false;
                }
                // These are exact comparisons, not masks. A type of exactly 256 or exactly 128 is
                // refused, but a combined value such as 144 passes both tests.
                if (this.GetElementTypeValue() == 256)
                {
                    return false;
                }
                return this.GetElementTypeValue() != 128;
            }
        }
	}
}
