using System.ComponentModel;

namespace RenraNia.Writer.Dom
{
    public abstract partial class XTextContainerElement
    {
        /// <summary>
        /// The child list as the XML serializer writes it: each run of characters in one style
        /// becomes one string element; every other element is kept as it is.
        /// </summary>
        private XTextElementList GetElementsMergedForSerialize()
        {
            XTextElementList result = new XTextElementList(z0kak.Count);
            XTextStringElement run = null;
            foreach (XTextElement element in z0kak)
            {
                XTextCharElement c = element as XTextCharElement;
                if (c != null)
                {
                    if (run == null || run.StyleIndex != c.StyleIndex || run.z0kdk(c) == false)
                    {
                        run = new XTextStringElement();
                        run.OwnerDocument = OwnerDocument;
                        result.Add(run);
                    }
                    run.z0zfk(c, c.ToString());
                    continue;
                }
                run = null;
                result.Add(element);
            }
            return result;
        }

        private string _Name = null;
        /// <summary>
        /// Name of the container (the XML serializers write and read it under z0ZzZzexg.z0hak, after ID)
        /// </summary>
        [DefaultValue(null)]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
            }
        }
    }
}
