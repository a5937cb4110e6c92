/*
 * Reads and writes the AKLZ format. Decompress checks the magic, reads the output length and
 * expands flag groups into an array of exactly that size, keeping a ring copy for back-references;
 * it returns null on a short header, wrong magic or input that runs out. Compress writes the same
 * header, finds matches through hash chains and emits groups of eight tokens, each led by its flag
 * byte. On both sides data byte i sits at ring slot (0xFEE + i) mod 4096, which is how offsets
 * line up.
 */
using System;
using System.IO;

/// <summary>
/// AKLZ archives: a 12-byte magic, the big-endian size of the decompressed data, then LZSS data
/// over a 4096-byte ring that starts zero-filled with writing at 0xFEE. Flag bits are read least
/// significant first: 1 is a literal byte, 0 a two-byte back-reference of 3 to 18 bytes.
/// </summary>
public class AKLZ
{
   private static readonly byte[] magic = { (byte)'A', (byte)'K', (byte)'L', (byte)'Z', (byte)'~', (byte)'?', (byte)'Q', (byte)'d', (byte)'=', 0xCC, 0xCC, 0xCD };
   private const int RingSize = 4096;
   private const int RingStart = 0xFEE;
   private const int MinMatch = 3;
   private const int MaxMatch = 18;
   // keeps a reference clear of the bytes that are being written over in the ring
   private const int MaxDistance = RingSize - MaxMatch;
   private const int MaxChain = 256;

   /// <summary>
   /// Returns the decompressed data, or null when the stream isn't AKLZ or ends early.
   /// </summary>
   public static MemoryStream Decompress(Stream stream)
   {
      byte[] header = new byte[16];
      if (ReadFully(stream, header) != header.Length)
         return null;
      for (int i = 0; i < magic.Length; i++)
         if (header[i] != magic[i])
            return null;
      // Big-endian: header bytes 00 00 01 00 give a size of 256.
      int size = (header[12] << 24) | (header[13] << 16) | (header[14] << 8) | header[15];

      byte[] output = new byte[size];
      byte[] ring = new byte[RingSize];
      int r = RingStart;
      int outPos = 0;
      BufferedStream input = new BufferedStream(stream);
      while (outPos < size)
      {
         int flags = input.ReadByte();
         if (flags < 0)
            return null;
         // The outPos test ends decoding mid-group, so leftover flag bits are never read.
         for (int bit = 0; bit < 8 && outPos < size; bit++)
         {
            if ((flags & (1 << bit)) != 0)
            {
               int c = input.ReadByte();
               if (c < 0)
                  return null;
               output[outPos++] = (byte)c;
               ring[r] = (byte)c;
               r = (r + 1) & (RingSize - 1);
            }
            else
            {
               int b1 = input.ReadByte();
               int b2 = input.ReadByte();
               if (b2 < 0)
                  return null;
               // Low 8 bits of the ring position come from b1, the top 4 from b2's high nibble.
               // For example b1 0x34 and b2 0x52 give position 0x534 and length 2 + 3 = 5.
               int pos = b1 | ((b2 & 0xF0) << 4);
               int len = (b2 & 0x0F) + MinMatch;
               for (int k = 0; k < len && outPos < size; k++)
               {
                  // Copying one byte at a time, and writing each into the ring at once, lets a
                  // reference overlap the bytes it is producing and repeat a short run.
                  byte c = ring[(pos + k) & (RingSize - 1)];
                  output[outPos++] = c;
                  ring[r] = c;
                  r = (r + 1) & (RingSize - 1);
               }
            }
         }
      }
      return new MemoryStream(output);
   }

   /// <summary>
   /// Compresses the stream's bytes from its position on and returns the whole AKLZ file.
   /// Matches are found through hash chains over the last MaxDistance bytes.
   /// </summary>
   public static MemoryStream Compress(MemoryStream stream)
   {
      byte[] data = new byte[stream.Length - stream.Position];
      ReadFully(stream, data);

      MemoryStream output = new MemoryStream();
      output.Write(magic, 0, magic.Length);
      output.WriteByte((byte)(data.Length >> 24));
      output.WriteByte((byte)(data.Length >> 16));
      output.WriteByte((byte)(data.Length >> 8));
      output.WriteByte((byte)data.Length);

      int[] head = new int[1 << 16];
      // prev is indexed by position mod 4096 and links each position to the earlier one with the
      // same hash.
      int[] prev = new int[RingSize];
      for (int i = 0; i < head.Length; i++)
         head[i] = -1;

      byte[] group = new byte[16];
      int groupLen = 0;
      int flags = 0;
      int bit = 0;
      int pos = 0;
      while (pos < data.Length)
      {
         int bestLen = 0;
         int bestPos = 0;
         if (pos + MinMatch <= data.Length)
         {
            int maxLen = Math.Min(MaxMatch, data.Length - pos);
            int chain = 0;
            // The walk ends at -1, at a candidate beyond MaxDistance, or after 256 steps.
            for (int cand = head[Hash(data, pos)]; cand >= 0 && pos - cand <= MaxDistance && chain < MaxChain; cand = prev[cand & (RingSize - 1)], chain++)
            {
               int len = 0;
               // cand may lie within maxLen of pos, so a match can run into the bytes being
               // encoded, as the decoder allows.
               while (len < maxLen && data[cand + len] == data[pos + len])
                  len++;
               if (len > bestLen)
               {
                  bestLen = len;
                  bestPos = cand;
                  if (len == maxLen)
                     break;
               }
            }
         }

         if (bestLen >= MinMatch)
         {
            // A match at data position 0x20 becomes ring slot (0xFEE + 0x20) & 0xFFF = 0x00E; with
            // length 5 the bytes are 0x0E and 0x02.
            int ringPos = (RingStart + bestPos) & (RingSize - 1);
            group[groupLen++] = (byte)ringPos;
            group[groupLen++] = (byte)(((ringPos >> 4) & 0xF0) | (bestLen - MinMatch));
         }
         else
         {
            bestLen = 1;
            flags |= 1 << bit;
            group[groupLen++] = data[pos];
         }

         // Every consumed position, including those inside a match, goes into the chains so later
         // searches can find it.
         for (int k = 0; k < bestLen; k++, pos++)
         {
            if (pos + MinMatch <= data.Length)
            {
               int h = Hash(data, pos);
               prev[pos & (RingSize - 1)] = head[h];
               head[h] = pos;
            }
         }

         if (++bit == 8)
         {
            output.WriteByte((byte)flags);
            output.Write(group, 0, groupLen);
            flags = 0;
            bit = 0;
            groupLen = 0;
         }
      }
      // A final partial group leaves its unused flag bits 0; the decoder stops at the stored size
      // before reaching them.
      if (bit > 0)
      {
         output.WriteByte((byte)flags);
         output.Write(group, 0, groupLen);
      }

      // Rewound so the caller reads the archive from its start.
      output.Seek(0, SeekOrigin.Begin);
      return output;
   }

   private static int Hash(byte[] data, int pos)
   {
      // Different triples can share a hash; the byte comparison in Compress decides the real match
      // length.
      return ((data[pos] << 8) ^ (data[pos + 1] << 4) ^ data[pos + 2]) & 0xFFFF;
   }

   private static int ReadFully(Stream stream, byte[] buffer)
   {
      int read = 0;
      int n;
      // Read may return fewer bytes than asked, so this loops until the buffer is full or Read
      // returns 0.
      while (read < buffer.Length && (n = stream.Read(buffer, read, buffer.Length - read)) > 0)
         read += n;
      return read;
   }
}
