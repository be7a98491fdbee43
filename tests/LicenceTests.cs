using System.Drawing;
using RenraNia.Writer.Dom;
using Xunit;
using zzz;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// The licence gate z0ZzZzzaj once the licence engine z0ZzZzeaj has started (through the
    /// start-up step z0ZzZztek that the web server info and the licence request command run) and
    /// bound its dispatcher: everything answers as an unregistered copy; a licence key given through
    /// the document API does not register the copy either.
    /// </summary>
    public class LicenceTests
    {
        private static void StartLicenceEngine()
        {
            typeof(z0ZzZzzaj).Assembly.GetType("zzz.z0ZzZztek", true).GetMethod("z0zfk").Invoke(null, null);
        }

        [Fact]
        public void UnregisteredCopyGetsTheEnginesWatermark()
        {
            StartLicenceEngine();
            z0ZzZzxvj watermark = z0ZzZzzaj.z0zfk(false, 0, (string)null) as z0ZzZzxvj;
            Assert.NotNull(watermark);
            Assert.False(watermark.z0qdk);
            Assert.Equal(Color.Red, watermark.z0jdk);
        }

        [Fact]
        public void BoundFeatureGatePassesTheUnregisteredFeatureTableOnly()
        {
            StartLicenceEngine();
            Assert.True(z0ZzZzzaj.z0zfk(0));
            Assert.True(z0ZzZzzaj.z0zfk(499));
            Assert.False(z0ZzZzzaj.z0zfk(500));
            Assert.False(z0ZzZzzaj.z0zfk(-1));
        }

        [Fact]
        public void ReloadKeepsTheUnregisteredLevel()
        {
            StartLicenceEngine();
            // The reload reads the default licence state through its entry class in the type table.
            z0ZzZzzaj.z0ddk();
            Assert.True(z0ZzZzzaj.z0zfk(499));
            Assert.False(z0ZzZzzaj.z0zfk(500));
            Assert.False(z0ZzZzzaj.z0zfk());
        }

        [Fact]
        public void LicenceKeyDoesNotRegisterTheCopy()
        {
            XTextDocument.SetLicenseKey("ANY-KEY-TEXT");
            Assert.False(XTextDocument.HasRegisterCode());
        }
    }
}
