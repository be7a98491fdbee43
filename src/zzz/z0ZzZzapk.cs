/*
 * Holds a document fragment's children in two lists: paragraph-like elements go in paragraphList,
 * and elements with one of three specific names go in the inherited bd list. z0fz sorts each added
 * child into one of these lists and then hands it z0pdk and this instance. z0mx writes every
 * paragraphList entry before every bd entry. FixDom rebuilds both lists from the current tree,
 * lifting nested paragraphs and z0ZzZzipk elements out of z0ZzZzqpk and z0ZzZzuik children, then
 * recurses into the children. Dispose releases paragraphList after the base cleanup.
 */
using System;
using System.Xml;
using RenraNia.Common;

namespace zzz
{
    /// <summary>
    /// 文档片段
    /// </summary>
    /// <remarks>
    /// 文档片段可以包含段落、表格
    /// 
    /// 请勿修改此区域中的代码
    /// </remarks>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzapk : z0ZzZzoik
    {
        /// <summary>
        /// Accepts four child names; z0ZzZzqpk accepts only the first two of these.
        /// </summary>
        internal override bool z0rx(String name)
        {
            return name == z0ZzZzggf.z0gsk
                || name == z0ZzZzfjf.z0ydk
                || name == z0ZzZzwkf.z0gak
                || name == z0ZzZzeff.z0fdk;
        }

        /// <summary>
        /// 元素的名称
        /// </summary>
        public override string z0wx()
        {
            // 请勿修改此方法中的代码
            return z0ZzZzhdf.z0wsk;
        }

        /// <summary>
        /// FixDom replaces this list wholesale and Dispose sets it to null, so a list obtained
        /// earlier through z0zfk may be stale, and z0zfk returns null after Dispose.
        /// </summary>
        private z0ZzZzvik paragraphList = new z0ZzZzvik();

        public z0ZzZzvik z0zfk()
        {
            // 请勿修改此方法中的代码
            return this.paragraphList;
        }

        /// <summary>
        /// Routing uses the child's z0ex name: the z0gsk, z0gak and z0fdk names go to bd, and
        /// anything else, including the z0ydk name accepted by z0rx, goes to paragraphList.
        /// </summary>
        public override bool z0fz(z0ZzZzbik element)
        {
            if (element.z0ex() == z0ZzZzggf.z0gsk
                || element.z0ex() == z0ZzZzwkf.z0gak
                || element.z0ex() == z0ZzZzeff.z0fdk)
            {
                this.bd.Add(element);
            }
            else
            {
                this.paragraphList.Add(element);
            }
            // This runs whichever list the child joined, and the method returns true in every
            // case, so no child is rejected here.
            element.z0zfk(z0pdk, this);
            return true;
        }

        /// <summary>
        /// 向输出流输出各种XML结构
        /// </summary>
        /// <param name="writer"></param>
        /// <returns></returns>
        protected override bool z0mx(XmlWriter writer)
        {
            // 输出各种XML结构
            using (DCList<z0ZzZzbik>.z0rkj enumerator = this.paragraphList.z0vsk())
            {
                while (enumerator.MoveNext())
                {
                    // The cast requires every paragraphList entry to be a z0ZzZzyik; FixDom
                    // filters the list down to that type.
                    z0ZzZzyik paragraph = (z0ZzZzyik)enumerator.Current;
                    paragraph.z0yx(writer);
                }
            }
            // bd entries are written only after all paragraphs, whatever order the children were
            // added in.
            using (DCList<z0ZzZzbik>.z0rkj enumerator = this.bd.z0vsk())
            {
                while (enumerator.MoveNext())
                {
                    z0ZzZzbik element = enumerator.Current;
                    element.z0yx(writer);
                }
            }
            return true;
        }

        #region IDocXmlWriter 成员

        public override void FixDom()
        {
            // Both lists are built fresh and swapped in at the end, so the old lists are not
            // edited while they are being read.
            z0ZzZzvik footnoteList = new z0ZzZzvik();
            z0ZzZzvik paragraphs = new z0ZzZzvik();
            // Direct children of types other than z0ZzZzipk, z0ZzZzqpk and z0ZzZzuik are not
            // carried into either new list.
            foreach (z0ZzZzbik element in this.z0dz().ToArray())
            {
                if (element is z0ZzZzipk)
                {
                    footnoteList.Add(element);
                }
                else if (element is z0ZzZzqpk)
                {
                    z0ZzZzqpk section = (z0ZzZzqpk)element;
                    // Children of a z0ZzZzqpk are flattened into this fragment: its z0ZzZzyik
                    // items become paragraphs and its z0ZzZzipk items join the footnote list,
                    // while the z0ZzZzqpk itself is dropped.
                    foreach (z0ZzZzbik child in section.z0dz().ToArray())
                    {
                        if (child is z0ZzZzyik)
                        {
                            paragraphs.Add(child);
                        }
                        else if (child is z0ZzZzipk)
                        {
                            footnoteList.Add(child);
                        }
                    }
                }
                else if (element is z0ZzZzuik)
                {
                    z0ZzZzuik container = (z0ZzZzuik)element;
                    // Only z0ZzZzyik children of a z0ZzZzuik are kept; other kinds of child in it
                    // are discarded along with the container.
                    foreach (z0ZzZzbik child in container.z0dz().ToArray())
                    {
                        if (child is z0ZzZzyik)
                        {
                            paragraphs.Add(child);
                        }
                    }
                }
            }
            // Existing paragraphs are appended after those lifted from containers, so for a
            // container holding paragraph P1 and an existing paragraph P0 the new order is P1, P0.
            foreach (z0ZzZzbik element in this.paragraphList.ToArray())
            {
                if (element is z0ZzZzyik)
                {
                    paragraphs.Add(element);
                }
            }
            this.bd = footnoteList;
            this.paragraphList = paragraphs;
            // The child FixDom calls run only after both lists have been reassigned.
            foreach (z0ZzZzbik element in this.z0dz().ToArray())
            {
                element.FixDom();
            }
        }
        #endregion


        #region IDisposable 成员

        public override void Dispose()
        {
            base.Dispose();
            // The null check makes a second Dispose call skip the list cleanup.
            if (this.paragraphList != null)
            {
                this.paragraphList.z0zu();
                this.paragraphList = null;
            }
        }

        #endregion


        #region IXmlElement 成员

        /// <summary>
        /// 元素的名称
        /// </summary>
        public override string z0ex()
        {
            // 请勿修改此方法中的代码
            return z0ZzZzhdf.z0wsk;
        }
        #endregion
    }
}
