namespace HtmlDom
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// One attribute: the name as given (its key), the name used for lookups and output
    /// (lower case while HtmlAttributeList.LowerCaseNames is set) and the value.
    /// </summary>
    [ComVisible(false)]
    internal class HtmlAttribute
    {
        private readonly string key;
        private readonly string name;
        private readonly string value;

        public HtmlAttribute(string name, string value)
        {
            this.key = name;
            this.name = (name != null && HtmlAttributeList.LowerCaseNames) ? name.ToLower() : name;
            this.value = value;
        }

        /// <summary>
        /// The name as given.
        /// </summary>
        public string KeyName
        {
            get
            {
                return this.key;
            }
        }

        public string GetKey()
        {
            return this.key;
        }

        public string GetName()
        {
            return this.name;
        }

        public string GetValue()
        {
            return this.value;
        }
    }
}
