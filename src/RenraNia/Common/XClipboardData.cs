/*
 * Wraps a Windows Forms IDataObject taken from the clipboard or a drag-and-drop event and offers
 * checks and typed reads for file lists, text, images, HTML and RTF. Every member treats a null
 * data object as nothing present and returns false or null. Readers probe formats in a fixed order
 * of preference and use the first one present. Each setter writes a single standard format back
 * into the same data object. Some probes use format names read from fields of zzz classes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace RenraNia.Common
{

    [System.Runtime.InteropServices.ComVisible(false)]
    /// <summary>
    /// 剪贴板数据
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class XClipboardData
    {
        /// <summary>
        /// May be null; every member checks it before use.
        /// </summary>
        private readonly IDataObject m_Data = null;

    
        /// <summary>
        /// 创建新实例
        /// </summary>
        /// <param name="o"></param>
        public XClipboardData(IDataObject o)
        {
            this.m_Data = o;
        }

        /// <summary>
        /// 创建新实例
        /// </summary>
        /// <param name="args"></param>
        public XClipboardData(DragEventArgs args)
        {
            // The event arguments themselves are dereferenced, so they must not be null.
            this.m_Data = args.Data;
        }

        /// <summary>
        /// Checks the same two formats in the same order as FileNames. True here does not guarantee
        /// that FileNames returns a list, because that property drops empty entries and
        /// non-enumerable data.
        /// </summary>
        public bool FileNamesAvailable
        {
            get
            {
                if (this.m_Data == null)
                {
                    return false;
                }
                else if (this.m_Data.GetDataPresent(DataFormats.FileDrop))
                {
                    return true;
                }
                else
                {
                    return this.m_Data.GetDataPresent(zzz.z0ZzZzcjf.z0kak);
                }
            }
        }

        /// <summary>
        /// Compares the names from GetFormats instead of asking the data object: first for an exact
        /// match, then for any name ending with the requested one.
        /// </summary>
        public bool GetDataPresent(string format)
        {
            if (this.m_Data == null)
            {
                return false;
            }
            string[] formats = this.m_Data.GetFormats();
            if (formats == null || formats.Length == 0)
            {
                return false;
            }
            foreach (string item in formats)
            {
                if (item == format)
                {
                    return true;
                }
            }
            // Example: with only "UnicodeText" listed, asking for "Text" fails the exact pass and
            // succeeds here.
            foreach (string item in formats)
            {
                if (item.EndsWith(format))
                {
                    return true;
                }
            }
            return false;
        }

        public bool TextDataAvailable
        {
            get
            {
                if (this.m_Data == null)
                {
                    return false;
                }
                else if (this.m_Data.GetDataPresent(DataFormats.UnicodeText))
                {
                    return true;
                }
                else
                {
                    // Falls back to ANSI text, in the same order that TextData reads.
                    return this.m_Data.GetDataPresent(DataFormats.Text);
                }
            }
        }

        public string TextData
        {
            get
            {
                if (this.m_Data == null)
                {
                    return null;
                }
                // Falls back to ANSI text when the Unicode read gives null or a non-string.
                string value = this.m_Data.GetData(DataFormats.UnicodeText) as string;
                if (value == null)
                {
                    value = this.m_Data.GetData(DataFormats.Text) as string;
                }
                return value;
            }
            set
            {
                if (this.m_Data != null)
                {
                    // Only the Unicode format is written, which is also the one the getter reads
                    // first.
                    this.m_Data.SetData(DataFormats.UnicodeText, value);
                }
            }
        }

        public bool ImageDataAvailable
        {
            get
            {
                if (this.m_Data == null)
                {
                    return false;
                }
                else
                {
                    // Checks the same four formats in the same order that ImageData reads them.
                    if (this.m_Data.GetDataPresent(DataFormats.Bitmap))
                    {
                        return true;
                    }
                    if (this.m_Data.GetDataPresent(DataFormats.Tiff))
                    {
                        return true;
                    }
                    if (this.m_Data.GetDataPresent(zzz.z0ZzZzthf.z0udk))
                    {
                        return true;
                    }
                    if (this.m_Data.GetDataPresent(zzz.z0ZzZzhgf.z0zdk))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
        }

        public Image ImageData
        {
            get
            {
                object value = null;
                if (this.m_Data == null)
                {
                    return null;
                }
                value = null;
                // The first format present wins; if its data is neither a Stream nor an Image, the
                // result is null and later formats are not tried.
                if (this.m_Data.GetDataPresent(DataFormats.Bitmap))
                {
                    value = this.m_Data.GetData(DataFormats.Bitmap);
                }
                else if (this.m_Data.GetDataPresent(DataFormats.Tiff))
                {
                    value = this.m_Data.GetData(DataFormats.Tiff);
                }
                else if (this.m_Data.GetDataPresent(zzz.z0ZzZzthf.z0udk))
                {
                    value = this.m_Data.GetData(zzz.z0ZzZzthf.z0udk);
                }
                else if (this.m_Data.GetDataPresent(zzz.z0ZzZzhgf.z0zdk))
                {
                    value = this.m_Data.GetData(zzz.z0ZzZzhgf.z0zdk);
                }

                // Stream data is decoded with Image.FromStream; Image data is returned as the same
                // object.
                if (value is Stream)
                {
                    Stream st = (Stream)value;
                    return Image.FromStream(st);
                }
                else if (value is Image)
                {
                    return (Image)value;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                if (this.m_Data != null)
                {
                    // Stores the image under the Bitmap format, the first one ImageData checks.
                    this.m_Data.SetData(DataFormats.Bitmap, value);
                }
            }
        }

        public string[] FileNames
        {
            get
            {
                if (this.m_Data == null)
                {
                    return null;
                }

                object value = null;
                // FileDrop is preferred over the zzz.z0ZzZzcjf.z0kak format.
                if (this.m_Data.GetDataPresent(DataFormats.FileDrop))
                {
                    value = this.m_Data.GetData(DataFormats.FileDrop);
                }
                else if (this.m_Data.GetDataPresent(zzz.z0ZzZzcjf.z0kak))
                {
                    value = this.m_Data.GetData(zzz.z0ZzZzcjf.z0kak);
                }
                System.Collections.IEnumerable e = value as System.Collections.IEnumerable;
                bool isDataValid = (e != null);
                if (isDataValid)
                {
                    System.Collections.ArrayList al = new System.Collections.ArrayList();
                    // Each element is cast to string as it is enumerated; null and empty names are
                    // skipped.
                    foreach (string txt in e)
                    {
                        if (txt != null && txt.Length > 0)
                        {
                            al.Add(txt);
                        }
                    }

                    // An empty result is reported as null, never as an empty array.
                    if (al.Count > 0)
                    {
                        return (string[])al.ToArray(typeof(string));
                    }
                }
                return null;
            }
        }

        public string FileName
        {
            get
            {
                string[] names = this.FileNames;
                if (names != null && names.Length > 0)
                {
                    // Only the first name is returned when several files are present.
                    return names[0];
                }
                return null;
            }
        }

        public bool HTMLAvailable
        {
            get
            {
                if (this.m_Data == null)
                    return false;
                // Checks only the standard HTML format, though HTMLData reads two other formats
                // before it.
                return this.m_Data.GetDataPresent(DataFormats.Html);
            }
        }

        public string HTMLData
        {
            get
            {
                object value = null;
                if (this.m_Data == null)
                {
                    return null;
                }
                try
                {
                    // Tries zzz.z0ZzZznzg.z0qsk and then zzz.z0ZzZzklf.z0mak, accepting data only
                    // as a MemoryStream whose bytes are decoded as UTF-8.
                    value = this.m_Data.GetData(zzz.z0ZzZznzg.z0qsk);

                    byte[] bts = null;

                    if (value is MemoryStream)
                    {
                        bts = ((MemoryStream)value).ToArray();
                    }
                    else
                    {
                        value = this.m_Data.GetData(zzz.z0ZzZzklf.z0mak);
                        if (value is MemoryStream)
                        {
                            bts = ((MemoryStream)value).ToArray();
                        }
                    }
                    // An empty or missing byte array falls through to the standard HTML format
                    // below.
                    if (bts != null && bts.Length > 0)
                    {
                        string v = System.Text.Encoding.UTF8.GetString(bts);
                        return v;
                    }
                }
                catch (Exception )
                {
                }
                // Also reached when either stream read throws, since the exception is swallowed;
                // non-string data yields null.
                return this.m_Data.GetData(DataFormats.Html) as string;
            }
            set
            {
                if (this.m_Data != null)
                {
                    // Writes only the standard HTML format; the getter still prefers the two
                    // stream formats when they are present.
                    this.m_Data.SetData(DataFormats.Html, value);
                }
            }
        }

        public bool RTFAvailable
        {
            get
            {
                if (this.m_Data == null)
                {
                    return false;
                }
                else
                {
                    return this.m_Data.GetDataPresent(DataFormats.Rtf);
                }
            }
        }

        public string RTFData
        {
            get
            {
                if (this.m_Data == null)
                {
                    return null;
                }
                else
                {
                    // Non-string RTF data yields null.
                    return this.m_Data.GetData(DataFormats.Rtf) as string;
                }
            }
            set
            {
                if (this.m_Data != null)
                {
                    this.m_Data.SetData(DataFormats.Rtf, value);
                }
            }
        }

    }
}
