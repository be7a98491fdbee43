using System;
using System.ComponentModel;
using System.Reflection;
using RenraNia.Writer.Dom.Undo;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// Part cgen (session 5): the C# serializer code generator (Dom.Undo.CSharpCodeProvider on CodeProviderBase).
    /// </summary>
    public class Cgen5Tests
    {
        [Flags] public enum CgenFlags { None = 0, A = 1, B = 2 }
        public class CgenItem { [DefaultValue(CgenFlags.A | CgenFlags.B)] public CgenFlags Flags; }

        [Fact]
        public void FlagsDefaultIsWrittenAsItsNumberCastToTheEnumBaseType()
        {
            CSharpCodeProvider provider = new CSharpCodeProvider();
            provider.Types.Add(typeof(CgenItem));
            string code = (string)typeof(CSharpCodeProvider).GetMethod("GenerateCode",
                BindingFlags.Instance | BindingFlags.NonPublic).Invoke(provider, null);
            Assert.Contains("namespace " + typeof(CgenItem).Namespace, code);
            Assert.Contains(Util.CSharp_WRITE_DEFAULT_SEPARATOR + Util.CSharp_LEFT_BRACKET + Util.CSharp_ENUM_BASE_INT32
                + Util.CSharp_CAST_END + "3" + Util.CSharp_STATEMENT_END, code);
        }
    }
}
