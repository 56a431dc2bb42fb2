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
        MAIN = MainQuest,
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

    /// <summary>
    /// Quest table mission types of the mini-game missions, which count on every stage. No
    /// table or server code gives their numbers, so they sit apart from the ordinary mission
    /// types, one block per mini-game with the tiers rising.
    /// </summary>
    public enum eQuestDetailType
    {
        SHOOTING_HOOP_BRONZE = 101,
        SHOOTING_HOOP_SILVER,
        SHOOTING_HOOP_GOLD,
        OBSTERCLE_COURSE_BRONZE = 111,
        OBSTERCLE_COURSE_SILVER,
    }
}
