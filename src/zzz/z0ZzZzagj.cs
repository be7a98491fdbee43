/*
 * Signs and verifies document regions that own a sign image element. A container is written to
 * bytes by the format-taking z0zfk overload. Those bytes go to the SignatureProvider named on the
 * sign, or to InnerSign when no provider is found. The outcome is stored on the sign image as
 * DataForSelfCheck plus a packed LastVerifyResult record. Verification rebuilds both from the
 * current document, compares them and sets a status code on the sign through z0ldk. The two public
 * signing entry points find the container and sign from whatever element they get. On success they
 * mark the document modified and raise a bubbling content-changed event.
 */
namespace zzz
{
    using RenraNia.Common;
    using RenraNia.Writer;
    using RenraNia.Writer.Dom;
    using RenraNia.Writer.Security;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;

    internal static class z0ZzZzagj
    {
        private static Random random;
        private static int counter;

        static z0ZzZzagj()
        {
            counter = 0;
            random = new Random();
        }

        /// <summary>
        /// Packs the sign's identifying properties in a fixed order, then each attribute as a name
        /// and value pair in enumeration order, and returns z0ZzZzgoj.z0zfk of the packed bytes; a
        /// null sign gives null. Verification rebuilds this and compares it with DataForSelfCheck,
        /// so changing any listed property after signing (user name, width, an attribute) makes
        /// verification set status 1. Reordering or adding Add calls does the same to every sign
        /// already stored.
        /// </summary>
        private static byte[] BuildSelfCheckData(XTextSignImageElement sign)
        {
            byte[] result;
            if (sign != null)
            {
                // These packing settings must stay as they are for the same reason: they shape the
                // bytes compared against signs saved earlier.
                z0ZzZzcnj values = new z0ZzZzcnj();
                values.z0qdk = true;
                values.z0tdk = 4;
                values.z0ddk = 0x5e;
                values.z0udk = false;
                values.z0idk = true;
                values.Add(sign.z0mdk());
                values.Add(sign.ZOrderStyle);
                values.Add(((XTextObjectElement)sign).z0zfk());
                values.Add(sign.z0mdk());
                values.Add(sign.Width);
                values.Add(sign.Height);
                values.Add(sign.z0edk());
                values.Add(sign.SignUserID);
                values.Add(sign.SignUserName);
                values.Add((DCSignRange)sign.z0fdk());
                values.Add(sign.SignTime);
                values.Add(sign.UseInnerSignProvider);
                values.Add(sign.SignProviderName);
                values.Add(sign.SignClientName);
                if (sign.HasAttributes())
                {
                    using (var enumerator = sign.Attributes.z0vsk())
                    {
                        while (enumerator.MoveNext())
                        {
                            XAttribute attribute = enumerator.Current;
                            values.Add(attribute.z0ldk());
                            values.Add(attribute.z0zfk());
                        }
                    }
                }
                byte[] data = values.z0hdk();
                result = z0ZzZzgoj.z0zfk(data);
            }
            else
            {
                result = null;
            }
            return result;
        }

        /// <summary>
        /// A null result is what sends SignContainer down the InnerSign path and makes it set
        /// UseInnerSignProvider.
        /// </summary>
        private static SignatureProvider GetSignProvider(string providerName)
        {
            return SignatureProvider.GetProvider(providerName);
        }

