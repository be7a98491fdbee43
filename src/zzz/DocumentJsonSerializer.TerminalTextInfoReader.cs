using System;
using RenraNia.Writer.Dom;
using RenraNia.Common;
using System.Drawing;
using RenraNia.Writer.Dom.Undo ;
using RenraNia.Writer.Serialization; 
using RenraNia.Writer.Security;
using RenraNia.Drawing ;

namespace zzz
{
    public static partial class DocumentJsonSerializer
    {
        /// <summary>
        /// Reads properties until the closing EndObject or the end of input. Tokens that are not
        /// property names are passed over, so the reader should already be inside the object.
        /// </summary>
        internal static DocumentTerminalTextInfo z0qdk(z0ZzZznmk p0, DocumentTerminalTextInfo p1)
        {
            while (p0.z0cfk() && !(p0.z0idk() == z0ZzZzfsk.EndObject))
            {
                if (!(p0.z0idk() == z0ZzZzfsk.PropertyName))
                {
                    continue;
                }
                // The name is read before advancing, because the next read moves the reader onto
                // the value token that each branch then consumes.
                string name = (string)p0.z0cdk();
                // If input ends right after a name, no value is read and the loop exits on its
                // next check.
                if (!p0.z0cfk())
                {
                    continue;
                }
                if (name == z0ZzZzvmk.z0rck)
                {
                    p1.Color = p0.z0kdk(z0cdk);
                }
                else if (name == z0ZzZzvmk.z0rxk)
                {
                    // Font is replaced only when the value is an object. Any other token leaves
                    // the existing font as it is.
                    if (p0.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        p1.Font = z0qdk(p0, new XFontValue());
                    }
                }
                else if (name == z0ZzZzvmk.z0sok)
                {
                    p1.MinHeightInCMUnit = p0.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0xsk)
                {
                    p1.Text = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0vmj)
                {
                    p1.TextInMiddlePage = p0.z0wdk();
                }
                else
                {
                    // Names not matched above are passed to the reader together with the target
                    // object.
                    p0.z0kdk(p1, name);
                }
            }
            return p1;
        }

        internal static FileContentSource z0qdk(z0ZzZznmk p0, FileContentSource p1)
        {
            while (p0.z0cfk() && !(p0.z0idk() == z0ZzZzfsk.EndObject))
            {
                if (!(p0.z0idk() == z0ZzZzfsk.PropertyName))
                {
                    continue;
                }
                string name = (string)p0.z0cdk();
                if (!p0.z0cfk())
                {
                    continue;
                }
                if (name == z0ZzZzvmk.z0pek)
                {
                    p1.FileName = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0iij)
                {
                    p1.FileSystemName = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0dej)
                {
                    p1.Format = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0hok)
                {
                    p1.Range = p0.z0wdk();
                }
                else
                {
                    p0.z0kdk(p1, name);
                }
            }
            return p1;
        }

        internal static void z0qdk(z0ZzZzbmk p0, DCPieDataItem p1)
        {
            Color color = p1.Color;
            // Color is left out only when its ARGB value is exactly 16777215. Every other color is
            // written, including opaque white, whose ARGB value is -1.
            if (color.ToArgb() != 16777215)
            {
                p0.z0ldk(z0ZzZzvmk.z0rck, p1.Color);
            }
            // Link, Text and TipText are written on every call, whatever their values.
            p0.z0ldk(z0ZzZzvmk.z0vmk, p1.Link);
            p0.z0ldk(z0ZzZzvmk.z0xsk, p1.Text);
            p0.z0ldk(z0ZzZzvmk.z0emj, p1.TipText);
            // A zero value is not written.
            if (!(p1.Value == 0d))
            {
                p0.z0ldk(z0ZzZzvmk.z0uoj, p1.Value);
            }
        }

        internal static PageContentVersionInfo z0qdk(z0ZzZznmk p0, PageContentVersionInfo p1)
        {
            while (p0.z0cfk() && !(p0.z0idk() == z0ZzZzfsk.EndObject))
            {
                if (!(p0.z0idk() == z0ZzZzfsk.PropertyName))
                {
                    continue;
                }
                string name = (string)p0.z0cdk();
                if (!p0.z0cfk())
                {
                    continue;
                }
                if (name == z0ZzZzvmk.z0trk)
                {
                    p1.PageIndex = p0.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0zmj)
                {
                    p1.Version = p0.z0wdk();
                }
                else
                {
                    p0.z0kdk(p1, name);
                }
            }
            return p1;
        }

        internal static XTextLineBreakElement z0qdk(z0ZzZznmk p0, XTextLineBreakElement p1)
        {
            while (p0.z0cfk() && !(p0.z0idk() == z0ZzZzfsk.EndObject))
            {
                if (!(p0.z0idk() == z0ZzZzfsk.PropertyName))
                {
                    continue;
                }
                string name = (string)p0.z0cdk();
                if (!p0.z0cfk())
                {
                    continue;
                }
                if (name == z0ZzZzvmk.z0ptk)
                {
                    p1.z0kdk(p0.z0gdk());
                }
                else if (name == z0ZzZzvmk.z0uuk)
                {
                    // Attributes are replaced only when the value is an array.
                    if (p0.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        p1.Attributes = z0qdk(p0, new XAttributeList());
                    }
                }
                else if (name == z0ZzZzvmk.z0cgj)
                {
                    p1.ID = p0.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0agj)
                {
                    p1.StyleIndex = p0.z0gdk();
                }
                else
                {
                    p0.z0kdk(p1, name);
                }
            }
            return p1;
        }

        internal static DocumentCommentList z0qdk(z0ZzZznmk p0, DocumentCommentList p1)
        {
            // Each object in the array is added as one comment, and entries that are not objects
            // are skipped. The loop ends at EndArray or at the end of input.
            while (p0.z0cfk() && !(p0.z0idk() == z0ZzZzfsk.EndArray))
            {
                if (p0.z0idk() == z0ZzZzfsk.StartObject)
                {
                    p1.Add(z0qdk(p0, new DocumentComment()));
                }
            }
            return p1;
        }

        internal static UserHistoryInfoList z0qdk(z0ZzZznmk p0, UserHistoryInfoList p1)
        {
            // Each object becomes one history entry, and tokens that are not objects are skipped
            // until EndArray.
            while (p0.z0cfk() && !(p0.z0idk() == z0ZzZzfsk.EndArray))
            {
                if (p0.z0idk() == z0ZzZzfsk.StartObject)
                {
                    p1.Add(z0qdk(p0, new UserHistoryInfo()));
                }
            }
            return p1;
        }
    }
}
