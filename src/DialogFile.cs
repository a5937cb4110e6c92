/*
 * Loads a dialog script into Message records that the dialog editor changes in place. It also
 * gathers the names of linked files found anywhere in the bytes, sorted by extension into three
 * tables. Each Message keeps the stream offset of its text slot, so Save writes every slot back at
 * the same place and never touches counts, names or lengths. The export methods only read the
 * records through Decode.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;

/// <summary>
/// A dialog script (.sct): a uint count, one uint offset a message record, the records, and the
/// names of other files the script links to. Saving writes every slot back at its place.
/// </summary>
public class DialogFile
{
   public string fileName;
   public ArrayList messages;
   /// <summary>
   /// Each links table maps a file name to the offset where it was found.
   /// </summary>
   public Hashtable sctFileLinks;
   public Hashtable mldFileLinks;
   public Hashtable soundFileLinks;

   public DialogFile()
   {
      messages = new ArrayList();
      sctFileLinks = new Hashtable();
      mldFileLinks = new Hashtable();
      soundFileLinks = new Hashtable();
   }

   public void LoadFile(string fileName)
   {
      this.fileName = fileName;
      byte[] data = File.ReadAllBytes(fileName);
      BinaryReader b = new BinaryReader(new MemoryStream(data));

      uint count = b.ReadUInt32();
      uint[] offsets = new uint[count];
      for (int i = 0; i < count; i++)
         offsets[i] = b.ReadUInt32();

      for (int i = 0; i < count; i++)
      {
         Message msg = new Message();
         b.BaseStream.Seek(offsets[i], SeekOrigin.Begin);
         byte nameLen = b.ReadByte();
         for (int j = 0; j < nameLen; j++)
            msg.name.Add(b.ReadByte());
         ushort slotLen = b.ReadUInt16();
         // This is the position just after the UInt16 length, which is the slot's first byte and
         // the place where Save writes msg back.
         msg.offset = b.BaseStream.Position;
         msg.msg = b.ReadBytes(slotLen);
         // ReadBytes returns fewer bytes at the end of data, so a slot that runs past the file is
         // raised as a read error.
         if (msg.msg.Length != slotLen)
            throw new EndOfStreamException();
         msg.realEnd = slotLen;
         // realSize leaves out the slot's last two bytes. A slot of 0 or 1 bytes gives a negative
         // size, and Decode then returns an empty string.
         msg.realSize = slotLen - 2;
         // endCode takes the letter of the first \e, \c or \a in the slot. When there is none, it
         // is not set here.
         for (int j = 0; j + 1 < slotLen; j++)
         {
            if (msg.msg[j] == '\\' && (msg.msg[j + 1] == 'e' || msg.msg[j + 1] == 'c' || msg.msg[j + 1] == 'a'))
            {
               msg.endCode = msg.msg[j + 1];
               break;
            }
         }
         messages.Add(msg);
      }

      // every printable run that a zero ends is a candidate file name
      int start = 0;
      // Example: the bytes "other.sct" followed by a zero store sctFileLinks["other.sct"] with the
      // offset of the 'o'. A run ended by any other non-printable byte is dropped. Extensions
      // match without regard to case, but names are stored as written, and a repeated name keeps
      // its last offset. The whole file is scanned, so text inside messages can match too.
      for (int i = 0; i < data.Length; i++)
      {
         if (data[i] >= 0x20 && data[i] < 0x7F)
            continue;
         if (data[i] == 0 && i > start)
         {
            string link = Encoding.ASCII.GetString(data, start, i - start);
            string lower = link.ToLower();
            if (lower.EndsWith(".sct"))
               sctFileLinks[link] = start;
            else if (lower.EndsWith(".mld") || lower.EndsWith(".mll") || lower.EndsWith(".mlk") || lower.EndsWith(".sml"))
               mldFileLinks[link] = start;
            else if (lower.EndsWith(".adx"))
               soundFileLinks[link] = start;
         }
         start = i + 1;
      }
   }

   public bool Save()
   {
      try
      {
         using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Write))
         {
            // Only slot bytes are written. The file keeps its length as long as each msg array
            // keeps the length it was read with.
            foreach (Message msg in messages)
            {
               fs.Seek(msg.offset, SeekOrigin.Begin);
               fs.Write(msg.msg, 0, msg.msg.Length);
            }
         }
         return true;
      }
      catch (Exception e)
      {
         Console.WriteLine(e.ToString());
         return false;
      }
   }

   public void ExportAsTXT(StreamWriter sw)
   {
      for (int i = 0; i < messages.Count; i++)
      {
         Message msg = (Message)messages[i];
         sw.WriteLine("Message " + (i + 1) + " of " + messages.Count);
         sw.WriteLine("Who: " + Decode(msg.name, msg.name.Count));
         sw.WriteLine(Decode(msg.msg, msg.realSize));
         sw.WriteLine();
      }
   }

   public void ExportAsHTML(StreamWriter sw)
   {
      string title = EscapeHTML(Path.GetFileName(fileName));
      sw.WriteLine("<html><head><title>" + title + "</title></head><body>");
      sw.WriteLine("<h1>" + title + "</h1>");
      for (int i = 0; i < messages.Count; i++)
      {
         Message msg = (Message)messages[i];
         sw.WriteLine("<p><b>Message " + (i + 1) + " of " + messages.Count + " - " + EscapeHTML(Decode(msg.name, msg.name.Count)) + "</b><br>");
         sw.WriteLine(EscapeHTML(Decode(msg.msg, msg.realSize)).Replace("\n", "<br>\n") + "</p>");
      }
      sw.WriteLine("</body></html>");
   }

   private static string EscapeHTML(string s)
   {
      // '&' is replaced first, so the '&' in the entities added after it is not escaped a second
      // time.
      return s.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
   }

   /// <summary>
   /// Decodes name or text bytes as DialogForm shows them, with "\n" for a line break.
   /// </summary>
   private static string Decode(IList bytes, int count)
   {
      StringBuilder sb = new StringBuilder();
      // Decoding stops at count, a zero byte or an end code. 0x7F shows as a space and either
      // bracket as a double quote. A 0x81 consumes the following byte too, and shows as "..." only
      // when that byte is 0x63.
      for (int i = 0; i < count; i++)
      {
         byte c = (byte)bytes[i];
         // Names (an ArrayList of boxed bytes) and slots (a byte[]) both arrive as IList, and
         // their elements unbox as byte. next looks past count but not past the list, so an end
         // code at the edge is still seen.
         byte next = (i + 1 < bytes.Count) ? (byte)bytes[i + 1] : (byte)0;
         if (c == 0 || (c == '\\' && (next == 'e' || next == 'c' || next == 'a')))
            break;
         if (c == 0x7F)
            sb.Append(' ');
         else if (c == '[' || c == ']')
            sb.Append('"');
         else if (c == '\\' && next == 'n')
         {
            sb.Append('\n');
            i++;
         }
         else if (c == 0x81)
         {
            if (next == 0x63)
               sb.Append("...");
            i++;
         }
         else
            sb.Append((char)c);
      }
      return sb.ToString();
   }
}
