/*
 * Shows one party member's name, level, job icon, HP bar and death marker. It fills the row from
 * two sources, each with its own index. MemberInfoSetting reads party-room data at pMemberIndex:
 * the auto party first, then the friend party, with HP drawn full. While the battle client is
 * active, Update overwrites the row every frame from ActorManager's player array at
 * m_nGetPlayerIndex, and hides the box when that array is too short. OnEnable shows the box and
 * clears the death marker before the next Update runs.
 */
using UnityEngine;
using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Game.UI;
using Zenvavan.Common;


namespace Zenvavan.Game
{
    public class UIPartyInfoMember : MonoBehaviour
    {
        [SerializeField]
        UISlider m_MemberHp; //멤버 hp

        [SerializeField]
        UILabel m_MemberLevel; //멤버 레벨

        [SerializeField]
        UILabel m_MemberName; //멤버이름

        [SerializeField]
        UISwitchSprite m_MemberJobIcon;

        [SerializeField]
        UISprite m_Die;

        [SerializeField]
        GameObject m_MemberObject; //멤버 정보들이 들어있는 박스 한 묶음

        /// <summary>
        /// Set in the inspector and read only by Update. The row is hidden when GetPlayer().Length
        /// is not greater than this value; for example, index 2 with two players hides it.
        /// </summary>
        [SerializeField]
        int m_nGetPlayerIndex = 0; //ActorManager에서 뽑을때 어떤 파티원을 위한 UI인지

        /// <summary>
        /// Read only by MemberInfoSetting. The battle path uses m_nGetPlayerIndex instead, so the
        /// two indexes can differ.
        /// </summary>
        int m_MemberIndex; //파티원 인덱스.

        /// <summary>
        /// 파티원 인덱스 입력
        /// </summary>
        public int pMemberIndex
        {
            set
            {
                m_MemberIndex = value;
            }
            get
            {
                return m_MemberIndex;
            }
        }

        void Start()
        {
        }

        /// <summary>
        /// Toggles only the m_MemberObject box, not this component's own object, so Update keeps
        /// running while the row is hidden and can show it again.
        /// </summary>
        void ShowUI(bool i_bFlag)
        {
            m_MemberObject.gameObject.SetActive(i_bFlag);
        }

        /// <summary>
        /// 이 보더 안에 있는 멤버 정보들을 셋팅
        /// 클래스 참조를 가져옴
        /// </summary>
        public void MemberInfoSetting()
        {
            // The auto-party room takes precedence, and the friend party is used only when there
            // is no auto room. If neither exists, the labels keep their previous text. HP is set
            // to full because this data carries no HP.
            if (BaseSingleton<AutoPartyInfo>.instance.pMyRoomInfo != null)
            {
                m_MemberName.text = BaseSingleton<AutoPartyInfo>.instance.pMyRoomInfo.getMemeberInfo(pMemberIndex).pName; //해당 인덱스에 대한 이름
                m_MemberLevel.text = "Lv." + BaseSingleton<AutoPartyInfo>.instance.pMyRoomInfo.getMemeberInfo(pMemberIndex).pLevel.ToString(); //해당 인덱스에 대한 레벨
                m_MemberJobIcon.pSwitch = EnumJobtoText.GetNum((CHARACTER_TYPE)BaseSingleton<AutoPartyInfo>.instance.pMyRoomInfo.getMemeberInfo(pMemberIndex).pClass); ; //해당 인덱스에 대한 직업
                m_MemberHp.value = 1f; //해당 인덱스에 대한 HP
            }
            else if (BaseSingleton<FriendPartyInfo>.instance.pFriendPartyRoomInfo != null)
            {
                // Indexes pFriendPartyDatas directly with pMemberIndex, so the index must be
                // within that collection.
                m_MemberName.text = BaseSingleton<FriendPartyInfo>.instance.pFriendPartyDatas[pMemberIndex].pName;
                m_MemberLevel.text = "Lv." + BaseSingleton<FriendPartyInfo>.instance.pFriendPartyDatas[pMemberIndex].pLevel.ToString();
                m_MemberJobIcon.pSwitch = EnumJobtoText.GetNum((CHARACTER_TYPE)BaseSingleton<FriendPartyInfo>.instance.pFriendPartyDatas[pMemberIndex].pJob);
                m_MemberHp.value = 1f;
            }
        }

        /// <summary>
        ///파티정보 update 파티원의 변경사항을 체크합니다.
        ///
        /// </summary>
        void Update()
        {
            // Outside an active battle connection nothing here runs, so whatever MemberInfoSetting
            // wrote stays on screen.
            if (BaseMonoSingleton<NetworkManager>.instance.pBattleClient.Active)
            {
                if (BaseSingleton<ActorManager>.instance.GetPlayer() == null)
                {
                    return;
                }

                if (BaseSingleton<ActorManager>.instance.GetPlayer().Length > m_nGetPlayerIndex)
                {
                    ShowUI(true);                    
                    m_MemberLevel.text = "Lv." + BaseSingleton<ActorManager>.instance.GetPlayer()[m_nGetPlayerIndex].pLevel.ToString(); //해당 인덱스에 대한 레벨
                    m_MemberName.text = BaseSingleton<ActorManager>.instance.GetPlayer()[m_nGetPlayerIndex].pShowName;

                    m_MemberJobIcon.pSwitch = EnumJobtoText.GetNum(BaseSingleton<ActorManager>.instance.GetPlayer()[m_nGetPlayerIndex].pJob); ; //해당 인덱스에 대한 직업
                    // Zero or negative HP gives 0 instead of a negative fraction; otherwise
                    // current over max, for example 350 / 500 = 0.7.
                    float hp = (BaseSingleton<ActorManager>.instance.GetPlayer()[m_nGetPlayerIndex].pCurrentHP <= 0) ? 0 :
                        ((float)BaseSingleton<ActorManager>.instance.GetPlayer()[m_nGetPlayerIndex].pCurrentHP / (float)BaseSingleton<ActorManager>.instance.GetPlayer()[m_nGetPlayerIndex].pMaxHP);
                    m_MemberHp.value = hp; //해당 인덱스에 대한 HP

                    // The marker follows pIsDie each frame, independently of the HP ratio.
                    if (BaseSingleton<ActorManager>.instance.GetPlayer()[m_nGetPlayerIndex].pIsDie == true)
                    {
                        m_Die.gameObject.SetActive(true);
                    }
                    else
                    {
                        m_Die.gameObject.SetActive(false);
                    }
                }
                else
                {
                    ShowUI(false);
                }
            }
        }

        private void OnEnable()
        {
            ShowUI(true);
            m_Die.gameObject.SetActive(false);
        }
    }
}
