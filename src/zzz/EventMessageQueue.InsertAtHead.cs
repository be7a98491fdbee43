using System;
using RenraNia.Writer.Controls;

namespace zzz
{
    internal partial class EventMessageQueue
    {
        /// <summary>
        /// Puts a message at the head of the queue, so DequeueMessage hands it out first; expired
        /// messages are pruned after it as after Enqueue.
        /// </summary>
        internal void Insert(WriterControlEventMessage message)
        {
            if (message == null)
            {
                throw new ArgumentNullException(z0ZzZztlf.z0gak);
            }
            lock (this)
            {
                this._messages.Insert(0, message);
            }
            this.RemoveExpiredMessages();
        }
    }
}
