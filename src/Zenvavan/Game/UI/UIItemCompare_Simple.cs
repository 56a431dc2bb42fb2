/*
 * Shows a selected item next to a preview of it one reinforce level higher, and marks how each
 * stat would change. Assigning pSelectItem builds the preview and refreshes both description
 * panels, and pUpgradeItem can replace the preview. pTypeResult then sets the attack and defence
 * marks from the given result, compares bonus slots 0 to 2 between the two stored items, and picks
 * the switch sprite. The bonus comparison only runs once both items have been set.
 */
using UnityEngine;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Framework;
using Zenvavan.Core;
using Zenvavan.Framework.Network;

namespace Zenvavan.Game.UI
{
    public class UIItemCompare_Simple : MonoBehaviour
    {
        [SerializeField]
        private UIPopItemDesc m_uiSelect;

        [SerializeField]
        private UIPopItemDesc m_uiUpgade;

        [SerializeField]
        private UISwitchSprite m_uiSwitch;

        /// <summary>
        /// The item being inspected and the preview it is compared against; both stay null until a
        /// setter runs.
        /// </summary>
        Item m_dataSelect;
        Item m_upgradeSelect;

        public Item pSelectItem
        {
            set
            {
                // Reassigning the same reference does nothing, so the preview is not rebuilt and
                // any preview set through pUpgradeItem is kept.
                if (value == m_dataSelect)
                    return;
                m_dataSelect = value;

                // The preview copies the selected item at one level higher, so reinforce 3 gives a
                // preview at 4.
                int reinforce = m_dataSelect.pReinforce + 1;
                m_upgradeSelect = new Item(m_dataSelect, reinforce, true);

                m_uiSelect.updateUI(m_dataSelect);
                m_uiUpgade.updateUI(m_upgradeSelect);
            }
        }

        /// <summary>
        /// Replaces the preview without touching the selected item, so later bonus comparisons use
        /// this item.
        /// </summary>
        public Item pUpgradeItem
        {
            set
            {
                m_upgradeSelect = value;
                m_uiUpgade.updateUI(value);
            }
        }

        public eTypeResult pTypeResult
        {
            set
            {
                if (m_uiUpgade != null)
                {
                    m_uiUpgade.setAttackResult(value);
                    m_uiUpgade.setDefenceResult(value);
                }

                // The bonus marks come from the two stored items, not from value. Slots 0, 1 and 2
                // each go through the same min/max comparison.
                if (m_dataSelect != null && m_upgradeSelect != null)
                {
                    //MB 비교
                    int selectMinValueMB = 0;
                    int selectMaxValueMB = 0;
                    m_dataSelect.getBonus(0, out selectMinValueMB, out selectMaxValueMB);
                    int upgradeMinValueMB = 0;
                    int upgradeMaxValueMB = 0;
                    m_upgradeSelect.getBonus(0, out upgradeMinValueMB, out upgradeMaxValueMB);

                    // A change is judged only when the minimums match. Select 5–10 against preview
                    // 5–12 gives eSuccess, 5–10 against 5–10 gives eNothing, and 5–10 against 5–8
                    // gives eFail. 5–10 against 6–12 gives eNothing because the minimums differ.
                    if (selectMinValueMB == upgradeMinValueMB)
                    {
                        if (selectMaxValueMB < upgradeMaxValueMB)
                        {
                            m_uiUpgade.setMBResult(eTypeResult.eSuccess);
                        }
                        else if (selectMaxValueMB == upgradeMaxValueMB)
                        {
                            m_uiUpgade.setMBResult(eTypeResult.eNothing);
                        }
                        else if (selectMaxValueMB > upgradeMaxValueMB)
                        {
                            m_uiUpgade.setMBResult(eTypeResult.eFail);
                        }
                    }
                    else
                    {
                        m_uiUpgade.setMBResult(eTypeResult.eNothing);
                    }



                    //SB1 비교
                    int selectMinValueSB1 = 0;
                    int selectMaxValueSB1 = 0;
                    m_dataSelect.getBonus(1, out selectMinValueSB1, out selectMaxValueSB1);
                    int upgradeMinValueSB1 = 0;
                    int upgradeMaxValueSB1 = 0;
                    m_upgradeSelect.getBonus(1, out upgradeMinValueSB1, out upgradeMaxValueSB1);

                    // Same rule as slot 0, applied to bonus slot 1 and reported through
                    // setSB1Result.
                    if (selectMinValueSB1 == upgradeMinValueSB1)
                    {
                        if (selectMaxValueSB1 < upgradeMaxValueSB1)
                        {
                            m_uiUpgade.setSB1Result(eTypeResult.eSuccess);
                        }
                        else if (selectMaxValueSB1 == upgradeMaxValueSB1)
                        {
                            m_uiUpgade.setSB1Result(eTypeResult.eNothing);
                        }
                        else if (selectMaxValueSB1 > upgradeMaxValueSB1)
                        {
                            m_uiUpgade.setSB1Result(eTypeResult.eFail);
                        }
                    }
                    else
                    {
                        m_uiUpgade.setSB1Result(eTypeResult.eNothing);
                    }



                    //SB2 비교
                    int selectMinValueSB2 = 0;
                    int selectMaxValueSB2 = 0;
                    m_dataSelect.getBonus(2, out selectMinValueSB2, out selectMaxValueSB2);
                    int upgradeMinValueSB2 = 0;
                    int upgradeMaxValueSB2 = 0;
                    m_upgradeSelect.getBonus(2, out upgradeMinValueSB2, out upgradeMaxValueSB2);

                    if (selectMinValueSB2 == upgradeMinValueSB2)
                    {
                        if (selectMaxValueSB2 < upgradeMaxValueSB2)
                        {
                            m_uiUpgade.setSB2Result(eTypeResult.eSuccess);
                        }
                        else if (selectMaxValueSB2 == upgradeMaxValueSB2)
                        {
                            m_uiUpgade.setSB2Result(eTypeResult.eNothing);
                        }
                        else if (selectMaxValueSB2 > upgradeMaxValueSB2)
                        {
                            m_uiUpgade.setSB2Result(eTypeResult.eFail);
                        }
                    }
                    else
                    {
                        m_uiUpgade.setSB2Result(eTypeResult.eNothing);
                    }
                }

                // The overall result chooses the switch sprite by its enum value.
                if (m_uiSwitch != null)
                {
                    m_uiSwitch.pSwitch = (int)value;
                }
            }
        }
    }
}
