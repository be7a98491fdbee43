/*
 * Represents a comment node whose text is set through SetValue or SetText and read back through
 * GetValue or GetText. WriteTo emits it according to the current HtmlWriterSettings: as an XML
 * comment, as a named element wrapping the text in CDATA, or not at all.
 */
using System.Xml;
namespace HtmlDom
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    internal class HtmlCommentElement : HtmlNode
    {
        private string text;
        public HtmlCommentElement()
        {
        }

        [SpecialName]
        public override void SetValue(string value)
        {
            this.text = value;
        }

        [SpecialName]
        public override void SetText(string value)
        {
            this.text = value;
        }

        [SpecialName]
        protected override bool IsLeafNode()
        {
            return true;
        }

        public override bool WriteTo(XmlWriter writer)
        {
            string str = this.text;
            // Text containing the delimiter gets a prefix, and every delimiter is replaced, so the
            // written comment does not carry that sequence.
            if ((str != null) && (str.IndexOf(CommentStrings.Delimiter) >= 0))
            {
                str = CommentStrings.EscapedPrefix + str.Replace(CommentStrings.Delimiter, CommentStrings.Replacement);
            }
            if (!HtmlWriterSettings.GetCurrent().ConvertComments)
            {
                writer.WriteComment(str);
                return true;
            }
            // In converted output, null or empty text writes nothing, and the escaped string is
            // dropped in favour of the raw text plus a suffix; every branch returns true.
            if (HtmlWriterSettings.GetCurrent().KeepConvertedComments)
            {
                if ((this.text != null) && (this.text.Length > 0))
                {
                    str = this.text + CommentStrings.Suffix;
                    writer.WriteStartElement(CommentStrings.ElementName);
                    writer.WriteCData(str);
                    writer.WriteEndElement();
                }
            }
            return true;
        }

        [SpecialName]
        public override string GetValue()
        {
            return this.text;
        }

        [SpecialName]
        public override string GetTagName()
        {
            return HtmlTagNames.Comment;
        }

        [SpecialName]
        public override string GetNodeName()
        {
            return HtmlTagNames.Comment;
        }

        [SpecialName]
        public override string GetText()
        {
            return this.text;
        }
    }
}
