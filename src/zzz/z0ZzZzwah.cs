namespace zzz
{
    /// <summary>
    /// Keys a numbered object by the scope it comes from and its number, so the same number in
    /// two scopes stays apart.
    /// </summary>
    internal class z0ZzZzwah : z0ZzZzcah
    {
        private readonly System.Guid scope;
        private readonly int number;

        internal z0ZzZzwah(System.Guid scope, int number)
        {
            this.scope = scope;
            this.number = number;
        }

        public override bool Equals(object obj)
        {
            z0ZzZzwah other = obj as z0ZzZzwah;
            return other != null && other.scope == scope && other.number == number;
        }

        public override int GetHashCode()
        {
            return scope.GetHashCode() ^ number;
        }
    }
}
