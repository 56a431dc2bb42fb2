/*
 * Party constants kept as enums: the server a party is on, party settings such as the member cap,
 * and the party type.
 */
using System;

namespace Zenvavan.Common.Party
{
    internal enum Server
    {
        eLobby = 0,
        eBattle = 1,
    }

    internal enum Settings
    {
        eMaxMemberCount = 4,

        #region Message Box

        /// <summary>
        /// The product is folded at compile time to the constant 10000, since enum members must be
        /// constants.
        /// </summary>
        eStartGamePopUpTime =             10 * 1000,

        #endregion
    }
    /// <summary>
    /// 파티 타입
    /// </summary>
    internal enum Type
    {
        eNormal = 1,
        eAutoMatch = 2,
        ePartyMatch = 3
    }
}
