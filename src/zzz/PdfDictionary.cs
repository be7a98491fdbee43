/*
 * Builds a string-keyed dictionary whose setters add an entry only when the value passes a guard
 * (non-null, non-empty, or different from a default), and writes itself out as name and value
 * pairs. Every setter goes through Dictionary.Add, so setting the same key twice throws
 * ArgumentException. The stored writer turns objects into references for the reference and object
 * setters.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;

namespace zzz
{
    internal class PdfDictionary : zzz.PdfDictionaryBase, z0ZzZzwwh
    {
        /// <summary>
        /// The culture is compared by reference with the invariant culture object, and any other
        /// culture adds its Name, for example "fr-FR", converted through z0ZzZzgqh.z0ldk.
        /// </summary>
        internal void SetLanguage(System.Globalization.CultureInfo culture)
        {
            if (culture != System.Globalization.CultureInfo.InvariantCulture)
            {
                this.Add(z0ZzZzgff.z0oak , z0ZzZzgqh.z0ldk(culture.Name) );
            }
        }

        /// <summary>
        /// Reference table returned by both GetWriter and Writer; it may be null, in which case
        /// SetReference adds nothing.
        /// </summary>
        private readonly ObjectReferenceTable writer;
        internal ObjectReferenceTable GetWriter()
        {
            return this.writer;
        }

        internal PdfDictionary(ObjectReferenceTable writer)
        {
            this.writer = writer;
        }

        /// <summary>
        /// A null or empty list adds no entry, so the key is absent rather than holding an empty
        /// array; otherwise the list and converter are stored together in a ProjectedSequence.
        /// </summary>
        internal void SetArray<T>( string key , IList<T> items , RenraNia.DCFunc<T , object> converter )
        {
            if (items != null && items.Count > 0)
            {
                this.Add(key, new ProjectedSequence<T>(items , converter));
            }
        }
        internal void SetNullable<T >( string key , Nullable<T > value ) where T : struct
        {
            if (value != null)
            {
                this.Add(key, value.Value);
            }
        }

        /// <summary>
        /// Calls z0jdk before the entries and z0hdk after them, and z0ddk after each key and after
        /// each value; keys are written as PdfName and values through z0zfk at the same level, in
        /// the dictionary's enumeration order.
        /// </summary>
        void z0ZzZzwwh.z0mg(z0ZzZzgqh output, int level)
        {
            output.z0jdk();
            foreach (KeyValuePair<string, object> entry in this)
            {
                // Binary objects cannot be written inline here; stored through SetReference they
                // are replaced by what the writer's Add returns, while a binary object added
                // directly makes writing fail with InvalidOperationException.
                if (entry.Value is PdfBinaryObject)
                {
                    throw new InvalidOperationException();
                }
                ((z0ZzZzwwh)new PdfName(entry.Key)).z0mg(output, level);
                output.z0ddk();
                output.z0zfk(entry.Value, level);
                output.z0ddk();
            }
            output.z0hdk();
        }

        /// <summary>
        /// Stores the ASCII bytes rather than the string, so characters outside ASCII become '?'
        /// under Encoding.ASCII; a null text adds nothing and an empty one adds an empty array.
        /// </summary>
        internal void SetAsciiString(string key, string text)
        {
            if (text != null)
            {
                this.Add(key, System.Text.Encoding.ASCII.GetBytes( text )  );
            }
        }
        internal void Set( string key , object value )
        {
            if (value != null)
            {
                this.Add(key, value);
            }
        }

        /// <summary>
        /// Skipped when the value or the writer is null; otherwise the value is handed to the
        /// writer and the writer's return value, not the object itself, is stored.
        /// </summary>
        private void SetReference(string key, PdfBinaryObject value)
        {
            if (value != null && this.writer != null)
            {
                this.Add(key, this.writer.Add(value));
            }
        }
        internal void SetReference(string key, PdfStreamObject value)
        {
            this.SetReference(key, (PdfBinaryObject)value );
        }

        /// <summary>
        /// Adds unless both values are null or the value equals the default. Example: value 0 with
        /// default 0 is skipped, value 1 with default 0 is added, and a null value with a non-null
        /// default is added as a null entry.
        /// </summary>
        internal void SetIfChanged(string key, object value, object defaultValue)
        {
            if ((value != null || defaultValue != null) && (value== null || !value.Equals (defaultValue)))
            {
                this.Add(key, value);
            }
        }
        internal void SetName(string key, string name)
        {
            if (string.IsNullOrEmpty(name) == false)
            {
                this.Add(key, new PdfName(name));
            }
        }
        internal void SetNumbers(string key, IEnumerable<double> values)
        {
            if (values != null)
            {
                this.Add(key, new DoubleSequence(values));
            }
        }

        internal void SetObject(string key, ResourceObject value)
        {
            this.SetObject(key, value, null);
        }
        /// <summary>
        /// Uses the writer without a null check, so a dictionary made without one throws here when
        /// value is non-null and differs from the default; the stored entry is the writer's
        /// reference, not value.
        /// </summary>
        internal void SetObject(string key, ResourceObject value, ResourceObject defaultValue)
        {
            if (value != null && !value.Equals(defaultValue))
            {
                this.Add(key, this.writer.AddReference(value));
            }
        }

        /// <summary>
        /// Both overloads store the result of z0kdk rather than value itself; this one also skips a
        /// value equal to the default.
        /// </summary>
        internal void SetEntry(string key, z0ZzZzrfh value, z0ZzZzrfh defaultValue)
        {
            if (value != null && !value.Equals(defaultValue))
            {
                this.Add(key, value.z0kdk() );
            }
        }
        internal void SetEntry(string key, z0ZzZzrfh value)
        {
            if (value != null)
            {
                this.Add(key, value.z0kdk());
            }
        }

        internal ObjectReferenceTable Writer
        {
            get
            {
                return this.writer;
            }
        }
    }
	
 }
