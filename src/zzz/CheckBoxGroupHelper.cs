/*
 * Groups the check box and radio box elements inside one container by group name and answers which
 * elements share a group. CheckState fills two caches keyed by group name, one for check boxes and
 * one for radio boxes, and passes the current _Version to z0kdk on every element it files.
 * GetSameGroupElements rebuilds these caches when the element's z0gsk value differs from _Version,
 * and Invalidate or InvalidateAll drop them. GetElementsByName does not use the caches and walks
 * the container on each call.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using RenraNia.Common;
using RenraNia.Writer.Dom;

 
namespace zzz
{
    /// <summary>
    /// 查询选择框元素帮助类
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class CheckBoxGroupHelper
    {
        /// <summary>
        /// Maps group name to check box elements; null means the groups must be rebuilt, and
        /// CheckState tests only this field.
        /// </summary>
        private Dictionary<string, RenraNia.Writer.Dom.XTextElementList> _CheckBoxDict;
        /// <summary>
        /// Raised by Invalidate and by each rebuild. Starting from 0: a mismatched element calls
        /// Invalidate (1), then CheckState rebuilds (2) and passes 2 to z0kdk for each item, so the
        /// next query with one of those items skips the rebuild.
        /// </summary>
        private int _Version;
        private Dictionary<string, RenraNia.Writer.Dom.XTextElementList> _RadioDict;
        private List<CheckBoxGroupHelper> _ChildHelpers;
        private readonly RenraNia.Writer.Dom.XTextContainerElement _Container;

        internal RenraNia.Writer.Dom.XTextElementList GetElementsByName(string name, Type elementType)
        {
            // A null or empty name gives an empty list, never null.
            XTextElementList result = new XTextElementList();
            if (string.IsNullOrEmpty(name))
            {
                return result;
            }
            DomTreeNodeEnumerable enumerable = new DomTreeNodeEnumerable(_Container, false);
            enumerable.z0ldk(true);
            enumerable.z0zfk(true);
            foreach (XTextElement element in enumerable)
            {
                // Matching uses exact, case-sensitive GroupName among elements of elementType
                // found by the walk configured through z0ldk and z0zfk.
                if (elementType.IsInstanceOfType(element))
                {
                    XTextCheckBoxElementBase item = (XTextCheckBoxElementBase)element;
                    if (name == item.GroupName)
                    {
                        result.Add(item);
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// 获得和指定元素同组的复选框或者单选框列表
        /// 如果没有找到匹配的元素则返回Null值
        /// </summary>
        /// <param name="element">复选框或者单选框元素</param>
        /// <returns>同组元素列表</returns>
        public RenraNia.Writer.Dom.XTextElementList GetSameGroupElements(RenraNia.Writer.Dom.XTextCheckBoxElementBase element)
        {
            if (element == null)
            {
                throw new ArgumentNullException(z0ZzZzhlf.z0udk);
            }
            // Any difference between z0gsk and _Version drops the caches, so CheckState below
            // regroups the whole container.
            if (element.z0gsk() != _Version)
            {
                Invalidate();
            }
            CheckState();
            string itemName = element.GroupName;
            // A null group name is looked up under the empty key, which is where CheckState files
            // elements with no group name.
            if ( itemName == null )
            {
                itemName = string.Empty;
            }
            Dictionary<string, RenraNia.Writer.Dom.XTextElementList> dict = null;
            if (element is XTextCheckBoxElement)
            {
                dict = _CheckBoxDict;
            }
            else if (element is XTextRadioBoxElement)
            {
                dict = _RadioDict;
            }

            RenraNia.Writer.Dom.XTextElementList list = null;
            if (dict.ContainsKey(itemName))
            {
                list = dict[itemName];
            }
            // A group with no key gives null rather than an empty list.
            if (list == null)
            {
                return null;
            }
            // The caller gets list.Clone() rather than the cached list object.
            list = list.Clone();
            return list;
        }

        /// <summary>
        /// 文档结构发生变化,需要重新分组
        /// </summary>
        public void Invalidate()
        {
            _Version = _Version + 1;
            _CheckBoxDict = null;
            _RadioDict = null;
        }

        /// <summary>
        /// 同时更新所有子对象
        /// </summary>
        public void InvalidateAll()
        {
            // Children get only Invalidate, so helpers held in a child's own _ChildHelpers are not
            // reached.
            Invalidate();
            if (_ChildHelpers != null)
            {
                foreach (CheckBoxGroupHelper child in _ChildHelpers)
                {
                    child.Invalidate();
                }
            }
        }

        private void CheckState()
        {
            if (_CheckBoxDict == null)
            {
                // Raising _Version here, after any Invalidate, passes z0kdk a number that no
                // earlier rebuild used.
                _Version = _Version + 1;
                _CheckBoxDict = new Dictionary<string,XTextElementList>();
                _RadioDict = new Dictionary<string,XTextElementList>();
                XTextElementList docItems = _Container.GetElementsByType(
                    typeof(XTextCheckBoxElementBase));
                foreach (XTextCheckBoxElementBase item
                    in docItems)
                {
                    item.z0kdk(_Version);
                    string name = item.GroupName;
                    if (string.IsNullOrEmpty(name))
                    {
                        name = string.Empty;
                    }
                    Dictionary<string, XTextElementList> dict = null;
                    bool isCheckBox = item is XTextCheckBoxElement;
                    if (isCheckBox)
                    {
                        dict = _CheckBoxDict;
                    }
                    else if (item is XTextRadioBoxElement)
                    {
                        dict = _RadioDict;
                    }
                    if (dict.ContainsKey(name) == false)
                    {
                        XTextElementList ll = new XTextElementList();
                        dict[name] = ll;
                        ll.Add(item);
                    }
                    else
                    {
                        dict[name].Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// 容器元素
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public RenraNia.Writer.Dom.XTextContainerElement Container()
        {
            return _Container;
        }
    }
}
