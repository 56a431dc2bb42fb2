/*
 * Value struct holding the details of a linked item: name, reinforce level, grade, type, table
 * index, bonuses, durability, binding and set index. Because it is a struct, assignment copies it.
 */
using System;
using Zenvavan.Framework.Network;
using Zenvavan.Game.UI;
using UnityEngine;


namespace Zenvavan.Framework.Network.DataClass
{
    public struct ItemLinkInfo
    {
        public string ItemName;
        public int Reinforce;
        public int Grade;
        public int Type;
        public int TableIndex;
        /// <summary>
        /// The bonuses come in type and value pairs: MB, SB1 and SB2.
        /// </summary>
        public int MB_TypeBonus;
        public int MB_ValueBonus;
        public int SB1_TypeBonus;
        public int SB1_ValueBonus;
        public int SB2_TypeBonus;
        public int SB2_ValueBonus;
        public string SpecialBonusString;
        public int Durability;
        public int Belong;
        public int SetItemTableIndex;
    }


    
}
