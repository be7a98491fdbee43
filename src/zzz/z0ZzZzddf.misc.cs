using System.Text;

namespace zzz
{
    /// <summary>
    /// The helper of z0ZzZzddf the editor view calls on a WM_COPYDATA message (moved here from the
    /// left-out z0ZzZzddf.cs, which no longer holds it).
    /// </summary>
    internal static partial class z0ZzZzddf
    {
        public static void z0xsk(RenraNia.Writer.Controls.WriterControl control, z0ZzZztrj mode, byte[] data)
        {
            if ((int)mode != 1)
            {
                return;
            }
            string cellValue = Encoding.UTF8.GetString(data);
            int appearsIndex = cellValue.IndexOf(',');
            if (appearsIndex <= 0)
            {
                return;
            }
            string vsb = cellValue.Substring(0, appearsIndex);
            bool hiddenBorder = true;
            if (bool.TryParse(vsb, out hiddenBorder) == false)
            {
                hiddenBorder = true;
            }
        }
    }
}
