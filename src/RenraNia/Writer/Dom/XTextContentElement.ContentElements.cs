namespace RenraNia.Writer.Dom
{
    public abstract partial class XTextContentElement
    {
        /// <summary>
        /// This content element and every content element inside it (cells, sections ...), each
        /// with its own content list.
        /// </summary>
        internal XTextElementList ContentElements
        {
            get
            {
                XTextElementList list = new XTextElementList();
                list.Add(this);
                foreach (XTextElement element in this.GetElementsByType(typeof(XTextContentElement)))
                {
                    if (element != this)
                    {
                        list.Add(element);
                    }
                }
                return list;
            }
        }
    }
}
