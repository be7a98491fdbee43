using System.Web;
using Xunit;

namespace RenraNia.Writer.Tests
{
    public partial class WebTests
    {
        [Fact]
        public void W4_FieldValuesListTheInputFieldWithTheValueWritten()
        {
            // The field-values command (named by z0ZzZzkgf.z0xdk) writes the posted form values into
            // the posted document, then lists its fields; its flags take the lower-case true value.
            string yes = WebSite.StaticString("zzz.z0ZzZzlgf", "z0xdk");
            string query = HttpUtility.UrlEncode(WebSite.StaticString("zzz.z0ZzZzkgf", "z0xdk")) + "=1&"
                + HttpUtility.UrlEncode(WebSite.StaticString("zzz.z0ZzZzmff", "z0adk")) + "=" + yes + "&"
                + HttpUtility.UrlEncode(WebSite.StaticString("zzz.z0ZzZztgf", "z0isk")) + "=" + yes;
            string body = "{\"" + WebSite.StaticString("zzz.z0ZzZzuff", "z0udk") + "\":\""
                + HttpUtility.JavaScriptStringEncode(WordsTableFieldXml("Apricot harbour lantern", "patientName", "Ann Lee")) + "\",\""
                + WebSite.StaticString("zzz.z0ZzZzakf", "z0jdk") + "\":\"{\\\"patientName\\\":\\\"Bob Ray\\\"}\"}";
            string answer = WebSite.Request(query, body).Body;
            // one field filled, and the list holds the field with its new value
            Assert.Contains("\"" + WebSite.StaticString("zzz.z0ZzZzplf", "z0bsk") + "\": \"1\"", answer);
            Assert.Contains("\\\"patientName\\\"", answer);
            Assert.Contains("\\\"Bob Ray\\\"", answer);
        }
    }
}
