namespace zzz
{
    /// <summary>
    /// Keys an object that has no number yet by the object itself: two keys are equal only for
    /// the same instance.
    /// </summary>
    internal class z0ZzZzqah : z0ZzZzcah
    {
        private readonly ResourceObject item;

        internal z0ZzZzqah(ResourceObject item)
        {
            this.item = item;
        }

        public override bool Equals(object obj)
        {
            z0ZzZzqah other = obj as z0ZzZzqah;
            return other != null && ReferenceEquals(other.item, item);
        }

        public override int GetHashCode()
        {
            return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(item);
        }
    }
}
