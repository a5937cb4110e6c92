/*
 * Parses the whole game data file into five arrays of entry objects, which the editor forms change
 * in memory, and writes back only entries whose isDirty flag is set. The constructor keeps each
 * table's start offset so that Save can find entry i at the table start plus i times the entry
 * size: 24 bytes for armor and accessories, 17 for weapons, 18 for magic and 19 for items.
 * ReadNameAndDesc and WriteNameAndDesc follow each entry's two text offsets, so text is rewritten
 * at the same place and within the same room it was read from.
 */
using System;
using System.IO;
using System.Text;
using SOALEditor;

/// <summary>
/// The game data file: a 40-byte header of five (offset, count) pairs for armor, weapons,
/// accessories, magic and items, then the tables. Saving rewrites dirty entries in place, so the
/// file's length never changes.
/// </summary>
public class BinFile
{
   /// <summary>
   /// Armor has the accessory layout, so armors uses the Accessory type and both tables go through
   /// ReadAccessory and WriteAccessory.
   /// </summary>
   public Accessory[] armors;
   public Weapon[] weapons;
   public Accessory[] accs;
   public Magic[] magics;
   public Item[] items;

   private string _fileName;
   /// <summary>
   /// These hold the table start offsets taken from the header. Save needs them to seek to an entry
   /// without parsing the file again.
   /// </summary>
   private long _armorTable;
   private long _weaponTable;
   private long _accTable;
   private long _magicTable;
   private long _itemTable;

   public BinFile(string fileName)
   {
      _fileName = fileName;
      byte[] data = File.ReadAllBytes(fileName);
      // ReadNameAndDesc reads text straight from data and not through the reader. Following an
      // entry's text offsets therefore never moves the reader off the entry's own fields.
      BinaryReader b = new BinaryReader(new MemoryStream(data));

      // The header is read strictly in pairs, an offset and then a count. For example, the first
      // two UInt32 values give the armor table's start and how many 24-byte armor entries follow
      // it.
      _armorTable = b.ReadUInt32();
      armors = new Accessory[b.ReadUInt32()];
      _weaponTable = b.ReadUInt32();
      weapons = new Weapon[b.ReadUInt32()];
      _accTable = b.ReadUInt32();
      accs = new Accessory[b.ReadUInt32()];
      _magicTable = b.ReadUInt32();
      magics = new Magic[b.ReadUInt32()];
      _itemTable = b.ReadUInt32();
      items = new Item[b.ReadUInt32()];

      // Each table seeks to its own offset, so the read order here does not have to match how the
      // tables lie in the file.
      b.BaseStream.Seek(_armorTable, SeekOrigin.Begin);
      for (int i = 0; i < armors.Length; i++)
         armors[i] = ReadAccessory(b, data);
      b.BaseStream.Seek(_accTable, SeekOrigin.Begin);
      for (int i = 0; i < accs.Length; i++)
         accs[i] = ReadAccessory(b, data);

      b.BaseStream.Seek(_weaponTable, SeekOrigin.Begin);
      for (int i = 0; i < weapons.Length; i++)
      {
         // These reads must follow the file's byte order: 8 offset bytes, three single bytes and
         // three UInt16 values make the 17-byte entry that Save's stride assumes.
         Weapon w = new Weapon();
         ReadNameAndDesc(b, data, w);
         w.equip = b.ReadByte();
         w.inflict = b.ReadByte();
         w.sellingPrice = b.ReadByte();
         w.cost = b.ReadUInt16();
         w.attack = b.ReadUInt16();
         w.hit = b.ReadUInt16();
         weapons[i] = w;
      }

      b.BaseStream.Seek(_magicTable, SeekOrigin.Begin);
      for (int i = 0; i < magics.Length; i++)
      {
         Magic m = new Magic();
         ReadNameAndDesc(b, data, m);
         // The enum bytes are cast without checking. A value that matches no named member is kept
         // as it is and is written back the same way.
         m.spellGroup = (MagicType)b.ReadByte();
         m.effect = (MagicEffect)b.ReadByte();
         m.target = (MagicTarget)b.ReadByte();
         m.spCost = b.ReadByte();
         m.strength = b.ReadUInt16();
         m.hitPercent = b.ReadByte();
         m.dealsDamage = b.ReadByte();
         m.extraEffect = b.ReadByte();
         m.usage = b.ReadByte();
         magics[i] = m;
      }

      b.BaseStream.Seek(_itemTable, SeekOrigin.Begin);
      for (int i = 0; i < items.Length; i++)
      {
         Item item = new Item();
         ReadNameAndDesc(b, data, item);
         item.effect = (MagicEffect)b.ReadByte();
         item.target = (MagicTarget)b.ReadByte();
         item.usage = b.ReadByte();
         item.consumeChance = b.ReadByte();
         item.hitPercent = b.ReadByte();
         item.dealsDamage = b.ReadByte();
         item.sellingPrice = b.ReadByte();
         item.strength = b.ReadUInt16();
         item.cost = b.ReadUInt16();
         items[i] = item;
      }
   }

