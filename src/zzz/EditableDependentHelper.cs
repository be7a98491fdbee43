/*
 * Maintains links between container elements whose ElementIDForEditableDependent names another
 * element's z0mdk() key, optionally preceded by the marker z0ZzZzhjf.z0xdk to invert the link.
 * ChangeDependentIDs rewrites these references when keys are remapped. GetDependentElementIDs
 * lists the keys of the containers that depend on an element; it reads a container list built on
 * its first call and kept until ClearCache. UpdateDependentReadonlyState scans all containers on
 * every call and sets their read-only state from a checkbox's Checked value.
 */
using RenraNia.Common;
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
namespace zzz
{
    internal class EditableDependentHelper : z0ZzZzyaj
    {
        /// <summary>
        /// idMap keys are the new IDs and its values are the old ones. With {"B":"A"}, a container
        /// holding "A" becomes "B", and one holding marker+"A" becomes marker+"B". Each rewrite is
        /// counted. Matching always uses the ID the element had before this call, so if two keys
        /// map to the same old ID, both count and the key enumerated last wins.
        /// </summary>
        public int ChangeDependentIDs(XTextElementList elements, Dictionary<string, string> idMap)
        {
            int count = 0;
            // A null list, or one whose z0isk() is 0, rewrites nothing and returns 0. So does a
            // null or empty map.
            if (elements == null || elements.z0isk() == 0)
            {
                return 0;
            }
            bool isEmptyMap = idMap == null || idMap.Count == 0;
            if (isEmptyMap)
            {
                return 0;
            }
            IEnumerator enumerator = null;
            DomTreeNodeEnumerable nodes = new DomTreeNodeEnumerable(elements);
            nodes.z0ldk(true);
            nodes.z0zfk(true);
            enumerator = nodes.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    XTextElement element = (XTextElement)enumerator.Current;
                    // Only container elements carry a dependency ID; every other element type is
                    // skipped.
                    if (element is XTextContainerElement)
                    {
                        XTextContainerElement container = (XTextContainerElement)element;
                        string oldID = container.ElementIDForEditableDependent;
                        bool hasID = !string.IsNullOrEmpty(oldID);
                        if (hasID)
                        {
                            using (Dictionary<string, string>.KeyCollection.Enumerator keys = idMap.Keys.GetEnumerator())
                            {
                                while (keys.MoveNext())
                                {
                                    string newID = keys.Current;
                                    string mappedID = idMap[newID];
                                    if (oldID == mappedID)
                                    {
                                        container.ElementIDForEditableDependent = newID;
                                        count++;
                                    }
                                    else
                                    {
                                        if (oldID == z0ZzZzhjf.z0xdk + mappedID)
                                        {
                                            container.ElementIDForEditableDependent = z0ZzZzhjf.z0xdk + newID;
                                            count++;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                // The node enumerator is disposed even if a cast or assignment inside the loop
                // throws.
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    z0ZzZzpvg.z0zfk(disposable);
                }
            }
            return count;
        }
        /// <summary>
        /// Holds only containers that have both a dependency ID and their own key; null means not
        /// yet built. Only ClearCache resets it, so after keys or dependencies change it must be
        /// cleared, or GetDependentElementIDs returns stale results.
        /// </summary>
        private List<XTextContainerElement> dependentElements = null;
        private XTextDocument document = null;
        public EditableDependentHelper(XTextDocument document)
        {
            // A null document is rejected at once, since every lookup in this class goes through
            // it.
            if (document == null)
            {
                throw new ArgumentNullException(z0ZzZzyzg.z0gak);
            }
            this.document = document;
        }
        public void ClearCache()
        {
            dependentElements = null;
        }
        public string GetDependentElementIDs(XTextElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException(z0ZzZzmhf.z0vsk);
            }
            // An element with no key has no dependents; this returns null, whereas a keyed element
            // with no dependents gets an empty string.
            if (string.IsNullOrEmpty(element.z0mdk()))
            {
                return null;
            }
            string negatedID = null;
            StringBuilder result = null;
            // The scan of all containers runs only on the first call after construction or
            // ClearCache.
            bool needBuild = dependentElements == null;
            if (needBuild)
            {
                dependentElements = new List<XTextContainerElement>();
                DCList<XTextElement>.z0rkj items = document.GetElementsByType(typeof(XTextContainerElement)).z0vsk();
                try
                {
                    while (items.MoveNext())
                    {
                        XTextContainerElement container = (XTextContainerElement)(items.Current);
                        // A container needs its own key because the result lists container keys.
                        // The non-short-circuit & evaluates both tests, but the outcome matches
                        // &&.
                        if (string.IsNullOrEmpty(container.ElementIDForEditableDependent) == false & string.IsNullOrEmpty(container.z0mdk()) == false)
                        {
                            dependentElements.Add(container);
                        }
                    }
                }
                finally
                {
                    items.Dispose();
                }
            }
            result = new StringBuilder();
            // Dependents are found through both the plain key and its marked, inverted form.
            negatedID = z0ZzZzhjf.z0xdk + element.z0mdk();
            using (List<XTextContainerElement>.Enumerator enumerator = dependentElements.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    XTextContainerElement container = enumerator.Current;
                    string dependentID = container.ElementIDForEditableDependent;
                    if (dependentID == element.z0mdk() | dependentID == negatedID)
                    {
                        // Keys are joined with z0ZzZzcjf.z0vdk and no leading separator.
                        // Containers "c1" and "c2" depending on the element give "c1" + separator
                        // + "c2".
                        if (result.Length > 0)
                        {
                            result.Append(z0ZzZzcjf.z0vdk);
                        }
                        result.Append(container.z0mdk());
                    }
                }
            }
            return result.ToString();
        }
        public int UpdateDependentReadonlyState(XTextElement element, bool refresh)
        {
            if (element == null)
            {
                throw new ArgumentNullException(z0ZzZzmhf.z0vsk);
            }
            // When the behavior option returned by z0hdk() is off, no container is changed and 0
            // is returned.
            if (document.BehaviorOptions.z0hdk() == false)
            {
                return 0;
            }
            string id = element.z0mdk();
            if (string.IsNullOrEmpty(id))
            {
                return 0;
            }
            int count = 0;
            DCList<XTextElement>.z0rkj items = document.GetElementsByType(typeof(XTextContainerElement)).z0vsk();
            try
            {
                while (items.MoveNext())
                {
                    XTextContainerElement container = (XTextContainerElement)(items.Current);
                    string dependentID = container.ElementIDForEditableDependent;
                    if (string.IsNullOrEmpty(dependentID))
                    {
                        continue;
                    }
                    bool negated = false;
                    // Substring(1) drops the first character. The remainder is compared with the
                    // element's key, and the negated flag records that the link is inverted.
                    if (dependentID.StartsWith(z0ZzZzhjf.z0xdk))
                    {
                        dependentID = dependentID.Substring(1);
                        negated = true;
                    }
                    if (dependentID == id)
                    {
                        // Starts from the container's current state. If the element is not a
                        // checkbox, the state is left as is, so nothing is written or counted.
                        ContentReadonlyState state = (ContentReadonlyState)container.z0tdk();
                        // For a plain link, checked gives ContentReadonlyState.False (editable)
                        // and unchecked gives True. A marked link swaps these, so checking the box
                        // makes the container read-only.
                        if (element is XTextCheckBoxElementBase)
                        {
                            if (((XTextCheckBoxElementBase)element).Checked)
                            {
                                if (negated)
                                {
                                    state = ContentReadonlyState.True;
                                }
                                else
                                {
                                    state = ContentReadonlyState.False;
                                }
                            }
                            else
                            {
                                if (negated)
                                {
                                    state = ContentReadonlyState.False;
                                }
                                else
                                {
                                    state = ContentReadonlyState.True;
                                }
                            }
                        }
                        // The state is written only when it differs from the current one, so the
                        // returned count is the number of containers actually changed. Each change
                        // is logged with the element key, container key and new state before it is
                        // applied.
                        if (container.z0tdk() != (int)state)
                        {
                            string message = string.Format(z0ZzZzemk.z0fqk(), id, container.z0mdk(), state);
                            z0ZzZzbij.z0wdk().z0ldk(message);
                            container.z0ddk((int)state);
                            count++;
                        }
                    }
                }
            }
            finally
            {
                // The element enumerator is disposed even if the loop throws.
                items.Dispose();
            }
            return count;
        }
    }
}
