/*
 * Match outcome codes. DRAW is 0, so a default-initialized result reads as a draw.
 */
namespace Zenvavan.Common.PvP
{
    public enum PvPResult
    {
        DRAW = 0,
        WIN = 1,
        LOSE = 2
    }
}
