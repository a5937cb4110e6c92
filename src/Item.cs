/*
 * Holds one consumable entry. Its fields are declared in the order BinFile reads them, and
 * strength and cost take two bytes each in the file.
 */
using System.Text;
using SOALEditor;

public class Item : GameItem
{
   public Item()
   {
      name = new byte[17];
      desc = new StringBuilder("");
   }

   public MagicEffect effect;
   public MagicTarget target;
   public byte usage;
   public byte consumeChance;
   public byte hitPercent;
   public byte dealsDamage;
   public byte sellingPrice;
   public uint strength;
   public uint cost;
}
