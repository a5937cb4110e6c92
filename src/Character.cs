/// <summary>
/// One hero's starting record from the data file; offset marks where the entry sits so it can be
/// written back.
/// </summary>
public class Character
{
   public Character()
   {
      // Fixed ten-byte name buffer, kept as raw bytes rather than a string.
      name = new byte[10];
   }

   public byte[] name;
   //Table entries start at 0x46bf0
   public long offset;
   public byte startMP;
   public ushort startWeapon;
   public ushort startArmor;
   public ushort startAcc;
   public ushort startHP;			//base HP (at creation), displayed HP will vary due to equipment. Added to levelUpHPGain
   public ushort levelUpHPGain;		//max HP gained level ups. Added to startHP.
   public uint startExp;			//experience at creation
   public ushort startPower;
   public ushort startWill;
   public ushort startVigor;
   public ushort startDodge;
   public ushort startQuick;


   /// <summary>
   /// Per-colour experience values, one for each of the six colours, each limited to 0..65535.
   /// </summary>
   public ushort greenExp;
   public ushort redExp;
   public ushort purpleExp;
   public ushort blueExp;
   public ushort yellowExp;
   public ushort silverExp;
}
