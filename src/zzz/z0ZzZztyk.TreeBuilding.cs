/*
 * Builds and tidies a tree of z0ZzZzyyk nodes. z0hdk(z0ZzZzyyk) places each incoming node under an
 * open container taken from the z0ldk(true) array, wrapping inline nodes in new z0ZzZzjuk nodes,
 * adding z0ZzZzduk/z0ZzZzjuk layers under z0ZzZzauk containers and locking nodes that should take
 * no more children. z0jdk(z0ZzZzkyk, z0ZzZzxtk) reads tokens from p0 into one z0ZzZzoyk made of
 * z0ZzZzuyk parts, and may copy a quoted link into p1.Parent.Link. The recursive z0jdk(z0ZzZzyyk)
 * later merges adjacent z0ZzZzquk children, turns PageBreak flags into z0ZzZzkuk nodes and walks
 * down the tree. z0ZzZziyk is a typed list of z0ZzZzyyk with insert, add, index, array and
 * last-item helpers.
 */
using System;
using System.Web;
using zzz.z0hsk;
using System.Collections;
using zzz;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Collections.Generic;
namespace zzz {
    internal partial class z0ZzZztyk : z0ZzZzyyk {
        /// <summary>
        /// Rebuilds p0's children in a temporary list, then re-appends them and recurses. Example:
        /// children "ab"(format A), "cd"(format A), "ef"(format B) become "abcd"(A) and "ef"(B),
        /// because only neighbours with equal formats, or with an empty side, are joined.
        /// </summary>
        private void z0jdk(z0ZzZzyyk p0) {
            System.Collections.ArrayList elements = new System.Collections.ArrayList();
            System.Collections.IEnumerator enumerator = p0.z0hdk().GetEnumerator();
            System.IDisposable disposable;
            try {
                while (enumerator.MoveNext()) {
                    z0ZzZzyyk element = (z0ZzZzyyk) (enumerator.Current);
                    if (element is z0ZzZzjuk) {
                        z0ZzZzjuk paragraph = (z0ZzZzjuk) element;
                        // The flag moves off the z0ZzZzjuk into a z0ZzZzkuk node placed just
                        // before it. The flag is cleared first, so a later pass over the same node
                        // adds no second z0ZzZzkuk.
                        if (paragraph.z0ldk().PageBreak) {
                            paragraph.z0ldk().PageBreak = false;
                            elements.Add(new z0ZzZzkuk());
                        }
                    }
                    if (!(element is z0ZzZzquk)) {
                        elements.Add(element);
                        continue;
                    }
                    // A z0ZzZzquk can only merge into a z0ZzZzquk that is the last item collected
                    // so far. Anything else between them, such as an inserted z0ZzZzkuk, starts a
                    // new run.
                    if (!((elements.Count > 0) && (elements[(elements.Count - 1)] is z0ZzZzquk))) {
                        elements.Add(element);
                        continue;
                    }
                    z0ZzZzquk previous = (z0ZzZzquk) (elements[(elements.Count - 1)]);
                    z0ZzZzquk text = (z0ZzZzquk) element;
                    // When one side is empty the formats are not compared. If the earlier node is
                    // the empty one, it first takes a clone of the later node's format. Example:
                    // "" (A) followed by "x" (B) gives "x" with a copy of B.
                    if ((previous.z0zfk().Length == 0) || (text.z0zfk().Length == 0)) {
                        bool previousEmpty = previous.z0zfk().Length == 0;
                        if (previousEmpty) {
                            previous.z0zfk(text.z0ldk().Clone());
                        }
                        previous.z0zfk(previous.z0zfk() + text.z0zfk());
                    } else if (previous.z0ldk().EqualsValue(text.z0ldk())) {
                        previous.z0zfk(previous.z0zfk() + text.z0zfk());
                    } else {
                        elements.Add(text);
                    }
                }
            }
            finally {
                disposable = enumerator as System.IDisposable;
                if (disposable != null) {
                    z0ZzZzpvg.z0zfk(disposable);
                }
            }
            // The children are cleared and Locked is reset before the merged list is appended
            // again through AppendChild, in the same order.
            p0.z0hdk().Clear();
            p0.Locked = false;
            System.Collections.IEnumerator listEnumerator = elements.GetEnumerator();
            try {
                while (listEnumerator.MoveNext()) {
                    z0ZzZzyyk item = (z0ZzZzyyk) (listEnumerator.Current);
                    p0.AppendChild(item);
                }
            }
            finally {
                disposable = listEnumerator as System.IDisposable;
                if (disposable != null) {
                    z0ZzZzpvg.z0zfk(disposable);
                }
            }
            // The children are copied into an array first, so the z0ldk(z0ZzZzfuk, true) calls do
            // not iterate the live collection.
            z0ZzZzyyk[] children = p0.z0hdk().z0zfk();
            for (int index = 0; index < children.Length; index++) {
                z0ZzZzyyk child = children[index];
                if (child is z0ZzZzfuk) {
                    z0ldk((z0ZzZzfuk) child, true);
                }
            }
            // This check reads this node's own children (base), not p0's. If there is more than
            // one child, the first is a z0ZzZzjuk and its z0zfk() is true, that flag is cleared on
            // the first child and, when the last child is also a z0ZzZzjuk, set on it instead.
            if ((base.z0hdk().Count > 1) && (base.z0hdk().z0zfk(0) is z0ZzZzjuk)) {
                z0ZzZzjuk first = (z0ZzZzjuk) (base.z0hdk().z0zfk(0));
                if (first.z0zfk()) {
                    first.z0ldk(false);
                    if (base.z0hdk().z0ldk() is z0ZzZzjuk) {
                        ((z0ZzZzjuk) (base.z0hdk().z0ldk())).z0ldk(true);
                    }
                }
            }
            // Recursion runs after p0's own children have been merged, so each level is tidied
            // before its descendants.
            System.Collections.IEnumerator childEnumerator = p0.z0hdk().GetEnumerator();
            try {
                while (childEnumerator.MoveNext()) {
                    z0ZzZzyyk child = (z0ZzZzyyk) (childEnumerator.Current);
                    z0jdk(child);
                }
            }
            finally {
                disposable = childEnumerator as System.IDisposable;
                if (disposable != null) {
                    z0ZzZzpvg.z0zfk(disposable);
                }
            }
        }

