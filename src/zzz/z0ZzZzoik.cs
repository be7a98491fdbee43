/*
 * An abstract element that keeps its child nodes in bd and builds parsing, writing, text
 * extraction and searching on that list. z0bx reads markup from a z0ZzZztpk reader and turns text,
 * CDATA blocks and start tags into children, returning once z0cx accepts a closing tag. Within
 * this class only z0az adds to bd, and only when z0rx accepts the child's z0wx name and the
 * child's z0gz agrees. Searches and text collection walk the tree depth-first, recursing into
 * child containers.
 */
using System;
using System.Text;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Xml.Xsl;
using System.CodeDom.Compiler;
using zzz;
using RenraNia.Common;
namespace zzz
{
    /// <summary>
    /// 元素
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal abstract class z0ZzZzoik : z0ZzZzbik, IEnumerable
    {
        /// <summary>
        /// Direct children in document order. Enumeration, parsing, writing and every search share
        /// this list, and z0dz returns the same object.
        /// </summary>
        protected z0ZzZzvik bd = new z0ZzZzvik();

        /// <summary>
        /// 创建对象
        /// </summary>
        public z0ZzZzoik()
        {
        }

        #region IEnumerable 成员
        /// <summary>
        /// 获得子节点列表的索引对象
        /// </summary>
        /// <returns>子节点列表枚举器</returns>
        public System.Collections.IEnumerator GetEnumerator()
        {
            // Enumerates direct children only, so foreach over an element does not reach
            // grandchildren; the recursive methods below handle that themselves.
            return bd.z0vsk();
        }

        #endregion
        /// <summary>
        /// 获取或设置内部的文本值
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public override string z0px()
        {
            StringBuilder sb = new StringBuilder();
            // The text of every descendant is gathered first and decoded once at the end. Nested
            // containers go through z0kz, not their own z0px, so entities are not decoded twice:
            // child texts "a&amp;" and "b" yield "a&b".
            this.z0kz(sb);
            string text = sb.ToString();
            text = System.Web.HttpUtility.HtmlDecode(text);
            return text;
        }

        /// <summary>
        /// 读取XML内容
        /// </summary>
        /// <param name="reader">XML阅读器</param>
        /// <returns>解析是否成功</returns>
        internal override bool z0bx(z0ZzZztpk reader)
        {
            // Each pass first takes any text before the next markup, then looks at the next
            // character to choose how to handle '!', '/', '?' or anything else; every exit from
            // this method returns true.
            while (reader.z0fdk() == false)
            {
                string cdataText = reader.z0gdk();
                // Text becomes a child only when it is non-empty and z0rx accepts the text name
                // z0ZzZzczg.z0wsk; otherwise it is dropped.
                if (cdataText != null && cdataText.Length > 0
                    && z0rx(z0ZzZzczg.z0wsk))
                {
                    // 解析文本
                    if (DocumentRoot.z0lsk)
                    {
                        // While DocumentRoot.z0lsk is set, text also has to pass z0ZzZzkbj.z0edk.
                        // Otherwise any non-empty text is added.
                        if (z0ZzZzkbj.z0edk(cdataText))
                        {
                            this.z0az(reader.z0kdk(cdataText));
                        }
                    }
                    else
                    {
                        this.z0az(reader.z0kdk(cdataText));
                    }
                }
                if (reader.z0fdk())
                {
                    return true;
                }
                if (reader.z0hdk() == '!') // 如果是注释对象
                {
                    // When the z0ZzZzxgf.z0lsk marker matches, the content up to z0ZzZzqlf.z0qak
                    // becomes a z0ZzZziik child, provided z0rx accepts z0ZzZzigf.z0lak; if that
                    // read returns null, the reader is moved by 3 and the loop goes on.
                    if (reader.z0jdk(z0ZzZzxgf.z0lsk))
                    {
                        reader.z0ldk(4);
                        string cdata = reader.z0hdk(z0ZzZzqlf.z0qak);
                        if (cdata != null)
                        {
                            if (z0rx(z0ZzZzigf.z0lak))
                            {
                                // 读取CDATA文本
                                z0ZzZziik xd = new z0ZzZziik();
                                xd.z0tx(cdata);
                                this.z0az(xd);
                            }
                        }
                        else
                        {
                            reader.z0ldk(3);
                        }
                    }
                    else
                    {
                        reader.z0zfk('>');
                        reader.z0zfk();
                    }
                }
                else if (reader.z0hdk() == '/')
                {
                    // Moves by 2 to read the closing tag name, then back by 2 so that z0cx or the
                    // skip below starts from the same place.
                    reader.z0ldk(2);
                    string tag1 = reader.z0rdk();
                    reader.z0ldk(-2);
                    if (tag1 != null && this.z0cx(reader, tag1))
                    {
                        return true;
                    }
                    // A closing tag that does not end this element is skipped, and parsing
                    // continues with the content after it.
                    reader.z0zfk('>');
                }
                else if (reader.z0hdk() == '?')
                {
                    reader.z0zfk('>');
                }
                else
                {
                    reader.z0ldk();
                    string tag = reader.z0sdk();
                    if (tag != null)
                    {
                        if (tag == z0ZzZzeff.z0fdk)
                        {
                            reader.z0zfk('>');
                        }
                        else if (z0hz(tag) == false)
                        {
                            // z0hz is always true in this class, so only an override can end
                            // parsing here, before the tag is turned into a child.
                            reader.z0ldk('<');
                            return true;
                        }
                        else if (z0rx(tag))
                        {
                            // z0pdk.CreateElement builds the child; a null result makes the reader
                            // handle the tag through z0ddk instead.
                            z0ZzZzbik element2 = z0pdk.CreateElement(tag, this);
                            if (element2 != null)
                            {
                                reader.z0zfk();
                                // z0pdk.CreateElement may hand back this node itself. If this is a
                                // DocumentRoot, parsing continues into this node instead of making it
                                // its own child.
                                if (element2 == this && this is DocumentRoot)
                                {
                                    element2.z0zfk(reader);
                                    element2.z0bx(reader);
                                }
                                else
                                {
                                    // z0fz adds the child here, or offers it to bf if this element
                                    // refuses it; the child then parses its own content.
                                    this.z0fz(element2);
                                    element2.z0jz(reader);
                                }
                            }
                            else
                                reader.z0ddk(tag);
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 写出数据内容
        /// </summary>
        /// <param name="writer">用于写出数据的XML书写器</param>
        /// <returns>是否写出了数据</returns>
        protected override bool z0mx(XmlWriter writer)
        {
            // Returns true only when children were written. An empty element writes the
            // z0ZzZzmxg.z0lak string when z0lz allows it, yet still returns false.
            if (bd.z0isk() > 0)
            {
                foreach (z0ZzZzbik element in bd)
                {
                    element.z0yx(writer);
                }
                return true;
            }
            else if (z0lz())
            {
                writer.WriteString(z0ZzZzmxg.z0lak);
            }
            return false;
        }

        /// <summary>
        /// 确定是否可以安全的写出对象为XML字符串
        /// </summary>
        /// <returns>如果返回False则不应写出为XML</returns>
        [System.Runtime.CompilerServices.SpecialName]
        virtual protected bool z0lz()
        {
            // Always true here; an override returns false to keep an empty element from writing
            // that string.
            return true;
        }

        /// <summary>
        /// Depth-first pre-order search by z0ldk name that returns the first match, or null. A
        /// matching child is returned without looking inside it.
        /// </summary>
        internal virtual z0ZzZzbik z0zfk(string name)
        {
            foreach (z0ZzZzbik child in bd)
            {
                if (child.z0ldk() == name)
                {
                    return child;
                }
                else if (child is z0ZzZzoik)
                {
                    z0ZzZzbik result = ((z0ZzZzoik)child).z0zfk(name);
                    if (result != null)
                    {
                        return result;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Appends every descendant in pre-order: children A (holding A1) and B give A, A1, B.
        /// </summary>
        internal virtual void z0zfk(z0ZzZzvik list)
        {
            foreach (z0ZzZzbik child in bd)
            {
                list.Add(child);
                if (child is z0ZzZzoik)
                {
                    ((z0ZzZzoik)child).z0zfk(list);
                }
            }
        }

        virtual public void z0kz(StringBuilder builder)
        {
            foreach (z0ZzZzbik child in bd)
            {
                if (child is z0ZzZzoik)
                {
                    ((z0ZzZzoik)child).z0kz(builder);
                }
                else
                {
                    builder.Append(child.z0px());
                }
            }
        }

        /// <summary>
        /// Returns true and consumes through '&gt;' when the closing tag names this element or a
        /// tag it would refuse as a child. Otherwise it returns false and z0bx skips the tag.
        /// </summary>
        internal virtual bool z0cx(z0ZzZztpk reader, string tagName)
        {
            if (tagName == this.z0ex() || z0rx(tagName) == false)
            {
                reader.z0zfk('>');
                return true;
            }
            return false;
        }

        /// <summary>
        /// 确定元素是否会被自动关闭
        /// </summary>
        /// <param name="name">名称</param>
        /// <returns>是否会被自动关闭</returns>
        internal virtual bool z0rx(string name)
        {
            // Refuses exactly these three names and accepts all others; z0az, z0bx and z0cx all
            // depend on this list.
            if ((name == z0ZzZzggf.z0gsk 
                || name == z0ZzZzbxg.z0csk)
                || name == z0ZzZzwkf.z0tsk_jiejie20250110151206)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// An override that returns false makes z0bx stop at that start tag.
        /// </summary>
        virtual protected bool z0hz(string name)
        {
            return true;
        }

        /// <summary>
        /// 获取或设置内部的XML文本
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
		public override void z0sz(string value)
        {
            z0ZzZzrpk reader = new z0ZzZzrpk(value);
            // Children are cleared only when reader.z0gz(this) returns true; otherwise the current
            // children stay.
            if (reader.z0gz(this))
            {
                bd.Clear();
                this.z0fz(reader);
            }
        }

        /// <summary>
        /// 查找子对象
        /// </summary>
        /// <param name="name">子对象名字</param>
        /// <param name="list">对象列表</param>
        /// <returns>找到的对象个数</returns>
        internal virtual int z0zfk(string name, z0ZzZzvik list)
        {
            // Matches on child.z0sdk(z0ZzZzklf.z0jak) and keeps searching inside matched children,
            // so nested matches are all collected. The count includes matches found in
            // descendants.
            int num = 0;
            foreach (z0ZzZzbik child in bd)
            {
                if (child.z0sdk(z0ZzZzklf.z0jak) == name)
                {
                    list.Add(child);
                    num++;
                }
                if (child is z0ZzZzoik)
                {
                    num += ((z0ZzZzoik)child).z0zfk(name, list);
                }
            }
            return num;
        }

        /// <summary>
        /// 查找指定DTD名称的子对象
        /// </summary>
        /// <param name="name">DTD名称</param>
        /// <param name="list">对象列表</param>
        /// <returns>找到的对象个数</returns>
        internal virtual int z0ldk(string name, z0ZzZzvik list)
        {
            // Same walk as above but matching the z0wx name; a match that holds one more match
            // returns 2.
            int num = 0;
            foreach (z0ZzZzbik child in bd)
            {
                if (child.z0wx() == name)
                {
                    list.Add(child);
                    num++;
                }
                if (child is z0ZzZzoik)
                {
                    num += ((z0ZzZzoik)child).z0ldk(name, list);
                }
            }
            return num;
        }

        public override void Dispose()
        {
            base.Dispose();
            if (bd != null)
            {
                bd.z0zu();
                bd = null;
            }
        }

        public override bool z0fz(z0ZzZzbik element)
        {
            // 已经包含该对象
            if (bd.Contains(element) )
            {
                return true;
            }
            else if (this.z0az(element))
            {
                return true;
            }
            // A refused element is offered to bf unless bf is null or this element itself. The
            // result is still false even if bf takes it.
            if (this.bf != null 
                && this.bf != this )
            {
                this.bf.z0fz(element);
            }
            return false;
        }

        /// <summary>
        /// 添加子节点
        /// </summary>
        /// <param name="element">子节点实例</param>
        /// <returns>是否添加成功</returns>
        internal virtual bool z0az(z0ZzZzbik element)
        {
            // Both this element's name check and the child's own z0gz consent are needed; z0gz is
            // evaluated only when z0rx accepts.
            if( z0rx(element.z0wx()) 
                && element.z0gz(this))
            {
                bd.Add(element);
                element.z0zfk(z0pdk, this );
                if (element is z0ZzZzbpk )
                {
                    // A z0ZzZzbpk child is registered with the nearest z0ZzZzxik, starting at this
                    // element and climbing through z0sdk; only the first one found gets it.
                    z0ZzZzbik parent = this;
                    while (parent != null)
                    {
                        if (parent is z0ZzZzxik)
                        {
                            ((z0ZzZzxik)parent).z0zfk((z0ZzZzbpk)element);
                            break;
                        }
                        parent = parent.z0sdk();
                    }
                }
                return true ;
            }
            return false;
        }

        public override void FixDom()
        {
            if (bd != null)
            {
                // Iterates over a snapshot, so a child's FixDom may change bd without breaking the
                // loop.
                foreach (z0ZzZzbik child in bd.ToArray())
                {
                    child.FixDom();
                }
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
		public override  z0ZzZzvik z0dz()
        {
            // Returns the live list rather than a copy, so changes made through it alter this
            // element's children directly.
            return bd;
        }
    }
}
