/*
 * Names the one-byte effect codes a magic can have, from damage and status ailments to healing,
 * stat growth and Cupil evolution; the codes are sparse, with 0xFF as Nothing.
 */
namespace SOALEditor
{
    public enum MagicEffect
    {
        Damage = 0x00,
        ReducePhysicalDamage = 0x01,
        Poison = 0x04,
        Death = 0x05,
        DamageAndDeath = 0x06,
        Stone = 0x08,
        Sleep = 0x09,
        Confuse = 0x0B,
        Silence = 0x0C,
        RemoveGoodStatus = 0x11,
        RaiseSpeed = 0x14,
        RaiseStats = 0x15,
        Weaken = 0x1A,
        ReviveHalfHP = 0x1B,
        ReviveFullHP = 0x1C,
        RemoveStatusAilments = 0x1E,
        RaiseHP = 0x1F,
        RaiseHPFull = 0x20,
        Regen = 0x21,
        RestoreSpirit = 0x23,
        CounterAttack = 0x26,
        MagicBlock = 0x27,
        DoubleSPRegen = 0x29,
        /// <summary>
        /// Declaration order differs from value order here: 0x30 and 0x31 come before 0x2A, 0x2E
        /// and 0x2F, so sorting by value moves them.
        /// </summary>
        RestoreMP = 0x30,
        CompletelyRestoreMP = 0x31,
        BlockAllAdverseEffects = 0x2A,
        ProtectAndCounter = 0x2E,
        ReviveAndRestoreMaxHP = 0x2F,
        RestoreAllPartyHPAndMP = 0x33,
        LearnSuperMove = 0x34,
        EvolveCupilSome = 0x35,
        IncreasePower = 0x36,
        IncreaseWill = 0x37,
        IncreaseVigor = 0x38,
        IncreaseAgile = 0x39,
        IncreaseQuick = 0x3A,
        IncreaseMaxHP = 0x3B,
        IncreaseMaxMP = 0x3C,
        Prophecy = 0x41,
        BlueRogues = 0x42,
        EvolveCupilMore = 0x4B,
        ResetCupilChom = 0x4C,
        RestoreMP2 = 0x4D,
        Nothing = 0xFF
    }
}
