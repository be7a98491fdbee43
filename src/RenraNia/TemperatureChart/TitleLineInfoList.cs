/*
 * A list of temperature-chart header rows that supports lookup by name, summing of row heights and
 * a visibility pass. GetVisibles walks the rows in order and remembers the first row of each named
 * group as its head. It sets each row's ShowTitle flag and returns only the rows that should be
 * drawn.
 */
namespace RenraNia.TemperatureChart
{
    #region 引用
    using System;
    using System.Collections.Generic;
    #endregion

    [System.Diagnostics.DebuggerTypeProxy(typeof(RenraNia.Common.ListDebugView))]
    [System.Diagnostics.DebuggerDisplay("Count={ Count }")]
    [Serializable]
    public class TitleLineInfoList : List<TitleLineInfo>
    {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public TitleLineInfo GetItemByName(string name)
        {
            foreach (TitleLineInfo info in this)
            {
                // The first row whose Name matches by ordinal string equality wins, so for
                // duplicate names the earlier row is returned.
                if (info.Name == name)
                {
                    return info;
                }
            }
            return null;
        }

        /// <summary>
        /// // 获得表头行总的高度
        /// // Get the total height of the table header row
        /// </summary>
        internal float Height
        {
            get
            {
                float h = 0;
                foreach (TitleLineInfo info in this)
                {
                    // Every row counts, including rows that GetVisibles would leave out.
                    h += info.TotalHeight;
                }
                return h;
            }
        }

        /// <summary>
        /// // 获得当前可见的表头行，即那些应该显示的表头行，折叠的表头行看不见
        /// // Get the currently visible table header rows, that is, the table header rows that should be displayed, and the collapsed table header rows are not visible
        /// </summary>
        internal TitleLineInfoList GetVisibles()
        {
            TitleLineInfoList list = new TitleLineInfoList();
            TitleLineInfo groupHead = null;
            foreach (TitleLineInfo info in this)
            {
                // ShowTitle is rewritten on every row, even on rows left out of the returned list.
                info.ShowTitle = false;
                if (info.ValueType == TitleLineValueType.TickText)
                {
                    info.ShowTitle = true;
                }
                // The comparison is only with the latest head, so a group continues only until a
                // row with a different non-empty group name starts a new one.
                bool inSameGroup = groupHead != null && info.GroupName == groupHead.GroupName;
                if (inSameGroup)
                {
                    info.ShowTitle = false;
                    if (!groupHead.IsExpanded)
                    {
                        // Members of a collapsed group are dropped, while the head itself is still
                        // checked below. For rows A(g1, collapsed head), B(g1) and C(no group),
                        // the result is A and C.
                        continue;
                    }
                }
                if (!string.IsNullOrEmpty(info.GroupName))
                {
                    bool newGroup = groupHead == null || groupHead.GroupName != info.GroupName;
                    if (newGroup)
                    {
                        // A row becomes the head even if it fails the visibility check below, so
                        // its IsExpanded still controls the rows after it.
                        groupHead = info;
                        info.ShowTitle = true;
                    }
                }
                if (info.ValueType == TitleLineValueType.TickText && string.IsNullOrEmpty(info.GroupName))
                {
                    info.ShowTitle = true;
                }
                if (info.Visible && info.RuntimeVisible)
                {
                    list.Add(info);
                }
            }
            return list;
        }
    }
}
