/// <summary>
/// A decoded texture: 4 bytes a pixel in buffer, rows top to bottom.
/// </summary>
public class BitmapFile
{
   public bool useAlpha;
   public ushort bitCount;
   //the file header and the info header of a BMP
   public int fhSize = 54;
   public int width;
   public int height;
   public int sizeImage;
   public byte[] buffer;
}
