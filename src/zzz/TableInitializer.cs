/*
 * Initialize allocates a long array, passes it with two other values to one call, then hands it to
 * another.
 */
namespace zzz
{
    class TableInitializer
    {
        public TableInitializer()
        {
        }

        public static void Initialize()
        {
            long[] a = new long[z0ZzZzmvg.z0ghj];

            z0ZzZzpvg.z0zfk( a, z0ZzZznvg.z0zfk( z0ZzZzmvg.z0dsk ), z0ZzZzmvg.z0vwj );

            // Runs second, so it gets the array as the previous call left it.
            z0ZzZzemg.z0zfk( a );
        }
    }
}
