using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Resources;
namespace zzz
{
    internal class PageHeaderFooterStrings
    {
        // Fields
        private static readonly byte[] encodedData = z0ZzZzfdf.z0rtk();

        // Methods
        internal static string GetString1()
        {
            return z0ZzZzpvg.z0ldk(encodedData, 0, 54, 1138660526);
        }

        internal static string GetString2()
        {
            return z0ZzZzpvg.z0ldk(encodedData, 290, 8, 1146132714);
        }

        internal static string GetString3()
        {
            return z0ZzZzpvg.z0ldk(encodedData, 118, 128, 752090605);
        }

        internal static string GetString4()
        {
            return z0ZzZzpvg.z0ldk(encodedData, 298, 8, 1987857317);
        }

        internal static string GetString5()
        {
            return z0ZzZzpvg.z0ldk(encodedData, 274, 16, 268342007);
        }

        internal static string GetString6()
        {
            return z0ZzZzpvg.z0ldk(encodedData, 306, 110, 1256548061);
        }

        internal static string GetString7()
        {
            return z0ZzZzpvg.z0ldk(encodedData, 110, 8, 239211923);
        }

        internal static string GetString8()
        {
            return z0ZzZzpvg.z0ldk(encodedData, 246, 28, 2099435888);
        }

        internal static string GetString9()
        {
            return z0ZzZzpvg.z0ldk(encodedData, 416, 28, 1741024567);
        }

        internal static string GetString10()
        {
            return z0ZzZzpvg.z0ldk(encodedData, 444, 26, 397940805);
        }

        internal static string GetString11()
        {
            return z0ZzZzpvg.z0ldk(encodedData, 54, 56, 311187107);
        }
    }
}
