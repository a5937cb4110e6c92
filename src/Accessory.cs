using System.Text;
using SOALEditor;

public class Accessory : GameItem
{
   public Accessory()
   {
      name = new byte[17];
      desc = new StringBuilder("");
      // Four boost slots; statBoosts and boostAmounts are parallel, same index per boost.
      statBoosts = new BoostType[4];
      boostAmounts = new uint[4];
   }

   public byte equip;
   public uint cost;
   /// <summary>
   /// One byte, so selling price is capped at 255 while cost holds a uint.
   /// </summary>
   public byte sellingPrice;
   //Boost status: 02 HP, 03 MP, 04 Power, 05 Vigor, 06 Will, 07 Quick
   //08 Accuracy, 09 Dodge, 0A magic attack, 0B magic def
   //some items only have one status boost while others have a second item boost that is always 1
   //it could just be the array counter that is always on a new row after the first element.
   public BoostType[] statBoosts;
   public uint[] boostAmounts;
}
