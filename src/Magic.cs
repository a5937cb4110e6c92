using System.Text;
using SOALEditor;

public class Magic : GameItem
{
   /// <summary>
   /// Seventeen bytes gives a sixteen-character name plus the trailing zero.
   /// </summary>
   public Magic()
   {
      name = new byte[17];
      desc = new StringBuilder("");
   }

   public MagicType  spellGroup;
   public MagicEffect effect;
   public MagicTarget target;
   /// <summary>
   /// One byte, so spell cost stays within 0..255.
   /// </summary>
   public byte spCost;
   public uint strength;
   public byte hitPercent;
   public byte dealsDamage;  //0x01 if Bolty, else 0x00
   public byte extraEffect;
   public byte usage;        //0x62 hmm, 0x2b target == enemies
}
