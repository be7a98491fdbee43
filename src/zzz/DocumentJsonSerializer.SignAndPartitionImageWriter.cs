namespace zzz
{
    using RenraNia.Common;
    using RenraNia.Writer;
    using RenraNia.Writer.Dom;
    using RenraNia.Writer.Script;

    public static partial class DocumentJsonSerializer
    {
        /// <summary>
        /// Writes a sign image under the names its reader (DocumentJsonSerializer.SignImageReader.cs) takes: the image data as
        /// bytes and the signature's values, with the same defaults left out as the hand-written
        /// format's writer of it (z0ZzZzvmk.ValuePointReader.cs).
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, XTextSignImageElement element)
        {
            writer.z0ldk(z0ZzZzvmk.z0cgj, element.z0mdk());
            if (((XTextElement)element).z0kdk() != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0ptk, ((XTextElement)element).z0kdk());
            }
            if (element.ContentReadonly != ContentReadonlyState.Inherit)
            {
                writer.z0ldk(z0ZzZzvmk.z0rzk, z0ZzZzvmk.z0qdk(element.ContentReadonly), z0ZzZzvij.z0ylj.z0kdk);
            }
            if ((int)element.DefaultSignMode != 1)
            {
                writer.z0ldk(z0ZzZzvmk.z0wik, z0ZzZzvmk.z0qdk(element.DefaultSignMode), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (!((XTextObjectElement)element).z0gdk())
            {
                writer.z0ldk(z0ZzZzvmk.z0yuj, ((XTextObjectElement)element).z0gdk());
            }
            writer.z0ldk(z0ZzZzvmk.z0cik, ((XTextObjectElement)element).z0kdk());
            if (!((XTextObjectElement)element).z0ydk())
            {
                writer.z0ldk(z0ZzZzvmk.z0unj, ((XTextObjectElement)element).z0ydk());
            }
            writer.z0ldk(z0ZzZzvmk.z0gbk, element.z0ddk());
            writer.z0ldk(z0ZzZzvmk.z0qmk, element.z0odk());
            writer.z0ldk(z0ZzZzvmk.z0zwj, element.Height);
            writer.z0ldk(z0ZzZzvmk.z0xfj, ((XTextObjectElement)element).z0sdk());
            writer.z0ldk(z0ZzZzvmk.z0tzk, ((XTextObjectElement)element).z0fdk());
            writer.z0ldk(z0ZzZzvmk.z0ock, element.z0pdk());
            if (((XTextObjectElement)element).z0zfk() != 0f)
            {
                writer.z0ldk(z0ZzZzvmk.z0sdj, ((XTextObjectElement)element).z0zfk());
            }
            if (element.OffsetY != 0f)
            {
                writer.z0ldk(z0ZzZzvmk.z0iak, element.OffsetY);
            }
            if (element.PrintVisibility != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0gbj_jiejie20250110151206, z0ZzZzvmk.z0qdk(element.PrintVisibility), z0ZzZzvij.z0ylj.z0kdk);
            }
            writer.z0ldk(z0ZzZzvmk.z0rgj, element.SignClientName);
            writer.z0ldk(z0ZzZzvmk.z0esj, element.SignErrorMessage);
            writer.z0ldk(z0ZzZzvmk.z0eaj, element.SignMessage);
            writer.z0ldk(z0ZzZzvmk.z0bnk, element.SignProviderName);
            if ((int)element.SignRange != 1)
            {
                writer.z0ldk(z0ZzZzvmk.z0jrj, z0ZzZzvmk.z0qdk(element.SignRange), z0ZzZzvij.z0ylj.z0kdk);
            }
            writer.z0ldk(z0ZzZzvmk.z0mxk, element.SignTime);
            writer.z0ldk(z0ZzZzvmk.z0hnk, element.SignUserID);
            writer.z0ldk(z0ZzZzvmk.z0xej, element.SignUserName);
            writer.z0ldk(z0ZzZzvmk.z0hyj, ((XTextObjectElement)element).z0qdk());
            if (element.StyleIndex != -1)
            {
                writer.z0ldk(z0ZzZzvmk.z0agj, element.StyleIndex);
            }
            writer.z0ldk(z0ZzZzvmk.z0tbj, element.Title);
            writer.z0ldk(z0ZzZzvmk.z0xoj, ((XTextObjectElement)element).z0ldk());
            if (element.UseInnerSignProvider)
            {
                writer.z0ldk(z0ZzZzvmk.z0btj, element.UseInnerSignProvider);
            }
            if (((XTextObjectElement)element).z0rdk() != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0dvk, ((XTextObjectElement)element).z0rdk());
            }
            writer.z0ldk(z0ZzZzvmk.z0kyj, element.z0udk());
            if (!element.Visible)
            {
                writer.z0ldk(z0ZzZzvmk.z0nck, element.Visible);
            }
            writer.z0ldk(z0ZzZzvmk.z0pok, element.Width);
            if (element.ZOrderStyle != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0mqk, z0ZzZzvmk.z0qdk(element.ZOrderStyle), z0ZzZzvij.z0ylj.z0kdk);
            }
            XAttributeList attributes = element.Attributes;
            if (attributes != null && attributes.z0isk() > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0uuk);
                z0qdk(writer, attributes);
                writer.z0fdk();
            }
            writer.z0ldk(z0ZzZzvmk.z0fyk, element.DataForSelfCheck);
            if (element.z0wdk() != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0ppk);
                z0qdk(writer, element.z0wdk());
                writer.z0hdk();
            }
            writer.z0ldk(z0ZzZzvmk.z0bij, element.z0edk());
            if (element.LastVerifyResult != null)
            {
                writer.z0ldk(z0ZzZzvmk.z0ytk, element.LastVerifyResult);
            }
            if (element.LinkInfo != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0lqk);
                z0qdk(writer, element.LinkInfo);
                writer.z0hdk();
            }
            PropertyExpressionInfoList expressions = ((XTextObjectElement)element).z0edk();
            if (expressions != null && expressions.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0mnj);
                z0qdk(writer, expressions);
                writer.z0fdk();
            }
            VBScriptItemList scriptItems = element.ScriptItems;
            if (scriptItems != null && scriptItems.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0nej_jiejie20250110151206);
                z0qdk(writer, scriptItems);
                writer.z0fdk();
            }
        }

        /// <summary>
        /// Writes a partition image under the names its reader (DocumentJsonSerializer.PartitionImageReader.cs) takes: its
        /// partitions as an array of objects and its picture as an object, with the same defaults
        /// left out as the hand-written format's writer of it (z0ZzZzvmk.RemarkReader.cs).
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, XTextPartitionImageElement element)
        {
            writer.z0ldk(z0ZzZzvmk.z0cgj, element.z0mdk());
            if (((XTextElement)element).z0kdk() != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0ptk, ((XTextElement)element).z0kdk());
            }
            if (element.ContentReadonly != ContentReadonlyState.Inherit)
            {
                writer.z0ldk(z0ZzZzvmk.z0rzk, z0ZzZzvmk.z0qdk(element.ContentReadonly), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (!element.z0gdk())
            {
                writer.z0ldk(z0ZzZzvmk.z0yuj, element.z0gdk());
            }
            writer.z0ldk(z0ZzZzvmk.z0aek, element.DivCharForMultiMode);
            writer.z0ldk(z0ZzZzvmk.z0sqj, element.ElementIDForExporting);
            writer.z0ldk(z0ZzZzvmk.z0cik, element.z0kdk());
            if (!((XTextObjectElement)element).z0ydk())
            {
                writer.z0ldk(z0ZzZzvmk.z0unj, ((XTextObjectElement)element).z0ydk());
            }
            writer.z0ldk(z0ZzZzvmk.z0gbk, element.z0ddk());
            writer.z0ldk(z0ZzZzvmk.z0qmk, element.z0odk());
            writer.z0ldk(z0ZzZzvmk.z0zwj, element.Height);
            writer.z0ldk(z0ZzZzvmk.z0wlj, element.IdentyColorARGBValue);
            writer.z0ldk(z0ZzZzvmk.z0jtk, element.IsIdentyPartition);
            writer.z0ldk(z0ZzZzvmk.z0lyj, element.IsMultiSelect);
            writer.z0ldk(z0ZzZzvmk.z0xfj, element.z0sdk());
            writer.z0ldk(z0ZzZzvmk.z0tzk, element.z0fdk());
            writer.z0ldk(z0ZzZzvmk.z0ock, element.z0pdk());
            if (((XTextObjectElement)element).z0zfk() != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0sdj, ((XTextObjectElement)element).z0zfk());
            }
            if (element.OffsetY != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0iak, element.OffsetY);
            }
            if ((byte)element.PrintVisibility != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0gbj_jiejie20250110151206, z0ZzZzvmk.z0qdk(element.PrintVisibility), z0ZzZzvij.z0ylj.z0kdk);
            }
            writer.z0ldk(z0ZzZzvmk.z0hyj, element.z0qdk());
            if (element.StyleIndex != -1)
            {
                writer.z0ldk(z0ZzZzvmk.z0agj, element.StyleIndex);
            }
            writer.z0ldk(z0ZzZzvmk.z0xoj, element.z0ldk());
            writer.z0ldk(z0ZzZzvmk.z0hmj, element.Url);
            if (element.z0rdk() != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0dvk, element.z0rdk());
            }
            writer.z0ldk(z0ZzZzvmk.z0kyj, element.z0udk());
            if (!element.Visible)
            {
                writer.z0ldk(z0ZzZzvmk.z0nck, element.Visible);
            }
            writer.z0ldk(z0ZzZzvmk.z0pok, element.Width);
            if (element.ZOrderStyle != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0mqk, z0ZzZzvmk.z0qdk(element.ZOrderStyle), z0ZzZzvij.z0ylj.z0kdk);
            }
            XAttributeList attributes = element.Attributes;
            if (attributes != null && attributes.z0isk() > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0uuk);
                z0qdk(writer, attributes);
                writer.z0fdk();
            }
            if (element.z0wdk() != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0ppk);
                z0qdk(writer, element.z0wdk());
                writer.z0hdk();
            }
            if (element.LinkInfo != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0lqk);
                z0qdk(writer, element.LinkInfo);
                writer.z0hdk();
            }
            XImagePartitionList partitions = element.PartitionList;
            if (partitions != null && partitions.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0rvj);
                writer.z0jdk();
                foreach (XImagePartition partition in partitions)
                {
                    writer.z0ldk();
                    z0qdk(writer, partition);
                    writer.z0adk();
                }
                writer.z0ddk();
                writer.z0fdk();
            }
            PropertyExpressionInfoList expressions = element.PropertyExpressions;
            if (expressions != null && expressions.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0mnj);
                z0qdk(writer, expressions);
                writer.z0fdk();
            }
            VBScriptItemList scriptItems = element.ScriptItems;
            if (scriptItems != null && scriptItems.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0nej_jiejie20250110151206);
                z0qdk(writer, scriptItems);
                writer.z0fdk();
            }
            if (element.XImage != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0puk);
                z0qdk(writer, element.XImage);
                writer.z0hdk();
            }
        }
    }
}
