using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// Result of loading the form data posted to the current request.
    /// </summary>
    [ComVisible(false)]
    internal sealed class SaveWebFormResult
    {
        internal SaveWebFormResult(bool hasError, string resultText)
        {
            this.HasError = hasError;
            this.ResultText = resultText;
        }

        /// <summary>
        /// True when the posted form could not be read.
        /// </summary>
        public bool HasError { get; private set; }

        /// <summary>
        /// The posted form fields, URL-encoded (name=value&amp;...), or the error message.
        /// </summary>
        public string ResultText { get; private set; }
    }
}
