/*
 * Thin wrapper over a System.IO.Stream that reads exact byte counts and writes bytes from the
 * start of a buffer.
 */
namespace TelreTro.Mp4
{
    public class Mp4Stream
    {
        private System.IO.Stream stream;

        public Mp4Stream(System.IO.Stream stream)
        {
            this.stream = stream;
        }

        public void Read(byte[] buffer, int count)
        {
            // ReadExactly throws EndOfStreamException if the stream ends before count bytes
            // arrive.
            this.stream.ReadExactly(buffer, 0, count);
        }

        public void Write(byte[] buffer, int count)
        {
            this.stream.Write(buffer, 0, count);
        }

        public void WriteUI08(byte value)
        {
            this.stream.WriteByte(value);
        }
    }
}
