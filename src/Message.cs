using System.Collections;

/// <summary>
/// One message record of a dialog file: the speaker's name bytes and the fixed-size slot that
/// holds the text, its backslash and end code, and zero padding.
/// </summary>
public class Message
{
   public Message()
   {
      name = new ArrayList();
   }

   public ArrayList name;
   public byte[] msg;
   //room for the text: the slot less the backslash and the end code
   public int realSize;
   public int realEnd;
   public byte endCode;
   //where the slot starts in the file
   public long offset;
}
