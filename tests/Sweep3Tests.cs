using System.IO;
using System.IO.Compression;
using Xunit;
using zzz;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// Files of part sweep3 that came into the build: the zip data reader, the emitted property
    /// accessor and the sub-content cache.
    /// </summary>
    public class Sweep3Tests
    {
        /// <summary>
        /// GraphicsDevice.ReadData finds the named entry of a zip stream and skips the others.
        /// </summary>
        [Fact]
        public void ReadDataReturnsTheNamedEntry()
        {
            MemoryStream ms = new MemoryStream();
            using (ZipArchive zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
            {
                using (Stream s = zip.CreateEntry("a.txt").Open()) { s.Write(new byte[] { 1, 2, 3 }, 0, 3); }
                using (Stream s = zip.CreateEntry("b.bin").Open()) { s.Write(new byte[] { 9, 8 }, 0, 2); }
            }
            ms.Position = 0;
            Assert.Equal(new byte[] { 9, 8 }, GraphicsDevice.ReadData(ms, "b.bin"));
            ms.Position = 0;
            Assert.Null(GraphicsDevice.ReadData(ms, "c.bin"));
        }

        public class Sample
        {
            public int Count { get; set; }
            public string Name { get; set; }
        }

        /// <summary>
        /// The accessor sets and reads properties through its emitted IL, value types boxed and
        /// unboxed, and an unknown name is refused.
        /// </summary>
        [Fact]
        public void PropertyAccessorSetsAndReads()
        {
            z0ZzZzjmj accessor = z0ZzZzjmj.z0zfk(typeof(Sample));
            object instance = accessor.z0hdk();
            accessor.z0zfk("Count", instance, 7);
            accessor.z0zfk("Name", instance, "x");
            Assert.Equal(7, ((Sample)instance).Count);
            Assert.Equal("x", accessor.z0zfk("Name", instance));
            Assert.Equal(new[] { "Count", "Name" }, accessor.z0jdk());
            Assert.Throws<System.NotSupportedException>(() => accessor.z0zfk("Missing", instance));
        }

        /// <summary>
        /// Equal runs at different offsets give back the one object first created.
        /// </summary>
        [Fact]
        public void SubContentCacheSharesEqualRuns()
        {
            StringSubContentCache cache = new StringSubContentCache("abcXabc");
            string first = cache.GetSubContent(0, 3);
            Assert.Same(first, cache.GetSubContent(4, 3));
            Assert.Equal("bcX", cache.GetSubContent(1, 3));
            Assert.Equal(2, cache.Count);
        }
    }
}
