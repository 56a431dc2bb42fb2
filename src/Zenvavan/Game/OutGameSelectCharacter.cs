using UnityEngine;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Game.UI;

namespace Zenvavan.Game
{
    /// <summary>
    /// The character select screen in the lobby: the heroes in their slots, the slot choice, and
    /// the play and delete buttons.
    /// </summary>
    public class OutGameSelectCharacter : MonoBehaviour
    {
        /// <summary>One per hero slot: shows the hero in it, hidden while the slot is empty.</summary>
        [SerializeField]
        UIHeroInfoSimple[] m_aSlot = new UIHeroInfoSimple[0];

        /// <summary>Slot button (UIButtonMessage on the slot object): chooses the hero of that slot.</summary>
        void onSelectSlot(GameObject i_goSlot)
        {
            for (int i = 0; i < m_aSlot.Length; ++i)
            {
                if (null != m_aSlot[i] && i_goSlot == m_aSlot[i].gameObject)
                {
                    NetworkManager.instance.pUISelectSlotID = i;
                }
            }
        }

        /// <summary>Select button: plays the chosen hero.</summary>
        public void onSelect()
        {
            NetworkManager.instance.DoSelectHero(NetworkManager.instance.pUISelectSlotID);
        }

        /// <summary>Delete button: asks, then removes the chosen hero.</summary>
        public void onDelete()
        {
            PopupMessage.comfimCharacterDelete(delegate { NetworkManager.instance.DoRemoveHero(NetworkManager.instance.pUISelectSlotID); });
        }

        /// <summary>
        /// Shows the heroes in the slots, then selects the slot of the hero with this name (the hero played last, saved by OutGame);
        /// when no hero has the name, the first slot that holds a hero. With no hero at all the
        /// selection is left as it is.
        /// </summary>
        public void onSelectedSlotByName(string i_strName)
        {
            if (false == NetworkManager.IsInstance())
            {
                return;
            }

            int nSlot = -1;
            for (int i = 0; i < NetworkManager.c_bySlotCount; ++i)
            {
                HeroInfo cHero = NetworkManager.instance.GetHero(i);
                bool bHero = null != cHero && System.Guid.Empty != cHero.pGuid;
                if (i < m_aSlot.Length && null != m_aSlot[i])
                {
                    m_aSlot[i].gameObject.SetActive(bHero);
                    if (bHero)
                    {
                        UIHeroInfoSimple.Data cData = new UIHeroInfoSimple.Data();
                        cData.m_nickname = cHero.pName;
                        cData.m_level = cHero.pLevel;
                        cData.m_job = (Zenvavan.Common.CHARACTER_TYPE)cHero.pType;
                        m_aSlot[i].setting(cData);
                    }
                }
                if (false == bHero)
                {
                    continue;
                }

                if (-1 == nSlot)
                {
                    nSlot = i;
                }

                if (cHero.pName == i_strName)
                {
                    nSlot = i;
                }
            }

            if (-1 == nSlot)
            {
                return;
            }

            NetworkManager.instance.pUISelectSlotID = nSlot;
        }
    }
}
