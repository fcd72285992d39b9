/*
 * Checks the Resources accessors: every bitmap property loads, both icons load, each sound starts
 * with a WAVE header, a culture with no resources falls back, and the resource manager is reused
 * and returns null for unknown names.
 */
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using PelviTra.Properties;
using Xunit;

namespace PelviTra.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void EveryBitmapPropertyLoadsABitmap()
        {
            var bitmaps = typeof(Resources).GetProperties().Where(p => p.PropertyType == typeof(Bitmap)).ToList();
            // This is an exact count, so adding or removing a bitmap resource fails this test.
            Assert.Equal(32, bitmaps.Count);
            Assert.All(bitmaps, p => Assert.IsType<Bitmap>(p.GetValue(null)));
        }

        [Fact]
        public void BothIconsLoad()
        {
            Assert.True(Resources.icon_connected.Width > 0);
            Assert.True(Resources.icon_disconnected.Width > 0);
        }

        [Fact]
        public void EverySoundIsAWaveFile()
        {
            foreach (Stream sound in new[] { Resources.chimes, Resources.chord, Resources.notify, Resources.start })
            {
                var header = new byte[12];
                // Read may return fewer bytes than asked, and anything under 12 fails here.
                Assert.Equal(12, sound.Read(header, 0, 12));
                Assert.Equal("RIFF", Encoding.ASCII.GetString(header, 0, 4));
                // Bytes 4 to 7 hold the chunk size and are skipped.
                Assert.Equal("WAVE", Encoding.ASCII.GetString(header, 8, 4));
            }
        }

        [Fact]
        public void CultureWithoutResourcesFallsBackAndNullResetsIt()
        {
            try
            {
                Resources.Culture = CultureInfo.GetCultureInfo("de-DE");
                Assert.NotNull(Resources.logo);
            }
            finally
            {
                // Culture is static, so resetting it keeps the other tests on the default culture.
                Resources.Culture = null;
            }
            Assert.NotNull(Resources.logo);
        }

        [Fact]
        public void ResourceManagerIsCachedAndUnknownNameGivesNull()
        {
            // Same checks reference identity, not equality.
            Assert.Same(Resources.ResourceManager, Resources.ResourceManager);
            Assert.NotNull(Resources.ResourceManager.GetObject("settings"));
            Assert.Null(Resources.ResourceManager.GetObject("no_such_resource"));
        }
    }
}
