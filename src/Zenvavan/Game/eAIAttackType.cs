/*
 * AI attack kinds. None is 0, and Special00 through Special03 take the values 3 to 6.
 */
using System;

namespace Zenvavan.Game
{
    public enum eAIAttackType
    {
        None,
        Melee,
        Range,
        Special00,
        Special01,
        Special02,
        Special03,
    }

}
