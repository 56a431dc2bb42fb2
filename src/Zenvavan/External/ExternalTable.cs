/*
 * Enums describing external table data: its byte order and the kind of value each field holds.
 */
using System;


namespace Zenvavan.External
{
    public enum eEndian
    {
        E_UNKOWN = 0,
        E_LITTLE = 1,
        E_BIG = 2,
        /// <summary>
        /// Little and Big are aliases of E_LITTLE (1) and E_BIG (2).
        /// </summary>
        Little = E_LITTLE,
        Big = E_BIG
    }

    [Serializable]
    public enum eType
    {
        Unknown = 0,
        Int,
        Index,
        Float,
        String,
        Comment,
        Bool
    }
}
