namespace zzz
{
    /// <summary>
    /// A 2D barcode's module matrix as the mask-penalty rules of z0ZzZzddf read it: rows of
    /// module values (1 dark, 0 light), z0kdk() modules across and z0jdk() down.
    /// </summary>
    internal class z0ZzZzotk
    {
        private readonly sbyte[][] rows;
        private readonly int width;
        private readonly int height;

        /// <summary>
        /// A light matrix of width modules across and height down.
        /// </summary>
        public z0ZzZzotk(int width, int height)
        {
            this.width = width;
            this.height = height;
            this.rows = new sbyte[height][];
            for (int y = 0; y < height; y++)
            {
                this.rows[y] = new sbyte[width];
            }
        }

        /// <summary>The module rows, indexed [y][x].</summary>
        internal sbyte[][] z0ldk()
        {
            return this.rows;
        }

        /// <summary>Modules across.</summary>
        internal int z0kdk()
        {
            return this.width;
        }

        /// <summary>Modules down.</summary>
        internal int z0jdk()
        {
            return this.height;
        }
    }
}
