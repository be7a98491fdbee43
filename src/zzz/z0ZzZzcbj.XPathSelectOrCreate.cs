using System;
using System.Xml;

namespace zzz
{
    internal static partial class z0ZzZzcbj
    {
        /// <summary>
        /// The node an XPath selects below a node, as SelectSingleNode finds it. Where nothing
        /// matches and create is not 0, a plain path of child names ending in an element or an
        /// "@attribute" step ("a/b/@c") is made, step by step. An element found or made at the end
        /// gives its text node (made where it has none), so that the result's Value holds the text.
        /// Null where nothing matches and nothing can be made.
        /// </summary>
        public static XmlNode z0zfk(XmlNode node, string xpath, int create, XmlNamespaceManager namespaces)
        {
            if (node == null || string.IsNullOrEmpty(xpath))
            {
                return null;
            }
            XmlNode result = namespaces == null ? node.SelectSingleNode(xpath) : node.SelectSingleNode(xpath, namespaces);
            if (result == null && create != 0)
            {
                XmlDocument document = node as XmlDocument ?? node.OwnerDocument;
                XmlNode current = node;
                string[] steps = xpath.Split('/');
                for (int index = 0; index < steps.Length && current != null; index++)
                {
                    string step = steps[index].Trim();
                    if (step.Length == 0 || step == ".")
                    {
                        continue;
                    }
                    if (step.StartsWith("@", StringComparison.Ordinal))
                    {
                        XmlElement owner = current as XmlElement;
                        if (owner == null || index != steps.Length - 1)
                        {
                            return null;
                        }
                        string attributeName = step.Substring(1);
                        XmlAttribute attribute = owner.GetAttributeNode(attributeName);
                        if (attribute == null)
                        {
                            attribute = document.CreateAttribute(attributeName);
                            owner.Attributes.Append(attribute);
                        }
                        return attribute;
                    }
                    try
                    {
                        XmlConvert.VerifyName(step);
                    }
                    catch (XmlException)
                    {
                        return null;
                    }
                    XmlNode child = current.SelectSingleNode(step);
                    if (child == null)
                    {
                        child = current.AppendChild(document.CreateElement(step));
                    }
                    current = child;
                }
                result = current;
            }
            if (result is XmlElement)
            {
                XmlNode text = null;
                foreach (XmlNode child in result.ChildNodes)
                {
                    if (child is XmlText || child is XmlCDataSection)
                    {
                        text = child;
                        break;
                    }
                }
                if (text == null)
                {
                    if (create == 0)
                    {
                        return result;
                    }
                    text = result.AppendChild(result.OwnerDocument.CreateTextNode(string.Empty));
                }
                return text;
            }
            return result;
        }
    }
}
