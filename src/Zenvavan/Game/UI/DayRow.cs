/*
 * Shows one day of a login bonus calendar: DayRowSetting fills in the gift icon or currency, the
 * count, the day number and the claimed check. DayRowEffect and Update then play a delayed effect
 * on the current bonus day through the attached PlayMakerFSM.
 */
using UnityEngine;
using Zenvavan.Game.Tutorial;
using Zenvavan.Core;
using Zenvavan.Common;
using Zenvavan.External;


namespace Zenvavan.Game.UI
{
    public class DayRow : MonoBehaviour
    {
        #region Private Member
        /// <summary>
        /// Gift1 type codes: 1 and 2 are currencies shown by the switch sprite, and 3 is an item
        /// looked up in the table manager.
        /// </summary>
        private enum BONUS_ITME_KIND
        {
            BONUS_ITEM_GOLD = 1,
            BONUS_ITEM_DIA,
            BONUS_ITEM_ITEM,
        }
        #endregion

        #region SerizlizeField Member
        [SerializeField]
        private UISwitchSprite m_cMoney;

        [SerializeField]
        private UISprite m_cItem;

        [SerializeField]
        private UILabel m_cItemText;

        [SerializeField]
        private UILabel m_cItemNumText;

        [SerializeField]
        private UILabel m_cDayNumText;

        [SerializeField]
        private UISprite m_cCheck;

        [SerializeField]
        private UISprite m_cItemMarKing;
        #endregion

        #region Private Member

        private bool m_bEffect;
        /// <summary>
        /// Counts Update frames after the effect is armed.
        /// </summary>
        private int m_nEffectStartDeley;


        private PlayMakerFSM m_fsm;


        #endregion

        /// <summary>
        /// Caches the PlayMakerFSM on first use and sends it the Done event; without that component
        /// it does nothing.
        /// </summary>
        public void startEffect()
        {
            if( null == m_fsm )
            {
                m_fsm = GetComponent<PlayMakerFSM>();
            }
            if (null != m_fsm)
            {
                m_fsm.SendEvent("Done");
            }
        }

        public void DayRowEffect(int i_nDayNum, int i_nBonusDay )
        {
            if (i_nDayNum == i_nBonusDay)
            {
                m_bEffect = true;
            }
        }

        public void DayRowSetting(CLoginBonusTableRow i_cLoginBonus, int i_nDayNum, int i_nBonusDay)
        {
            // For item gifts, if the icon library has no entry for the item's icon index, the item
            // widgets are left as they were.
            if (BONUS_ITME_KIND.BONUS_ITEM_ITEM == (BONUS_ITME_KIND)i_cLoginBonus.getGift1Type())
            {
                CItemTableRow cItemTableRow = null;

                cItemTableRow = BaseSingleton<CTableManager>.instance.getItemTableRow(i_cLoginBonus.getGift1Item());
                int nIconIndex = cItemTableRow.getIconIndex();

                IconLibrary.IconSet ICon = BaseMonoSingleton<IconLibrary>.instance.FindIcon(nIconIndex);

                if( null != ICon)
                {
                    m_cMoney.gameObject.SetActive(false);
                    m_cItem.gameObject.SetActive(true);
                    m_cItemText.gameObject.SetActive(true);
                    m_cItem.spriteName = ICon.m_Sprite.name;
                    m_cItem.atlas = ICon.m_UIAtlas;
                    m_cItemText.text = BaseSingleton<Framework.Localizer>.instance.findString(cItemTableRow.getItemName());
                    m_cItemNumText.text = string.Format("{0}", i_cLoginBonus.getGift1Count());
                }
            }
            else
            {
                m_cItem.gameObject.SetActive(false);
                m_cItemText.gameObject.SetActive(false);
                m_cMoney.gameObject.SetActive(true);
                // Type 1 gives switch index 0 and type 2 gives index 1; for currencies the number
                // shown comes from getGift1Item().
                m_cMoney.pSwitch = i_cLoginBonus.getGift1Type()-1;
                m_cItemNumText.text = string.Format("{0}", i_cLoginBonus.getGift1Item());
            }

            m_cDayNumText.text = string.Format("{0}", i_nDayNum);

            // Example with bonus day 3: days 1 and 2 show the check and the marker, day 3 hides
            // the marker and shows no check, and later days show only the marker.
            m_cItemMarKing.gameObject.SetActive(true);

            if( i_nDayNum == i_nBonusDay)
            {
                m_cItemMarKing.gameObject.SetActive(false);
            }
            m_cCheck.gameObject.SetActive(false);
            if (i_nDayNum < i_nBonusDay)
            {
                m_cCheck.gameObject.SetActive(true);
            }
        }

        void Start()
        {

        }

        void Update()
        {
            if (m_bEffect == true)
            {
                // The pre-increment reaches 5 on the fifth Update after arming, so the effect
                // fires then and the counter resets.
                if (++m_nEffectStartDeley >= 5)
                {
                    startEffect();
                    m_bEffect = false;
                    m_nEffectStartDeley = 0;
                }
            }
        }
    }
}
