/*
 * Appearance part indices starting from 0. Unknown comes last, with value 4.
 */
namespace Zenvavan.Game
{
    public enum eParts
    {
        Hair,
        Face,
        Body,
        HairColor,
        Unknown
    }
}
