using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using RenraNia.Writer.Dom;
using Xunit;
using zzz;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// The RTF format: the reader's rules.
    /// </summary>
    public class Rtf5Tests
    {
        [Fact]
        public void RtfTextAndTableLoadIntoTheBody()
        {
            RtfService.Install();
            z0ZzZzfsj handler = z0ZzZzssj.z0ldk().First(h => h.GetType().Name == "z0ZzZzysj");
            string rtf = "{\\rtf1\\ansi Before\\par\\trowd\\cellx1000\\cellx2000 A\\cell B\\cell\\row}";
            XTextDocument doc = new XTextDocument();
            Assert.True(doc.Load(new MemoryStream(Encoding.ASCII.GetBytes(rtf)), handler.Name));
            Assert.Contains("Before", doc.Body.Text);
            XTextTableElement table = (XTextTableElement)doc.GetElementsByType(typeof(XTextTableElement))[0];
            Assert.Same(doc.Body, table.Parent);
            Assert.Equal("B", table.GetCell(0, 1, true).Text);
        }

        /// <summary>
        /// The value of a string-pool constant of the library.
        /// </summary>
        internal static string Pool(string type, string field)
        {
            return (string)typeof(z0ZzZzfsj).Assembly.GetType("zzz." + type, true)
                .GetField(field, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        }

        /// <summary>
        /// The host service as the host handler z0ZzZzrmk gives it: the RTF exporter z0ZzZzenk
        /// as writer (z0fc) and z0ZzZzwnk as reader (z0wc).
        /// </summary>
        internal class RtfService : z0ZzZzzdj
        {
            public static void Install()
            {
                if (!(z0ZzZzzdj.z0kdk() is RtfService))
                {
                    z0ZzZzzdj.z0ldk(new RtfService());
                }
            }

            public override z0ZzZztsj z0fc()
            {
                return (z0ZzZztsj)Activator.CreateInstance(typeof(z0ZzZzzdj).Assembly.GetType("zzz.z0ZzZzenk", true), true);
            }

            public override z0ZzZzrsj z0wc()
            {
                return (z0ZzZzrsj)Activator.CreateInstance(typeof(z0ZzZzzdj).Assembly.GetType("zzz.z0ZzZzwnk", true), true);
            }
        }
    }
}
