/*
 * Holds one weapon's data on top of GameItem: name bytes, description, prices and combat values.
 */
using System.Text;

public class Weapon : GameItem
{
   public Weapon()
   {
      // Each new weapon starts with a fixed 17-byte name buffer and an empty description.
      name = new byte[17];
      desc = new StringBuilder("");
   }

   public byte equip;
   public byte inflict;
   public byte sellingPrice;
   public uint cost;
   public uint attack;
   public uint hit;
}
