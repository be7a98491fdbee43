namespace zzz
{
	public partial class StringSubContentCache
	{
		/// <summary>
		/// Hash of the characters of the run, so equal runs at different offsets (ContentEquals)
		/// hash alike.
		/// </summary>
		protected override int GetHash(int start, int length)
		{
			int hash = length;
			for (int i = start; i < start + length; i++)
			{
				hash = unchecked(hash * 31 + content[i]);
			}
			return hash;
		}
	}
}
