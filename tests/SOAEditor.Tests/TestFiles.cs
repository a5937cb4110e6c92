/*
 * Builds game data, dialog, GVR texture, AKLZ archive and DDS files in memory and writes them to a
 * given directory, returning the path. GameData and Dialog write fixed-size parts first and seek
 * back to fill in offsets once the data they point at has been placed; Entry does this for each
 * game-data record. Archive chains Gvr, Textures and Aklz, and each layer can also be built on its
 * own for byte-exact comparisons.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SOAEditor.Tests
{
    /// <summary>
    /// Writes small files of the layouts in shared/formats.md.
    /// </summary>
    static class TestFiles
    {
        /// <summary>
        /// Three armors (the last two alike), one weapon, one accessory,
        /// one spell and two items. Each description is
        /// followed by `room` zero bytes and a non-zero byte, so its maxLen is descLen + 1 + room.
        /// </summary>
        public static string GameData(string dir)
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriter w = new BinaryWriter(ms);
            // Pairs of offset and count for armors, weapons, accessories, spells and items, traced
            // from the record sizes below. Three 24-byte armors run from 40 to 112, one 17-byte
            // weapon ends at 129, one 24-byte accessory at 153, one 18-byte spell at 171, and two
            // 19-byte items end at 209.
            uint[] header = { 40, 3, 112, 1, 129, 1, 153, 1, 171, 2 };
            foreach (uint v in header)
                w.Write(v);
            // Names and descriptions start at 220, past the last record at 209; MemoryStream fills
            // the gap with zeros when Entry seeks beyond its end and writes.
            int text = 220;

            Entry(w, ref text, "Leather Vest", "Light armor.\nFor all.", 8);
            w.Write(new byte[] { 0x3F, 50 });
            w.Write((ushort)200);
            w.Write(new byte[] { 0x11, 0x04, 0xFF, 0xFF });
            Words(w, 10, 5, 0, 0);
            // The two cloaks are identical in name, description and stats.
            for (int i = 0; i < 2; i++)
            {
                Entry(w, ref text, "Cloak", "A cloak.", 4);
                w.Write(new byte[] { 0x21, 25 });
                w.Write((ushort)80);
                w.Write(new byte[] { 0x01, 0xFF, 0xFF, 0xFF });
                Words(w, 3, 0, 0, 0);
            }

            Entry(w, ref text, "Cutlass", "A sword.", 6);
            w.Write(new byte[] { 0, 8, 50 });
            Words(w, 100, 20, 90);

            Entry(w, ref text, "Ring", "Blocks harm.", 4);
            w.Write(new byte[] { 0x10, 40 });
            w.Write((ushort)300);
            w.Write(new byte[] { 0x4F, 0xFF, 0xFF, 0xFF });
            Words(w, 0xFFF6, 0, 0, 0);

            Entry(w, ref text, "Fire", "Burns a foe.", 4);
            w.Write(new byte[] { 1, 0x00, 3, 4 });
            Words(w, 120);
            w.Write(new byte[] { 0, 1, 0, 0x02 });

            Entry(w, ref text, "Sacri Crystal", "Heals HP.", 4);
            w.Write(new byte[] { 0x1F, 1, 0x06, 0, 0, 0, 50 });
            Words(w, 500, 60);
            Entry(w, ref text, "Tonic", "Regenerates.", 4);
            w.Write(new byte[] { 0x21, 2, 0x02, 0, 0, 0, 50 });
            Words(w, 50, 30);

            string path = Path.Combine(dir, "data.bin");
            File.WriteAllBytes(path, ms.ToArray());
            return path;
        }

        /// <summary>
        /// Each value is written as a 16-bit little-endian ushort, so 0xFFF6 is stored as the two
        /// bytes F6 FF.
        /// </summary>
        static void Words(BinaryWriter w, params int[] values)
        {
            foreach (int v in values)
                w.Write((ushort)v);
        }

        /// <summary>
        /// Writes the name and description pointers at the current position, then the strings
        /// themselves at text. It returns to just after the pointers so the caller can write the
        /// record's fields, and moves text past the end marker for the next entry.
        /// </summary>
        static void Entry(BinaryWriter w, ref int text, string name, string desc, int room)
        {
            long entry = w.BaseStream.Position;
            w.Write((uint)text);
            w.Write((uint)(text + 17));
            w.BaseStream.Seek(text, SeekOrigin.Begin);
            // Names take a fixed 17 zero-padded bytes, so the description always starts at text +
            // 17; a name longer than 17 bytes throws in CopyTo.
            byte[] nameBytes = new byte[17];
            Encoding.ASCII.GetBytes(name).CopyTo(nameBytes, 0);
            w.Write(nameBytes);
            w.Write(Encoding.ASCII.GetBytes(desc));
            // One zero ends the description, and room more zeros follow before the 0xEE marker;
            // for "A cloak." with room 4 that is 8 + 1 + 4, so maxLen is 13.
            w.Write(new byte[1 + room]);
            w.Write((byte)0xEE);
            text = (int)w.BaseStream.Position;
            w.BaseStream.Seek(entry + 8, SeekOrigin.Begin);
        }

        /// <summary>
        /// Dialog text bytes from readable text: ' ' is 0x7F, "..." is 0x81 0x63.
        /// </summary>
        public static byte[] Sct(string s)
        {
            List<byte> bytes = new List<byte>();
            for (int i = 0; i < s.Length; i++)
            {
                // Other characters are cast straight to a byte. When fewer than three characters
                // remain, the ordinal compare sees a shorter string and never matches.
                if (s[i] == ' ')
                    bytes.Add(0x7F);
                else if (string.CompareOrdinal(s, i, "...", 0, 3) == 0)
                {
                    bytes.Add(0x81);
                    bytes.Add(0x63);
                    // Skips the other two dots of the ellipsis.
                    i += 2;
                }
                else
                    bytes.Add((byte)s[i]);
            }
            return bytes.ToArray();
        }

        /// <summary>
        /// A dialog file of the given (speaker, text with its end code) pairs, 40-byte slots, and the
        /// linked file names after the records, each ended by a zero.
        /// </summary>
        public static string Dialog(string dir, string name, string[] messages, params string[] links)
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriter w = new BinaryWriter(ms);
            // Messages alternate speaker and text, so an odd last entry is dropped; an empty array
            // gives a file holding only a zero count.
            int count = messages.Length / 2;
            w.Write((uint)count);
            // Reserves the offset table, which is filled in one entry at a time as each record's
            // position becomes known.
            w.Write(new byte[4 * count]);
            for (int i = 0; i < count; i++)
            {
                long record = ms.Position;
                ms.Seek(4 + 4 * i, SeekOrigin.Begin);
                w.Write((uint)record);
                ms.Seek(record, SeekOrigin.Begin);
                byte[] speaker = Sct(messages[2 * i]);
                // The speaker has a one-byte length prefix, and the text goes in the 40-byte slot
                // whose size the ushort gives; text longer than 40 bytes throws in CopyTo.
                w.Write((byte)speaker.Length);
                w.Write(speaker);
                w.Write((ushort)40);
                byte[] slot = new byte[40];
                Sct(messages[2 * i + 1]).CopyTo(slot, 0);
                w.Write(slot);
            }
            foreach (string link in links)
            {
                w.Write(Encoding.ASCII.GetBytes(link));
                w.Write((byte)0);
            }
            string path = Path.Combine(dir, name);
            File.WriteAllBytes(path, ms.ToArray());
            return path;
        }

        /// <summary>
        /// Wraps pixels in a GCIX header and a GVRT chunk whose size counts the pixels plus the 8
        /// bytes after the size field; width and height are written big-endian as 16 bits each.
        /// </summary>
        public static byte[] Gvr(byte textureType, int width, int height, byte[] pixels)
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriter w = new BinaryWriter(ms);
            w.Write(Encoding.ASCII.GetBytes("GCIX"));
            w.Write((uint)0x10);
            w.Write((uint)7);
            w.Write((uint)0);
            w.Write(Encoding.ASCII.GetBytes("GVRT"));
            w.Write((uint)(pixels.Length + 8));
            w.Write((ushort)0);
            w.Write((byte)2);
            w.Write(textureType);
            w.Write(new byte[] { (byte)(width >> 8), (byte)width, (byte)(height >> 8), (byte)height });
            w.Write(pixels);
            return ms.ToArray();
        }

        /// <summary>
        /// Repeats pattern cyclically to fill length bytes, so Filled(5, 1, 2) is 1 2 1 2 1; an
        /// empty pattern throws as soon as length is above zero.
        /// </summary>
        public static byte[] Filled(int length, params byte[] pattern)
        {
            byte[] bytes = new byte[length];
            for (int i = 0; i < length; i++)
                bytes[i] = pattern[i % pattern.Length];
            return bytes;
        }

        /// <summary>
        /// Three textures, each after 8 bytes of padding: 8x8 Rgb5a3 all opaque red, 8x8 Index4 with
        /// white and black columns, 16x16 Dxt1 all green.
        /// </summary>
        public static byte[] Textures()
        {
            MemoryStream ms = new MemoryStream();
            // Sizes follow the formats: 8x8 at 2 bytes per Rgb5a3 pixel is 128, 8x8 at 4 bits per
            // Index4 pixel is 32, and 16x16 Dxt1 is 16 blocks of 8 bytes. 0xFC00 has its top bit
            // set, so it is opaque with red at 31. Each Dxt1 block starts with colour 0x07E0, pure
            // green in RGB565, and its all-zero indices select it.
            byte[][] parts = {
                Gvr(0x05, 8, 8, Filled(128, 0xFC, 0x00)),
                Gvr(0x08, 8, 8, Filled(32, 0xF0)),
                Gvr(0x0E, 16, 16, Filled(128, 0x07, 0xE0, 0x00, 0x00, 0, 0, 0, 0)) };
            foreach (byte[] part in parts)
            {
                ms.Write(new byte[8], 0, 8);
                ms.Write(part, 0, part.Length);
            }
            return ms.ToArray();
        }

        /// <summary>
        /// An AKLZ file that holds data as literals only.
        /// </summary>
        public static byte[] Aklz(byte[] data)
        {
            MemoryStream ms = new MemoryStream();
            ms.Write(new byte[] { (byte)'A', (byte)'K', (byte)'L', (byte)'Z', (byte)'~', (byte)'?', (byte)'Q', (byte)'d', (byte)'=', 0xCC, 0xCC, 0xCD }, 0, 12);
            ms.Write(new byte[] { (byte)(data.Length >> 24), (byte)(data.Length >> 16), (byte)(data.Length >> 8), (byte)data.Length }, 0, 4);
            for (int i = 0; i < data.Length; i += 8)
            {
                ms.WriteByte(0xFF);
                ms.Write(data, i, Math.Min(8, data.Length - i));
            }
            return ms.ToArray();
        }

        public static string Archive(string dir, string name)
        {
            string path = Path.Combine(dir, name);
            // The archive holds the three textures from Textures as literals only.
            File.WriteAllBytes(path, Aklz(Textures()));
            return path;
        }

        /// <summary>
        /// A DXT1 DDS: the 128-byte header, then the blocks.
        /// </summary>
        public static string Dds(string dir, int size, byte[] blocks)
        {
            // Only the magic, header size, height at offset 12, width at 16 and the DXT1 FourCC at
            // 84 are set, and every other header field stays zero. The file name depends only on
            // size, so a repeat call with the same size overwrites the file.
            byte[] dds = new byte[128 + blocks.Length];
            Encoding.ASCII.GetBytes("DDS ").CopyTo(dds, 0);
            BitConverter.GetBytes(124).CopyTo(dds, 4);
            BitConverter.GetBytes(size).CopyTo(dds, 12);
            BitConverter.GetBytes(size).CopyTo(dds, 16);
            Encoding.ASCII.GetBytes("DXT1").CopyTo(dds, 84);
            blocks.CopyTo(dds, 128);
            string path = Path.Combine(dir, "import" + size + ".dds");
            File.WriteAllBytes(path, dds);
            return path;
        }
    }
}
