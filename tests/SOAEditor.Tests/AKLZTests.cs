/*
 * Checks AKLZ against a hand-built compressed stream and a large round trip. Header builds a
 * 16-byte header by taking the first 12 bytes of a real compressed empty buffer and storing the
 * expected output size big-endian in bytes 14 and 15.
 */
using System;
using System.IO;
using Xunit;

namespace SOAEditor.Tests
{
    public class AKLZTests
    {
        static byte[] Header(int size)
        {
            byte[] literal = TestFiles.Aklz(new byte[0]);
            byte[] header = new byte[16];
            Array.Copy(literal, header, 12);
            // Example: a size of 14 gives 0x00 and 0x0E, and bytes 12 and 13 stay zero.
            header[14] = (byte)(size >> 8);
            header[15] = (byte)size;
            return header;
        }

        static MemoryStream Join(byte[] a, byte[] b)
        {
            MemoryStream ms = new MemoryStream();
            ms.Write(a, 0, a.Length);
            ms.Write(b, 0, b.Length);
            ms.Seek(0, SeekOrigin.Begin);
            return ms;
        }

        [Fact]
        public void DecompressFollowsBackReferencesIntoTheRing()
        {
            // 'A' 'B' 'C', a copy of 7 from 0xFEE (overlapping what it writes), 'D', then a copy of 3
            // from 0x000, which still holds the ring's zeros.
            byte[] data = { 0x17, (byte)'A', (byte)'B', (byte)'C', 0xEE, 0xF4, (byte)'D', 0x00, 0x00 };
            MemoryStream output = AKLZ.Decompress(Join(Header(14), data));
            Assert.Equal(new byte[] { 65, 66, 67, 65, 66, 67, 65, 66, 67, 65, 68, 0, 0, 0 }, output.ToArray());

            // The same data yields only 14 bytes, so declaring 15 makes Decompress return null.
            // Changing the first header byte makes it return null too.
            Assert.Null(AKLZ.Decompress(Join(Header(15), data)));
            byte[] notAklz = Header(14);
            notAklz[0] = (byte)'B';
            Assert.Null(AKLZ.Decompress(Join(notAklz, data)));
        }

        [Fact]
        public void CompressRoundTripsWithBackReferences()
        {
            // Builds 1 MiB in 64-byte blocks. Each block is a repeated byte, a copy from 4000
            // bytes back, or noise from a fixed seed, so every run gets the same data.
            byte[] data = new byte[1 << 20];
            Random random = new Random(5);
            for (int i = 0; i < data.Length; i += 64)
            {
                // runs of repeats, copies from far back, and noise
                int kind = random.Next(3);
                for (int j = i; j < i + 64; j++)
                    data[j] = kind == 0 ? (byte)(j / 64) : kind == 1 && i > 4000 ? data[j - 4000] : (byte)random.Next(256);
            }
            MemoryStream input = new MemoryStream(data);
            // Compress starts at the stream's current position. Only the bytes after the first 100
            // must come back, and they must compress to under three quarters of their size.
            input.Seek(100, SeekOrigin.Begin);
            MemoryStream compressed = AKLZ.Compress(input);
            Assert.True(compressed.Length < (data.Length - 100) * 3 / 4);
            byte[] expected = new byte[data.Length - 100];
            Array.Copy(data, 100, expected, 0, expected.Length);
            Assert.Equal(expected, AKLZ.Decompress(compressed).ToArray());
        }
    }
}
