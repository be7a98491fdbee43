/*
 * Keeps a FIFO list of WriterControlEventMessage items under lock(this) and remembers the most
 * recently dequeued one. Enqueue appends a message, then drops every message, the remembered one
 * included, whose z0ldk() returns true. DequeueMessage does the same pruning before taking the
 * oldest remaining message. Dequeueing proceeds only when the z0ZzZzzaj.z0zfk check returns true;
 * otherwise it returns null and changes nothing.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using RenraNia.Writer.Controls;

namespace zzz
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    internal partial class EventMessageQueue
    {
        /// <summary>
        /// Becomes null after Clear, after ClearLastMessage, when pruning finds it by z0ldk(), or
        /// when DequeueMessage runs and finds the list empty.
        /// </summary>
        public WriterControlEventMessage LastEventMessage
        {
            get
            {
                return this._lastMessage;
            }
        }
        internal void Enqueue(WriterControlEventMessage message)
        {
            if (message == null)
            {
                throw new ArgumentNullException(z0ZzZztlf.z0gak);
            }
            lock (this)
            {
                this._messages.Add(message);
            }
            this.RemoveExpiredMessages();
        }
        internal void Clear()
        {
            this._lastMessage = null;
            this._messages.Clear();
        }
        internal void ClearLastMessage()
        {
            this._lastMessage = null;
        }
        internal void RemoveExpiredMessages()
        {
            lock (this)
            {
                if (this._lastMessage != null && this._lastMessage.z0ldk())
                {
                    this._lastMessage = null;
                }
                // Walks backwards so that RemoveAt does not shift entries that have not been
                // visited yet.
                for (int index = this._messages.Count - 1; index >= 0; index--)
                {
                    if (this._messages[index].z0ldk())
                    {
                        this._messages.RemoveAt(index);
                    }
                }
            }
        }
        internal WriterControlEventMessage DequeueMessage()
        {
            WriterControlEventMessage result;
            if (!z0ZzZzzaj.z0zfk(158))
            {
                result = null;
            }
            else
            {
                this._lastMessage = null;
                lock (this)
                {
                    // This call takes the same lock again; Monitor locks are reentrant, so the
                    // nested lock does not block.
                    this.RemoveExpiredMessages();
                    if (this._messages.Count > 0)
                    {
                        // Index 0 holds the oldest message because Enqueue appends at the end, so
                        // messages leave in arrival order.
                        WriterControlEventMessage writerControlEventMessage = this._messages[0];
                        this._messages.RemoveAt(0);
                        this._lastMessage = writerControlEventMessage;
                        return writerControlEventMessage;
                    }
                }
                result = null;
            }
            return result;
        }

        private WriterControlEventMessage _lastMessage = null;

        private readonly List<WriterControlEventMessage> _messages = new List<WriterControlEventMessage>();
    }
}
