/*
 * Supplies the standard icon bitmaps. Each one is produced on demand from a single shared byte
 * buffer by IOUtils.ReadBitmap and cached in its own static field. The buffer is loaded from
 * ResourceData when the class is first used. Every getter follows the same pattern: it reads only
 * while its field is null, then returns the stored Bitmap. Repeated calls therefore hand out the
 * same instance, and a change one caller makes to it, such as making a colour transparent, is seen
 * by every later caller.
 */
using System.Drawing;
using System.Windows.Forms;

namespace RenraNia.Design
{
    /// <summary>
    /// 标准图标资源
    /// </summary>
    internal class Resources
    {

        /// <summary>
        /// 获得程序集图标
        /// </summary>
        /// <returns></returns>
        static public Bitmap GetAssemblyBmp()
        {
            // The field stays null until the first call. Because the bitmap is shared, disposing
            // it would leave a disposed Bitmap in the cache for every later caller.
            if (_AssemblyBmp == null)
            {
                // Every getter passes the same _buffer; only the three numeric arguments differ,
                // and each set must stay with the field it fills.
                _AssemblyBmp = IOUtils.ReadBitmap(_buffer, 5444, 822, 1508857743);
            }
            return _AssemblyBmp;
        }

        /// <summary>
        /// 获得引用图标
        /// </summary>
        /// <returns></returns>
        static public Bitmap GetReferencesBmp()
        {
            if (_ReferencesBmp == null)
            {
                // No getter reads another's field, so icons load independently and the order of
                // first calls does not matter.
                _ReferencesBmp = IOUtils.ReadBitmap(_buffer, 10376, 822, 406752469);
            }
            return _ReferencesBmp;
        }

        /// <summary>
        /// 获得类型图标
        /// </summary>
        /// <returns></returns>
        static public Bitmap GetClassBmp()
        {
            if (_ClassBmp == null)
            {
                _ClassBmp = IOUtils.ReadBitmap(_buffer, 11198, 822, 1655756845);
            }
            return _ClassBmp;
        }

        /// <summary>
        /// 获得枚举的图标
        /// </summary>
        /// <returns></returns>
        static public Bitmap GetEnumBmp()
        {
            if (_EnumBmp == null)
            {
                _EnumBmp = IOUtils.ReadBitmap(_buffer, 12020, 822, 862093353);
            }
            return _EnumBmp;
        }

        /// <summary>
        /// 获得窗体类的图标
        /// </summary>
        /// <returns></returns>
        static public Bitmap GetFormBmp()
        {
            if (_FormBmp == null)
            {
                _FormBmp = IOUtils.ReadBitmap(_buffer, 1644, 1334, 633935902);
            }
            return _FormBmp;
        }

        /// <summary>
        /// 获得全局变量的图标
        /// </summary>
        /// <returns></returns>
        static public Bitmap GetGlobalObjectBmp()
        {
            if (_GlobalObjectBmp == null)
            {
                _GlobalObjectBmp = IOUtils.ReadBitmap(_buffer, 8732, 822, 2089487289);
            }
            return _GlobalObjectBmp;
        }

        /// <summary>
        /// 获得引用失效的图标
        /// </summary>
        /// <returns></returns>
        static public Bitmap GetInvalidateBmp()
        {
            if (_InvalidateBmp == null)
            {
                // If ReadBitmap returns null, the field stays null and the next call reads again.
                _InvalidateBmp = IOUtils.ReadBitmap(_buffer, 0, 822, 1909187736);
            }
            return _InvalidateBmp;
        }

        /// <summary>
        /// Gets the interface BMP.
        /// </summary>
        /// <returns></returns>
        static public Bitmap GetInterfaceBmp()
        {
            if (_InterfaceBmp == null)
            {
                _InterfaceBmp = IOUtils.ReadBitmap(_buffer, 9554, 822, 128748689);
            }
            return _InterfaceBmp;
        }

        /// <summary>
        /// Gets the constant BMP.
        /// </summary>
        /// <returns></returns>
        static public Bitmap GetConstBmp()
        {
            if (_ConstBmp == null)
            {
                _ConstBmp = IOUtils.ReadBitmap(_buffer, 6266, 822, 2045732903);
            }
            return _ConstBmp;
        }

        /// <summary>
        /// Gets the property BMP.
        /// </summary>
        /// <returns></returns>
        static public Bitmap GetPropertyBmp()
        {
            if (_PropertyBmp == null)
            {
                _PropertyBmp = IOUtils.ReadBitmap(_buffer, 7910, 822, 1526314117);
            }
            return _PropertyBmp;
        }

        /// <summary>
        /// Gets the resources BMP.
        /// </summary>
        /// <returns></returns>
        static public Bitmap GetResourcesBmp()
        {
            if (_ResourcesBmp == null)
            {
                _ResourcesBmp = IOUtils.ReadBitmap(_buffer, 822, 822, 1803038057);
            }
            return _ResourcesBmp;
        }

        /// <summary>
        /// Gets the effect BMP.
        /// </summary>
        /// <returns></returns>
        static public Bitmap GetEffectBmp()
        {
            // This getter uses the same pattern as the rest: at most one successful read, then the
            // cached instance on each later call.
            if (_EffectBmp == null)
            {
                _EffectBmp = IOUtils.ReadBitmap(_buffer, 2978, 822, 1643482082);
            }
            return _EffectBmp;
        }

        /// <summary>
        /// 获得WPF元素的图标
        /// </summary>
        /// <returns></returns>
        static public Bitmap GetWpfElementBmp()
        {
            if (_WpfElementBmp == null)
            {
                _WpfElementBmp = IOUtils.ReadBitmap(_buffer, 4622, 822, 230470968);
            }
            return _WpfElementBmp;
        }

        /// <summary>
        /// 获得命名空间的图标
        /// </summary>
        /// <returns></returns>
        static public Bitmap GetNamespaceBmp()
        {
            if (_NamespaceBmp == null)
            {
                _NamespaceBmp = IOUtils.ReadBitmap(_buffer, 3800, 822, 432500153);
            }
            return _NamespaceBmp;
        }

        /// <summary>
        /// 获得其他图标
        /// </summary>
        /// <returns></returns>
        static public Bitmap GetExtraBmp()
        {
            if (_ExtraBmp == null)
            {
                _ExtraBmp = IOUtils.ReadBitmap(_buffer, 7088, 822, 1212454264);
            }
            return _ExtraBmp;
        }

        #region static read-only fields

        /// <summary>
        /// The static initializer sets this once before any getter runs; readonly fixes the array
        /// reference, not its bytes.
        /// </summary>
        private readonly static byte[] _buffer = ResourceData.GetStdImageListData();

        /// <summary>
        /// Cache fields: each is null until its getter first reads a bitmap, and no code here
        /// resets it afterward.
        /// </summary>
        private static Bitmap _AssemblyBmp;

        private static Bitmap _ReferencesBmp;

        private static Bitmap _ClassBmp;

        private static Bitmap _EnumBmp;

        private static Bitmap _FormBmp;

        private static Bitmap _GlobalObjectBmp;

        private static Bitmap _InvalidateBmp;

        private static Bitmap _InterfaceBmp;

        private static Bitmap _ConstBmp;

        private static Bitmap _PropertyBmp;

        private static Bitmap _ResourcesBmp;

        private static Bitmap _EffectBmp;

        private static Bitmap _WpfElementBmp;

        private static Bitmap _NamespaceBmp;

        private static Bitmap _ExtraBmp;
        
        #endregion
    }
 
}
