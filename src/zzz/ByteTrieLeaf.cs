/*
 * Terminal trie node that holds one string value and ignores further insertions.
 */
namespace zzz
{
    internal class ByteTrieLeaf : ByteTrieEntry
    {
        private readonly string value;
        internal override bool IsLeaf()
        {
            return true;
        }

        /// <summary>
        /// Leaves never gain children, so nothing is added below one.
        /// </summary>
        internal override void Add(byte[] bytes, int offset, string value)
        {
        }

        internal ByteTrieLeaf(string value)
        {
            this.value = value;
        }
    }
}