        public new string z0bdk() {
            return this.z0eak;
        }

        public int z0vdk() {
            return this.z0lak;
        }

        public void z0adk(int p0) {
            this.z0zsk = p0;
        }

        /// <summary>
        /// Scans the z0ldk(true) array from its end and returns the most recent element that is an
        /// instance of p0 and whose z0jdk() equals p1. Returns null if none matches.
        /// </summary>
        public z0ZzZzyyk z0ldk(System.Type p0, bool p1) {
            z0ZzZzyyk[] elements = z0ldk(true);
            for (int index = (elements.Length - 1); index >= 0; index--) {
                if (p0.IsInstanceOfType(elements[index]) && (elements[index].z0jdk() == p1)) {
                    return elements[index];
                }
            }
            return null;
        }

        public void z0ldk(z0ZzZzyuk p0) {
            this.z0ysk = p0;
        }

        public int z0cdk_jiejie20250110151206() {
            return this.z0msk;
        }

        /// <summary>
        /// Inserts p0 into the tree. It expects z0ldk(true) to return at least one element: the
        /// indexing after the inline branch throws IndexOutOfRangeException on an empty array.
        /// </summary>
        private void z0hdk(z0ZzZzyyk p0) {
            z0ZzZzyyk[] elements = z0ldk(true);
            z0ZzZzyyk last = null;
            if (elements.Length > 0) {
                last = elements[(elements.Length - 1)];
            }
            // Inline kinds (z0ZzZzquk, z0ZzZzvyk, z0ZzZzzyk, z0ZzZzhuk, z0ZzZzguk) arriving under
            // a z0ZzZztyk, z0ZzZzmyk or z0ZzZznyk either go straight in when z0fsk is set, or are
            // wrapped in a new z0ZzZzjuk.
            if ((last is z0ZzZztyk) || (last is z0ZzZzmyk) || (last is z0ZzZznyk)) {
                bool inline = (p0 is z0ZzZzquk) || (p0 is z0ZzZzvyk) || (p0 is z0ZzZzzyk) || (p0 is z0ZzZzhuk) || (p0 is z0ZzZzguk);
                if (inline) {
                    if (z0fsk) {
                        last.AppendChild(p0);
                        return;
                    }
                    z0ZzZzjuk paragraph = new z0ZzZzjuk();
                    // The two branches together set the flag unless last is a z0ZzZzmyk or
                    // z0ZzZznyk with no children. A z0ZzZztyk always sets it.
                    if (last.z0hdk().Count > 0) {
                        paragraph.z0ldk(true);
                    } else if ((last is z0ZzZztyk) && (last.z0hdk().Count == 0)) {
                        paragraph.z0ldk(true);
                    }
                    if (z0aak != null) {
                        paragraph.z0zfk(z0aak);
                    }
                    last.AppendChild(paragraph);
                    // p0 is added to the new paragraph's child list directly, not through
                    // AppendChild.
                    paragraph.z0hdk().z0zfk(p0);
                    return;
                }
            }
            z0ZzZzyyk container = elements[(elements.Length - 1)];
            // A positive z0ydk makes insertion close open elements. Scanning from the end finds
            // the nearest element with the same z0ydk; it and everything after it are locked. The
            // exception is same-z0ydk z0ZzZzauk, z0ZzZzduk, z0ZzZzoyk or z0ZzZzjuk elements, when
            // p0 is one of the listed kinds. Example: z0ydk values [1,2,2,3] with p0 at 2 match
            // index 2, and lock the elements at 2 and 3.
            if ((p0 != null) && (p0.z0ydk > 0)) {
                for (int index = (elements.Length - 1); index >= 0; index--) {
                    if (elements[index].z0ydk != p0.z0ydk) {
                        continue;
                    }
                    for (int closeIndex = index; closeIndex < elements.Length; closeIndex++) {
                        z0ZzZzyyk element = elements[closeIndex];
                        bool sameKind = (p0 is z0ZzZzquk) || (p0 is z0ZzZzvyk) || (p0 is z0ZzZzzyk) || (p0 is z0ZzZzhuk) || (p0 is z0ZzZzguk) || (p0 is z0ZzZzoyk) || (p0 is z0ZzZzryk) || (p0 is z0ZzZzxyk);
                        if (sameKind && (p0.z0ydk == element.z0ydk)) {
                            bool keepOpen = (element is z0ZzZzauk) || (element is z0ZzZzduk) || (element is z0ZzZzoyk) || (element is z0ZzZzjuk);
                            if (keepOpen) {
                                continue;
                            }
                        }
                        element.Locked = true;
                    }
                    // Only the nearest matching element is handled; earlier elements with the same
                    // z0ydk are left alone.
                    break;
                }
            }
            // The container is the deepest element whose z0jdk() is false. A z0ZzZzvyk found this
            // way is locked and skipped, so inline nodes do not nest inside one. If every element
            // reports true, container stays the last element.
            for (int index = (elements.Length - 1); index >= 0; index--) {
                if (elements[index].z0jdk()) {
                    continue;
                }
                container = elements[index];
                if (container is z0ZzZzvyk) {
                    container.Locked = true;
                } else {
                    break;
                }
            }
            // Content never goes straight into a z0ZzZzauk. Each insertion adds a new z0ZzZzduk
            // carrying the container's z0ydk. A z0ZzZzauk p0 goes directly into that row; anything
            // else goes into a new z0ZzZzjuk cell that takes a clone of z0aak. A null p0 still
            // leaves the empty row and cell in place.
            if (container is z0ZzZzauk) {
                z0ZzZzyyk row = new z0ZzZzduk();
                row.z0ydk = container.z0ydk;
                container.AppendChild(row);
                if (p0 is z0ZzZzauk) {
                    row.z0hdk().z0zfk(p0);
                    return;
                }
                z0ZzZzjuk cell = new z0ZzZzjuk();
                cell.z0zfk(z0aak.Clone());
                cell.z0ydk = row.z0ydk;
                row.AppendChild(cell);
                if (p0 == null) {
                    return;
                }
                cell.AppendChild(p0);
                return;
            }
            if (p0 == null) {
                return;
            }
            // A z0ZzZzjuk or z0ZzZzauk arriving while a z0ZzZzjuk is open is not nested. The open
            // z0ZzZzjuk is locked, and p0 is appended to whatever its z0kdk() returns.
            if ((container is z0ZzZzjuk) && ((p0 is z0ZzZzjuk) || (p0 is z0ZzZzauk))) {
                container.Locked = true;
                container.z0kdk().AppendChild(p0);
                return;
            }
            container.AppendChild(p0);
        }

