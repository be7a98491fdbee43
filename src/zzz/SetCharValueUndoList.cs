using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Undo;

namespace zzz
{
    /// <summary>
    /// 设置字符值的撤销信息：one undo step for a batch of characters whose values changed; undo
    /// sets each old value back (last change first), redo the new values. The characters are laid
    /// out again after the replay.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class SetCharValueUndoList : XUndoable
    {
        private sealed class Item
        {
            public XTextCharElement Element;
            public char OldValue;
            public char NewValue;
        }

        private readonly List<Item> _Items = new List<Item>();

        /// <summary>
        /// Records a change of a character's value.
        /// </summary>
        /// <param name="element">The character.</param>
        /// <param name="oldValue">Its value before the change.</param>
        /// <param name="newValue">Its value after the change.</param>
        /// <param name="invalidateView">Not read: every character is laid out again on replay.</param>
        public void AddItem(XTextCharElement element, char oldValue, char newValue, bool invalidateView)
        {
            Item item = new Item();
            item.Element = element;
            item.OldValue = oldValue;
            item.NewValue = newValue;
            this._Items.Add(item);
        }

        /// <summary>The number of changes recorded.</summary>
        public int Count
        {
            get { return this._Items.Count; }
        }

        public override void Undo(XUndoEventArgs args)
        {
            for (int index = this._Items.Count - 1; index >= 0; index--)
            {
                this.Set(this._Items[index].Element, this._Items[index].OldValue);
            }
        }

        public override void Redo(XUndoEventArgs args)
        {
            foreach (Item item in this._Items)
            {
                this.Set(item.Element, item.NewValue);
            }
        }

        private void Set(XTextCharElement element, char value)
        {
            element.CharValue = value;
            if (this.dd != null)
            {
                this.dd.GetUndoList().z0ldk().Add(element);
            }
        }
    }
}
