/*
 * Loads an ODT stream into a document through z0ZzZzrdk, then moves each image whose Tag is a
 * string holding two '|'-separated offsets. Its remaining members return constants for the
 * extension, filter, flags and name.
 */
namespace zzz
{
    using RenraNia.Common;
    using RenraNia.Writer.Dom;
    using System;
    using System.IO;

    internal class OdtFileSerializer : z0ZzZzfsj
    {
        public override bool Deserialize(Stream stream, XTextDocument document, RenraNia.Writer.Serialization.ContentSerializeOptions options)
        {
            z0ZzZzrdk reader = new z0ZzZzrdk();
            reader.ThrowODTEncryptionedException = false;
            reader.Password = z0ZzZzhlf.z0rqk;
            bool result = reader.Load(stream, document, options);
            // The refresh runs before the loop, which reads LeftInOwnerPage and TopInOwnerPage of
            // the images and the header.
            document.RefreshDocument();
            XTextElementList elementsBySpecifyType = document.GetElementsBySpecifyType<XTextImageElement>();
            DCList<XTextElement>.z0rkj enumerator = elementsBySpecifyType.z0vsk();
            try
            {
                while (enumerator.MoveNext())
                {
                    XTextImageElement current = (XTextImageElement) enumerator.Current;
                    // Only images whose Tag is a string that splits into exactly two parts are
                    // moved, and all others keep their loaded position.
                    if ((current.Tag == null) || !(current.Tag is string))
                    {
                        continue;
                    }
                    string[] strArray = ((string) current.Tag).Split(new char[] { '|' });
                    if (strArray.Length != 2)
                    {
                        continue;
                    }
                    // Example: z0rtk's left 50, image left 120 and tag left 30 give 120 - 50 + 30
                    // = 100. Image top 200, z0rtk's top 80 and tag top 10 give 200 - 80 + 10 =
                    // 130. The two axes subtract in the same order.
                    float left = z0ZzZzrdk.z0kdk(strArray[0]);
                    float top = z0ZzZzrdk.z0kdk(strArray[1]);
                    // z0ldk is called with 2 before it receives the computed left offset.
                    current.z0ldk(2);
                    current.z0ldk(current.LeftInOwnerPage - document.Header.LeftInOwnerPage + left);
                    current.OffsetY = current.TopInOwnerPage - document.Header.TopInOwnerPage + top;
                    current.EditorRefreshView();
                }
            }
            finally
            {
                // Dispose runs in finally even if parsing an offset throws, and the method returns
                // Load's result whatever the repositioning did.
                enumerator.Dispose();
            }
            return result;
        }

        public override string FileExtension
        {
            get
            {
                return z0ZzZzizg.z0xdk;
            }
        }

        public override string FileFilter
        {
            get
            {
                return z0ZzZzjlf.z0kdk;
            }
        }

        public override z0ZzZzdsj Flags
        {
            get
            {
                return z0ZzZzdsj.z0ok;
            }
        }

        public override string Name
        {
            get
            {
                return z0ZzZzigf.z0dak;
            }
        }
    }
}
