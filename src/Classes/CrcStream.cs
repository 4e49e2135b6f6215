/*
 * Passes every stream operation through to an inner stream while folding each byte read or written
 * into one running CRC-32 register. The lookup table is built in the constructor, and reads and
 * writes update the same register, so mixing them gives one combined checksum. The register starts
 * at all ones and is never reset.
 */
using System.IO;

namespace CommonLayer.Classes
{
    public class CrcStream : Stream
    {
        private Stream stream;
        private uint[] LookUpTable = new uint[256];
        /// <summary>
        /// Reflected form of the standard CRC-32 polynomial, so bits are taken least-significant
        /// first and the register shifts right.
        /// </summary>
        private uint poly = 0xedb88320;
        private uint crc32 = uint.MaxValue;
              
        public CrcStream(Stream stream)
            :base()
        {
            Init();
            this.stream = stream;
        }

        private void Init()
        {
            uint temp;
            int i;
            // Each entry is the index put through eight right shifts, XORing in the polynomial
            // whenever the bit shifted out is 1.
            for (uint n = 0; n <= 255 ; n++)
            {
                temp = n;
                for (i = 8; i > 0; i--)
                {
                    if ((temp & 1) == 1)
                    {
                        temp = (temp >> 1) ^ poly;
                    }
                    else
                        temp >>= 1;

                }
                LookUpTable[n] = temp;
            }
        }

        /// <summary>
        /// Runs count bytes from offset through the table one at a time; the register keeps the
        /// unfinished value and only the returned copy gets the final XOR.
        /// </summary>
        public uint GetCRC32(byte [] b, int offset, int count)
        {
            for (int i = 0; i < count; i++)
            {
                crc32 = (crc32 >> 8) ^ LookUpTable[(crc32 & 0xFF) ^ b[offset + i]];
            }
            return crc32 ^ uint.MaxValue;
        }

        public uint GetCRC32(byte b)
        {
            crc32 = (crc32 >> 8) ^ LookUpTable[(crc32 & 0xFF) ^ b];
            return crc32 ^ uint.MaxValue;
        }

        public uint CRC32
        {
            // Gives the raw register without the final XOR, so it differs from what GetCRC32
            // returns.
            get { return crc32; }
        }

        public override bool CanRead
        {
            get { return stream.CanRead; }
        }

        public override bool CanTimeout
        {
            get { return stream.CanTimeout; }
        }

        public override bool CanSeek
        {
            get { return stream.CanSeek; }
        }

        public override bool CanWrite
        {
            get { return stream.CanWrite; }
        }

        public override long Length
        {
            get { return stream.Length; }
        }

        public override long Position
        {
            get { return stream.Position; }
            set { stream.Position = value; }
        }

        public override void Flush()
        {
            stream.Flush();
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            return stream.Seek(offset, origin);
        }

        public override void SetLength(long value)
        {
            stream.SetLength(value);
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            int len = stream.Read(buffer, offset, count);
            // Only the len bytes actually read are hashed; at end of stream len is 0 and the
            // register is unchanged.
            GetCRC32(buffer, offset, len);
            return len;
        }

        public override int ReadByte()
        {
            int b = stream.ReadByte();
            if (b != -1)
                GetCRC32((byte)b);
            return b;
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            stream.Write(buffer, offset, count);
            GetCRC32(buffer, offset, count);
        }

        public override void WriteByte(byte value)
        {
            stream.WriteByte(value);
            GetCRC32(value);
        }

        public override void Close()
        {
            stream.Close();
            base.Close();
        }
    }
}
