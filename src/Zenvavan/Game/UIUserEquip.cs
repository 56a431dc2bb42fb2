/*
 * Shows another user's equipped items in slot widgets indexed by each item's m_slot.
 * updateUserEquip first clears every slot. When connected, it wraps each CItem in an Item on tab 1
 * and places it in its slot in friend-compare mode. When not connected, the slots named by the
 * list stay empty with compare mode off. A null chunk returns before anything is cleared, so the
 * previous display remains.
 */
using UnityEngine;
using Zenvavan.Framework;
using Zenvavan.Common.Item;
using Zenvavan.Common;

using Zenvavan.Framework.Network.DataClass;

namespace Zenvavan.Game
{
    /// <summary>
    /// UI 유저 장착/ 대상 유저의 장비를 보여줌 친구비교 시 사용
    /// </summary>
    public class UIUserEquip : MonoBehaviour
    {
        [SerializeField]
        private UIEquipItem[] m_cUserItem;
       
        public void updateUserEquip(CChunkItem i_cItemInfo,  bool i_bConnected)
        {
            if (null == i_cItemInfo)
            {
                return;
            }

            // 모두 해제 하고
            foreach (UIEquipItem cEachItem in m_cUserItem)
            {
                cEachItem.pItemData = null;
            }


            //다시 세팅한다. List로
            if (i_bConnected)
            {
                foreach (CItem item in i_cItemInfo.m_itemList)
                {
                    Item newItem = new Item(item);
                    // 1장착중 //2가방
                    newItem.pTab = 1;

                    // m_slot is cast straight to an array index, so each slot value must lie
                    // within m_cUserItem's length, or the array access throws
                    // IndexOutOfRangeException.
                    UIEquipItem equipItem = m_cUserItem[(int)item.m_slot];
                    equipItem.pFriendCompare = true;
                    equipItem.pItemData = newItem;
                }
            }
            else
            {
                foreach (CItem item in i_cItemInfo.m_itemList)
                {
                    UIEquipItem equipItem = m_cUserItem[(int)item.m_slot];
                    equipItem.pFriendCompare = false;
                    equipItem.pItemData = null;
                }
            }
        }
    }
}
