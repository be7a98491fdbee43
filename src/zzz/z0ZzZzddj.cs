using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using RenraNia.Writer;

namespace zzz
{
    /// <summary>
    /// The cipher block of an encrypted part of a document (z0ZzZzqaj): the plain text of the
    /// part, encrypted by a DataEncryptProvider, and packed with the attributes the provider
    /// set into bytes that can be read back.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzddj
    {
        /// <summary>
        /// Marks the start of a packed block (the header flag of DataEncryptArgs).
        /// </summary>
        private const int HeaderFlag = 65432423;

        private string text;
        private byte[] content;
        private Dictionary<string, string> attributes;
        private string message;

        public z0ZzZzddj()
        {
        }

        /// <summary>
        /// Sets the plain text to encrypt.
        /// </summary>
        public void z0ldk(string plainText)
        {
            this.text = plainText;
        }

        /// <summary>
        /// The plain text: the one set, or the one decrypted.
        /// </summary>
        public string z0fdk()
        {
            return this.text;
        }

        /// <summary>
        /// The message of the provider when encrypting or decrypting failed.
        /// </summary>
        public string z0hdk()
        {
            return this.message;
        }

        /// <summary>
        /// Encrypts the plain text (UTF-8) with the provider; false when the provider refuses.
        /// </summary>
        public bool z0kdk(DataEncryptProvider provider)
        {
            byte[] data = Encoding.UTF8.GetBytes(this.text ?? string.Empty);
            DataEncryptArgs args = new DataEncryptArgs(data);
            if (provider.Encrypt(args) == false || args.ResultContent == null)
            {
                this.message = args.Message;
                return false;
            }
            this.content = args.ResultContent;
            this.attributes = args.Attributes;
            return true;
        }

        /// <summary>
        /// Decrypts the content with the provider, handing it the attributes read with it; false
        /// when the provider refuses.
        /// </summary>
        public bool z0ldk(DataEncryptProvider provider)
        {
            DataEncryptArgs args = new DataEncryptArgs(this.content);
            args.Attributes = this.attributes;
            if (provider.Decrypt(args) == false || args.ResultContent == null)
            {
                this.message = args.Message;
                return false;
            }
            this.text = Encoding.UTF8.GetString(args.ResultContent);
            return true;
        }

        /// <summary>
        /// The packed block: header flag, attribute count and name/value pairs, content length
        /// and content.
        /// </summary>
        public byte[] z0ddk()
        {
            using (MemoryStream stream = new MemoryStream())
            {
                BinaryWriter writer = new BinaryWriter(stream, Encoding.UTF8);
                writer.Write(HeaderFlag);
                if (this.attributes == null)
                {
                    writer.Write(0);
                }
                else
                {
                    writer.Write(this.attributes.Count);
                    foreach (KeyValuePair<string, string> item in this.attributes)
                    {
                        writer.Write(item.Key);
                        writer.Write(item.Value ?? string.Empty);
                    }
                }
                byte[] data = this.content ?? new byte[0];
                writer.Write(data.Length);
                writer.Write(data);
                writer.Flush();
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Reads a block z0ddk() packed; null when the data is not such a block.
        /// </summary>
        public static z0ZzZzddj z0kdk(byte[] data)
        {
            if (data == null || data.Length < 12)
            {
                return null;
            }
            try
            {
                using (MemoryStream stream = new MemoryStream(data))
                {
                    BinaryReader reader = new BinaryReader(stream, Encoding.UTF8);
                    if (reader.ReadInt32() != HeaderFlag)
                    {
                        return null;
                    }
                    z0ZzZzddj block = new z0ZzZzddj();
                    int count = reader.ReadInt32();
                    if (count < 0)
                    {
                        return null;
                    }
                    if (count > 0)
                    {
                        block.attributes = new Dictionary<string, string>();
                        for (int i = 0; i < count; i++)
                        {
                            string name = reader.ReadString();
                            block.attributes[name] = reader.ReadString();
                        }
                    }
                    int length = reader.ReadInt32();
                    if (length < 0 || length > stream.Length - stream.Position)
                    {
                        return null;
                    }
                    block.content = reader.ReadBytes(length);
                    return block;
                }
            }
            catch (EndOfStreamException)
            {
                return null;
            }
        }
    }
}
