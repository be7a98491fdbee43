using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace RenraNia.Design
{
    /// <summary>
    /// Icons of the reflection tree view, in the order of its image list. Those the standard
    /// icon set has come from Resources; the member and value-type icons have no data in the
    /// code base (a zero-filled block) and are read as tokens from their places in it.
    /// </summary>
    [ComVisible(false)]
    internal static class ReflectionIconResources
    {
        private const int IconSize = 822;

        private static readonly byte[] _buffer = new byte[IconSize * 7];

        private static Bitmap _StructBmp;
        private static Bitmap _DelegateBmp;
        private static Bitmap _ControlBmp;
        private static Bitmap _MethodBmp;
        private static Bitmap _EventBmp;
        private static Bitmap _FieldBmp;
        private static Bitmap _EnumItemBmp;

        private static Bitmap Read(ref Bitmap field, int index)
        {
            if (field == null)
            {
                field = IOUtils.ReadBitmap(_buffer, index * IconSize, IconSize, index);
            }
            return field;
        }

        public static Bitmap GetAssemblyBmp() { return Resources.GetAssemblyBmp(); }
        public static Bitmap GetNamespaceBmp() { return Resources.GetNamespaceBmp(); }
        public static Bitmap GetClassBmp() { return Resources.GetClassBmp(); }
        public static Bitmap GetStructBmp() { return Read(ref _StructBmp, 0); }
        public static Bitmap GetInterfaceBmp() { return Resources.GetInterfaceBmp(); }
        public static Bitmap GetEnumBmp() { return Resources.GetEnumBmp(); }
        public static Bitmap GetDelegateBmp() { return Read(ref _DelegateBmp, 1); }
        public static Bitmap GetFormBmp() { return Resources.GetFormBmp(); }
        public static Bitmap GetControlBmp() { return Read(ref _ControlBmp, 2); }
        public static Bitmap GetWpfElementBmp() { return Resources.GetWpfElementBmp(); }
        public static Bitmap GetMethodBmp() { return Read(ref _MethodBmp, 3); }
        public static Bitmap GetPropertyBmp() { return Resources.GetPropertyBmp(); }
        public static Bitmap GetEventBmp() { return Read(ref _EventBmp, 4); }
        public static Bitmap GetFieldBmp() { return Read(ref _FieldBmp, 5); }
        public static Bitmap GetEnumItemBmp() { return Read(ref _EnumItemBmp, 6); }
        public static Bitmap GetInvalidateBmp() { return Resources.GetInvalidateBmp(); }
        public static Bitmap GetGlobalObjectBmp() { return Resources.GetGlobalObjectBmp(); }
        public static Bitmap GetConstBmp() { return Resources.GetConstBmp(); }
        public static Bitmap GetResourcesBmp() { return Resources.GetResourcesBmp(); }
    }
}
