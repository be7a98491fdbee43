/*
 * Stores byte strings in a trie keyed one byte per level, where the last byte of each inserted key
 * holds a leaf carrying the value. Add walks down one byte per recursive call, reusing an existing
 * branch and creating new branches where a path is missing.
 */
namespace zzz
{
    internal class ByteTrieBranch : ByteTrieEntry
    {
        internal override bool IsLeaf()
        {
            return false;
        }

        internal override void Add(byte[] bytes, int offset, string value)
        {
            // Bytes before offset are already consumed, so an empty key or an offset at or past
            // the end adds nothing.
            int remaining = bytes.Length - offset;
            if (!(remaining > 0))
            {
                return;
            }
            byte key = bytes[offset];
            ByteTrieEntry child;
            if (children.TryGetValue(key, out child))
            {
                // The final byte always stores a fresh leaf, replacing whatever child held that
                // key, including a whole branch.
                if (remaining == 1)
                {
                    children[key] = new ByteTrieLeaf(value);
                    return;
                }
                // A leaf cannot extend, so a longer key that runs into one is not stored.
                if (child.IsLeaf())
                {
                    return;
                }
                child.Add(bytes, offset + 1, value);
                return;
            }
            if (remaining == 1)
            {
                children[key] = new ByteTrieLeaf(value);
                return;
            }
            // The new branch is filled before it is linked in.
            ByteTrieBranch branch = new ByteTrieBranch();
            branch.Add(bytes, offset + 1, value);
            children[key] = branch;
        }

        private readonly System.Collections.Generic.Dictionary<byte, ByteTrieEntry> children = new System.Collections.Generic.Dictionary<byte, ByteTrieEntry>();
        internal ByteTrieBranch()
        {
        }
    }
}
