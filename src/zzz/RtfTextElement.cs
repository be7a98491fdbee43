/*
 * Holds a string as an element of the RTF structure tree. ToString gives a fixed prefix followed
 * by the content, and the dump uses this form.
 */
namespace zzz
{
    using System;
    
    /// <summary>
    /// RTF文档结构中的文本元素
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class RtfTextElement : z0ZzZzyyk
    {
        
        /// <summary>
        /// 元素内容
        /// </summary>
        private string content = null;
        
        public RtfTextElement()
        {
        }
        
        public override string ToString()
        {
            // A null content gives only the prefix.
            return z0ZzZzqhf.z0idk + this.content;
        }
        
        public string Content
        {
            get
            {
                return content;
            }
            set
            {
                content = value;
            }
        }
    }
}