        public new int z0xdk() {
            return this.z0qsk;
        }

        /// <summary>
        /// Returns the last element of z0ldk(true); an empty array throws IndexOutOfRangeException.
        /// </summary>
        public z0ZzZzyyk z0zdk() {
            z0ZzZzyyk[] a = z0ldk(true);
            return a[(a.Length - 1)];
        }

        /// <summary>
        /// Builds one z0ZzZzoyk from p0's tokens. The field is inserted through z0hdk first, so its
        /// z0ydk, which is p0's level, decides what gets locked around it. The loop stops when
        /// p0.z0kdk() returns null or the level drops below the starting level.
        /// </summary>
        private z0ZzZzoyk z0jdk(z0ZzZzkyk p0, z0ZzZzxtk p1) {
            z0ZzZzoyk field = new z0ZzZzoyk();
            field.z0ydk = p0.z0hdk();
            z0hdk(field);
            int level = p0.z0hdk();
            while (p0.z0kdk() != null) {
                if (p0.z0hdk() < level) {
                    break;
                }
                // Tokens whose z0idk() is pm or pn carry no keyword and are skipped; each z0kdk()
                // call in the loop condition moves on.
                bool groupStart = p0.z0idk() == z0ZzZzgyk.pm;
                if ((groupStart) || (p0.z0idk() == z0ZzZzgyk.pn)) {
                    continue;
                }
                string keyword = p0.z0sdk();
                // The first four keywords only set the field's z0ZzZzpyk value. If several appear,
                // the last one wins.
                if (keyword == z0ZzZzujf.z0pdk) {
                    field.z0zfk(z0ZzZzpyk.pi);
                } else if (keyword == z0ZzZzygf.z0wak) {
                    field.z0zfk(z0ZzZzpyk.pj);
                } else if (keyword == z0ZzZzoff.z0kdk) {
                    field.z0zfk(z0ZzZzpyk.pk);
                } else if (keyword == z0ZzZztkf.z0cak) {
                    field.z0zfk(z0ZzZzpyk.pl);
                } else if (keyword == z0ZzZzqzg.z0hdk) {
                    // The z0ZzZzuyk part is appended before z0ldk(p0, p1) runs and is locked after
                    // it, so what that call inserts can go into this part.
                    z0ZzZzuyk instruction = new z0ZzZzuyk();
                    instruction.z0zfk(z0ZzZzqzg.z0hdk);
                    field.AppendChild(instruction);
                    z0ldk(p0, p1);
                    instruction.Locked = true;
                } else if (keyword == z0ZzZzyxg.z0yak) {
                    z0ZzZzuyk result = new z0ZzZzuyk();
                    result.z0zfk(z0ZzZzyxg.z0yak);
                    field.AppendChild(result);
                    z0ldk(p0, p1);
                    result.Locked = true;
                    // After the result part, the instruction part's text is searched. Example:
                    // text 'K "ab"', with the z0ZzZzjgf.z0jdk keyword at 0, gives start 2 and end
                    // 5, so link is "ab".
                    z0ZzZzuyk instructionPart = field.z0zfk();
                    string text = (instructionPart == null) ? null : instructionPart.z0nz();
                    if (text == null) {
                        continue;
                    }
                    int keywordIndex = text.IndexOf(z0ZzZzjgf.z0jdk);
                    if (keywordIndex < 0) {
                        continue;
                    }
                    int start = text.IndexOf('"', keywordIndex);
                    // A quote at position 0 is rejected. The closing quote is searched from
                    // start+2, so a quote right after the opening one is skipped.
                    if ((start <= 0) || !(text.Length > (start + 2))) {
                        continue;
                    }
                    int end = text.IndexOf('"', (start + 2));
                    if (!(end > start)) {
                        continue;
                    }
                    string link = text.Substring((start + 1), (end - start - 1));
                    if (p1.Parent != null) {
                        // A link with the z0ZzZzvlf.z0fsk prefix gets z0ZzZzxlf.z0rsk put in
                        // front. Nothing is stored when p1.Parent is null.
                        if (link.StartsWith(z0ZzZzvlf.z0fsk)) link = z0ZzZzxlf.z0rsk + link;
                        p1.Parent.Link = link;
                    }
                }
            }
            // The field is locked once reading ends, so later z0hdk calls do not place content
            // inside it.
            field.Locked = true;
            return field;
        }

