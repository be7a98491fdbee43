namespace zzz
{
    public partial class ByteArrayComparer
    {
        /// <summary>
        /// Hash of the array's content, so arrays that Equals finds equal hash alike; 0 for null.
        /// </summary>
        public int GetHashCode(byte[] obj)
        {
            if (obj == null)
            {
                return 0;
            }
            int hash = obj.Length;
            for (int i = 0; i < obj.Length; i++)
            {
                hash = unchecked(hash * 31 + obj[i]);
            }
            return hash;
        }
    }
}
