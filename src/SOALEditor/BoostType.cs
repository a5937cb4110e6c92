/*
 * Names the one-byte boost codes, covering stat raises, status effects, colored magic and
 * encounter behavior, with values out of declaration order.
 */
namespace SOALEditor
{
    public enum BoostType
    {
        Attack = 0x10,
        Quick = 0x4,
        Will = 0x1,
        Hit = 0x13,
        Dodge = 0x14,
        MagicDefense = 0x12,
        Defense = 0x11,
        Fatigue = 0x36,
        Stone = 0x32,
        Weak = 0x38,
        Silence = 0x35,
        Confuse = 0x34,
        Death = 0x31,
        Poison = 0x30,
        Sleep = 0x33,
        Adverse = 0x4F,
        GreenMag = 0x20,
        RedMag = 0x21,
        PurpleMag = 0x22,
        BlueMag = 0x23,
        YellowMag = 0x24,
        SilverMag = 0x25,
        RandomEncounter = 0x54,
        EnemyRunAway = 0x53,
        RunAway = 0x51,
        FirstStrike = 0x50,
        RecoverSpirit = 0x4D,
        CounterAtk = 0x49,
        Invulnerable = 0x41,
        ReduceSpirit = 0x44,
        /// <summary>
        /// Zero is also default(BoostType), so an unset field reads as Unknown, not None.
        /// </summary>
        Unknown = 0x00,
        None = 0xFF,
    }
}
