using System;
using System.Reflection;
using System.Web;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Security;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// Signing an element of a posted document (W6) through site/ServicePage.aspx (the site harness
    /// of WebTests.cs), and the built-in signing the sign command's software provider does. Command
    /// names, keys and markers are opaque pool values.
    /// </summary>
    public partial class WebTests
    {
        /// <summary>
        /// A document as the editor posts it: its control options (hex of the options' binary
        /// form between the options markers), then the content node with a sign image in it.
        /// </summary>
        private static string PostedSignDocument(string text, string signId)
        {
            return PostedSignDocument(text, signId, "Software");
        }

        private static string PostedSignDocument(string text, string signId, string signType)
        {
            object bytes = typeof(WebWriterControlOptions).Assembly.GetType("zzz.z0ZzZzhek", true)
                .GetMethod("z0zfk", new[] { typeof(WebWriterControlOptions) }).Invoke(null, new object[] { new WebWriterControlOptions() });
            string type = WebSite.StaticString("zzz.z0ZzZzbzg", "z0sak");
            return WebSite.StaticString("zzz.z0ZzZzojf", "z0nsk") + BitConverter.ToString((byte[])bytes).Replace("-", "")
                + WebSite.StaticString("zzz.z0ZzZzljf", "z0gak")
                + "<div " + type + "=\"" + WebSite.StaticString("zzz.z0ZzZzclf", "z0usk") + "\"><p>" + text
                + "<span " + type + "=\"" + WebSite.StaticString("zzz.z0ZzZzagf", "z0usk") + "\" "
                + WebSite.StaticString("zzz.z0ZzZzcxg", "z0ask") + "=\"" + signId + "\" "
                + WebSite.StaticString("zzz.z0ZzZzhjf", "z0ysk") + "=\"" + signType + "\"></span></p></div>";
        }

        private static WebResponse Sign(string signId, string body)
        {
            return Sign(signId, body, "");
        }

        private static WebResponse Sign(string signId, string body, string extra)
        {
            string query = HttpUtility.UrlEncode(WebSite.StaticString("zzz.z0ZzZzqkf", "z0hqk_caldavel20250110151206")) + "=1&"
                + HttpUtility.UrlEncode(WebSite.StaticString("zzz.z0ZzZzggf", "z0hdk")) + "=" + signId + "&"
                + HttpUtility.UrlEncode(WebSite.StaticString("zzz.z0ZzZzkdf", "z0odk")) + "=NormalHtmlEditable" + extra;
            return WebSite.Request(query, body);
        }

        /// <summary>Checks the signature of an element (the sign image or its container) the way the host
        /// does (z0ZzZzagj) and gives the sign image's state.</summary>
        private static DCSignValidateState Verify(XTextElement element, XTextSignImageElement sign)
        {
            typeof(XTextDocument).Assembly.GetType("zzz.z0ZzZzagj", true)
                .GetMethod("z0zfk", BindingFlags.Static | BindingFlags.Public, null, new[] { typeof(XTextElement) }, null)
                .Invoke(null, new object[] { element });
            return sign.SignState;
        }

        [Fact]
        public void W6_SignRequestSignsThePostedElement()
        {
            string html = Result(Sign("sign1", PostedSignDocument("Consent given", "sign1")));
            XTextDocument signed = Snapshots(html)[0];
            signed.FixDomState();
            XTextSignImageElement sign = (XTextSignImageElement)signed.GetElementById("sign1");
            Assert.Equal("Software", sign.SignProviderName);
            Assert.Equal(DCSignValidateState.ValidateBySoftOnly, sign.SignState);
            Assert.NotNull(sign.LastVerifyResult);
            Assert.Equal(DCSignValidateState.ValidateBySoftOnly, Verify(sign, sign));
        }

        [Fact]
        public void EditingTheSignedContentInvalidatesTheSignature()
        {
            XTextDocument signed = Snapshots(Result(Sign("sign2", PostedSignDocument("Dose 5 mg", "sign2"))))[0];
            signed.FixDomState();
            XTextSignImageElement sign = (XTextSignImageElement)signed.GetElementById("sign2");
            foreach (XTextElement element in sign.GetSignContainerElement().Elements)
            {
                if (element is XTextCharElement && ((XTextCharElement)element).CharValue == '5')
                {
                    ((XTextCharElement)element).CharValue = '6';
                }
            }
            Assert.Equal(DCSignValidateState.Invalidate, Verify(sign.GetSignContainerElement(), sign));
        }

        [Fact]
        public void DeviceSignatureFailsWhileNoSigningDeviceIsPresent()
        {
            // a device signature goes to the device's provider (not the inner one), and the device
            // stand-in signs nothing
            string mode = "&" + HttpUtility.UrlEncode(WebSite.StaticString("zzz.z0ZzZzggf", "z0fak")) + "=z0sgk";
            WebResponse response = Sign("sign3", PostedSignDocument("Consent given", "sign3", "galmeza"), mode);
            Assert.EndsWith("\"succeed\":false}", response.Body);
        }

        /// <summary>
        /// The signature provider with the built-in signing the base class gives.
        /// </summary>
        private class BuiltInSignature : zzz.SignatureProvider
        {
        }

        [Fact]
        public void SignedContentVerifiesAndChangedContentDoesNot()
        {
            RenraNia.Common.DCNameValueList attributes = new RenraNia.Common.DCNameValueList();
            byte[] content = System.Text.Encoding.UTF8.GetBytes("<Patient>Ann</Patient>");
            BuiltInSignature provider = new BuiltInSignature();
            Assert.True(provider.Sign(new zzz.z0ZzZzuoj(content, null, attributes)));
            Assert.Single(attributes);
            Assert.True(provider.Verify(new zzz.z0ZzZzuoj(content, null, attributes)));
            byte[] changed = System.Text.Encoding.UTF8.GetBytes("<Patient>Eve</Patient>");
            Assert.False(provider.Verify(new zzz.z0ZzZzuoj(changed, null, attributes)));
        }
    }
}
