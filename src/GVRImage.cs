/*
 * Holds one GCIX/GVRT texture. LoadFromFile or LoadFromStream fills the header fields and
 * pixelData, and ConvertToBMP decodes Rgb5a3, Index4 or Dxt1 data into a BitmapFile buffer of 4
 * bytes per pixel. The Encode methods turn input of 4 bytes per pixel (1 for Index4) into tiled
 * pixelData. The three writers emit the same 32-byte header layout the loader reads. Every tile
 * loop and buffer size comes from width and height, so these must be set before encoding or
 * decoding and must be whole multiples of the tile size.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Drawing.Imaging;
using System.Collections;
using SOALEditor;

public class GVRImage
{
  // header values
  public uint headerSize;
  public uint globalIndex;
  /// <summary>
  /// Counts the 8 header bytes that follow it (unknown2, format, type, width, height) plus the
  /// pixel bytes; e.g. a 64x64 Rgb5a3 image has 8192 pixel bytes and dataSize 8200.
  /// </summary>
  public uint dataSize;
  public GVRPixelFormat pixelFormat;
  public GVRTextureType textureType;
  public ushort width; // uShort
  public ushort height; // uShort
  public byte[] pixelData;

  public string fileName; // file name of the gvr
  /// <summary>
  /// Byte position in an enclosing stream where SaveToFileOffset writes this texture; no other
  /// method reads it.
  /// </summary>
  public ulong offset; // offset of the data in the file
  /// <summary>
  /// Carried unchanged from load to save; the constructor zeroes unknown1 and unknown2, so a new
  /// image writes zeros there.
  /// </summary>
  public UInt32 unknown1;
  public UInt16 unknown2;

  public byte[] PixelData
  {
    get
    {
      return pixelData;
    }

    // Only this setter keeps dataSize in step; EncodeRgb565 and EncodeIndex4 assign the pixelData
    // field directly, so dataSize keeps its earlier value.
    set
    {
      pixelData = value;
      // change the size to the right PixelData size
      dataSize = (uint)(pixelData.Length + 8);
    }
  }

  public uint DataSize
  {
    get
    {
      return dataSize;
    }
  }

  public GVRImage(string fileName)
  {
    unknown1 = 0x00000000;
    unknown2 = 0x0000;
    this.fileName = fileName;
  }

  /// <summary>
  /// Converts the gcix into a bmp
  /// </summary>
  public BitmapFile ConvertToBMP()
  {
    BitmapFile bmp = new BitmapFile();
    bmp.useAlpha = false;
    bmp.bitCount = 24;
    // Every decoder writes 4 bytes per pixel, row y=0 first: byte 3 is alpha and bytes 2, 1, 0
    // come from the high, middle and low colour fields. For example, 16x8 gives 512 bytes.
    int bufLen = width * height * 4;
    bmp.fhSize += bufLen;
    bmp.width = width;
    bmp.height = height;
    bmp.sizeImage = bufLen;
    bmp.buffer = new byte[width * height * 4];

    // Texture types other than these three leave the buffer all zeros.
    switch (textureType)
    {
      case GVRTextureType.Rgb5a3:
        DecodeRgb5a3(bmp);
        break;
      case GVRTextureType.Index4:
        DecodeIndex4(bmp);
        break;
      case GVRTextureType.Dxt1:
        DecodeDxt1(bmp);
        break;
    }

    return bmp;
  }

  /// <summary>
  /// Rewrites DXT1 pixelData in place. For each 8-byte block it passes the two bytes of each 16-bit
  /// colour to SwapBytes and each of the four index bytes to ShiftBits. It then reorders the data
  /// in 16-byte chunks, each an 8x4-pixel strip. Width and height must be multiples of 8, and
  /// pixelData must hold width*height/2 bytes.
  /// </summary>
  public void PreprocessPixelData()
  {
    int ptr = 0;
    // 16-byte blocks (two 4x4 DXT1 blocks side by side) in a row: width / 8
    int dim16 = width / 8;
    // rows of blocks: height / 4
    int numBlocks = dim16 * (height / 4);
    ArrayList blockDirty = new ArrayList(numBlocks);
    while (ptr < pixelData.Length)
    {
      SOALUtility.SwapBytes(ref pixelData[ptr], ref pixelData[ptr + 1]);
      SOALUtility.SwapBytes(ref pixelData[ptr + 2], ref pixelData[ptr + 3]);
      ptr += 4;

      for (int i = 0; i < 4; i++)
      {
        SOALUtility.ShiftBits(ref pixelData[ptr]);
        ++ptr;
      }

      // After every second block, the 16 bytes just converted are copied out, so blockDirty holds
      // converted chunks in their original order.
      if (ptr % 16 == 0)
      {
        byte[] buf = new byte[16];
        Array.Copy(pixelData, ptr - buf.Length, buf, 0, buf.Length);
        blockDirty.Add(buf);
      }
    }

    ArrayList blockProc = new ArrayList(numBlocks);
    // Each block is followed by the one below it, so every 8x8 tile is stored whole, and the
    // result is written back over pixelData from the start.
    for (int y = 0; y < height / 4; y += 2)
    {
      for (int x = 0; x < dim16; x++)
      {
        // Chunk x of row y is followed by chunk x of row y+1; with width 16 (dim16 2) the first
        // two chunk rows become 0, 2, 1, 3.
        blockProc.Add(blockDirty[y * dim16 + x]);
        blockProc.Add(blockDirty[(y + 1) * dim16 + x]);
      }
    }

    ptr = 0;
    foreach (byte[] block in blockProc)
    {
      Array.Copy(block, 0, pixelData, ptr, block.Length);
      ptr += block.Length;
    }
  }

  /// <summary>
  /// Input is row-major with 4 bytes per pixel, byte 3 alpha, the layout DecodeRgb5a3 writes.
  /// Output is 4x4 tiles, and each 16-bit texel is passed through SwapEndian before copying,
  /// matching the decoder.
  /// </summary>
  public void EncodeRgb5a3(byte[] input)
  {
    int pixelPtr = 0;
    // 2 bytes per pixel; PixelData also updates dataSize to match.
    PixelData = new byte[width * height * 2];

    // 4x4 blocks
    for (int y = 0; y < height; y += 4)
      for (int x = 0; x < width; x += 4)
      {
        // Within each 4x4 tile, texels come out row by row to match DecodeRgb5a3.
        for (int texelIdxY = 0; texelIdxY < 4; texelIdxY++)
          for (int texelIdxX = 0; texelIdxX < 4; texelIdxX++)
          {
            ushort texel = 0;

            // Alpha up to 0xDA selects the translucent form: bit 15 clear, 3-bit alpha in bits
            // 12-14, 4 bits per channel. Alpha 128 gives 128*7/255 = 3, and channel 255 gives 15.
            // Higher alpha drops alpha and keeps 5 bits per channel with bit 15 set.
            if (input[(((y + texelIdxY) * width) + (x + texelIdxX)) * 4 + 3] <= 0xDA)
            {
              texel |= (ushort)((((input[(((y + texelIdxY) * width) + (x + texelIdxX)) * 4 + 3] * 7) / 255) & 7) << 12);
              texel |= (ushort)((((input[(((y + texelIdxY) * width) + (x + texelIdxX)) * 4 + 2] * 15) / 255) & 15) << 8);
              texel |= (ushort)((((input[(((y + texelIdxY) * width) + (x + texelIdxX)) * 4 + 1] * 15) / 255) & 15) << 4);
              texel |= (ushort)((((input[(((y + texelIdxY) * width) + (x + texelIdxX)) * 4] * 15) / 255) & 15));
            }
            else
            {
              texel |= (0x8000);
              texel |= (ushort)((((input[(((y + texelIdxY) * width) + (x + texelIdxX)) * 4 + 2] * 31) / 255) & 31) << 10);
              texel |= (ushort)((((input[(((y + texelIdxY) * width) + (x + texelIdxX)) * 4 + 1] * 31) / 255) & 31) << 5);
              texel |= (ushort)((((input[(((y + texelIdxY) * width) + (x + texelIdxX)) * 4] * 31) / 255) & 31));
            }

            BitConverter.GetBytes(SOALUtility.SwapEndian(texel)).CopyTo(pixelData, pixelPtr);
            pixelPtr += 2;
          }
      }
  }

  private void DecodeRgb5a3(BitmapFile bmp)
  {
    int pixelPtr = 0;

    // 4x4 blocks
    for (int y = 0; y < height; y += 4)
      for (int x = 0; x < width; x += 4)
      {
        for (int texelIdxY = 0; texelIdxY < 4; texelIdxY++)
          for (int texelIdxX = 0; texelIdxX < 4; texelIdxX++)
          {
            ushort texel = SOALUtility.SwapEndian(BitConverter.ToUInt16(pixelData, pixelPtr));
            if ((texel & 0x8000) != 0)
            {
              bmp.buffer[(((y + texelIdxY) * width) + x + texelIdxX) * 4 + 3] = 0xFF;
              // Fields are scaled to 0-255 by multiplying by 255 and dividing as integers, so 31
              // maps to 255 and 16 to 131.
              bmp.buffer[(((y + texelIdxY) * width) + x + texelIdxX) * 4 + 2] = (byte)(((texel >> 10 & 0x1F) * 255) / 31);
              bmp.buffer[(((y + texelIdxY) * width) + x + texelIdxX) * 4 + 1] = (byte)(((texel >> 5 & 0x1F) * 255) / 31);
              bmp.buffer[(((y + texelIdxY) * width) + x + texelIdxX) * 4] = (byte)(((texel & 0x1F) * 255) / 31);
            }
            else
            {
              // The 3-bit alpha scales in uneven steps: 3 gives 109, and 7 gives 255.
              bmp.buffer[(((y + texelIdxY) * width) + x + texelIdxX) * 4 + 3] = (byte)(((texel >> 12 & 0x7) * 255) / 7);
              bmp.buffer[(((y + texelIdxY) * width) + x + texelIdxX) * 4 + 2] = (byte)(((texel >> 8 & 0xF) * 255) / 15);
              bmp.buffer[(((y + texelIdxY) * width) + x + texelIdxX) * 4 + 1] = (byte)(((texel >> 4 & 0xF) * 255) / 15);
              bmp.buffer[(((y + texelIdxY) * width) + x + texelIdxX) * 4] = (byte)(((texel & 0xF) * 255) / 15);
            }
            pixelPtr += 2;
          }
      }
  }

  /// <summary>
  /// Packs byte 2 into bits 11-15, byte 1 into bits 5-10 (6 bits) and byte 0 into bits 0-4, so
  /// white becomes 0xFFFF. It uses the same 4x4 tile order as EncodeRgb5a3.
  /// </summary>
  public void EncodeRgb565(byte[] input)
  {
    int pixelPtr = 0;
    pixelData = new byte[width * height * 2];

    // 4x4 blocks
    for (int y = 0; y < height; y += 4)
      for (int x = 0; x < width; x += 4)
      {
        for (int texelIdxY = 0; texelIdxY < 4; texelIdxY++)
          for (int texelIdxX = 0; texelIdxX < 4; texelIdxX++)
          {
            ushort texel = 0;

            texel |= (ushort)((((input[(((y + texelIdxY) * width) + (x + texelIdxX)) * 4 + 2] * 31) / 255) & 31) << 11);
            texel |= (ushort)((((input[(((y + texelIdxY) * width) + (x + texelIdxX)) * 4 + 1] * 63) / 255) & 63) << 5);
            texel |= (ushort)((((input[(((y + texelIdxY) * width) + (x + texelIdxX)) * 4] * 31) / 255) & 31));

            BitConverter.GetBytes(SOALUtility.SwapEndian(texel)).CopyTo(pixelData, pixelPtr);
            pixelPtr += 2;
          }
      }
  }

  /// <summary>
  /// Input is one byte per pixel, and only its low nibble is kept. Pixels go out in 8x8 tiles, two
  /// per byte, so a tile takes 32 bytes.
  /// </summary>
  public void EncodeIndex4(byte[] input)
  {
    int pixelPtr = 0;
    pixelData = new byte[width * height / 2];

    // 8x8 blocks
    for (int y = 0; y < height; y += 8)
      for (int x = 0; x < width; x += 8)
        for (int texelIdxY = 0; texelIdxY < 8; texelIdxY++)
          for (int texelIdxX = 0; texelIdxX < 8; texelIdxX++)
          {
            byte nibble = (byte)((input[(((y + texelIdxY) * width) + (x + texelIdxX))] & 0x0F));
            // The mask keeps the nibble already written for the other column of the pair. For an
            // even column the low nibble stays and the new value goes high. For an odd column the
            // high nibble stays and the new value goes low.
            nibble = (byte)(((pixelData[pixelPtr] & (0x0F << ((texelIdxX & 1) << 2))) | (nibble << (((~texelIdxX) & 1) << 2))));
            pixelData[pixelPtr] = nibble;
            if ((texelIdxX & 1) != 0)
              pixelPtr++;
          }
  }

  /// <summary>
  /// Reads the nibbles in EncodeIndex4's order and writes grey with alpha 0xFF: each index is
  /// scaled into all three colour bytes, e.g. 8 gives 136. No palette is applied.
  /// </summary>
  private void DecodeIndex4(BitmapFile bmp)
  {
    int pixelPtr = 0;

    // 8x8 blocks
    for (int y = 0; y < height; y += 8)
      for (int x = 0; x < width; x += 8)
        for (int texelIdxY = 0; texelIdxY < 8; texelIdxY++)
          for (int texelIdxX = 0; texelIdxX < 8; texelIdxX++)
          {
            byte texel = (byte)((pixelData[pixelPtr] >> (((~texelIdxX) & 1) << 2)) & 0x0F);
            bmp.buffer[(((y + texelIdxY) * width) + x + texelIdxX) * 4 + 3] = 0xFF;
            bmp.buffer[(((y + texelIdxY) * width) + x + texelIdxX) * 4 + 2] = (byte)((texel * 255) / 15);
            bmp.buffer[(((y + texelIdxY) * width) + x + texelIdxX) * 4 + 1] = (byte)((texel * 255) / 15);
            bmp.buffer[(((y + texelIdxY) * width) + x + texelIdxX) * 4] = (byte)((texel * 255) / 15);
            if ((texelIdxX & 1) != 0)
              pixelPtr++;
          }
  }

  /// <summary>
  /// Each 8x8 tile holds four 8-byte DXT1 blocks: top-left, top-right, bottom-left, bottom-right. A
  /// block is two 16-bit RGB565 colours passed through SwapEndian, then four index bytes, one per
  /// texel row.
  /// </summary>
  private void DecodeDxt1(BitmapFile bmp)
  {
    int pixelPtr = 0;

    // 8x8 blocks
    for (int y = 0; y < height; y += 8)
      for (int x = 0; x < width; x += 8)
        // 4x4 dxt blocks
        for (int grp_y = 0; grp_y < 8; grp_y += 4)
          for (int grp_x = 0; grp_x < 8; grp_x += 4)
          {
            byte[,] palette = new byte[4, 4];
            ushort[] rawPal = new ushort[2];

            rawPal[0] = SOALUtility.SwapEndian(BitConverter.ToUInt16(pixelData, pixelPtr));
            rawPal[1] = SOALUtility.SwapEndian(BitConverter.ToUInt16(pixelData, pixelPtr + 2));

            palette[0, 3] = 0xFF;
            palette[0, 2] = (byte)((((rawPal[0] >> 11) & 0x1F) * 255) / 31);
            palette[0, 1] = (byte)((((rawPal[0] >> 5) & 0x3F) * 255) / 63);
            palette[0, 0] = (byte)((((rawPal[0]) & 0x1F) * 255) / 31);

            palette[1, 3] = 0xFF;
            palette[1, 2] = (byte)((((rawPal[1] >> 11) & 0x1F) * 255) / 31);
            palette[1, 1] = (byte)((((rawPal[1] >> 5) & 0x3F) * 255) / 63);
            palette[1, 0] = (byte)((((rawPal[1]) & 0x1F) * 255) / 31);

            // As in standard DXT1, the raw 16-bit values choose the mode. When colour 0 is greater
            // there are four opaque colours at thirds; a channel at 255 and 0 gives 170 and 85.
            // Otherwise the third entry is the midpoint and the fourth is transparent black.
            if (rawPal[0] > rawPal[1])
            {
              palette[2, 3] = 0xFF;
              palette[2, 2] = (byte)((palette[0, 2] * 2 + palette[1, 2]) / 3);
              palette[2, 1] = (byte)((palette[0, 1] * 2 + palette[1, 1]) / 3);
              palette[2, 0] = (byte)((palette[0, 0] * 2 + palette[1, 0]) / 3);

              palette[3, 3] = 0xFF;
              palette[3, 2] = (byte)((palette[1, 2] * 2 + palette[0, 2]) / 3);
              palette[3, 1] = (byte)((palette[1, 1] * 2 + palette[0, 1]) / 3);
              palette[3, 0] = (byte)((palette[1, 0] * 2 + palette[0, 0]) / 3);
            }
            else
            {
              palette[2, 3] = 0xFF;
              palette[2, 2] = (byte)((palette[0, 2] + palette[1, 2]) / 2);
              palette[2, 1] = (byte)((palette[0, 1] + palette[1, 1]) / 2);
              palette[2, 0] = (byte)((palette[0, 0] + palette[1, 0]) / 2);

              palette[3, 3] = 0x00;
              palette[3, 2] = 0x00;
              palette[3, 1] = 0x00;
              palette[3, 0] = 0x00;
            }

            pixelPtr += 4;

            for (int texelIdxY = 0; texelIdxY < 4; texelIdxY++)
            {
              for (int texelIdxX = 0; texelIdxX < 4; texelIdxX++)
              {
                // The leftmost texel uses the top two bits of its row byte (shift 6) and the
                // rightmost the bottom two (shift 0).
                bmp.buffer[(((y + grp_y + texelIdxY) * width) + x + grp_x + texelIdxX) * 4 + 3] = palette[(pixelData[pixelPtr] >> (6 - (texelIdxX * 2))) & 3, 3];
                bmp.buffer[(((y + grp_y + texelIdxY) * width) + x + grp_x + texelIdxX) * 4 + 2] = palette[(pixelData[pixelPtr] >> (6 - (texelIdxX * 2))) & 3, 2];
                bmp.buffer[(((y + grp_y + texelIdxY) * width) + x + grp_x + texelIdxX) * 4 + 1] = palette[(pixelData[pixelPtr] >> (6 - (texelIdxX * 2))) & 3, 1];
                bmp.buffer[(((y + grp_y + texelIdxY) * width) + x + grp_x + texelIdxX) * 4] = palette[(pixelData[pixelPtr] >> (6 - (texelIdxX * 2))) & 3, 0];
              }
              pixelPtr++;
            }
          }
  }

  /// <summary>
  /// Saves the GVR to file
  /// </summary>
  public void Save()
  {
    // Creates or overwrites fileName and writes the 32-byte header, then pixelData; closing the
    // writer also closes this stream.
    FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.None);
    BinaryWriter b = new BinaryWriter(fs, Encoding.ASCII);
    b.Write("GCIX".ToCharArray());
    b.Write(this.headerSize);
    b.Write(this.globalIndex);
    b.Write(this.unknown1);
    b.Write("GVRT".ToCharArray());
    b.Write(this.dataSize);
    b.Write(this.unknown2);
    // Each enum is written as a single byte, matching the single ReadByte the loader uses for it.
    b.Write((byte)this.pixelFormat);
    b.Write((byte)this.textureType);
    // Only width and height pass through SwapEndian; the 32-bit fields and unknown2 go out in
    // BinaryWriter's little-endian order, as the loader reads them.
    b.Write(SOALUtility.SwapEndian(this.width));
    b.Write(SOALUtility.SwapEndian(this.height));
    b.Write(this.pixelData);
    b.Close();
  }

  /// <summary>
  /// Writes the same layout starting at the stored offset inside the caller's stream, and neither
  /// closes nor disposes that stream.
  /// </summary>
  public void SaveToFileOffset(Stream outStream)
  {
    BinaryWriter b = new BinaryWriter(outStream, Encoding.ASCII);
    b.BaseStream.Seek((long)(this.offset), SeekOrigin.Begin);
    b.Write("GCIX".ToCharArray());
    b.Write(this.headerSize);
    b.Write(this.globalIndex);
    b.Write(this.unknown1);
    b.Write("GVRT".ToCharArray());
    b.Write(this.dataSize);
    b.Write(this.unknown2);
    b.Write((byte)this.pixelFormat);
    b.Write((byte)(this.textureType));
    b.Write(SOALUtility.SwapEndian(this.width));
    b.Write(SOALUtility.SwapEndian(this.height));
    b.Write(this.pixelData);
  }

  /// <summary>
  /// Writes only the 32-byte header, always at position 0 whatever offset holds; pixel bytes are
  /// left to the caller.
  /// </summary>
  public void WriteHeaderInfo(BinaryWriter b)
  {
    b.BaseStream.Seek(0, SeekOrigin.Begin);
    b.Write("GCIX".ToCharArray());
    b.Write(this.headerSize);
    b.Write(this.globalIndex);
    b.Write(this.unknown1);
    b.Write("GVRT".ToCharArray());
    b.Write(this.dataSize);
    b.Write(this.unknown2);
    b.Write((byte)this.pixelFormat);
    b.Write((byte)this.textureType);
    b.Write(SOALUtility.SwapEndian(this.width));
    b.Write(SOALUtility.SwapEndian(this.height));
  }

  public bool LoadFromFile(string fName)
  {
    // Opened read-write with no sharing; disposing the reader closes the file whether loading
    // succeeds or fails.
    FileStream fs = new FileStream(fName, FileMode.Open, FileAccess.ReadWrite, FileShare.None);
    using (BinaryReader b = new BinaryReader(fs, Encoding.ASCII))
      return LoadFromStream(b);
  }

  public bool LoadFromStream(BinaryReader b)
  {
    // don't wanna constantly create a new string so this is the less-memory-killing way
    char[] tmpBuf = b.ReadChars(4);

    if ((tmpBuf[0] != 'G' || tmpBuf[1] != 'C' || tmpBuf[2] != 'I' || tmpBuf[3] != 'X'))
    {
      // Closing the reader also closes the stream under it, so a caller of LoadFromStream gets a
      // closed stream back after a failed tag check.
      b.Close();
      return false;
    }
    headerSize = b.ReadUInt32();
    globalIndex = b.ReadUInt32();
    unknown1 = b.ReadUInt32();

    tmpBuf = b.ReadChars(4);
    if ((tmpBuf[0] != 'G' || tmpBuf[1] != 'V' || tmpBuf[2] != 'R' || tmpBuf[3] != 'T'))
    {
      b.Close();
      return false;
    }
    dataSize = b.ReadUInt32();
    unknown2 = b.ReadUInt16();
    pixelFormat = (GVRPixelFormat)b.ReadByte();
    textureType = (GVRTextureType)b.ReadByte();
    width = SOALUtility.SwapEndian(b.ReadUInt16());
    height = SOALUtility.SwapEndian(b.ReadUInt16());
    // dataSize includes the 8 bytes read after it, so 8200 yields 8192 pixel bytes. A dataSize
    // below 8 makes the count negative and ReadBytes throws; if the stream ends early it returns
    // fewer bytes.
    pixelData = b.ReadBytes((int)dataSize - 8);

    return true;
  }
}
