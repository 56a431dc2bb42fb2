/*
 * Clear grades ordered best first: eSPlus is 0 and eC is 4.
 */
namespace Zenvavan.Common.Stage
{
    public enum StageClearGrade
    {
        #region Stage Clear Grade

        eSPlus = 0,
        eS,
        eA,
        eB,
        eC,

        #endregion
    };
}