   /// <summary>
   /// Reads one 24-byte entry: 8 offset bytes, equip, selling price, a UInt16 cost, then all four
   /// boost-type bytes before the four UInt16 amounts.
   /// </summary>
   private Accessory ReadAccessory(BinaryReader b, byte[] data)
   {
      Accessory a = new Accessory();
      ReadNameAndDesc(b, data, a);
      a.equip = b.ReadByte();
      a.sellingPrice = b.ReadByte();
      a.cost = b.ReadUInt16();
      for (int i = 0; i < 4; i++)
         a.statBoosts[i] = (BoostType)b.ReadByte();
      for (int i = 0; i < 4; i++)
         a.boostAmounts[i] = b.ReadUInt16();
      return a;
   }

   /// <summary>
   /// Reads the two offsets that start every entry, then the name and description they point at.
   /// A 0x0A in the description becomes "\r\n" so the text boxes break the line; descLen counts
   /// the bytes, and maxLen adds the terminating zero and the zeros after it.
   /// </summary>
   private void ReadNameAndDesc(BinaryReader b, byte[] data, GameItem item)
   {
      item.nameOffset = b.ReadUInt32();
      item.descOffset = b.ReadUInt32();

      // The name is copied at the buffer's full length, including the bytes after its zero. An
      // untouched name therefore goes back byte for byte.
      Array.Copy(data, item.nameOffset, item.name, 0, item.name.Length);
      StringBuilder displayName = new StringBuilder();
      // The shown name stops at the first zero and never passes 16 characters, which is one less
      // than the 17-byte buffer.
      for (int i = 0; i < 16 && item.name[i] != 0; i++)
         displayName.Append((char)item.name[i]);
      item.displayName = displayName.ToString();

      long pos = item.descOffset;
      // Reading stops only at a zero byte. A description with no zero before the end of data
      // indexes past the array, so the constructor throws and the load fails.
      while (data[pos] != 0)
      {
         if (data[pos] == 0x0A)
            item.desc.Append("\r\n");
         else
            item.desc.Append((char)data[pos]);
         pos++;
      }
      // Example: "Light armor." then 0x0A then "For all." gives a descLen of 21. desc holds 22
      // chars, because the line break is one byte in the file but two chars in the text.
      item.descLen = (int)(pos - item.descOffset);
      pos++;
      // Zeros after the terminator count as free room. In the example, the terminator plus 8 zeros
      // give a maxLen of 30. The length bound lets that padding end at the end of the file.
      while (pos < data.Length && data[pos] == 0)
         pos++;
      item.maxLen = (int)(pos - item.descOffset);
   }

