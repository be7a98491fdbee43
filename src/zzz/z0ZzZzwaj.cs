/*
 * Static store of many attribute-tagged fields, nearly all set to null in the static constructor.
 * The constructor also fills z0hdk from z0ZzZzgoj.z0zfk with a randomly offset number, and fills
 * z0ddk with an object built by CreateHandler. z0zfk builds a 500-slot table of z0ZzZzjdj entries
 * on first use, under a monitor on a type found through z0ZzZzsxg, and caches it in _entries.
 */
using System;
using System.Threading;

namespace zzz
{
    internal static class z0ZzZzwaj
    {
		[z0ZzZzxvh]
        internal static object z0ldk;

        [z0ZzZzpxh]
        internal static object z0kdk;

        [z0ZzZzhxh]
        internal static object z0jdk;

		internal static readonly byte[] z0hdk;

        [z0ZzZzbvh]
        internal static object z0gdk;
        [z0ZzZzfbh]
        internal static int z0fdk;
        [z0ZzZzhbh]
        internal static readonly object z0ddk;
        [z0ZzZzjch]
        internal static object z0sdk;

		[z0ZzZzuxh]
        internal static object z0adk;
      
		[z0ZzZzsch]
        internal static object z0qdk;

        [z0ZzZzbvh]
        internal static object z0wdk;

        [z0ZzZzoch]
        internal static object z0edk;

        [z0ZzZznvh]
        internal static object z0rdk_caldavel20250110151206;

        [z0ZzZzvbh]
        internal static int z0tdk;

        [z0ZzZzabh]
        private static object _entries;

        [z0ZzZzzbh]
        internal static object z0udk;

        [z0ZzZzdxh]
        internal static object z0idk;

        [z0ZzZzrxh]
        internal static object z0odk;

        [z0ZzZzhch]
        internal static object z0pdk;

        [z0ZzZznvh]
        internal static object z0mdk;

        [z0ZzZzvch]
        internal static object z0ndk;

        [z0ZzZzmxh]
        internal static object z0bdk;

        [z0ZzZzlxh]
        internal static object z0vdk;

        [z0ZzZzjxh]
        internal static object z0cdk;

        [z0ZzZzvxh]
        internal static object z0xdk;

        [z0ZzZzavh]
        internal static object z0zdk;

		[z0ZzZzyvh]
        internal static bool z0lsk;

        [z0ZzZzdch]
        internal static object z0ksk;

        [z0ZzZzlch]
        internal static object z0jsk;

        [z0ZzZznch]
        internal static object z0hsk;

        static z0ZzZzwaj()
        {
			// Random.Next excludes its upper bound, so the offset is at least 10 and below
			// z0ZzZzmvg.z0wyk.
			z0hdk = z0ZzZzgoj.z0zfk(z0ZzZzmvg.z0xtj + new Random().Next(10, z0ZzZzmvg.z0wyk));
			z0tdk = 2;
			z0udk = null;
			z0fdk = 0;
			z0zdk = null;
			z0lsk = false;
			z0idk = null;
            z0jdk = null;
			z0bdk = null;
			z0ddk = CreateHandler(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0kij));
			z0adk = null;
			z0sdk = null;
			z0pdk = null;
			z0ksk = null;
			z0kdk = null;
			z0edk = null;
			z0xdk = null;
			z0qdk = null;
			z0cdk = null;
			z0rdk_caldavel20250110151206 = null;
			z0vdk = null;
			z0mdk = null;
			z0hsk = null;
            _entries = null;
			z0gdk = null;
			z0wdk = null;
			z0ldk = null;
			z0jsk = null;
			z0ndk = null;
			z0odk = null;
        }

        internal static object z0zfk()
        {
            // _entries is checked again after the lock is taken, because another thread may have
            // built the table while this one waited.
            if (_entries == null)
            {
				Type tmpT = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0otj);
                z0ZzZzpvg.z0zfk(tmpT);
                // Monitor.Exit throws unless this thread holds the lock on tmpT, so
                // z0ZzZzpvg.z0zfk(tmpT) must leave it held when it returns.
                try
                {
					if ( _entries == null )
					{
						// Every slot is created up front, so slots with no incoming data are still
						// non-null.
						z0ZzZzjdj[] tmpList = new z0ZzZzjdj [ 500 ];
						for ( int i = 0 ; i < tmpList . Length ; i ++ )
						{
							tmpList [ i ] = new z0ZzZzjdj ( );
						}
						object[] tmpList2 = z0ZzZzsvh.z0ldk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0otj)) as object[];
						if ( ( tmpList2 != null ) && ( tmpList2 . Length > 0 ) )
						{
							z0ZzZzsvh.z0zfk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0otj), null);
							// The source array is read as key/value pairs: even index int, odd
							// index z0ZzZzznh. With 7 items, 7/2 = 3 pairs and the last item is
							// ignored; with 1200 items, 600 pairs are cut to 500.
							int tmpCount = Math . Min ( tmpList2 . Length / 2 , tmpList . Length );
							for ( int tmpI = 0 ; tmpI < tmpCount ; tmpI ++ )
							{
								// A null key skips the pair and leaves that slot as constructed; a
								// non-null key that is not a boxed int makes the cast throw.
								if ( tmpList2 [ tmpI * 2 ] != null )
								{
									tmpList [ tmpI ].z0ldk = ( int ) tmpList2 [ tmpI * 2 ];
									tmpList [ tmpI ].z0kdk = ( z0ZzZzznh ) tmpList2 [ ( tmpI * 2 ) + 1 ];
								}
							}
						}
						// The table is published only once it is fully built, so other threads
						// never see a partly filled array.
						_entries = tmpList;
					}
                }
                finally
                {
                    Monitor.Exit(tmpT);
                }
            }
            return _entries;
        }

        /// <summary>
        /// Creates the object through z0ZzZzemg.z0hdk, stores it in the static z0ZzZzemg.z0rak,
        /// attaches XTextDocument.z0adk as its EventHandler, then calls z0zfk with the Ticks of
        /// z0ZzZzlsj.z0pdk; a null type throws.
        /// </summary>
        private static object CreateHandler ( Type type )
		{
			if ( type == null )
			{
				throw new ArgumentNullException ( z0ZzZzfzg.z0zsk );
			}
			z0ZzZzemg rval = z0ZzZzemg.z0hdk ( type );
			z0ZzZzemg.z0rak = rval;
			rval.z0vdk = new EventHandler ( RenraNia.Writer.Dom.XTextDocument.z0adk );
			rval.z0zfk ( z0ZzZzlsj.z0pdk.Ticks );
			return rval;
		}
	}
}
