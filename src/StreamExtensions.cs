using System.IO;

namespace Extensions
{
   public static class StreamExtensions
   {
      /// <summary>
      /// Reads a little-endian uint at offset and leaves the stream just after it.
      /// </summary>
      public static uint ReadUInt(this Stream stream, long offset)
      {
         byte[] buffer = new byte[4];
         int read = 0;
         stream.Seek(offset, SeekOrigin.Begin);
         while (read < 4)
         {
            int n = stream.Read(buffer, read, 4 - read);
            if (n == 0)
               throw new EndOfStreamException();
            read += n;
         }
         return (uint)(buffer[0] | (buffer[1] << 8) | (buffer[2] << 16) | (buffer[3] << 24));
      }
   }
}
