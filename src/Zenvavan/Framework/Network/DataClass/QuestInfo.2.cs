using System;
using Zenvavan.Framework.Network;

namespace Zenvavan.Framework.Network.DataClass
{
    /// <summary>
    /// Implicit values start at 0, so a default field reads as a main quest.
    /// </summary>
    public enum eQuestType
    {
        MainQuest,
        SelectQuest,
        EventQuest,
    }

    public enum eQuestState
    {
        Start,
        Progress,
        Complete,
    }

    /// <summary>
    /// Starts at 1, so MAX_COUNT is 5 while there are only four difficulties.
    /// </summary>
    public enum eDifficuly
    {
        Eazy = 1,
        Normal,
        Hard,
        Hell,

        MAX_COUNT
    }
}