   public bool Save()
   {
      try
      {
         // FileMode.Open with write access neither creates nor truncates the file, so bytes not
         // written below stay as they were loaded. A missing file throws here, and Save returns
         // false.
         using (FileStream fs = new FileStream(_fileName, FileMode.Open, FileAccess.Write))
         {
            BinaryWriter b = new BinaryWriter(fs);
            for (int i = 0; i < armors.Length; i++)
               if (armors[i].isDirty)
                  WriteAccessory(b, _armorTable + i * 24, armors[i]);
            for (int i = 0; i < accs.Length; i++)
               if (accs[i].isDirty)
                  WriteAccessory(b, _accTable + i * 24, accs[i]);

            for (int i = 0; i < weapons.Length; i++)
            {
               Weapon w = weapons[i];
               if (!w.isDirty)
                  continue;
               WriteNameAndDesc(b, _weaponTable + i * 17, w);
               b.Write(w.equip);
               b.Write(w.inflict);
               b.Write(w.sellingPrice);
               // cost, attack and hit are uint in memory but two bytes in the file. The casts keep
               // the entry at 17 bytes and store only the low 16 bits.
               b.Write((ushort)w.cost);
               b.Write((ushort)w.attack);
               b.Write((ushort)w.hit);
            }

            for (int i = 0; i < magics.Length; i++)
            {
               Magic m = magics[i];
               if (!m.isDirty)
                  continue;
               WriteNameAndDesc(b, _magicTable + i * 18, m);
               b.Write((byte)m.spellGroup);
               b.Write((byte)m.effect);
               b.Write((byte)m.target);
               b.Write(m.spCost);
               b.Write((ushort)m.strength);
               b.Write(m.hitPercent);
               b.Write(m.dealsDamage);
               b.Write(m.extraEffect);
               b.Write(m.usage);
            }

            for (int i = 0; i < items.Length; i++)
            {
               Item item = items[i];
               if (!item.isDirty)
                  continue;
               WriteNameAndDesc(b, _itemTable + i * 19, item);
               b.Write((byte)item.effect);
               b.Write((byte)item.target);
               b.Write(item.usage);
               b.Write(item.consumeChance);
               b.Write(item.hitPercent);
               b.Write(item.dealsDamage);
               b.Write(item.sellingPrice);
               b.Write((ushort)item.strength);
               b.Write((ushort)item.cost);
            }
            // Flush moves the writer's bytes into the FileStream before the using block closes it.
            b.Flush();
         }
         return true;
      }
      catch (Exception e)
      {
         Console.WriteLine(e.ToString());
         return false;
      }
   }

   /// <summary>
   /// Writes fields in ReadAccessory's order, starting where WriteNameAndDesc left the writer, 8
   /// bytes into the entry.
   /// </summary>
   private void WriteAccessory(BinaryWriter b, long entryOffset, Accessory a)
   {
      WriteNameAndDesc(b, entryOffset, a);
      b.Write(a.equip);
      b.Write(a.sellingPrice);
      b.Write((ushort)a.cost);
      for (int i = 0; i < 4; i++)
         b.Write((byte)a.statBoosts[i]);
      for (int i = 0; i < 4; i++)
         b.Write((ushort)a.boostAmounts[i]);
   }

   /// <summary>
   /// Writes the name and the description (zero-padded to maxLen), then the entry's two offsets,
   /// leaving the writer at the entry's first field.
   /// </summary>
   private void WriteNameAndDesc(BinaryWriter b, long entryOffset, GameItem item)
   {
      // The name always goes back as exactly 17 bytes at its old offset, so the name buffer must
      // hold at least 17 bytes.
      b.BaseStream.Seek(item.nameOffset, SeekOrigin.Begin);
      b.Write(item.name, 0, 17);

      // The buffer starts zero-filled at maxLen. Shorter text is followed by zeros that cover the
      // old padding, so the next load finds the same maxLen as long as the text is shorter than
      // maxLen. Longer text is cut at maxLen bytes.
      byte[] desc = new byte[item.maxLen];
      int len = 0;
      // Dropping '\r' and mapping '\n' turns each "\r\n" from the text box back into one 0x0A
      // byte. A '\0' char ends the text early, and every other char is narrowed to a single byte.
      for (int i = 0; i < item.desc.Length && item.desc[i] != '\0' && len < desc.Length; i++)
      {
         if (item.desc[i] == '\r')
            continue;
         desc[len++] = (item.desc[i] == '\n') ? (byte)0x0A : (byte)item.desc[i];
      }
      b.BaseStream.Seek(item.descOffset, SeekOrigin.Begin);
      b.Write(desc);

      // The unchanged offsets are written last. This leaves the stream just past them, where the
      // caller writes the remaining fields.
      b.BaseStream.Seek(entryOffset, SeekOrigin.Begin);
      b.Write((uint)item.nameOffset);
      b.Write((uint)item.descOffset);
   }
}
