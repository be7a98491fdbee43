/*
 * A stack over an array, where _Index marks the top slot and -1 means empty. Pop and Peek return
 * null when empty. Push does not grow the array; it writes into the slot just above the top.
 */
using System;
using RenraNia.Writer.Dom;
namespace zzz
{
    internal class XTextElementStack
    {
        private RenraNia.Writer.Dom.XTextElement[] _Elements = null;
        private Int32 _Index = -1;
        /// <summary>
        /// Pop returns the top element and then moves down one slot. For example, with _Index 2 it
        /// returns _Elements[2] and leaves Count at 2.
        /// </summary>
        public XTextElement Pop()
        {
            if (_Index >= 0)
            {
                return _Elements[_Index--];
            }
            return null;
        }
 
        public Int32 Count
        {
            get
            {
                return _Index + 1;
            }
        }
        public void Push(XTextElement element)
        {
            ////////////////// debug ////////////////////
            XTextElement current = this._Elements[_Index + 1];
            // Push reads slot _Index + 1 before writing. In debug builds it asserts that this slot
            // already holds element, so Push is meant to re-enter the element most recently
            // popped. If _Index + 1 is past the array end, the read throws.
            System.Diagnostics.Debug.Assert(current == element);
            this._Elements[++_Index] = element;
        }


        public XTextElement Peek()
        {
            if (_Index >= 0)
            {
                return this._Elements[_Index];
            }
            return null;
        }


        
        public XTextElement NextElement
        {
            get
            {
                // Returns the slot just above the top, which is the last popped element. It
                // returns null when the stack is empty or the top is the last array slot.
                if ((_Index < this._Elements.Length - 1) && _Index >= 0)
                {
                    return _Elements[_Index + 1];
                }
                return null;
            }
        }


    }
}
