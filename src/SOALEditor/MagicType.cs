/*
 * Names magic colors 0 to 5 in sequence, with super moves at 6.
 */
namespace SOALEditor
{
    public enum MagicType
    {
        Green = 0,
        Red = 1,
        Purple = 2,
        Blue = 3,
        Yellow = 4,
        Silver = 5,
        SuperMove = 6
    }

}
