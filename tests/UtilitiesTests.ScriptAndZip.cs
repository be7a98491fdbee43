using System;
using System.IO;
using System.Linq;
using RenraNia;
using RenraNia.Script;
using Xunit;

namespace RenraNia.Writer.Tests
{
    public partial class UtilitiesTests
    {
        [Fact]
        public void ExtractFromAStreamTakesOnlyFilteredNames()
        {
            string dir = TempDir();
            try
            {
                DCZipHelper.ExtractZip(new MemoryStream(MakeZip("a.txt", "alpha", "sub/b.bin", "beta")), dir, @"\.txt$");
                Assert.True(File.Exists(Path.Combine(dir, "a.txt")));
                Assert.False(File.Exists(Path.Combine(dir, "sub", "b.bin")));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void AClonedGlobalObjectListKeepsItsOwnLookups()
        {
            XVBAScriptGlobalObjectList source = new XVBAScriptGlobalObjectList();
            source.Add("Title", "Final", typeof(string));
            XVBAScriptGlobalObjectList copy = source.Clone();
            copy["Title"] = "Draft";
            Assert.Equal("Draft", copy["Title"]);
            Assert.Equal("Final", source["Title"]);
        }

        [Fact]
        public void AGlobalObjectListFilledFromAnotherForgetsItsOldLookups()
        {
            XVBAScriptGlobalObjectList target = new XVBAScriptGlobalObjectList();
            target.Add("Title", "Old", typeof(string));
            Assert.Equal("Old", target["Title"]);
            Assert.Null(target["Author"]);
            XVBAScriptGlobalObjectList source = new XVBAScriptGlobalObjectList();
            source.Add("Title", "New", typeof(string));
            source.Add("Author", "Li", typeof(string));
            source.AddRangeFrom(target);
            Assert.Equal("New", target["Title"]);
            Assert.Equal("Li", target["Author"]);
        }

        [Fact]
        public void UserAssemblyListHoldsTheFoldersAssembliesWithTheirRuntimeVersion()
        {
            DotNetAssemblyInfoList list = DotNetAssemblyInfoList.GetUserAssemblyList();
            foreach (string name in new[] { "RenraNia.Writer", "Newtonsoft.Json" })
            {
                Assert.Equal(new Version(4, 0, 30319), list.Single(a => a.Name == name).RuntimeVersion);
            }
        }
    }
}
