/*
 * Holds one static bool check per tutorial step and looks each one up by enum value. Initialize
 * uses reflection to bind every public static method named Is_ plus an enum member name into a
 * list, putting null in the slot of any member without such a method. InvalidCheckNew turns an
 * enum value into a list index and returns that value only when its check passes, else E_NONE. The
 * checks combine shared readiness properties (town map present, TutorialManager present, certain
 * UI ids open) with hero data and inventory tabs. Some also store an item position on
 * TutorialManager for the tutorial to use.
 */
using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Game.UI;
using Zenvavan.Game.UI.UIControl;

using System.Text;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Zenvavan.Game.Tutorial
{
    public class CheckNew
    {
        //////////////// Check Func  /////////////
        //튜토리얼 체크함수 호출
        private static StringBuilder m_strMethod = new StringBuilder("Is_", 32);

        /// <summary>
        /// Signature a method must have to be bound as a checker: no parameters and a bool result,
        /// called with no target object.
        /// </summary>
        public delegate bool OnCheckNew();

        /// <summary>
        /// Slot k holds the checker for the enum value k+1; the list is null until Initialize runs.
        /// </summary>
        private static List<OnCheckNew> s_liTutorialChecker = null;

        public static void Initialize()
        {
            s_liTutorialChecker = new List<OnCheckNew>();

            // Walks enum values from E_CHAR_MENU while the integer value stays below 30, so values
            // of 30 or more never get a slot and are later rejected by the Count test.
            for (TutorialManager.E_TUTORIAL item = TutorialManager.E_TUTORIAL.E_CHAR_MENU; 30 > (Int32)item; ++item)
            {
                // Lookup is purely by name, e.g. E_EQUIP_ITEM binds Is_E_EQUIP_ITEM; renaming
                // either side leaves a null slot, so that step always reports E_NONE.
                MethodInfo method = typeof(CheckNew).GetMethod("Is_" + item.ToString(), System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public);

                if (null == method)
                {
                    // The null placeholder keeps every later checker at the position its enum
                    // value expects.
                    s_liTutorialChecker.Add(null);
                    continue;
                }

                try
                {
                    // With throwOnBindFailure false, a method whose signature does not fit
                    // OnCheckNew gives null instead of throwing, and that null is what gets added.
                    Delegate del = Delegate.CreateDelegate(typeof(OnCheckNew), null, method, false);
                    s_liTutorialChecker.Add(del as OnCheckNew);
                }
                catch (System.Exception e)
                {
                    // Any exception that does escape is only logged, and nothing is added to the
                    // list for that value.
                    Debug.Log(e.Message);
                }
            }
        }

        /// <summary>
        /// Initialize must have run first. E_NONE, values with no slot, and null slots all yield
        /// E_NONE without calling anything.
        /// </summary>
        public static TutorialManager.E_TUTORIAL InvalidCheckNew(TutorialManager.E_TUTORIAL i_eTutorial)
        {
            if (TutorialManager.E_TUTORIAL.E_NONE == i_eTutorial)
                return TutorialManager.E_TUTORIAL.E_NONE;

            // Guards the value-minus-one index, e.g. value 30 maps to index 29, and with fewer
            // than 30 entries that returns E_NONE.
            if (s_liTutorialChecker.Count <= (Int32)i_eTutorial - 1)
                return TutorialManager.E_TUTORIAL.E_NONE;

            if (null == s_liTutorialChecker[(Int32)i_eTutorial - 1])
                return TutorialManager.E_TUTORIAL.E_NONE;

            // Runs the bound checker; its result alone decides between returning the tutorial and
            // E_NONE.
            bool bCondition = s_liTutorialChecker[(Int32)i_eTutorial - 1]();

            if (bCondition)
                return i_eTutorial;

            return TutorialManager.E_TUTORIAL.E_NONE;
        }

        /// <summary>
        /// Scratch positions that Is_E_EQUIP_ITEM and Is_E_UPGRADE_UNIQUE_ITEM fill in before
        /// assigning them to TutorialManager.pItemPos.
        /// </summary>
        static TutorialManager.ItemPos S_EQUIP_ITEM_POS = new TutorialManager.ItemPos(0, 0);
        static TutorialManager.ItemPos S_UPGRADE_ITEM_POS = new TutorialManager.ItemPos(0, 0);

        /// <summary>
        /// True only when the town map exists and a TutorialManager instance exists; checkers that
        /// start with it do nothing outside town.
        /// </summary>
        static bool pIsReady
        {
            get
            {
                // 맵이 없을 경우
                if (TownWorld.instance == null)
                    return false;

                // 튜토리얼 매니저가 없을경우
                if (!TutorialManager.IsInstance())
                    return false;

                return true;
            }
        }

        /// <summary>
        /// Requires no active menu window, the in-game player UI to be open, and the in-game UI to
        /// be visible, tested in that order.
        /// </summary>
        static bool pIsReadyPlayerMenu
        {
            get
            {
                // Window Open 중이라면
                if (UIWorld.instance.pMenu.pIsActive)
                    return false;

                if (!UIControlManager.instance.IsOpen(UIEnum.E_ID.E_INGAME_PLAYER))
                    return false;

                return UIWorld.instance.pVisiableIngame;
            }
        }

        /// <summary>
        /// Reports whether the NPC item-craft UI id is currently open.
        /// </summary>
        static bool pIsReadyItemCraft
        {
            get
            {
                if (!UIControlManager.instance.IsOpen(UIEnum.E_ID.E_IS_OPEN_NPC_ITEM_CRAFT))
                    return false;

                return true;
            }
        }

        /// <summary>
        /// False when no SceneManager exists, otherwise whether the current stage is the prologue.
        /// </summary>
        static bool pIsProloque
        {
            get
            {
                if (!SceneManager.IsInstance())
                    return false;

                return SceneManager.instance.IsPrologueStage();
            }
        }

        ///////////////////////////////////////  Util MEthods ////////////////////////
        static bool onIsComplete(TutorialManager.E_TUTORIAL i_check)
        {
            // Linear search of the selected hero's completed tutorials; with no selected hero,
            // nothing counts as complete. This lets a step wait for an earlier one.
            HeroInfo heroInfo = NetworkManager.instance.pSelectedHeroInfo;

            if (heroInfo == null)
                return false;

            for (int i = 0; i < heroInfo.pTutorialList.Count; i++)
            {
                if (heroInfo.pTutorialList[i] == i_check)
                    return true;
            }

            return false;
        }

        /////////////////////// Tutorial CheckNew List////////////////////////////////

        //////////////////로비/////////////////////
        // 게임 진입
        public static bool Is_E_CHAR_MENU()
        {
            if (!pIsReady)
                return false;

            return false;
        }

        // 슬롯에서 무기 장착
        public static bool Is_E_EQUIP_ITEM()
        {
            if (!pIsReady)
                return false;

            // 캐릭터 정보 창 열릴때 하도록 변경요청으로 추가
            if (!pIsReadyPlayerMenu)
                return false;

            // 장비 슬롯에 장비나 있는지?
            ItemContainer itemBox = NetworkManager.instance.pItemInfoMng.getItemsInTab(1);

            // Takes the first occupied slot of inventory tab 1 and publishes its tab and slot; an
            // empty tab yields false even with the menu ready.
            for (int i = 0; i < itemBox.pSize; ++i)
            {
                Item item = itemBox[i];

                if (item == null)
                    continue;

                S_EQUIP_ITEM_POS.m_nTab = item.pTab;
                S_EQUIP_ITEM_POS.m_nSlot = item.pSlot;

                // 튜토리얼에서 사용할 아이템 포지션 정보 전달
                TutorialManager.instance.pItemPos = S_EQUIP_ITEM_POS;

                return true;
            }

            return false;
        }

        // 던전 이동
        public static bool Is_E_INTO_PORTAL()
        {
            if (!pIsReady)
                return false;

            // 포탈창 열렸을때
            if (!UIControlManager.instance.IsOpen(UIEnum.E_ID.E_BATTLE_PORTAL_WINDOW))
                return false;

            return true;
        }

        // 스킬 업
        public static bool Is_E_UPGRADE_SKILL()
        {
            if (!pIsReady)
                return false;

            // 스킬포인트 있으면
            if (NetworkManager.instance.pSelectedHeroInfo.pSP <= 0)
                return false;

            // Reached only with at least one skill point; the player menu must then also be ready.
            return pIsReadyPlayerMenu;
        }

        // 스킬 장착
        public static bool Is_E_EQUIP_SKILL()
        {
            if (!pIsReady)
                return false;

            // 레벨3 부터 가능
            if (NetworkManager.instance.pSelectedHeroInfo.pLevel <= 2)
                return false;

            // Reached only from level 3 upward, since level 2 fails the <= 2 test.
            return pIsReadyPlayerMenu;
        }

        // 스킬 화살표 가르키기
        public static bool Is_E_SKILL_SP()
        {
            // 마을맵이 아니면
            if (TownWorld.instance == null)
                return false;

            // This and the checks after it through Is_E_CHANGE_JOB_SPECIAL_BTN test only for the
            // town map, not TutorialManager. Apart from Is_E_SHOP_PREMIUM_LV_1, each returns true
            // exactly when its own UI id is open.
            if (!UIControlManager.instance.IsOpen(UIEnum.E_ID.E_SKILL_SP))
                return false;

            return true;
        }

        // 킬창 프로퍼티 스킬 버튼 화살표 가르키기
        public static bool Is_E_SKILL_WHEELWIND_BTN()
        {
            // 마을맵이 아니면
            if (TownWorld.instance == null)
                return false;

            // The UI id here does not share the method's name: this step waits on
            // E_SKILL_FIRSTSKILL_BTN.
            if (!UIControlManager.instance.IsOpen(UIEnum.E_ID.E_SKILL_FIRSTSKILL_BTN))
                return false;

            return true;
        }

        // 스킬창 스킬 강화 버튼 화살표 가르키기
        public static bool Is_E_SKILL_UPDATE_BTN()
        {
            // 마을맵이 아니면
            if (TownWorld.instance == null)
                return false;

            if (!UIControlManager.instance.IsOpen(UIEnum.E_ID.E_SKILL_UPDATE_BTN))
                return false;

            return true;
        }

        // 스킬창 스킬 강화 확인 버튼 화살표 가르키기
        public static bool Is_E_SKILL_UPDATE_OK_BTN()
        {
            // 마을맵이 아니면
            if (TownWorld.instance == null)
                return false;

            if (!UIControlManager.instance.IsOpen(UIEnum.E_ID.E_SKILL_UPDATE_OK_BTN))
                return false;

            return true;
        }

        // 스킬창 스킬 장착창 이미지
        public static bool Is_E_SKILL_EQUIP_WINDOW()
        {
            // 마을맵이 아니면
            if (TownWorld.instance == null)
                return false;

            if (!UIControlManager.instance.IsOpen(UIEnum.E_ID.E_SKILL_EQUIP_WINDOW))
                return false;

            return true;
        }

        // 스킬창 스킬 임시 2차스킬 장착창 이미지
        public static bool Is_E_SKILL_COMBO_WINDOW()
        {
            // 마을맵이 아니면
            if (TownWorld.instance == null)
                return false;

            if (!UIControlManager.instance.IsOpen(UIEnum.E_ID.E_SKILL_COMBO_WINDOW))
                return false;

            return true;
        }

        // 스킬창 스킬 임시 2차스킬 장착창 화살표
        public static bool Is_E_SKILL_EQUIP_DASH_BTN()
        {
            // 마을맵이 아니면
            if (TownWorld.instance == null)
                return false;

            // This step waits on E_SKILL_EQUIP_SECONDSKILL_BTN, not an id named after the method.
            if (!UIControlManager.instance.IsOpen(UIEnum.E_ID.E_SKILL_EQUIP_SECONDSKILL_BTN))
                return false;

            return true;
        }

        // 스킬창 스킬 임시 1차스킬 장착 버튼 화살표 가르키기
        public static bool Is_E_SKILL_EQUIP_BTN()
        {
            // 마을맵이 아니면
            if (TownWorld.instance == null)
                return false;

            if (!UIControlManager.instance.IsOpen(UIEnum.E_ID.E_SKILL_EQUIP_BTN))
                return false;

            return true;
        }

        // 스킬창 스킬 장착창 닷기 버튼 화살표 투명
        public static bool Is_E_SKILL_EQUIP_CLOSE_BTN()
        {
            // 마을맵이 아니면
            if (TownWorld.instance == null)
                return false;

            if (!UIControlManager.instance.IsOpen(UIEnum.E_ID.E_SKILL_EQUIP_CLOSE_BTN))
                return false;

            return true;
        }

        // 스킬창 스킬 임시 2차스킬 리스트 버튼 화살표
        public static bool Is_E_SKILL_EQUIP_COMBO_LIST_BTN()
        {
            // 마을맵이 아니면
            if (TownWorld.instance == null)
                return false;

            if (!UIControlManager.instance.IsOpen(UIEnum.E_ID.E_SKILL_EQUIP_COMBO_LIST_BTN))
                return false;

            return true;
        }

        // 스킬창 스킬 임시 2차스킬리스트 대쉬스킬 화살표
        public static bool Is_E_SKILL_EQUIP_ON_COMBO()
        {
            // 마을맵이 아니면
            if (TownWorld.instance == null)
                return false;

            if (!UIControlManager.instance.IsOpen(UIEnum.E_ID.E_SKILL_EQUIP_ON_COMBO))
                return false;

            return true;
        }

        // 스킬창 스킬 임시 2차스킬리스트 대쉬스킬 목록 화산화살표
        public static bool Is_E_SKILL_EQUIP_ON_COMBO_SELECT()
        {
            // 마을맵이 아니면
            if (TownWorld.instance == null)
                return false;

            if (!UIControlManager.instance.IsOpen(UIEnum.E_ID.E_SKILL_EQUIP_ON_COMBO_SELECT))
                return false;

            return true;
        }

        // 스킬창 스킬 임시 2차스킬리스트 대쉬스킬 확인 버튼 화살표
        public static bool Is_E_SKILL_EQUIP_COMBO_EQUIP_UP()
        {
            // 마을맵이 아니면
            if (TownWorld.instance == null)
                return false;

            if (!UIControlManager.instance.IsOpen(UIEnum.E_ID.E_SKILL_EQUIP_COMBO_EQUIP_UP))
                return false;

            return true;
        }

        // 프리미엄 상점 탭 버튼 누르기
        public static bool Is_E_SHOP_PREMIUM_TAB_BTN()
        {
            // 마을맵이 아니면
            if (TownWorld.instance == null)
                return false;

            if (!UIControlManager.instance.IsOpen(UIEnum.E_ID.E_SHOP_PREMIUM_TAB_BTN))
                return false;

            return true;
        }

        // 프리미엄 상점 빨간색 택1띠기
        public static bool Is_E_SHOP_PREMIUM_LV_1()
        {
            // 마을맵이 아니면
            if (TownWorld.instance == null)
                return false;

            // The result is the reverse of its neighbours: true when E_SHOP_PREMIUM_LV_1 is not
            // open, false when it is.
            if (!UIControlManager.instance.IsOpen(UIEnum.E_ID.E_SHOP_PREMIUM_LV_1))
                return true;

            return false;
        }

        // 프리미엄 상점 초록색 택1 띠기
        public static bool Is_E_SHOP_PREMIUM_LV_2()
        {
            // 마을맵이 아니면
            if (TownWorld.instance == null)
                return false;

            if (!UIControlManager.instance.IsOpen(UIEnum.E_ID.E_SHOP_PREMIUM_LV_2))
                return false;

            return true;
        }

        // 전직 증표 택1 버튼
        public static bool Is_E_CHANGE_JOB_SELECT_BTN()
        {
            // 마을맵이 아니면
            if (TownWorld.instance == null)
                return false;

            if (!UIControlManager.instance.IsOpen(UIEnum.E_ID.E_CHANGE_JOB_SELECT_BTN))
                return false;

            return true;
        }

        // 전직 증표 적용 버튼
        public static bool Is_E_CHANGE_JOB_SPECIAL_BTN()
        {
            // 마을맵이 아니면
            if (TownWorld.instance == null)
                return false;

            if (!UIControlManager.instance.IsOpen(UIEnum.E_ID.E_CHANGE_JOB_SPECIAL_BTN))
                return false;

            return true;
        }

        // 아이템 강화
        public static bool Is_E_UPGRADE_ITEM()
        {
            // The item enhance step keys on the item-compare UI id, E_IS_OPEN_ITEM_COMPARE.
            if (!pIsReady)
                return false;

            // 강화창 열렸을때
            return UIControlManager.instance.IsOpen(UIEnum.E_ID.E_IS_OPEN_ITEM_COMPARE);
        }

        // 아이템 희귀 제련
        public static bool Is_E_MAKE_RARE_ITEM()
        {
            if (!pIsReady)
                return false;

            // True only while in town with TutorialManager present and the NPC item-craft UI open.
            return pIsReadyItemCraft;
        }

        // 아이템 유니크 제련
        public static bool Is_E_MAKE_UNIQUE_ITEM()
        {
            if (!pIsReady)
                return false;

            // Waits until E_MAKE_RARE_ITEM is in the hero's completed list, so the unique-craft
            // step can only follow the rare-craft step.
            if (!onIsComplete(TutorialManager.E_TUTORIAL.E_MAKE_RARE_ITEM))
                return false;

            return pIsReadyItemCraft;
        }

        // 아이템 희귀 제련 하는중
        public static bool Is_E_MAKING_RARE_ITEM()
        {
            if (!pIsReady)
                return false;

            if (!pIsReadyItemCraft)
                return false;

            // 제직 창에 들어 있어야만 성공
            ItemContainer itemBox = NetworkManager.instance.pItemInfoMng.getItemsInTab(9);

            // Any non-null item in inventory tab 9 makes this true; the loop returns on the first
            // one found.
            for (int i = 0; i < itemBox.pSize; ++i)
            {
                Item item = itemBox[i];

                if (item == null)
                    continue;

                return true;
            }

            return false;
        }


        // 아이템 유니크 제련 하는중
        public static bool Is_E_UPGRADE_UNIQUE_ITEM()
        {
            if (!pIsReady)
                return false;

            if (!pIsReadyItemCraft)
                return false;

            // 장비를 S 등급 이상만 소유 했을 경우만 성공
            ItemContainer itemBox = NetworkManager.instance.pItemInfoMng.getItemsInTab(1);

            for (int i = 0; i < itemBox.pSize; ++i)
            {
                Item item = itemBox[i];

                if (item == null)
                    continue;

                // Grade 4 or above qualifies, e.g. grade 3 is skipped, while grade 4 stores its
                // tab and slot and returns true.
                if (item.pGrade < 4)
                    continue;

                S_UPGRADE_ITEM_POS.m_nSlot = item.pSlot;
                S_UPGRADE_ITEM_POS.m_nTab = item.pTab;

                // 튜토리얼에서 사용할 아이템 포지션 정보 전달
                TutorialManager.instance.pItemPos = S_UPGRADE_ITEM_POS;

                return true;
            }

            return false;
        }

        // 전직 알림
        public static bool Is_E_NOTIFY_CHANGEJOB()
        {
            if (!pIsReady)
                return false;

            // 잠시 UI 꺼지면 문구 출력 안함
            if (UIControlManager.instance.IsOpen(UIEnum.E_ID.E_SKILL_MENU_BTN) == false)
                return false;

            // Needs the skill menu button UI open and level 15 or more; level 14 fails the <= 14
            // test.
            if (NetworkManager.instance.pSelectedHeroInfo.pLevel <= 14)
                return false;

            return true;
        }

        // 전직 완료 알림
        public static bool Is_E_NOTIFY_CHANGEJOBCOMPLETE()
        {
            if (!pIsReady)
                return false;

            // Uses the last decimal digit of the hero type, e.g. type 12 gives 2 and passes, type
            // 11 gives 1 and fails.
            if (NetworkManager.instance.pSelectedHeroInfo.pType % 10 <= 1)
                return false;

            return true;
        }

        // 인게임 ===========================================================================
        public static bool Is_E_INGAME_START()
        {
            return false;
        }

        static bool isMonsterApproach()
        {
            return false;
        }

        public static bool Is_E_INGAME_MOBAPPROACH()
        {
            return false;
        }

        public static bool Is_E_INGAME_MOBALLDEAD()
        {
            return false;
        }

        public static bool Is_E_INGAME_MOBAPPROACH2()
        {
            return false;
        }

        public static bool Is_E_INGAME_INTOTOWN()
        {
            if (!pIsReady)
                return false;

            // 캐릭터 정보 창 열릴때 하도록 변경요청으로 추가
            return pIsReadyPlayerMenu;
        }

        public static bool Is_E_INGAME_INTOTOWN2()
        {
            if (!pIsReady)
                return false;

            // Runs only after E_INGAME_INTOTOWN is recorded as complete, then applies the same
            // player-menu condition as that step.
            if (!onIsComplete(TutorialManager.E_TUTORIAL.E_INGAME_INTOTOWN))
                return false;

            // 캐릭터 정보 창 열릴때 하도록 변경요청으로 추가
            return pIsReadyPlayerMenu;
        }

        public static bool Is_E_INGAME_NPCTARGETED()
        {
            // Passing pIsReady confirms TownWorld.instance is non-null before the main-quest NPC
            // call below.
            if (!pIsReady)
                return false;

            // 마을
            return TownWorld.instance.isMainQuestNpcInteraction();
        }

        /// <summary>
        /// The three reinforce checks differ only in UI id: the reinforce window, its success
        /// window and its failure window.
        /// </summary>
        public static bool Is_E_UPGRADE_ITEM2()
        {
            if (!pIsReady)
                return false;

            // 강화창 열렸을때
            return UIControlManager.instance.IsOpen(UIEnum.E_ID.E_IS_OPEN_REINFORCE);
        }

        public static bool Is_E_UPGRADE_ITEM_SUCCESS()
        {
            if (!pIsReady)
                return false;

            // 강화 성공창 열렸을때
            return UIControlManager.instance.IsOpen(UIEnum.E_ID.E_IS_OPEN_REINFORCE_SUCCEED);
        }

        public static bool Is_E_UPGRADE_ITEM_FAILURE()
        {
            if (!pIsReady)
                return false;

            // 강화 실패창 열렸을때
            return UIControlManager.instance.IsOpen(UIEnum.E_ID.E_IS_OPEN_REINFORCE_FAILED);
        }
        // 파티 플레이
        public static bool Is_E_PARTYPLAY_FRIEND()
        {
            if (!pIsReady)
                return false;

            // Needs the FriendPartyInfo singleton to exist and its tutorial party-invite flag to
            // be set.
            if (BaseSingleton<FriendPartyInfo>.instance == null)
                return false;

            if (BaseSingleton<FriendPartyInfo>.instance.m_bTutorialFriendPartyInvite == false)
                return false;

            return true;
        }

        public static bool Is_E_DEATH_REBIRTH()
        {
            // Reads UIDie's static flag directly, with no town or TutorialManager test, so it can
            // pass outside the town map.
            return UIDie.ms_isActive;
        }

        public static bool Is_E_EQUIP_JEWEL()
        {
            if (!pIsReady)
                return false;

            // 보석을 가지고 있고, 보석 탭이 열려 있을때 TRUE
            ItemContainer itemBox = NetworkManager.instance.pItemInfoMng.getItemsInTab(3);

            // Returns on the first gem found in tab 3, giving whether the gem tab UI is open; an
            // empty tab gives false without looking at the UI.
            for (Int32 i = 0; i < itemBox.pSize; ++i)
            {
                Item item = itemBox[i];

                if (item == null)
                    continue;

                return UIControlManager.instance.IsOpen(UIEnum.E_ID.E_IS_OPEN_GEM_TAB);
            }

            return false;
        }

        public static bool Is_E_EQUIP_JEWEL2()
        {
            if (!pIsReady)
                return false;

            // 보석 추천 관련 버튼이 열 렸을때 TRUE
            return UIControlManager.instance.IsOpen(UIEnum.E_ID.E_EQUIP_JEWEL2);
        }

        /// <summary>
        /// Reports whether the premium window UI id is open, once the town map and TutorialManager
        /// are present.
        /// </summary>
        public static bool Is_E_NOTIFY_PREMIUM()
        {
            if (!pIsReady)
                return false;

            // 프리미엄 창이 열렸을때
            return UIControlManager.instance.IsOpen(UIEnum.E_ID.E_IS_OPEN_PREMUIM);
        }
    }
}
