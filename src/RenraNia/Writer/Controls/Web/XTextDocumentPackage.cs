namespace RenraNia.Writer.Controls.Web
{
    using System;

    /// <summary>
    /// The documents a PDF request posts as one JSON array: each entry is the text (or base64
    /// text) of one document. A JSON value of the request converts to it explicitly; a missing
    /// value gives null and a value that is not an array throws InvalidCastException.
    /// </summary>
    internal class XTextDocumentPackage
    {
        private readonly zzz.z0ZzZzewk _Items;

        private XTextDocumentPackage(zzz.z0ZzZzewk items)
        {
            this._Items = items;
        }

        /// <summary>
        /// 文档的个数
        /// </summary>
        public int Count
        {
            get { return this._Items.z0zfk(); }
        }

        /// <summary>
        /// 按序号取文档项（它的ToString()为文档文本）
        /// </summary>
        public object this[int index]
        {
            get { return this._Items[index]; }
        }

        /// <summary>
        /// 由请求中的JSON值得到文档包
        /// </summary>
        public static explicit operator XTextDocumentPackage(zzz.z0ZzZznwk value)
        {
            if (value == null)
            {
                return null;
            }
            zzz.z0ZzZzewk items = value as zzz.z0ZzZzewk;
            if (items == null)
            {
                throw new InvalidCastException(value.GetType().FullName);
            }
            return new XTextDocumentPackage(items);
        }
    }
}
