/*
 * Keeps a linear undo history with a cursor, currentIndex, that marks the entry the next Undo
 * reverts. Steps are collected between BeginTransaction and EndTransaction. On commit,
 * EndTransaction drops every entry above the cursor, stores the steps as one entry, moves the
 * cursor to that entry and trims the oldest entries past maxStepCount. Undo and Redo set locked
 * while a step replays. So a BeginTransaction made during replay returns false and leaves no open
 * list, and Add then records nothing. CollectionChanged fires after a commit or trim, a successful
 * replay, and Clear.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace RenraNia.Writer.Undo
{    
    /// <summary>
    /// 撤消或重做列表
    /// </summary>
    [System.Obsolete("★★★★★仅限于DorriTra内部使用。不保障对外兼容性,请合作伙伴不要使用。谢谢。！！！")]
    [global::System.Reflection.DefaultMember("Item")]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class XUndoList
    {
        /// <summary>
        /// History in commit order; entries at or below currentIndex can be undone, entries above
        /// it can be redone.
        /// </summary>
        private List<IUndoable> items = new List<IUndoable>();

        internal int GetItemCount()
        {
            return items.Count;
        }

        /// <summary>
        /// Upper bound on stored entries, enforced only inside EndTransaction; zero or a negative
        /// value turns trimming off.
        /// </summary>
        protected int maxStepCount = 100;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public int GetMaxStepCount()
        {
            return maxStepCount;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void SetMaxStepCount(int p0)
        {
            maxStepCount = p0;
        }

        [method: System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public event EventHandler CollectionChanged;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public int GetCurrentIndex()
        {
            return this.currentIndex;
        }

        public int Count
        {
            get
            {
                return this.items.Count;
            }
        }


        protected List<IUndoable> GetCurrentList()
        {
            return this.currentList;
        }

        /// <summary>
        /// Set for the length of Undo and Redo and settable by callers; while set, BeginTransaction
        /// and EndTransaction refuse and drop any open list.
        /// </summary>
        private bool locked = false;

        /// <summary>
        /// Index of the entry the next Undo reverts: -1 once everything is undone, and 0 on an
        /// empty list after construction or Clear.
        /// </summary>
        protected int currentIndex = 0;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool GetLocked()
        {
            return this.locked;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void SetLocked(bool p0)
        {
            this.locked = p0;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public IUndoable GetItem(int p0)
        {
            return this.items[p0];
        }

        /// <summary>
        /// Steps collected for the open transaction; null means no transaction is open.
        /// </summary>
        private List<IUndoable> currentList = null;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool CanUndo()
        {
            return this.GetCurrent() != null;
        }

        /// <summary>
        /// 获得新的撤消动作列表
        /// </summary>
        /// <returns>True:成功开启,False:不能开启</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual bool BeginTransaction()
        {
            if (this.locked)
            {
                this.currentList = null;
                return false;
            }
            this.currentList = new List<IUndoable>();
            return true;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual bool EndTransaction()
        {
            if (this.locked)
            {
                this.currentList = null;
                return false;
            }
            bool result = false;
            // An empty or absent list commits nothing but still goes on to trimming.
            bool hasItems = this.currentList != null && this.currentList.Count > 0;
            if (hasItems)
            {
                result = true;
                // Drops the redo tail: with entries [A,B,C] and the cursor at 0 after two undos,
                // indexes 2 and 1 are removed and A is kept.
                for (int index = this.GetItemCount() - 1; index > this.currentIndex && index >= 0; index--)
                {
                    this.RemoveAt(index);
                }
                // A single step is stored bare unless a subclass forces grouping; several steps
                // are wrapped so one Undo reverts them all.
                if (this.currentList.Count == 1 && this.AlwaysCreateGroup() == false)
                {
                    this.items.Add(this.currentList[0]);
                }
                else
                {
                    zzz.XUndoGroup undoGroup = this.CreateGroup();
                    foreach (IUndoable undo in this.currentList)
                    {
                        undoGroup.Add(undo);
                    }
                    this.items.Add(undoGroup);
                }
                // Continuing the example, D is appended after A and the cursor becomes 1.
                this.currentIndex = this.GetItemCount() - 1;
            }
            this.currentList = null;
            if (this.maxStepCount > 0)
            {
                // 如果队列太长那么扔掉旧的记录
                while (this.GetItemCount() > this.maxStepCount)
                {
                    // Trimming counts as a change even when the transaction was empty, for example
                    // after SetMaxStepCount lowered the bound.
                    result = true;
                    this.items.RemoveAt(0);
                    // With the bound at 100 and 101 entries, entry 0 is dropped and the cursor
                    // moves from 100 to 99; it never goes below -1.
                    this.currentIndex = Math.Max(-1, this.currentIndex - 1);
                }
            }
            if (result)
            {
                this.OnCollectionChanged();
            }
            return result;
        }

        /// <summary>
        /// 取消当前的撤消动作列表
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void CancelTransaction()
        {
            // Discards the collected steps without touching the history or raising
            // CollectionChanged.
            this.currentList = null;
        }

        /// <summary>
        /// 清除所有撤消和重做动作
        /// </summary>
        public virtual void Clear()
        {
            this.items.Clear();
            // Resets the cursor to 0, the same empty state as a new list.
            this.currentIndex = 0;
            this.locked = false;
            this.currentList = null;
            this.OnCollectionChanged();
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool IsInTransaction()
        {
            // Reports false while locked, even if a list is still set.
            return !this.locked && this.currentList != null;
        }

        /// <summary>
        /// 添加一个撤消动作对象
        /// </summary>
        /// <param name="undo">撤消动作对象</param>
        [System.Obsolete("★★★★★仅限于DorriTra内部使用。不保障对外兼容性,请合作伙伴不要使用。谢谢。！！！")]
        public void Add(IUndoable undo)
        {
            // Ignored when no transaction is open, for null, and for a step the list already
            // contains.
            if (undo != null && this.currentList != null && !this.currentList.Contains(undo))
            {
                this.currentList.Add(undo);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void RemoveAt(int p0)
        {
            // Removes straight from the history without moving currentIndex or raising
            // CollectionChanged.
            this.items.RemoveAt(p0);
        }

        protected virtual bool AlwaysCreateGroup()
        {
            // Subclasses return true to wrap even a single committed step in a group.
            return false;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public IUndoable GetCurrent()
        {
            // Returns null for a cursor of -1 or past the end, which also makes CanUndo false.
            if (this.currentIndex >= 0 && this.currentIndex < this.GetItemCount())
            {
                return this.items[this.currentIndex];
            }
            return null;
        }

        /// <summary>
        /// 创建一个全新的撤消或重做合成列表对象
        /// </summary>
        protected virtual zzz.XUndoGroup CreateGroup()
        {
            return new zzz.XUndoGroup();
        }

        /// <summary>
        /// 判断能够前进一步
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool CanRedo()
        {
            // True when an entry exists just above the cursor; with the cursor at -1 and one
            // entry, index 0 can be redone.
            return this.currentIndex + 1 >= 0 && this.currentIndex + 1 < this.GetItemCount();
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool Redo(zzz.XUndoEventArgs p0)
        {
            if (!this.CanRedo())
            {
                return false;
            }
            // The previous lock state is restored in finally, so a replay neither unlocks a list
            // that was locked before nor leaves it locked after an exception.
            bool oldLocked = this.locked;
            this.locked = true;
            try
            {
                // The cursor advances before the step runs, so the redone entry becomes the
                // current one for the next Undo.
                this.currentIndex++;
                IUndoable undo = this.GetCurrent();
                if (undo != null)
                {
                    // 执行恢复操作
                    undo.Redo(p0);
                    // 触发事件
                    this.OnCollectionChanged();
                    return true;
                }
            }
            finally
            {
                this.locked = oldLocked;
            }
            return false;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool Undo(zzz.XUndoEventArgs p0)
        {
            // Only a negative cursor is rejected here; on an empty list the cursor still drops
            // from 0 to -1 and false is returned.
            if (this.currentIndex < 0)
            {
                return false;
            }
            bool oldLocked = this.locked;
            this.locked = true;
            try
            {
                // The entry is taken before the cursor moves down, so after undoing index 2 the
                // cursor is 1 and a later Redo replays index 2.
                IUndoable undo = this.GetCurrent();
                this.currentIndex--;
                if (undo != null)
                {
                    // 执行撤消操作
                    undo.Undo(p0);
                    // 触发事件
                    this.OnCollectionChanged();
                    return true;
                }
            }
            finally
            {
                this.locked = oldLocked;
            }
            return false;
        }

        protected virtual void OnCollectionChanged()
        {
            if (this.CollectionChanged != null)
            {
                // Raised with null event arguments.
                this.CollectionChanged(this, null);
            }
        }
    }
}
