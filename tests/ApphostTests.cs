using System;
using RenraNia.Writer;
using Xunit;

namespace RenraNia.Writer.Tests
{
    public class ApphostTests
    {
        private class TaggedElement { }

        [Fact]
        public void RegisterAnswersAsAnUnregisteredCopy()
        {
            Assert.False(WriterAppHost.Register("ANY-CODE-0000", true));
        }

        [Fact]
        public void RegisteredElementTypeIsFoundByTypeOrTagNameWithoutCase()
        {
            WriterAppHost.RegisterElementType(typeof(TaggedElement), "apphost-tag");
            Assert.Same(typeof(TaggedElement), WriterAppHost.z0zfk("APPHOST-TAG"));
            Assert.Same(typeof(TaggedElement), WriterAppHost.z0zfk("taggedelement"));
            Assert.Null(WriterAppHost.z0zfk("apphost-unknown"));
            Assert.Null(WriterAppHost.z0zfk(null));
        }

        [Fact]
        public void DefaultHostSeesServicesAddedToTheSharedContainer()
        {
            DorriTraServierContainer.Default.AddService(typeof(ApphostTests), this);
            try
            {
                Assert.Same(this, WriterAppHost.Default.Services.GetService(typeof(ApphostTests)));
                Assert.Same(WriterAppHost.Default, WriterAppHost.GetDefaultHostImplement());
            }
            finally
            {
                DorriTraServierContainer.Default.RemoveService(typeof(ApphostTests));
            }
        }
    }
}
