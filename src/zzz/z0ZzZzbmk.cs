/*
 * Writes JSON text into the given StringBuilder by forwarding calls to a z0ZzZzvij writer and
 * turning each value into text first: doubles with InvariantCulture, booleans with XmlConvert,
 * byte arrays as Base64, and ints, floats, chars, dates, colours and enums through helper classes.
 * Element starts are deferred. z0jdk(string) only records a name, and the next call that runs
 * FlushPendingElement, such as an attribute write, writes it out. z0hdk closes the element, and if
 * the name was never flushed it just forgets it. An element that received nothing, or only null or
 * empty attributes, therefore produces no output.
 */
namespace zzz
{
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.Text;

    internal class z0ZzZzbmk
    {
        /// <summary>
        /// Name recorded by z0jdk(string) but not yet written; null when no element is waiting.
        /// FlushPendingElement writes it, and z0hdk drops it if nothing was flushed.
        /// </summary>
        private string _pendingElementName = null;
        private z0ZzZzvij _writer = null;

        public z0ZzZzbmk(StringBuilder sb, bool p1)
        {
            // p1 becomes the initial value of the writer's z0qdk flag, which z0gdk reports and
            // z0ldk(bool) later replaces.
            this._writer = new z0ZzZzvij(sb);
            this._writer.z0qdk = p1;
        }

        public void z0fdk()
        {
            this._writer.z0gw();
        }

        public void z0ddk()
        {
            this._writer.z0zq();
        }

        public virtual void z0ldk<EnumType>(string p0, EnumType p1) where EnumType : struct, Enum
        {
            this.FlushPendingElement();
            this._writer.z0ldk(p0, z0ZzZzgpj<EnumType>.z0ldk(p1), z0ZzZzvij.z0ylj.z0kdk);
        }

        public virtual void z0jdk(string p0)
        {
            this.FlushPendingElement();
            // Nothing is written yet, so an element that never receives attributes, values or
            // children leaves no trace in the output.
            this._pendingElementName = p0;
        }

        public void z0jdk()
        {
            this.FlushPendingElement();
            this._writer.z0hw();
        }

        public void z0kdk(string p0)
        {
            this.FlushPendingElement();
            this._writer.z0fw(p0);
        }

        public virtual void z0hdk()
        {
            // A name that is still pending means the element never got content, so its start was
            // never written and no closing calls are issued. Example: z0jdk("a") followed by
            // z0hdk() writes nothing.
            if (this._pendingElementName != null)
            {
                this._pendingElementName = null;
            }
            else
            {
                this._writer.z0kw();
                this._writer.z0gw();
            }
        }

        private void FlushPendingElement()
        {
            if (this._pendingElementName != null)
            {
                // Writes the deferred start as z0fw followed by z0lw(null); once the name is
                // cleared, the matching z0hdk takes its else branch and calls z0kw and z0gw.
                this._writer.z0fw(this._pendingElementName);
                this._pendingElementName = null;
                this._writer.z0lw(null);
            }
        }

        public void WriteStartDocument()
        {
        }

        public void z0ldk()
        {
            this.FlushPendingElement();
            this._writer.z0lw(null);
        }

        public void WriteValue(string p0)
        {
            this._writer.z0kdk(p0, true);
        }

        public void z0ldk(string p0, string p1)
        {
            // Null or empty values are dropped before the flush, so writing only empty attributes
            // into a pending element keeps it pending and z0hdk removes it.
            if ((p1 != null) && (p1.Length > 0))
            {
                this.FlushPendingElement();
                this._writer.z0ldk(p0, p1);
            }
        }

        public void z0ldk(string p0, string p1, z0ZzZzvij.z0ylj p2)
        {
            if ((p1 != null) && (p1.Length > 0))
            {
                this.FlushPendingElement();
                this._writer.z0ldk(p0, p1, p2);
            }
        }

        public void z0hdk(string p0)
        {
            // Unlike the other attribute writers, this neither flushes the pending name nor skips
            // empty values. The reader's z0ddk scans for this same property name, z0ZzZzelf.z0uak.
            this._writer.z0lw(null);
            this._writer.z0ldk(z0ZzZzelf.z0uak, p0);
        }

        public void z0adk()
        {
            this._writer.z0kw();
        }

        public void z0ldk(string p0, char p1)
        {
            this.FlushPendingElement();
            this._writer.z0ldk(p0, z0ZzZzkbj.z0hdk(p1), z0ZzZzvij.z0ylj.z0kdk);
        }

        public void z0ldk(string p0, double p1)
        {
            this.FlushPendingElement();
            // InvariantCulture keeps the decimal separator a period whatever the thread culture,
            // so 1.5 is written as "1.5".
            this._writer.z0ldk(p0, p1.ToString(CultureInfo.InvariantCulture), z0ZzZzvij.z0ylj.z0ldk);
        }

        public void z0ldk(string p0, float p1)
        {
            this.FlushPendingElement();
            this._writer.z0ldk(p0, z0ZzZzkbj.z0hdk(p1, 10), z0ZzZzvij.z0ylj.z0ldk);
        }

        public void z0ldk(string p0, DateTime p1)
        {
            this.FlushPendingElement();
            this._writer.z0ldk(p0, z0ZzZzeoj.z0zfk(p1), z0ZzZzvij.z0ylj.z0kdk);
        }

        public void WriteValue(byte[] p0)
        {
            // A null array writes the z0ZzZztkf.z0aak text; otherwise the Base64 text is wrapped
            // in z0ZzZzuzg.z0psk on both sides.
            if (p0 == null)
            {
                this._writer.z0kdk(z0ZzZztkf.z0aak, false);
            }
            else
            {
                this._writer.z0kdk(z0ZzZzuzg.z0psk + Convert.ToBase64String(p0) + z0ZzZzuzg.z0psk, false);
            }
        }

        public void z0ldk(string p0, byte[] p1)
        {
            // An empty array is treated like null and writes nothing, and the pending element
            // stays pending; the reader's z0rdk likewise maps empty text to null.
            if ((p1 != null) && (p1.Length != 0))
            {
                this.FlushPendingElement();
                this._writer.z0ldk(p0, Convert.ToBase64String(p1), z0ZzZzvij.z0ylj.z0kdk);
            }
        }

        public void z0ldk(string p0, Color p1)
        {
            this.FlushPendingElement();
            this._writer.z0ldk(p0, z0ZzZzxbj.z0zfk(p1), z0ZzZzvij.z0ylj.z0kdk);
        }

        public void z0ldk(string p0, bool p1)
        {
            this.FlushPendingElement();
            // Numbers and booleans pass z0ylj.z0ldk, whereas text-like values such as strings,
            // dates, colours, chars and enums pass z0ylj.z0kdk. Booleans are JSON's own true and
            // false, which the reader takes as Boolean tokens.
            this._writer.z0ldk(p0, System.Xml.XmlConvert.ToString(p1), z0ZzZzvij.z0ylj.z0ldk);
        }

        public void z0ldk(string p0, int p1)
        {
            this.FlushPendingElement();
            this._writer.z0ldk(p0, z0ZzZzkbj.z0hdk(p1), z0ZzZzvij.z0ylj.z0ldk);
        }

        /// <summary>
        /// Whether the output is indented.
        /// </summary>
        public bool z0gdk()
        {
            return this._writer.z0qdk;
        }

        public void z0ldk(bool indent)
        {
            this._writer.z0qdk = indent;
        }
    }
}
