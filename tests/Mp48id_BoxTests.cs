/*
 * xUnit tests for Mp48id_Box built from a string or read from a stream, checking Size, Value and
 * the bytes WriteFields emits.
 */
using System.IO;
using Xunit;

namespace TelreTro.Mp4
{
    public class Mp48id_BoxTests
    {
        private static byte[] Write(Mp48id_Box box)
        {
            var output = new MemoryStream();
            box.WriteFields(new Mp4Stream(output));
            return output.ToArray();
        }

        [Fact]
        public void NewBoxWritesValueAndZero()
        {
            var box = new Mp48id_Box("track-7");
            // 16 is 8 plus seven characters and the zero byte.
            Assert.Equal(16u, box.Size);
            Assert.Equal("track-7\0"u8.ToArray(), Write(box));
        }

        [Fact]
        public void ReadBoxTrimsValueAndPads()
        {
            // Size 12 leaves 4 bytes; Value stops at the first zero and the output pads it back to
            // 4.
            var box = new Mp48id_Box(12, new Mp4Stream(new MemoryStream([97, 0, 0, 5])));
            Assert.Equal("a", box.Value);
            Assert.Equal("a\0\0\0"u8.ToArray(), Write(box));
        }

        [Fact]
        public void ReadBoxChecksSize()
        {
            var box = new Mp48id_Box(8, new Mp4Stream(new MemoryStream()));
            Assert.Empty(box.Value);
            Assert.Empty(Write(box));
            // Sizes below 8 throw, even with a null stream.
            Assert.Throws<System.ArgumentOutOfRangeException>(() => new Mp48id_Box(7, null));
        }
    }
}
