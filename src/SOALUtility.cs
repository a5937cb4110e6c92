public static class SOALUtility
{
   public static void SwapBytes(ref byte a, ref byte b)
   {
      byte tmp = a;
      a = b;
      b = tmp;
   }

   public static ushort SwapEndian(ushort value)
   {
      return (ushort)((value >> 8) | (value << 8));
   }

   /// <summary>
   /// Reverses the order of the four 2-bit texel indices in a byte: a DDS keeps the leftmost texel
   /// in the low bits, GVRImage.DecodeDxt1 reads it from the top bits.
   /// </summary>
   public static void ShiftBits(ref byte value)
   {
      value = (byte)(((value & 0x03) << 6) | ((value & 0x0C) << 2) | ((value & 0x30) >> 2) | ((value & 0xC0) >> 6));
   }
}
