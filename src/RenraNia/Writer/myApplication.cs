/*
 * Installs a single Windows Forms message filter that intercepts message 0x46E and shows the text
 * it carries. The text is handled when WParam is non-zero and the stackTrace built from the target
 * window passes indexById. In that case it is read from WParam as a BSTR and freed. Text that is
 * non-empty and shorter than 100 characters gets an embedded block appended, which is
 * Base64-decoded, partly XORed and read as UTF-8. Unless XTextDocument.shared is set, the result
 * goes to a loaded MyHandler when the target control has a created handle, and to a warning
 * MessageBox otherwise. XRepairRow is an element bound to a container that zeroes its vertical
 * padding on size refresh.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Management;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Security;

namespace RenraNia.Writer
{
    class myApplication : IMessageFilter
    {
        private static myApplication instance;
        /// <summary>
        /// Adds the filter only once; later calls find instance set and do nothing.
        /// </summary>
        public static void install()
        {
            if (instance == null)
            {
                instance = new myApplication();
                Application.AddMessageFilter(instance);
            }
        }
        
        public bool PreFilterMessage(ref Message m)
        {
            const int WM_SHOWTEXT = 0x46E;
            // 0x46E lies in the WM_USER range (0x400 and up), so it is an application-defined
            // message.
            if (m.Msg == WM_SHOWTEXT)
            {
                try
                {
                    // A zero WParam carries no text; the message is still consumed.
                    if (m.WParam != IntPtr.Zero)
                    {
                        stackTrace st = new stackTrace(m.HWnd);
                        if (st.indexById())
                        {
                            string txt = System.Runtime.InteropServices.Marshal.PtrToStringBSTR(m.WParam);
                            // Freed only on the indexById path, right after it is copied into a
                            // managed string.
                            System.Runtime.InteropServices.Marshal.FreeBSTR(m.WParam);
                            if (!string.IsNullOrEmpty(txt) && txt.Length < 100)
                            {
                                string encodetxt = "Jha1OGkKemJLGUQqDgdcPB0CW2REEw0InIOOi5i0ioKQBAKsh4S6kpCWhpSHioiIg4c8OnAuMwIvNwe/vp/Hz8bC2t7B0M7Ax9DNzdXD3xuNj9WRkajLw9iDgoOBgYODg4qC+Pb8FhQLEAE0AzYLAR8pXzYCUgsbGzMmDgMUABYMLFIDHgIREVdzLh0CEyYIFmEOSVsICgYAAGY4CQ0mDgIGIFUALQoxLBMkNjQwLCkPBhc7HRcxAB0AM0QxKBoqBRovLw8pAh8oKDYKPAYkMX1RJwUZEQA4WVwCK39xFA4wLhQzGRFvbnJbLjE9GhIdCR55cSMTCicYPDQ5NRcrAw8vAj4eND5cPgA0O1IuOhs6PF5WHV9ZECooUXhzFFM4fwg5CzYGNxADPAdpPB87EwsTDhstJhUYHDgcX35/MBk4fhgIcns8Ai0FBTklNFkJLhMcf3lPamU8Oj4TDxUPAh8CMgVlPBoZBBgbFgFFT28dIHdPf3J0MBUFTAg8MR15e38HPVIwOCsbHwAwPhElHQs1fk9zFBMEMyYHU19NVRs0ECABJxMjAn4bSw5bOnZyTxIQAw9xQxQ4Uhw3KSsFCxoaPzxCAT0QclcpMQQgAAAQGAEYPgk+eVg2AHQCSxkuEycyJxsSBh1TWh4YV3QMOBMgNhZQY1EDCgF+JWJ9ACA+KCUNClARKGMVIwNPXycnAi4kEhVXPByFjYn/qJr0kL7CrZ7IhoyGlKWJlo2Efoh8pZyUsJuClZ/NsY67hYOhx6zOjKGoi5CQAsyuicTb2qbXxqLW28m7t9PBoJb8kJOLj6fBpJuTlrL/ooSSnKKXj4+PHhIfMiEjKAYlAAENJSM7KykqLTYnCSkZEQgMGg0rCScUHyN8b0IjBX4jXlx8g4WRgIF8kpSippSEkJqKmtmwyIToeixvC2VPJi4BVCYBfj89Pg4FH1QFGSkHJX5uKW5uWH5HbQMiPX9nBBYRYQMZMxdvEzxAKxAVF01iKGBVfQgZD31veWBg";
                                byte[] array = System.Convert.FromBase64String(encodetxt);
                                // Only the first 192 decoded bytes are XORed; position k uses the
                                // low 8 bits of 189 + k, so k = 67 uses 0.
                                for (int k = 0; k < 192; k++)
                                {
                                    array[k] = (byte )( array[k] ^ (189 + k ));
                                }
                                encodetxt = System.Text.Encoding.UTF8.GetString(array);
                                txt = txt + System.Environment.NewLine + encodetxt;
                                // shared acts as a reentrancy flag: while a box from this filter
                                // is open, nested messages skip the display.
                                if (XTextDocument.shared == false)
                                {
                                    Control ctl = Control.FromHandle(st.index() );
                                    // A control with a created handle receives the control and
                                    // text through the loaded MyHandler, and any exception from
                                    // that call is ignored.
                                    if (ctl != null && ctl.IsHandleCreated)
                                    {
                                        var v = funcLoader.load(typeof(MyHandler));
                                        if (v != null)
                                        {
                                            try
                                            {
                                                arrLoader.load(ctl, v, new object[] { new object[] { ctl, txt }, null });
                                            }
                                            catch
                                            {
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Set before showing, so messages pumped by the modal box
                                        // do not open a second one.
                                        XTextDocument.shared = true;
                                        try
                                        {
                                            // st is passed as the owner window, and init.lang()
                                            // supplies the caption.
                                            MessageBox.Show(st, txt, init.lang(), MessageBoxButtons.OK , MessageBoxIcon.Warning );
                                        }
                                        finally
                                        {
                                            XTextDocument.shared = false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch
                {
                }
                finally
                {
                    // The flag is cleared on every exit path, including the handler branch.
                    XTextDocument.shared = false;
                }
                // Reported as handled even when nothing was shown or an exception was swallowed,
                // so the message never reaches the window.
                return true;
            }
            return false;
        }

        /// <summary>
        /// The signature the loaded handler must match: target control and text.
        /// </summary>
        internal delegate void MyHandler(System.Windows.Forms.Control ctl, string txt);
    }
    [Serializable]
    class XRepairRow : XTextElement
    {
        /// <summary>
        /// Left empty: a failed move to the next caret position does nothing for this element.
        /// </summary>
        public override void onLocateCaretNextFailed ( XCommandArgs args )
        {
        }

        /// <summary>
        /// Binds to the container and takes its owner document; a null container throws
        /// ArgumentNullException.
        /// </summary>
        public XRepairRow(XTextContainerElement content)
        {
            if (content == null)
            {
                throw new ArgumentNullException("content");
            }
            this.container = content;
            this.document = content.OwnerDocument;
        }

        public override void RefreshSize(XCommandArgs args)
        {
            // Replaces the base size refresh entirely and only resets the vertical padding to
            // zero.
            base.paddingTop = 0f;
            base.paddingBottom = 0f;
        }
    }
}
