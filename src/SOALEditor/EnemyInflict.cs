/*
 * Names status codes an enemy can inflict; 4 and 5 have no name.
 */
namespace SOALEditor
{
    public enum EnemyInflict
    {
        Poison = 0,
        Sleep = 1,
        Weaken = 2,
        Confusion = 3,
        Death = 6,
        Silence = 7,
        Stone = 8,
        Nothing = 0xFF
    }
}
