namespace zzz
{
    internal partial class StreamBuffer
    {
        /// <summary>
        /// An empty, writable buffer with room for capacity bytes; it grows as writes need.
        /// </summary>
        public StreamBuffer(int capacity)
        {
            this.capacity = capacity;
            this.buffer = new byte[capacity];
        }
    }
}
