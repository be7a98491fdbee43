/*
 * Maps a printer page setup to a page rectangle, with a fallback that works out the page size when
 * the printer cannot be asked. GetPageBounds first returns PageSettings.Bounds. If that throws, it
 * takes the size from the custom paper dimensions or from a fixed table indexed by PaperKind. If
 * that also fails, it uses the table entry for a default kind. It then swaps width and height for
 * landscape. The static constructor fills the table once before either method runs, and
 * GetPaperSize only reads it, so nothing is shared beyond that read-only array.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using zzz;

namespace zzz
{
    /// <summary>
    /// Static helper holding no state except the size table; the attributes keep it out of COM and
    /// hide it from editor member lists.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class PaperSizeHelper
    {
        /// <summary>
        /// Indexed directly by the integer value of a PaperKind: entry i holds the width and height
        /// for the kind whose value is i. Indices with no assignment in the static constructor keep
        /// the default Size, which is Size.Empty (0 by 0).
        /// </summary>
        private static readonly global::System.Drawing.Size[] StandardPaperSizes;

        /// <summary>
        /// Returns the printer-reported bounds when they can be read, and otherwise a rectangle at
        /// origin (0,0) sized from the paper kind and orientation. It may return a 0 by 0 rectangle
        /// when no table entry exists for the kind.
        /// </summary>
        public static global::System.Drawing.Rectangle GetPageBounds(global::System.Drawing.Printing.PageSettings pageSettings)
        {
            // A null argument is rejected up front, before any printer property is touched; the
            // parameter name passed to the exception comes from z0ZzZzekf.z0kak.
            if (pageSettings == null)
            {
                throw new global::System.ArgumentNullException(global::zzz.z0ZzZzekf.z0kak);
            }
            // Only assigned on the fallback path, because the successful path returns directly
            // from inside the try.
            global::System.Drawing.Rectangle result;
            try
            {
                // The preferred source; reading Bounds depends on the printer, so it may throw and
                // send control to the fallback below.
                return pageSettings.Bounds;
            }
            catch (global::System.Exception ex)
            {
                // The exception text is passed to z0ZzZzbij.z0wdk().z0kdk before falling back, so
                // the failure is not silently dropped.
                global::zzz.z0ZzZzbij.z0wdk().z0kdk(ex.ToString());
                // Starts empty so that, if nothing below assigns it, the result is a 0 by 0
                // rectangle rather than an undefined size.
                global::System.Drawing.Size size = global::System.Drawing.Size.Empty;
                try
                {
                    // Custom paper carries its own dimensions on PaperSize. PaperKind.Custom has
                    // value 0, and index 0 is never filled in the table, so a table lookup for it
                    // would only give Size.Empty.
                    if (pageSettings.PaperSize.Kind == global::System.Drawing.Printing.PaperKind.Custom)
                    {
                        size.Width = pageSettings.PaperSize.Width;
                        size.Height = pageSettings.PaperSize.Height;
                    }
                    else
                    {
                        // Every non-custom kind goes through the table; a kind with no entry, or
                        // out of range, gives Size.Empty here without throwing.
                        size = global::zzz.PaperSizeHelper.GetPaperSize(pageSettings.PaperSize.Kind);
                    }
                }
                catch (global::System.Exception ex2)
                {
                    // A second failure, this time while reading PaperSize, is passed on the same
                    // way as the first.
                    global::zzz.z0ZzZzbij.z0wdk().z0kdk(ex2.ToString());
                    // Falls back to the table entry for the kind whose integer value is
                    // z0ZzZzmvg.z0qrk; if that value has no entry, the size stays empty.
                    size = global::zzz.PaperSizeHelper.GetPaperSize((global::System.Drawing.Printing.PaperKind)global::zzz.z0ZzZzmvg.z0qrk);
                }
                // Width and height are copied into locals so that orientation can swap them
                // without changing size.
                int num = size.Width;
                int num2 = size.Height;
                // Landscape exchanges the two sides; for example, a 100 by 200 size gives a 200 by
                // 100 rectangle. Landscape is read outside the inner try, after the size has been
                // settled.
                if (pageSettings.Landscape)
                {
                    int num3 = num;
                    num = num2;
                    num2 = num3;
                }
                // The fallback rectangle always starts at (0,0); only the printer-reported Bounds
                // can carry another origin.
                result = new global::System.Drawing.Rectangle(0, 0, num, num2);
            }
            return result;
        }

        /// <summary>
        /// Runs once, before the first use of the class, so GetPaperSize never sees a partly filled
        /// table.
        /// </summary>
        static PaperSizeHelper()
        {
            // 120 slots make valid indices 0 through 119; every PaperKind value in that range that
            // is not assigned below maps to Size.Empty.
            global::System.Drawing.Size[] array = new global::System.Drawing.Size[120];
            // Each assignment keys a size by a PaperKind integer value, and assignment order does
            // not matter. Several indices share the same pair, and some pairs such as 97 and 110,
            // or 69 and 82, hold the same two values with width and height swapped.
            array[66] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0uph, global::zzz.z0ZzZzmvg.z0oph);
            array[8] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0wlj, global::zzz.z0ZzZzmvg.z0uph);
            array[63] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0qph, global::zzz.z0ZzZzmvg.z0iph);
            array[55] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0zvj, global::zzz.z0ZzZzmvg.z0wlj);
            array[11] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0hdk, global::zzz.z0ZzZzmvg.z0zvj);
            array[64] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0poj, global::zzz.z0ZzZzmvg.z0ulh);
            array[78] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0zvj, global::zzz.z0ZzZzmvg.z0hdk);
            array[118] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0aph, global::zzz.z0ZzZzmvg.z0dph);
            array[109] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0qij, global::zzz.z0ZzZzmvg.z0wnk);
            array[97] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0wnk, global::zzz.z0ZzZzmvg.z0zoj);
            array[110] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0zoj, global::zzz.z0ZzZzmvg.z0wnk);
            array[61] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0hdk, global::zzz.z0ZzZzmvg.z0zvj);
            array[70] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0ktk, global::zzz.z0ZzZzmvg.z0hdk);
            array[83] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0hdk, global::zzz.z0ZzZzmvg.z0ktk);
            array[57] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0wzj, global::zzz.z0ZzZzmvg.z0fph);
            array[27] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0vdk, global::zzz.z0ZzZzmvg.z0wxj);
            array[25] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0tph, global::zzz.z0ZzZzmvg.z0rph);
            array[26] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0rph, global::zzz.z0ZzZzmvg.z0eph);
            array[7] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0hmj, global::zzz.z0ZzZzmvg.z0dfh);
            array[104] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0pzj, global::zzz.z0ZzZzmvg.z0dph);
            array[117] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0pzj, global::zzz.z0ZzZzmvg.z0dph);
            array[15] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0icj, global::zzz.z0ZzZzmvg.z0rdh);
            array[45] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0osk, global::zzz.z0ZzZzmvg.z0zdh);
            array[93] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0yek, global::zzz.z0ZzZzmvg.z0icj);
            array[106] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0yek, global::zzz.z0ZzZzmvg.z0icj);
            array[94] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0bvk, global::zzz.z0ZzZzmvg.z0iaj);
            array[95] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0bvk, global::zzz.z0ZzZzmvg.z0iaj);
            array[68] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0qph, global::zzz.z0ZzZzmvg.z0iph);
            array[76] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0uph, global::zzz.z0ZzZzmvg.z0wlj);
            array[67] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0wlj, global::zzz.z0ZzZzmvg.z0uph);
            array[9] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0zvj, global::zzz.z0ZzZzmvg.z0wlj);
            array[102] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0iuj, global::zzz.z0ZzZzmvg.z0vzj);
            array[115] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0vzj, global::zzz.z0ZzZzmvg.z0iuj);
            array[103] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0krj, global::zzz.z0ZzZzmvg.z0sph);
            array[116] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0sph, global::zzz.z0ZzZzmvg.z0krj);
            array[51] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0mlh, global::zzz.z0ZzZzmvg.z0gph);
            array[1] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0ncj, global::zzz.z0ZzZzmvg.z0zdh);
            array[50] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0mlh, global::zzz.z0ZzZzmvg.z0ywh);
            array[56] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0mlh, global::zzz.z0ZzZzmvg.z0pwh);
            array[88] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0sjj, global::zzz.z0ZzZzmvg.z0vpj);
            array[58] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0pwh, global::zzz.z0ZzZzmvg.z0yph);
            array[29] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0pwh, global::zzz.z0ZzZzmvg.z0yph);
            array[30] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0pzj, global::zzz.z0ZzZzmvg.z0dph);
            array[42] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0bjh, global::zzz.z0ZzZzmvg.z0kok);
            array[36] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0vdk, global::zzz.z0ZzZzmvg.z0vzj);
            array[69] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0rbj_jiejie20250110151206, global::zzz.z0ZzZzmvg.z0hdk);
            array[82] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0hdk, global::zzz.z0ZzZzmvg.z0rbj_jiejie20250110151206);
            array[98] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0zwj, global::zzz.z0ZzZzmvg.z0zoj);
            array[111] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0zoj, global::zzz.z0ZzZzmvg.z0zwj);
            array[99] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0vdk, global::zzz.z0ZzZzmvg.z0pvj);
            array[112] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0pvj, global::zzz.z0ZzZzmvg.z0vdk);
            array[28] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0wwk, global::zzz.z0ZzZzmvg.z0pzj);
            array[32] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0tkj, global::zzz.z0ZzZzmvg.z0pzj);
            array[31] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0tkj, global::zzz.z0ZzZzmvg.z0wwk);
            array[24] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0tkj, global::zzz.z0ZzZzmvg.z0wwk);
            array[37] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0eqj, global::zzz.z0ZzZzmvg.z0gnj);
            array[18] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0ncj, global::zzz.z0ZzZzmvg.z0zdh);
            array[20] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0ktk, global::zzz.z0ZzZzmvg.z0rkh);
            array[38] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0stj, global::zzz.z0ZzZzmvg.z0qij);
            array[39] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0kph, global::zzz.z0ZzZzmvg.z0zdh);
            array[53] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0mlh, global::zzz.z0ZzZzmvg.z0qph);
            array[60] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0zvj, global::zzz.z0ZzZzmvg.z0wph);
            array[77] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0wlj, global::zzz.z0ZzZzmvg.z0zvj);
            array[10] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0zvj, global::zzz.z0ZzZzmvg.z0wlj);
            array[44] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0pzj, global::zzz.z0ZzZzmvg.z0zdh);
            array[6] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0fyj, global::zzz.z0ZzZzmvg.z0ncj);
            array[3] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0zdh, global::zzz.z0ZzZzmvg.z0hph);
            array[52] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0wlj, global::zzz.z0ZzZzmvg.z0jph);
            array[43] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0psj, global::zzz.z0ZzZzmvg.z0hdk);
            array[81] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0hdk, global::zzz.z0ZzZzmvg.z0psj);
            array[4] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0hph, global::zzz.z0ZzZzmvg.z0zdh);
            array[5] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0ncj, global::zzz.z0ZzZzmvg.z0fph);
            array[108] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0bvk, global::zzz.z0ZzZzmvg.z0iaj);
            array[107] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0bvk, global::zzz.z0ZzZzmvg.z0iaj);
            array[96] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0wnk, global::zzz.z0ZzZzmvg.z0qij);
            array[105] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0dph, global::zzz.z0ZzZzmvg.z0aph);
            array[12] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0bjh, global::zzz.z0ZzZzmvg.z0kok);
            array[33] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0bjh, global::zzz.z0ZzZzmvg.z0kok);
            array[13] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0zoj, global::zzz.z0ZzZzmvg.z0bjh);
            array[34] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0zoj, global::zzz.z0ZzZzmvg.z0bjh);
            array[14] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0ncj, global::zzz.z0ZzZzmvg.z0wph);
            array[41] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0ncj, global::zzz.z0ZzZzmvg.z0wph);
            array[40] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0ncj, global::zzz.z0ZzZzmvg.z0pwh);
            array[47] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0wxj, global::zzz.z0ZzZzmvg.z0wxj);
            array[65] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0ibj, global::zzz.z0ZzZzmvg.z0idh);
            array[80] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0bhh, global::zzz.z0ZzZzmvg.z0vpj);
            array[62] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0vpj, global::zzz.z0ZzZzmvg.z0bhh);
            array[35] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0zoj, global::zzz.z0ZzZzmvg.z0zwj);
            array[100] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0vdk, global::zzz.z0ZzZzmvg.z0wxj);
            array[113] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0wxj, global::zzz.z0ZzZzmvg.z0vdk);
            array[101] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0krj, global::zzz.z0ZzZzmvg.z0vzj);
            array[114] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0vzj, global::zzz.z0ZzZzmvg.z0krj);
            array[16] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0osk, global::zzz.z0ZzZzmvg.z0fph);
            array[17] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0zdh, global::zzz.z0ZzZzmvg.z0hph);
            array[90] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0pwh, global::zzz.z0ZzZzmvg.z0zdh);
            array[46] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0gph, global::zzz.z0ZzZzmvg.z0zdh);
            array[59] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0ncj, global::zzz.z0ZzZzmvg.z0qph);
            array[75] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0zdh, global::zzz.z0ZzZzmvg.z0ncj);
            array[2] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0ncj, global::zzz.z0ZzZzmvg.z0zdh);
            array[54] = new global::System.Drawing.Size(global::zzz.z0ZzZzmvg.z0zvj, global::zzz.z0ZzZzmvg.z0zdh);
            // The array is stored in the readonly field only after every entry is set.
            StandardPaperSizes = array;
        }

        /// <summary>
        /// A pure table lookup that never throws for any enum value: it returns the stored size
        /// when the value is inside the array and Size.Empty otherwise.
        /// </summary>
        public static global::System.Drawing.Size GetPaperSize(global::System.Drawing.Printing.PaperKind kind)
        {
            int num = (int)kind;
            // The check guards both ends, since a PaperKind cast from an arbitrary integer can be
            // negative or too large. With the 120-slot table, a value of 119 passes and 120 or -1
            // fails.
            bool flag = num >= 0 && num < global::zzz.PaperSizeHelper.StandardPaperSizes.Length;
            if (flag)
            {
                return global::zzz.PaperSizeHelper.StandardPaperSizes[num];
            }
            // Out-of-range kinds get the same 0 by 0 result as in-range kinds with no entry, so
            // callers cannot tell the two cases apart.
            return global::System.Drawing.Size.Empty;
        }
    }
}