        public void z0ldk(ColorList p0) {
            this.z0wak = p0;
        }

        public int z0lsk() {
            return this.z0tsk;
        }

        public void z0qdk(int p0) {
            this.z0rsk = p0;
        }

        public ColorList z0ksk() {
            return this.z0wak;
        }

        public System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<string, string>> z0jsk() {
            return this.z0nsk;
        }

        public z0ZzZzwyk z0hsk() {
            return this.z0vsk;
        }
    }
    /// <summary>
    /// Names a part of a field: z0ZzZzoyk looks its parts up by this name string, and ToString
    /// prefixes it with a constant.
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    internal class z0ZzZzuyk : z0ZzZzyyk {
        private string containerName = null;

        public override string ToString() {
            return z0ZzZzfzg.z0ysk + this.containerName;
        }

        public void z0zfk(string p0) {
            this.containerName = p0;
        }

        public string z0zfk() {
            return this.containerName;
        }
    }
    /// <summary>
    /// Typed wrapper over CollectionBase. Index access and Insert throw ArgumentOutOfRangeException
    /// on bad positions, while z0ldk() returns null for an empty list instead of throwing.
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    [System.Reflection.DefaultMember("Item")]
    [System.Diagnostics.DebuggerTypeProxy(typeof(z0ZzZztuk))]
    internal class z0ZzZziyk : System.Collections.CollectionBase {
        public void z0zfk(int p0, z0ZzZzyyk p1) {
            List.Insert(p0, p1);
        }

