using System.Collections;
using System.IO;
using System.Text;

/// <summary>
/// The GVR textures of a texture archive (AKLZ-compressed) or of a single .gvr file, in the order
/// they stand, each with its offset in the decompressed data.
/// </summary>
public class TextureFile
{
   public ArrayList images = new ArrayList();

   public void LoadFile(string fileName)
   {
      byte[] data;
      if (Path.GetExtension(fileName).ToLower() == ".gvr")
      {
         data = File.ReadAllBytes(fileName);
      }
      else
      {
         MemoryStream memStream;
         using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            memStream = AKLZ.Decompress(fs);
         if (memStream == null)
            throw new InvalidDataException("Not an AKLZ archive: " + fileName);
         data = memStream.ToArray();
      }

      images.Clear();
      string baseName = Path.GetFileNameWithoutExtension(fileName);
      for (int i = 0; i + 4 <= data.Length; i++)
      {
         if (data[i] != 'G' || data[i + 1] != 'C' || data[i + 2] != 'I' || data[i + 3] != 'X')
            continue;
         MemoryStream stream = new MemoryStream(data);
         stream.Seek(i, SeekOrigin.Begin);
         GVRImage img = new GVRImage(baseName + "\\" + images.Count + ".gvr");
         if (img.LoadFromStream(new BinaryReader(stream, Encoding.ASCII)))
         {
            img.offset = (ulong)i;
            images.Add(img);
            // the header before the GVRT chunk, the chunk's name and size, then dataSize bytes
            i += 24 + (int)img.dataSize - 1;
         }
      }
   }

   /// <summary>
   /// Accepts img in place of the texture at index when it has the same size and type and no more
   /// data; img then takes that texture's offset and name.
   /// </summary>
   public bool ImportGVR(GVRImage img, int index)
   {
      GVRImage current = (GVRImage)images[index];
      if (img.width != current.width || img.height != current.height ||
          img.textureType != current.textureType || img.dataSize > current.dataSize)
         return false;
      img.offset = current.offset;
      img.fileName = current.fileName;
      return true;
   }
}
