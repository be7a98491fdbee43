/*
 * A list of groups with a helper that creates and adds a group, and a name-based existence check.
 * Neither method rejects duplicate names.
 */
using System;
using System.Collections.Generic;

namespace RenraNia.WinForms.Controls
{
    /// <summary>
    /// 项目栏目分组集合
    /// </summary>
    [System.Serializable()]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class TitleListGroupList : List<DCTitleListGroup>
    {
        /// <summary>
        /// 添加新的分组
        /// </summary>
        /// <remarks>编辑日期:2012-11-16</remarks>
        /// <param name="name">分组名字</param>
        /// <param name="text">分组文字</param>
        /// <returns>新建的分组对象</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public DCTitleListGroup Add(string name, string text)
        {
            // The new group has no owner document, so Expend and Collapse on it do nothing until
            // RecordIsCurrentDocument is called.
            DCTitleListGroup group = new DCTitleListGroup();
            group.Name = name;
            group.Text = text;
            // Overload resolution picks the inherited List Add that takes a group, so this is not
            // a recursive call into Add(string, string).
            this.Add(group);
            return group;
        }
        /// <summary>
        /// 是否存在指定名称的分组
        /// </summary>
        /// <remarks>编辑日期:2012-11-16</remarks>
        /// <param name="name">名称</param>
        /// <returns>是否存在</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool Contains(string name)
        {
            // This sits alongside the inherited Contains(DCTitleListGroup), which compares group
            // references. This overload matches on the Name string with ordinal equality, and a
            // null name matches a group whose Name is null.
            foreach (DCTitleListGroup group in this)
            {
                if (group.Name == name)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
