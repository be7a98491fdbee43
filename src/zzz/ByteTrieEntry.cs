/*
 * Base type shared by trie branches and leaves, with recursive insertion.
 */
namespace zzz
{
    internal abstract class ByteTrieEntry
    {
        internal abstract bool IsLeaf();

        internal abstract void Add(byte[] bytes, int offset, string value);

        protected ByteTrieEntry()
        {
        }
    }
}
