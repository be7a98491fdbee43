/*
 * An abstract base for font resources that stores a base font name, a descriptor and an optional
 * z0ZzZzggh object. It serializes through the virtual z0vd, which subclasses extend by calling it
 * and then adding entries. Subclasses supply the name for z0ZzZzwhf.z0zak through z0nd, the
 * encoding through z0xd, and widths through z0cd and z0zd. They can embed font data by overriding
 * z0bd and using the z0zfk stream helper.
 */
using System.Collections.Generic;
using zzz;
using RenraNia;

namespace zzz
{
    internal abstract partial class z0ZzZzzgh : ResourceObject
    {
        private z0ZzZzggh z0gdk;
        private readonly string z0fdk;
        private readonly string z0adk;
        private readonly PdfFontDescriptor z0qdk;
        private readonly string z0edk;
        private readonly string z0ydk;

        /// <summary>
        /// The descriptor must not be null, because this constructor calls SetFontProgram on it to
        /// register this font.
        /// </summary>
        protected z0ZzZzzgh(string name, PdfFontDescriptor descriptor)
            : this(-1, name)
        {
            z0qdk = descriptor;
            descriptor.SetFontProgram(this);
        }

        /// <summary>
        /// A font with the given object number (-1: none yet) and base font name.
        /// </summary>
        protected z0ZzZzzgh(int id, string name)
            : base(id)
        {
            z0fdk = name;
        }

        [System.Runtime.CompilerServices.SpecialName]
        protected PdfFontDescriptor z0kdk()
        {
            return z0qdk;
        }

        [System.Runtime.CompilerServices.SpecialName]
        protected internal abstract z0ZzZzcgh z0xd();

        [System.Runtime.CompilerServices.SpecialName]
        internal virtual PdfFontDescriptor z0ls()
        {
            return z0qdk;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal string z0jdk()
        {
            return z0fdk;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal void z0zfk(z0ZzZzggh value)
        {
            z0gdk = value;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal z0ZzZzggh z0ldk()
        {
            return z0gdk;
        }

        [System.Runtime.CompilerServices.SpecialName]
        protected internal abstract string z0nd();

        [System.Runtime.CompilerServices.SpecialName]
        protected internal virtual bool z0zfk()
        {
            return true;
        }

        /// <summary>
        /// Returns false and writes nothing for null data, which lets a caller such as
        /// z0ZzZzhfh.z0bd try another source. Otherwise it adds a stream with a fixed name entry
        /// under z0ZzZzlff.z0jdk.
        /// </summary>
        protected bool z0zfk(PdfDictionary descriptorDict, byte[] fontData)
        {
            if (fontData == null)
            {
                return false;
            }
            ObjectReferenceTable ctx = descriptorDict.Writer;
            PdfDictionary streamDict = new PdfDictionary(ctx);
            streamDict.SetName(z0ZzZzwhf.z0zak, z0ZzZzyjf.z0esk);
            descriptorDict.Add(z0ZzZzlff.z0jdk, (object)ctx.Add(streamDict, fontData));
            return true;
        }

        protected virtual PdfDictionary z0vd(ObjectReferenceTable context)
        {
            PdfDictionary dict = new PdfDictionary(context);
            dict.SetName(z0ZzZzelf.z0uak, z0ZzZzpkf.z0zsk);
            dict.Add(z0ZzZzwhf.z0zak, (object)new PdfName(z0nd()));
            if (z0fdk != null)
            {
                dict.Add(z0ZzZzghf.z0csk, (object)new PdfName(z0fdk));
            }
            // z0xd must not return null, since z0rs is called on its result; a null result from
            // z0rs leaves the entry out.
            object encodingValue = z0xd().z0rs(context);
            if (encodingValue != null) dict.Add(z0ZzZzvlf.z0rak, (object)encodingValue);
            // The z0ZzZzggh object contributes the result of its z0ldk, added to the context, and
            // only when one was set through z0zfk.
            if (z0gdk != null)
            {
                dict.Add(z0ZzZzhlf.z0gsk, (object)context.Add(z0gdk.z0ldk()));
            }
            return dict;
        }

        /// <summary>
        /// Serializing the resource builds the font dictionary through the virtual z0vd.
        /// </summary>
        protected internal override object Serialize(ObjectReferenceTable context)
        {
            return z0vd(context);
        }

        /// <summary>
        /// Empty hook that receives the descriptor's dictionary; subclasses override it to embed
        /// font data.
        /// </summary>
        protected internal virtual void z0bd(PdfDictionary descriptorDict)
        {
        }
        internal abstract double z0cd(int code);

        [System.Runtime.CompilerServices.SpecialName]
        protected internal abstract IEnumerable<double> z0zd();
    }
}
