using System;
using System.Text;

namespace TelreTro.Mp4
{
    public class Mp48id_Box : Mp4Box
    {
        public Mp48id_Box(string value)
            : base(8, Mp4BoxType._DI8)
        {
            this.Value = value;
            // Size is the 8-byte header plus the string and its null terminator, so "abc" gives 8
            // + 3 + 1 = 12.
            this.Size += (uint)(this.Value.Length + 1);
        }

        public Mp48id_Box(uint size, Mp4Stream stream)
            : base(size, Mp4BoxType._DI8)
        {
            // Size must at least cover the 8-byte header and fit in an int for the cast below.
            if (size < 8 || size > int.MaxValue)
            {
                throw new ArgumentOutOfRangeException("size");
            }

            // Payload length is everything after the header.
            int dataSize = (int)size - 8;
            if (dataSize == 0)
            {
                this.Value = string.Empty;
                return;
            }

            byte[] data = new byte[dataSize];
            stream.Read(data, dataSize);

            // Force a terminating null byte in the case of a bad ID8.
            data[dataSize - 1] = 0;

            // Extract the value from the data.
            this.Value = Encoding.ASCII.GetString(data).TrimEnd('\0');
        }

        public string Value
        {
            get;
            private set;
        }

        public override void WriteFields(Mp4Stream stream)
        {
            // A header-only box writes no payload, matching the empty Value read back above.
            if (this.Size > 8)
            {
                byte[] value = Encoding.ASCII.GetBytes(this.Value);
                stream.Write(value, value.Length);
                stream.WriteUI08(0);
                // Zero padding fills the declared Size past the string and its null, so Size 16
                // with "abc" writes 4 padding bytes.
                uint padding = this.Size - (8 + (uint)value.Length+1);
                while (padding-- != 0)
                {
                    stream.WriteUI08(0);
                }
            }
        }
    }
}
