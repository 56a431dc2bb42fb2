/*
 * Shortcut slot positions: eight skill slots, then special, normal attack and evasion, plus
 * markers that bound the ranges.
 */
using Zenvavan.Game.Actor;
using UnityEngine;


namespace Zenvavan.Framework.Network.DataClass
{
    public enum SHORTCUT_POS
    {
        E_UNKWOWN = -1,

        E_SKILL01 = 0,
        E_SKILL02,
        E_SKILL03,
        E_SKILL04,
        E_SKILL05,
        E_SKILL06,
        E_SKILL07,
        E_SKILL08,
        E_SKILL_SPECIAL,
        E_NORMAL_ATTACK,
        E_EVASION,
        E_MAX,

        /// <summary>
        /// E_END equals E_MAX (11), so it is an exclusive bound. E_SKILL_END equals E_SKILL08 (7),
        /// so it is an inclusive bound.
        /// </summary>
        E_START = E_SKILL01,
        E_END = E_MAX,

        E_SKILL_START = E_SKILL01,
        E_SKILL_END = E_SKILL08,
    }
}
