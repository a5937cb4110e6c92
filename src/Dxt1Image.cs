/*
 * Reads a DDS texture file into memory. The constructor reads the 128-byte header field by field
 * in file order and hands a shared offset to the DDS_PIXELFORMAT constructor for its 32-byte part.
 * It then loads everything after the header as raw texture bytes. Any exception while opening or
 * reading marks the image invalid with an empty data array instead of propagating.
 */
using System.IO;
using Extensions;

public class DDS_PIXELFORMAT
{
   public uint m_Size;
   public uint m_Flags;
   public uint m_FourCC;
   public uint m_RGBBitCount;
   public uint m_RBitMask;
   public uint m_GBitMask;
   public uint m_BBitMask;
   public uint m_ABitMask;

   /// <summary>
   /// Takes offset by reference so that afterwards it points 32 bytes further on, where the caps
   /// fields of the enclosing header begin.
   /// </summary>
   public DDS_PIXELFORMAT(Stream stream, ref long offset)
   {
      m_Size = stream.ReadUInt(offset);
      offset += 4;
      m_Flags = stream.ReadUInt(offset);
      offset += 4;
      m_FourCC = stream.ReadUInt(offset);
      offset += 4;
      m_RGBBitCount = stream.ReadUInt(offset);
      offset += 4;
      m_RBitMask = stream.ReadUInt(offset);
      offset += 4;
      m_GBitMask = stream.ReadUInt(offset);
      offset += 4;
      m_BBitMask = stream.ReadUInt(offset);
      offset += 4;
      m_ABitMask = stream.ReadUInt(offset);
      offset += 4;
   }
}

public class Dxt1Image
{
   private byte[] m_textureData;
   private bool m_isValid;
   private byte[] m_Reserved1 = new byte[44];
   private uint m_Size;
   private uint m_Flags;
   private uint m_Height;
   private uint m_Width;
   private uint m_PitchOrLinearSize;
   private uint m_Depth;
   private uint m_MipMapCount;
   private DDS_PIXELFORMAT m_ddspf;
   private uint m_Caps;
   private uint m_Caps2;
   private uint m_Caps3;
   private uint m_Caps4;
   private uint m_Reserved2;

   public uint Width
   {
      get { return m_Width; }
   }

   public uint Height
   {
      get { return m_Height; }
   }

   public byte[] TextureData
   {
      get { return m_textureData; }
   }

   public int DataSize
   {
      get { return m_textureData.Length; }
   }

   public bool IsValid
   {
      get { return m_isValid; }
   }

   public Dxt1Image(string fileName)
   {
      long offset = 0;
      byte[] buffer;
      try
      {
         using (BufferedStream stream = new BufferedStream(new FileStream(fileName, FileMode.Open, FileAccess.Read), 4096))
         {
            uint magic = stream.ReadUInt(offset);
            offset += 4;
            m_Size = stream.ReadUInt(offset);
            offset += 4;
            m_Flags = stream.ReadUInt(offset);
            offset += 4;
            m_Height = stream.ReadUInt(offset);
            offset += 4;
            m_Width = stream.ReadUInt(offset);
            offset += 4;
            m_PitchOrLinearSize = stream.ReadUInt(offset);
            offset += 4;
            m_Depth = stream.ReadUInt(offset);
            offset += 4;
            m_MipMapCount = stream.ReadUInt(offset);
            offset += 4;
            // This read does not take offset, so offset is moved past the 44 reserved bytes by
            // hand to keep the later reads in step.
            stream.Read(m_Reserved1, 0, m_Reserved1.Length);
            offset += m_Reserved1.Length;
            m_ddspf = new DDS_PIXELFORMAT(stream, ref offset);
            m_Caps = stream.ReadUInt(offset);
            offset += 4;
            m_Caps2 = stream.ReadUInt(offset);
            offset += 4;
            m_Caps3 = stream.ReadUInt(offset);
            offset += 4;
            m_Caps4 = stream.ReadUInt(offset);
            offset += 4;
            m_Reserved2 = stream.ReadUInt(offset);
            offset += 4;
            // The header is 128 bytes (4 magic, 7 fields of 4, 44 reserved, 32 pixel format, 5
            // fields of 4), so the rest is texture data. A file shorter than 128 bytes gives a
            // negative size, and that allocation throws into the catch.
            buffer = new byte[stream.Length - 128];
            stream.Read(buffer, 0, buffer.Length);
         }
         m_isValid = true;
      }
      catch
      {
         buffer = new byte[0];
         m_isValid = false;
      }
      m_textureData = buffer;
   }

}