        public int z0zfk(z0ZzZzyyk p0) {
            return List.Add(p0);
        }

        public z0ZzZzyyk z0zfk(int p0) {
            return (z0ZzZzyyk) List[p0];
        }

        /// <summary>
        /// Returns a new array with the element type given by z0ZzZzsxg.z0zfk, so changes to the
        /// list after the call do not affect it.
        /// </summary>
        public z0ZzZzyyk[] z0zfk() {
            return (z0ZzZzyyk[]) InnerList.ToArray(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0dwj));
        }

        public int z0ldk(z0ZzZzyyk p0) {
            return List.IndexOf(p0);
        }

        public void z0kdk(z0ZzZzyyk p0) {
            List.Remove(p0);
        }

        public z0ZzZzyyk z0ldk() {
            if (Count > 0) return (z0ZzZzyyk) List[Count - 1]; else return null;
        }
    }
    /// <summary>
    /// Holds a field: its z0ZzZzpyk value set during parsing and its z0ZzZzuyk child parts.
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    internal class z0ZzZzoyk : z0ZzZzyyk {
        private z0ZzZzpyk method = default(z0ZzZzpyk);

        public void z0zfk(z0ZzZzpyk p0) {
            this.method = p0;
        }

        /// <summary>
        /// Returns the first child part named z0ZzZzqzg.z0hdk, the name z0jdk gives instruction
        /// parts, or null. The enumerator is disposed through z0ZzZzpvg.z0zfk even on the early
        /// return.
        /// </summary>
        public z0ZzZzuyk z0zfk() {
            System.Collections.IEnumerator enumerator = z0hdk().GetEnumerator();
            try {
                while (enumerator.MoveNext()) {
                    z0ZzZzyyk element = (z0ZzZzyyk) (enumerator.Current);
                    if (!(element is z0ZzZzuyk)) {
                        continue;
                    }
                    z0ZzZzuyk container = (z0ZzZzuyk) element;
                    if (container.z0zfk() == z0ZzZzqzg.z0hdk) {
                        return container;
                    }
                }
            }
            finally {
                System.IDisposable disposable = enumerator as System.IDisposable;
                if (disposable != null) {
                    z0ZzZzpvg.z0zfk(disposable);
                }
            }
            return null;
        }

        public override string ToString() {
            return z0ZzZzdzg.z0esk;
        }

        public z0ZzZzpyk z0ldk() {
            return this.method;
        }

        /// <summary>
        /// Returns the z0nz() text of the first part named z0ZzZzyxg.z0yak, or null when no such
        /// part exists.
        /// </summary>
        public string z0kdk() {
            System.Collections.IEnumerator enumerator = z0hdk().GetEnumerator();
            try {
                while (enumerator.MoveNext()) {
                    z0ZzZzyyk element = (z0ZzZzyyk) (enumerator.Current);
                    if (!(element is z0ZzZzuyk)) {
                        continue;
                    }
                    z0ZzZzuyk container = (z0ZzZzuyk) element;
                    if (container.z0zfk() == z0ZzZzyxg.z0yak) {
                        return container.z0nz();
                    }
                }
            }
            finally {
                System.IDisposable disposable = enumerator as System.IDisposable;
                if (disposable != null) {
                    z0ZzZzpvg.z0zfk(disposable);
                }
            }
            return null;
        }
    }
    /// <summary>
    /// Holds a z0ZzZzbyk value. z0zfk() leaves the decision to z0ZzZzddf.z0uek, and ToString calls
    /// z0ldk().ToString().
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    internal class z0ZzZzmyk : z0ZzZzyyk {
        private z0ZzZzbyk style = default(z0ZzZzbyk);

        public void z0zfk(z0ZzZzbyk p0) {
            this.style = p0;
        }

        public bool z0zfk() {
            return (z0ZzZzddf.z0uek(this));
        }

        public override string ToString() {
            return z0ZzZzbjf.z0wak + z0ldk().ToString();
        }

        public z0ZzZzbyk z0ldk() {
            return this.style;
        }
    }
    /// <summary>
    /// Has the same shape as z0ZzZzmyk but a different ToString prefix. z0hdk treats both, like
    /// z0ZzZztyk, as hosts that need inline content wrapped.
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    internal class z0ZzZznyk : z0ZzZzyyk {
        private z0ZzZzbyk style = default(z0ZzZzbyk);

        public void z0zfk(z0ZzZzbyk p0) {
            this.style = p0;
        }

        public override string ToString() {
            return z0ZzZzqhf.z0rsk + z0ldk().ToString();
        }

        public bool z0zfk() {
            return (z0ZzZzddf.z0uek(this));
        }

        public z0ZzZzbyk z0ldk() {
            return this.style;
        }
    }
}
