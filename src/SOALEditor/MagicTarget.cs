/*
 * Names magic target codes: 0x00 to 0x06 pick units or groups, and 0x20 to 0x26 pick enemy areas
 * or lines in three sizes.
 */
namespace SOALEditor
{
    public enum MagicTarget
    {
        NoTarget = 0x00,
        OneAlly = 0x01,
        AllAllies = 0x02,
        OneEnemy = 0x03,
        AllEnemies = 0x04,
        Self = 0x05,
        Everything = 0x06,
        EnemyAreaSmall = 0x20,
        EnemyAreaMedium = 0x21,
        EnemyAreaLarge = 0x22,
        EnemyLineSmall = 0x24,
        EnemyLineMedium = 0x25,
        EnemyLineLarge = 0x26
    }
}
