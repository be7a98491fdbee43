using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Security
{
    /// <summary>
    /// 用户历史列表：the users who edited the document, in order. The last one is the current
    /// user.
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    public class UserHistoryInfoList : List<UserHistoryInfo>
    {
        public UserHistoryInfoList()
        {
        }

        /// <summary>
        /// The entry at the index; null when the index is outside the list.
        /// </summary>
        public UserHistoryInfo GetInfo(int index)
        {
            return index >= 0 && index < this.Count ? this[index] : null;
        }

        /// <summary>
        /// 当前用户：the last entry, or null for an empty list.
        /// </summary>
        public UserHistoryInfo CurrentInfo
        {
            get { return this.GetInfo(this.Count - 1); }
        }

        /// <summary>
        /// Index of the current user, -1 for an empty list.
        /// </summary>
        public int CurrentUserIndex
        {
            get { return this.Count - 1; }
        }

        internal int z0zfk()
        {
            return this.CurrentUserIndex;
        }

        public string CurrentUserID
        {
            get
            {
                UserHistoryInfo info = this.CurrentInfo;
                return info == null ? null : info.ID;
            }
        }

        /// <summary>
        /// The permission level of the current user; 0 when there is none.
        /// </summary>
        public int CurrentPermissionLevel
        {
            get
            {
                UserHistoryInfo info = this.CurrentInfo;
                return info == null ? 0 : info.PermissionLevel;
            }
        }

        public string GetID(int index)
        {
            UserHistoryInfo info = this.GetInfo(index);
            return info == null ? null : info.ID;
        }

        public int GetPermissionLevel(int index)
        {
            UserHistoryInfo info = this.GetInfo(index);
            return info == null ? 0 : info.PermissionLevel;
        }

        /// <summary>
        /// Gives each entry its position as its index, and as its owner index the index of the
        /// first entry with the same user ID.
        /// </summary>
        public void RefreshIndex()
        {
            Dictionary<string, int> owners = new Dictionary<string, int>(StringComparer.Ordinal);
            for (int index = 0; index < this.Count; index++)
            {
                UserHistoryInfo info = this[index];
                info.Index = index;
                int owner = index;
                if (info.ID != null)
                {
                    if (owners.TryGetValue(info.ID, out owner) == false)
                    {
                        owner = index;
                        owners[info.ID] = index;
                    }
                }
                info.OwnerIndex = owner;
            }
        }
    }
}
