/*
 * Shows one equipped-skill slot with an icon, a name and a level label. Refresh reads the skill
 * index for pSlotIndex from the SkillSet list and fills the labels from that skill's flyweight. It
 * falls back to SetEmpty when the slot holds 0.
 */
using UnityEngine;

namespace Zenvavan.Game.UI.InGame.Skill
{
    public class EquipState : MonoBehaviour
    {
        [SerializeField]
        private UILabel m_cUpgradeLvText = null;
        [SerializeField]
        private UISprite m_cIcon = null;
        [SerializeField]
        private UILabel m_cText = null;
        public UISprite m_cEmpty = null;

        private int m_nSkillIndex = 0;
        /// <summary>
        /// -1 means no slot is assigned, and Refresh then does nothing. pSlotIndex must be set
        /// first and must be a valid index into GetSkillList.
        /// </summary>
        private int m_nSlotIndex = -1;

        public int pSlotIndex
        {
            get { return m_nSlotIndex; }
            set { m_nSlotIndex = value; }
        }
        public int pSkillIndex
        {
            get { return m_nSkillIndex; }
            set { m_nSkillIndex = value; }
        }
        public UISprite pIcon
        {
            get { return m_cIcon; }
            set { m_cIcon = value; }
        }
        public UILabel pText
        {
            get { return m_cText; }
            set { m_cText = value; }
        }
        public UILabel pUpgradeLvText
        {
            get { return m_cUpgradeLvText; }
            set { m_cUpgradeLvText = value; }
        }



        // Use this for initialization
        void Start()
        {

        }

        // Update is called once per frame
        void Update()
        {
        }
        /// <summary>
        /// Copies sprite and atlas from the m_cEmpty template into the icon, clears both labels and
        /// resets the skill index. Without a template nothing changes.
        /// </summary>
        public void SetEmpty()
        {
            if (null == m_cEmpty)
                return;
            m_cIcon.spriteName = m_cEmpty.spriteName;
            m_cIcon.atlas = m_cEmpty.atlas;
            m_cText.text = string.Empty;
            m_cUpgradeLvText.text = string.Empty;
            m_nSkillIndex = 0;
        }
        public void Refresh()
        {
            if (m_nSlotIndex == -1)
                return;
            var nSkillSet = Zenvavan.Core.BaseSingleton<Zenvavan.Game.Actor.Player.Manager.SkillSet>.instance;
            var nSkillInfo = Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.pSkillInfo;

            m_nSkillIndex = nSkillSet.GetSkillList()[m_nSlotIndex];

            if (0 == m_nSkillIndex)
            {
                SetEmpty();
                return;
            }

            // The icon is looked up by the flyweight's icon id; the name and level labels come
            // from the same flyweight.
            IconLibrary.IconSet nIconset = Zenvavan.Core.BaseMonoSingleton<IconLibrary>.instance.FindIcon(Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.pSkillInfo.GetFlyweight(m_nSkillIndex).m_nIcon);
            pIcon.spriteName = nIconset.m_Sprite.name;
            pIcon.atlas = nIconset.m_UIAtlas;
            var nSkillFiyweight = nSkillInfo.GetFlyweight(m_nSkillIndex);
            pText.text = string.Empty + nSkillFiyweight.m_strName;
            pUpgradeLvText.text = string.Empty + nSkillFiyweight.m_nLevel;
        }
    }
}
