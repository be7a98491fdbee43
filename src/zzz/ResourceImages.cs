/*
 * Supplies small bitmaps cut from one shared byte array that is loaded when the class is first
 * used. Each getter calls z0ZzZzpvg.z0zfk with that array and three integers of its own, then
 * caches the result in a static field, so later calls return the same Bitmap object without
 * rebuilding it. The getters do not depend on each other and can be called in any order.
 */
namespace zzz {
    using System;
    using System.Drawing;

    #region Type definition: internal class ResourceImages
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal class ResourceImages {
        #region Type definition: private static readonly byte[] _data
        /// <summary>
        /// Loaded once by the static initializer and passed to every getter; no getter changes it.
        /// </summary>
        private static readonly byte[] _data = z0ZzZzfdf.z0lyk();
        #endregion Type definition: private static readonly byte[] _data
        
        private static Bitmap _whiteListImage;
        /// <summary>
        /// The first call builds the bitmap and later calls reuse it; if the builder returns null,
        /// the field stays null and the next call tries again.
        /// </summary>
        public static Bitmap WhiteListImage() {
            if( _whiteListImage == null )
            {	
                _whiteListImage = z0ZzZzpvg.z0zfk( _data , 3362 , 390 , 1741024567 );
            }
            return _whiteListImage;
        }
        private static Bitmap _dot;
        public static Bitmap Dot() {
            if( _dot == null )
            {	
                // Callers all share this one Bitmap, so any change made to it is seen by every
                // later caller of Dot.
                _dot = z0ZzZzpvg.z0zfk( _data , 206836 , 342 , 408434072 );
            }
            return _dot;
        }
        private static Bitmap _objectsSetChineseCluster;
        public static Bitmap ObjectsSetChineseCluster() {
            if( _objectsSetChineseCluster == null )
            {	
                // Its first integer is 0, while the other getters pass larger ones; each getter
                // uses its own set of three integers.
                _objectsSetChineseCluster = z0ZzZzpvg.z0zfk( _data , 0 , 822 , 1138660526 );
            }
            return _objectsSetChineseCluster;
        }
        private static Bitmap _desktop;
        public static Bitmap Desktop() {
            if( _desktop == null )
            {	
                _desktop = z0ZzZzpvg.z0zfk( _data , 2916 , 446 , 1256548061 );
            }
            return _desktop;
        }
        private static Bitmap _objectsExchangeTable;
        public static Bitmap ObjectsExchangeTable() {
            if( _objectsExchangeTable == null )
            {	
                _objectsExchangeTable = z0ZzZzpvg.z0zfk( _data , 211140 , 822 , 1333981171 );
            }
            return _objectsExchangeTable;
        }
        private static Bitmap _whiteList;
        public static Bitmap WhiteList() {
            if( _whiteList == null )
            {	
                _whiteList = z0ZzZzpvg.z0zfk( _data , 1020 , 222 , 239211923 );
            }
            return _whiteList;
        }
        private static Bitmap _edit;
        public static Bitmap Edit() {
            if( _edit == null )
            {	
                _edit = z0ZzZzpvg.z0zfk( _data , 207352 , 246 , 433563709 );
            }
            return _edit;
        }
        private static Bitmap _word;
        public static Bitmap Word() {
            if( _word == null )
            {	
                _word = z0ZzZzpvg.z0zfk( _data , 2574 , 342 , 1987857317 );
            }
            return _word;
        }
        private static Bitmap _lock;
        public static Bitmap Lock() {
            if( _lock == null )
            {	
                _lock = z0ZzZzpvg.z0zfk( _data , 822 , 198 , 311187107 );
            }
            return _lock;
        }
        private static Bitmap _open;
        public static Bitmap Open() {
            if( _open == null )
            {	
                _open = z0ZzZzpvg.z0zfk( _data , 1926 , 342 , 268342007 );
            }
            return _open;
        }
        private static Bitmap _barcode;
        public static Bitmap Barcode() {
            if( _barcode == null )
            {	
                // The same pattern, though the second integer here is far larger than in any other
                // getter.
                _barcode = z0ZzZzpvg.z0zfk( _data , 3752 , 202550 , 397940805 );
            }
            return _barcode;
        }
        private static Bitmap _close2;
        public static Bitmap Close2() {
            if( _close2 == null )
            {	
                _close2 = z0ZzZzpvg.z0zfk( _data , 209754 , 126 , 2025327100 );
            }
            return _close2;
        }
        private static Bitmap _objectsSetChineseClusterTop;
        public static Bitmap ObjectsSetChineseClusterTop() {
            if( _objectsSetChineseClusterTop == null )
            {	
                // ObjectsSetChineseCluster and this getter pass the same second integer, 822, but
                // different first and third ones, so they produce separate bitmaps.
                _objectsSetChineseClusterTop = z0ZzZzpvg.z0zfk( _data , 208932 , 822 , 602728026 );
            }
            return _objectsSetChineseClusterTop;
        }
        private static Bitmap _directory;
        public static Bitmap Directory() {
            if( _directory == null )
            {	
                _directory = z0ZzZzpvg.z0zfk( _data , 2268 , 306 , 1146132714 );
            }
            return _directory;
        }
        private static Bitmap _objectsSetClusterTop;
        public static Bitmap ObjectsSetClusterTop() {
            if( _objectsSetClusterTop == null )
            {	
                _objectsSetClusterTop = z0ZzZzpvg.z0zfk( _data , 211962 , 822 , 792256753 );
            }
            return _objectsSetClusterTop;
        }
        private static Bitmap _objectsSetCluster;
        public static Bitmap ObjectsSetCluster() {
            if( _objectsSetCluster == null )
            {	
                // ObjectsSetClusterMiddle below passes the same second integer, 630, with a
                // different first and third one.
                _objectsSetCluster = z0ZzZzpvg.z0zfk( _data , 209880 , 630 , 935407235 );
            }
            return _objectsSetCluster;
        }
        private static Bitmap _edit2;
        public static Bitmap Edit2() {
            if( _edit2 == null )
            {	
                _edit2 = z0ZzZzpvg.z0zfk( _data , 207178 , 174 , 959791742 );
            }
            return _edit2;
        }
        private static Bitmap _documentDataSource;
        public static Bitmap DocumentDataSource() {
            if( _documentDataSource == null )
            {	
                _documentDataSource = z0ZzZzpvg.z0zfk( _data , 207598 , 1334 , 1699388117 );
            }
            return _documentDataSource;
        }
        private static Bitmap _help;
        public static Bitmap Help() {
            if( _help == null )
            {	
                _help = z0ZzZzpvg.z0zfk( _data , 1584 , 342 , 2099435888 );
            }
            return _help;
        }
        private static Bitmap _objectsSetClusterMiddle;
        public static Bitmap ObjectsSetClusterMiddle() {
            if( _objectsSetClusterMiddle == null )
            {	
                _objectsSetClusterMiddle = z0ZzZzpvg.z0zfk( _data , 210510 , 630 , 974888032 );
            }
            return _objectsSetClusterMiddle;
        }
        private static Bitmap _text;
        public static Bitmap Text() {
            if( _text == null )
            {	
                // This bitmap is cached in its own field, and the static Text method is separate
                // from any text property.
                _text = z0ZzZzpvg.z0zfk( _data , 1242 , 342 , 752090605 );
            }
            return _text;
        }
        private static Bitmap _objectsSetClusterBottom;
        public static Bitmap ObjectsSetClusterBottom() {
            if( _objectsSetClusterBottom == null )
            {	
                // The last getter; adding a new image means adding another field and getter in the
                // same way.
                _objectsSetClusterBottom = z0ZzZzpvg.z0zfk( _data , 206302 , 534 , 1220891018 );
            }
            return _objectsSetClusterBottom;
        }
    }
    #endregion Type definition: internal class ResourceImages
}