        /// <summary>
        /// Maps the container's kind to the value passed to sign.z0kdk. The tests run in this order
        /// and the first match wins; for example, a table cell gives 3 and the document or its
        /// content element gives 8. Any other container kind leaves the sign's current value
        /// unchanged.
        /// </summary>
        private static void SetSignRange(XTextContainerElement container, XTextSignImageElement sign)
        {
            if (container is XTextInputFieldElement)
            {
                sign.z0kdk(2);
            }
            else
            {
                if (container is XTextSectionElement)
                {
                    sign.z0kdk(6);
                }
                else
                {
                    if (container is XTextTableCellElement)
                    {
                        sign.z0kdk(3);
                    }
                    else
                    {
                        if (container is XTextTableRowElement)
                        {
                            sign.z0kdk(4);
                        }
                        else
                        {
                            if (container is XTextTableElement)
                            {
                                sign.z0kdk(5);
                            }
                            else
                            {
                                if ((container is XTextDocument) || (container is XTextDocumentContentElement))
                                {
                                    sign.z0kdk(8);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Finds the pair to sign from the element. A sign image uses its own sign container, a
        /// container uses its first sign image, and any other element uses its parent's first sign
        /// image. A null element throws. It returns false when either half is missing or signing
        /// fails, and nothing is invalidated or marked modified then.
        /// </summary>
        public static bool z0zfk(XTextElement element, DCCASignMode signMode)
        {
            XTextContainerElement container = null;
            XTextSignImageElement sign = null;
            if (element != null)
            {
                if (element is XTextSignImageElement)
                {
                    sign = (XTextSignImageElement) element;
                    container = sign.GetSignContainerElement();
                }
                else
                {
                    if (element is XTextContainerElement)
                    {
                        container = (XTextContainerElement) element;
                        sign = GetSignImageElement(container);
                    }
                    else
                    {
                        container = element.Parent;
                        sign = GetSignImageElement(container);
                    }
                }
            }
            else
            {
                throw new ArgumentNullException(z0ZzZzmhf.z0vsk);
            }
            if ((container != null) && (sign != null))
            {
                bool signed = SignContainer(container, sign, signMode, null);
                if (signed)
                {
                    // The view, the container and the owner document are all marked, and the event
                    // carries both document and container, so listeners further up see the change.
                    container.InvalidateView();
                    container.Modified = true;
                    container.OwnerDocument.Modified = true;
                    ContentChangedEventArgs eventArgs = new ContentChangedEventArgs();
                    eventArgs.z0zfk(container.OwnerDocument);
                    eventArgs.z0zfk(container);
                    container.RaiseBubbleOnContentChanged(eventArgs);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Signs with the sign's own DefaultSignMode; the four-argument overload would also fall
        /// back to it when given Default.
        /// </summary>
        private static bool SignContainer(XTextContainerElement container, XTextSignImageElement sign, DCNameValueList parameters)
        {
            return SignContainer(container, sign, sign.DefaultSignMode, parameters);
        }

        /// <summary>
        /// Serializes one element with its property values through a z0ZzZzsgj writer into memory.
        /// Signing and verification both hash this output with the same format, so changing what it
        /// writes can make existing signs fail the content check in verification.
        /// </summary>
        internal static byte[] z0zfk(XTextElement element, int format = 2)
        {
            MemoryStream stream = new MemoryStream();
            z0ZzZzsgj writer = new z0ZzZzsgj(element.OwnerDocument, stream, format);
            writer.WriteStartDocument();
            writer.WriteStartInstance(element.GetType().Name, element);
            writer.WritePropertyValues(element);
            writer.WriteEndInstance();
            writer.WriteEndDocument();
            writer.Close();
            byte[] data = stream.ToArray();
            z0ZzZzgoj.z0zfk(data, 3);
            z0ZzZzgoj.z0zfk(data, (byte)0x84);
            return data;
        }

        /// <summary>
        /// Verifies a sign and records the result on the sign image through z0ldk. Status 0 means
        /// no self-check data. Status 1 is set on every mismatch. Status 4 means an unknown record
        /// format. Status 2 or 3 comes from the provider checks below. Several early returns leave
        /// the status untouched.
        /// </summary>
        public static void z0zfk(XTextElement element)
        {
            if (element == null)
            {
                return;
            }
            // When the security options' z0kdk() is 0 nothing is verified; SignContainer refuses
            // to sign under the same check.
            if (element.z0si().z0kdk() == 0)
            {
                return;
            }
            XTextContainerElement container = null;
            XTextSignImageElement sign = null;
            if (element is XTextContainerElement)
            {
                container = (XTextContainerElement) element;
                sign = GetSignImageElement(container);
            }
            else
            {
                // Callers must pass a container or a sign image; any other element throws
                // InvalidCastException on this cast.
                sign = (XTextSignImageElement) element;
                container = sign.GetSignContainerElement();
            }
            if ((container == null) || (sign == null))
            {
                return;
            }
            // The container's ContentVersion is copied to the sign before any check, so even the
            // early returns below record it.
            sign.z0zfk(container.ContentVersion);
            if ((sign.DataForSelfCheck == null) || (sign.DataForSelfCheck.Length == 0))
            {
                sign.z0ldk(0);
                return;
            }
            byte[] selfCheckData = BuildSelfCheckData(sign);
            if (!z0ZzZzgoj.z0zfk(selfCheckData, sign.DataForSelfCheck))
            {
                sign.z0ldk(1);
                return;
            }
            // A record of 10 bytes or fewer is treated as absent, and the status set by earlier
            // verification stays as it was.
            if ((sign.LastVerifyResult == null) || (sign.LastVerifyResult.Length <= 10))
            {
                return;
            }
            // These settings must match those SignContainer uses when it writes LastVerifyResult,
            // or the record will not unpack.
            z0ZzZzcnj verifyData = new z0ZzZzcnj();
            verifyData.z0sdk = 529148323;
            verifyData.z0qdk = true;
            verifyData.z0tdk = 2;
            verifyData.z0ddk = 0x68;
            verifyData.z0jdk(sign.LastVerifyResult, 0);
            if (verifyData.Count == 0)
            {
                return;
            }
            // Record layout written by SignContainer: [0] format, [1] packed parameters, [2] the
            // value from args.z0jdk(), [3] z0ZzZzgoj.z0zfk of the serialized container.
            // SignContainer always writes 2 as the format, but 1 is also accepted here and is
            // passed on to the serializer.
            int format = (int) verifyData[0];
            if (!((format == 1) || (format == 2)))
            {
                sign.z0ldk(4);
                return;
            }
            DCNameValueList parameters = ParseNameValueList((byte[]) verifyData[1]);
            byte[] signData = (byte[]) verifyData[2];
            byte[] contentHash = (byte[]) verifyData[3];
            // The container is serialized again with the stored format; a different result from
            // the stored value means the content changed since signing.
            byte[] content = z0zfk(container, format);
            byte[] currentHash = z0ZzZzgoj.z0zfk(content);
            if (!z0ZzZzgoj.z0zfk(contentHash, currentHash))
            {
                sign.z0ldk(1);
                return;
            }
            // Status 2 is set before the signature check, so it stays if the provider named on the
            // sign cannot be found.
            sign.z0ldk(2);
            // The args are rebuilt the way SignContainer built them, with the stored signature
            // placed on them, so the provider or VerifyInnerSign can check it against the current
            // content.
            z0ZzZzuoj args = new z0ZzZzuoj(content, null, parameters);
            args.z0zfk(signData);
            args.z0zfk(false);
            args.ServerIP = element.z0si().CAServerIP;
            args.ServerPort = element.z0si().CAServerPort;
            sign.SignMessage = args.GetAttribute(z0ZzZzkgf.z0wak);
            if (!string.IsNullOrEmpty(sign.SignProviderName))
            {
                SignatureProvider provider = GetSignProvider(sign.SignProviderName);
                if (provider != null)
                {
                    if (provider.Verify(args))
                    {
                        sign.z0ldk(3);
                    }
                    else
                    {
                        sign.z0ldk(1);
                    }
                }
                else
                {
                    sign.z0ldk(2);
                }
            }
            else
            {
                if (VerifyInnerSign(args))
                {
                    sign.z0ldk(2);
                }
                else
                {
                    sign.z0ldk(1);
                }
            }
            // The error message is copied only when the args report one, so a message from an
            // earlier run is otherwise kept.
            if (!string.IsNullOrEmpty(args.z0wdk()))
            {
                sign.SignErrorMessage = args.z0wdk();
            }
        }

        /// <summary>
        /// Reverses SerializeNameValueList. Null or empty input gives null, and a null result from
        /// z0ZzZzvpg.z0zfk gives an empty list. The decoded bytes start with a 32-bit string count,
        /// followed by one length-prefixed UTF-8 string per item.
        /// </summary>
        private static DCNameValueList ParseNameValueList(byte[] data)
        {
            if ((data == null) || (data.Length == 0))
            {
                return null;
            }
            byte[] firstKey = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
            byte[] secondKey = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
            data = z0ZzZzvpg.z0zfk(data, firstKey, secondKey, false);
            if (data == null)
            {
                return new DCNameValueList();
            }
            Encoding encoding = Encoding.UTF8;
            int count = BitConverter.ToInt32(data, 0);
            List<string> values = new List<string>();
            int position = 4;
            int length = data.Length;
            // Example: count 2 followed by [2]"ab" and [0] reads as "ab" then null. A zero or
            // overrunning length adds null without moving past any text bytes, so empty strings
            // written by the serializer come back as null.
            for (int index = 0; (index < count) && (position < length); index++)
            {
                int size = BitConverter.ToInt32(data, position);
                position += 4;
                if ((size > 0) && ((position + size) <= length))
                {
                    string text = encoding.GetString(data, position, size);
                    values.Add(text);
                    position += size;
                    continue;
                }
                values.Add(null);
            }
            DCNameValueList list = new DCNameValueList();
            // Strings are taken in consecutive pairs as name and value, the same order
            // SerializeNameValueList writes them.
            for (int index = 0; index < values.Count; index += 2)
            {
                list.AddItem(values[index], values[index + 1]);
            }
            return list;
        }

        /// <summary>
        /// Recomputes the expected value from args.z0edk() with the same two z0ZzZzgoj calls
        /// InnerSign uses, and compares it with args.z0jdk(). Any change to InnerSign must be made
        /// here too, or inner signs will no longer verify.
        /// </summary>
        private static bool VerifyInnerSign(z0ZzZzuoj args)
        {
            if (args.z0edk() == null)
            {
                return false;
            }
            byte[] expected = z0ZzZzgoj.z0zfk(args.z0edk());
            z0ZzZzgoj.z0zfk(expected, -4);
            bool result = z0ZzZzgoj.z0zfk(args.z0jdk(), expected);
            return result;
        }

        /// <summary>
        /// Returns the first element of the looked-up type found under the container, cast to a
        /// sign image. It returns null for a null container or when there is none.
        /// </summary>
        private static XTextSignImageElement GetSignImageElement(XTextContainerElement container)
        {
            XTextSignImageElement result;
            if (container != null)
            {
                XTextElementList elements = container.GetElementsByType(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0cvj));
                bool found = (elements != null) && (elements.z0isk() > 0);
                if (found)
                {
                    using (var enumerator = elements.z0vsk())
                    {
                        while (enumerator.MoveNext())
                        {
                            XTextSignImageElement sign = (XTextSignImageElement) enumerator.Current;
                            return sign;
                        }
                    }
                }
                result = null;
            }
            else
            {
                result = null;
            }
            return result;
        }

        /// <summary>
        /// Copies the input info onto the sign. Width and height are overwritten only by positive
        /// values, so a zero in the info keeps the current size. The image is reloaded from
        /// info.ImageData with the parsed transparent color; Color.Empty is the fallback.
        /// </summary>
        private static void ApplySignInputInfo(XTextSignImageElement sign, DCSignInputInfo info)
        {
            if (sign != null && info != null)
            {
                sign.SignProviderName = info.ProviderName;
                sign.SignUserID = info.UserID;
                sign.SignUserName = info.UserName;
                sign.SignClientName = info.ClientName;
                if (info.Width > 0f)
                {
                    sign.Width = info.Width;
                }
                if (info.Height > 0f)
                {
                    sign.Height = info.Height;
                }
                Color transparentColor = z0ZzZzxbj.z0zfk(info.ImageTransparentColor, Color.Empty);
                sign.LoadImageDataUseTransparentColor(info.ImageData, transparentColor);
                if (info.ImageInFrontOfText)
                {
                    ((XTextObjectElement)sign).z0ldk(2);
                }
                sign.SignTime = info.Time;
            }
        }

        /// <summary>
        /// Signs using caller-supplied input. When InsertSignImageAtCaret is set on a container, it
        /// reuses the sign with info.ElementID or creates a new one. Otherwise it uses the
        /// container's first sign image or the sign element itself. Returns false for a null
        /// element, when no sign is found, or when signing fails.
        /// </summary>
        public static bool z0zfk(XTextElement element, DCSignInputInfo info)
        {
            if (element == null)
            {
                return false;
            }
            XTextSignImageElement sign = null;
            XTextContainerElement container = null;
            bool created = false;
            if (element is XTextContainerElement)
            {
                container = (XTextContainerElement) element;
                if ((info != null) && info.InsertSignImageAtCaret)
                {
                    if ((info.ElementID != null) && (info.ElementID.Length > 0))
                    {
                        sign = container.GetElementById(info.ElementID) as XTextSignImageElement;
                    }
                    bool exists = sign != null;
                    if (sign == null)
                    {
                        created = true;
                        sign = new XTextSignImageElement();
                        sign.OwnerDocument = container.OwnerDocument;
                    }
                    ApplySignInputInfo(sign, info);
                    SetSignRange(container, sign);
                    // z0jdk is called whenever either dimension is still zero, and again below
                    // after the info is applied once more.
                    if ((sign.Width == 0f) || (sign.Height == 0f))
                    {
                        sign.z0jdk();
                    }
                    bool inFrontOfText = info.ImageInFrontOfText & created;
                    if (inFrontOfText)
                    {
                        ((XTextObjectElement)sign).z0ldk(2);
                    }
                    // A requested index is clamped to the child count. For example, index 10 with
                    // 3 children inserts at 3, the end. An existing sign found by ID is left where
                    // it is unless an index is given.
                    if (info.SpecifyInsertElementIndex >= 0)
                    {
                        int index = Math.Min(info.SpecifyInsertElementIndex, container.Elements.z0isk());
                        container.InsertChildElement(index, sign);
                    }
                    else
                    {
                        if (!exists)
                        {
                            // A new sign goes before the current element. When the document's
                            // z0ssk() is true and z0bwk() exists, that object's current element is
                            // used instead. A container as current element is replaced by its last
                            // child.
                            XTextElement currentElement = container.OwnerDocument.CurrentElement;
                            if (container.OwnerDocument.z0ssk() && (container.OwnerDocument.z0bwk() != null))
                            {
                                currentElement = container.OwnerDocument.z0bwk().CurrentElement;
                            }
                            if (currentElement is XTextContainerElement)
                            {
                                currentElement = ((XTextContainerElement) currentElement).LastChild;
                            }
                            XTextContainerElement parent = currentElement.Parent;
                            parent.InsertBefore(sign, currentElement);
                        }
                    }
                }
                else
                {
                    sign = GetSignImageElement(container);
                    if ((sign != null) && ((sign.Width == 0f) || (sign.Height == 0f)))
                    {
                        sign.z0jdk();
                    }
                }
            }
            else
            {
                if (element is XTextSignImageElement)
                {
                    sign = (XTextSignImageElement) element;
                    container = sign.GetSignContainerElement();
                }
            }
            if (sign == null)
            {
                return false;
            }
            ApplySignInputInfo(sign, info);
            if ((sign.Width == 0f) || (sign.Height == 0f))
            {
                sign.z0jdk();
            }
            SetSignRange(container, sign);
            // The serialized container is captured before signing so it can be compared once the
            // info is reapplied and the view refreshed.
            string hashBefore = ComputeContentHash(sign.GetSignContainerElement(), 2);
            if (!SignContainer(container, sign, info != null ? info.z0zfk() : null))
            {
                // Only a sign created by this call is removed on failure; a sign that was already
                // in the document stays.
                bool remove = (sign != null) & created;
                if (remove)
                {
                    XTextContainerElement parent = sign.Parent;
                    parent.RemoveChild(sign);
                }
                return false;
            }
            ApplySignInputInfo(sign, info);
            container.Modified = true;
            container.OwnerDocument.Modified = true;
            container.EditorRefreshView();
            string hashAfter = ComputeContentHash(sign.GetSignContainerElement(), 2);
            // If the serialized container now differs from its state before signing, it is signed
            // once more with the same parameters; the result of this second call is not checked.
            if (hashAfter != hashBefore)
            {
                SignContainer(container, sign, info != null ? info.z0zfk() : null);
            }
            ContentChangedEventArgs eventArgs = new ContentChangedEventArgs();
            eventArgs.z0zfk(container.OwnerDocument);
            eventArgs.z0zfk(container);
            container.RaiseBubbleOnContentChanged(eventArgs);
            return true;
        }

        public static bool z0ldk(string text)
        {
            return false;
        }

        /// <summary>
        /// Signs without a provider. It calls args.z0hdk(null), computes z0ZzZzgoj.z0zfk over
        /// args.z0edk(), passes that buffer with -4 to z0ZzZzgoj.z0zfk, and stores it on args. It
        /// always reports success. VerifyInnerSign repeats the same steps to check it.
        /// </summary>
        private static bool InnerSign(z0ZzZzuoj args)
        {
            args.z0hdk(null);
            byte[] signData = z0ZzZzgoj.z0zfk(args.z0edk());
            z0ZzZzgoj.z0zfk(signData, -4);
            args.z0zfk(signData);
            return true;
        }

        /// <summary>
        /// Writes a 32-bit count of strings (two per item, name then value), then each string as a
        /// 32-bit length and its UTF-8 bytes. A null or empty string is written as a zero length
        /// with no bytes. For example, one item ("a", "") gives count 2, [1]"a", [0]. A null list
        /// throws on the foreach, which is why SignContainer replaces a null list first.
        /// </summary>
        private static byte[] SerializeNameValueList(DCNameValueList list)
        {
            MemoryStream stream = new MemoryStream();
            Encoding encoding = Encoding.UTF8;
            
            List<string> values = new List<string>();
            foreach (DCNameValueItem item in list)
            {
                values.Add(item.Name);
                values.Add(item.z0zfk());
            }
            byte[] buffer = BitConverter.GetBytes(values.Count);
            stream.Write(buffer, 0, buffer.Length);
            using (List<string>.Enumerator enumerator = values.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    string text = enumerator.Current;
                    if (!string.IsNullOrEmpty(text))
                    {
                        buffer = encoding.GetBytes(text);
                        byte[] lengthBytes = BitConverter.GetBytes(buffer.Length);
                        stream.Write(lengthBytes, 0, lengthBytes.Length);
                    }
                    else
                    {
                        buffer = BitConverter.GetBytes(0);
                    }
                    stream.Write(buffer, 0, buffer.Length);
                }
            }
            buffer = stream.ToArray();
            byte[] firstKey = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
            byte[] secondKey = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
            buffer = z0ZzZzvpg.z0zfk(buffer, firstKey, secondKey);
            return buffer;
        }

        /// <summary>
        /// Does the actual signing. It serializes the sign's container, hands it to the provider or
        /// InnerSign, and on success stores the result image, the self-check data and the
        /// LastVerifyResult record. A null sign or container throws. When the security options'
        /// z0kdk() is 0 it returns false and nothing is changed.
        /// </summary>
        private static bool SignContainer(XTextContainerElement container, XTextSignImageElement sign, DCCASignMode signMode, DCNameValueList parameters)
        {
            if (sign == null)
            {
                throw new ArgumentNullException(z0ZzZzdzg.z0nsk);
            }
            if (container == null)
            {
                throw new ArgumentNullException(z0ZzZzdkf.z0qak);
            }
            DocumentSecurityOptions options = container.z0si();
            if (options.z0kdk() == 0)
            {
                return false;
            }
            if (signMode == DCCASignMode.Default)
            {
                signMode = sign.DefaultSignMode;
            }
            SignatureProvider provider = GetSignProvider(sign.SignProviderName);
            if (provider != null)
            {
                // A found provider's own Name replaces the requested name, so later lookups in
                // verification use that name.
                sign.SignProviderName = provider.Name;
            }
            byte[] content = z0zfk(sign.GetSignContainerElement(), 2);
            // This value is written into the record, and verification compares it with a fresh one
            // from the current content.
            byte[] contentHash = z0ZzZzgoj.z0zfk(content);
            if (parameters == null)
            {
                // An empty list is needed here because SerializeNameValueList below cannot take
                // null.
                parameters = new DCNameValueList();
            }
            z0ZzZzuoj args = new z0ZzZzuoj(content, null, parameters);
            args.z0zfk(false);
            args.z0kdk(sign.SignClientName);
            args.z0ldk(sign.SignUserName);
            args.ResultImageData = sign.z0edk();
            args.z0zfk(container);
            args.ServerIP = options.CAServerIP;
            args.ServerPort = options.CAServerPort;
            args.ResultImageData = sign.z0edk();
            args.z0zfk(signMode);
            bool result = false;
            if (provider == null)
            {
                sign.UseInnerSignProvider = true;
            }
            else
            {
                sign.UseInnerSignProvider = false;
            }
            if (provider == null)
            {
                result = InnerSign(args);
            }
            else
            {
                result = provider.Sign(args);
                sign.SignProviderName = provider.Name;
            }
            if (!result)
            {
                return false;
            }
            sign.ImageData = args.ResultImageData;
            // The self-check data is built only after ImageData and the provider fields are set,
            // so it covers their final values; building it earlier would make the next
            // verification report a mismatch.
            sign.DataForSelfCheck = BuildSelfCheckData(sign);
            z0ZzZzcnj verifyData = new z0ZzZzcnj();
            verifyData.z0sdk = 529148323;
            verifyData.z0qdk = true;
            verifyData.z0tdk = 2;
            verifyData.z0ddk = 0x68;
            // Record format 2 matches the serialization format used above; verification reads
            // these five items back by position, so their order must not change.
            verifyData.Add(2);
            verifyData.Add(SerializeNameValueList(parameters));
            verifyData.Add(args.z0jdk());
            verifyData.Add(contentHash);
            verifyData.Add(z0ZzZzmxg.z0qdk);
            sign.LastVerifyResult = verifyData.z0hdk();
            if (sign.UseInnerSignProvider)
            {
                sign.z0ldk(2);
            }
            else
            {
                sign.z0ldk(3);
            }
            return true;
        }

        /// <summary>
        /// Returns the Base64 text of z0ZzZzgoj.z0zfk over the element's serialized bytes, giving a
        /// string that can be compared with ==, as the signing entry point does.
        /// </summary>
        private static string ComputeContentHash(XTextElement element, int format)
        {
            byte[] content = z0zfk(element, format);
            byte[] hash = z0ZzZzgoj.z0zfk(content);
            return Convert.ToBase64String(hash);
        }
    }
}
