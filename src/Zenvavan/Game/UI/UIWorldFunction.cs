/*
 * Static helpers over the UIWorld singleton. They pass the local player's state changes (normal,
 * damaged, groggy, dying, dead) to the in-game controller, open typed popups and show or hide a
 * server-wait indicator. pControlActor and pIsActivePlayer decide which UI layers are shown, and
 * playerActorEnable switches the local player's input to match. closeAll pauses and resumes the
 * current tutorial, closes menus and popups, ends any server wait, clears the error message and
 * reactivates the player; the shortcut methods call it before opening a main-menu tab. backStep
 * maps the back action to the first matching case, ending in an app-exit confirmation.
 */
using UnityEngine;

using Zenvavan.Core;
using Zenvavan.Common;
using Zenvavan.Common.Quest;
using Zenvavan.Common.Skill;
using Zenvavan.Common.Shop;
using Zenvavan.Common.Item;
using Zenvavan.Common.Network.Alim;
using Zenvavan.Common.Network.Error;

using Zenvavan.Framework;
using Zenvavan.Framework.ThirdParty;

using Zenvavan.Game.Actor.Player;
using Zenvavan.Game.Tutorial;
using Zenvavan.Game.Tutorial.Prologue;
using Zenvavan.Game.UI;
using Zenvavan.Game.UI.InGame;
using Zenvavan.Game.UI.OutPlay;

/// <summary>
/// UIScreen에서의 편의성 함수를 제공합니다.
/// </summary>
namespace Zenvavan.Game.UI
{
    /// <summary>
    /// UIWorld 에서의 편의성 함수를 제공합니다.
    /// </summary>
    public static class UIWorldFunction
    {
        #region Variable

        /// <summary>
        /// Each read goes back through the UIWorld singleton and nothing is cached. The controller
        /// getters below dereference pUIWorld, so a null check such as null != pIngame only helps
        /// once a UIWorld instance exists.
        /// </summary>
        private static UIWorld pUIWorld { get { return BaseMonoSingleton<UIWorld>.instance; } }
        private static UIHudController pHud { get { return pUIWorld.pHud; } }
        private static UIIngameController pIngame { get { return pUIWorld.pIngame; } }
        private static UIMenuController pMenu { get { return pUIWorld.pMenu; } }
        private static UIPopupController pPopup { get { return pUIWorld.pPopup; } }
        private static UILoadingController pLoading { get { return pUIWorld.pLoading; } }
        private static UIMessageController pMessage { get { return pUIWorld.pMessage; } }

        /// <summary>
        /// Backing field for pControlActor. Only that setter writes it, and the setter drops the
        /// write when no UIWorld instance exists.
        /// </summary>
        private static Zenvavan.Game.Actor.Player.Actor ms_attachActor;

        public static Zenvavan.Game.Actor.Player.Actor pControlActor
        {
            get { return ms_attachActor; }
            set
            {
                // Without a UIWorld the assignment is dropped, so ms_attachActor keeps its
                // previous value and no layer flags change.
                if (false == BaseMonoSingleton<UIWorld>.IsInstance())
                {
                    return;
                }

                ms_attachActor = value;
                if (null != ms_attachActor)
                {
                    // The in-game UI is initialised before the layers are shown, and only when a
                    // non-null actor is attached. Assigning null skips it and only hides the
                    // layers.
                    pUIWorld.initIngameUI(); // 인게임 UI 초기화.
                }

                // Example: assigning an actor gives bVis = true, so all six flags become true;
                // assigning null sets all six to false. Both the active and the visible flags
                // change here, while pIsActivePlayer only changes visibility.
                bool bVis = (null != ms_attachActor);

                pUIWorld.pActiveHud = bVis;
                pUIWorld.pActiveIngame = bVis;
                pUIWorld.pActiveMenu = bVis;
                pUIWorld.pVisiableHud = bVis;
                pUIWorld.pVisiableIngame = bVis;
                pUIWorld.pVisiableMenu = bVis;
            }
        }

        /// <summary>
        /// ms_isServerWaiting makes serverWaitingEnd act once per start. ms_serverWaitingStart
        /// holds Time.realtimeSinceStartup in seconds and is written only by serverWaitingStart.
        /// </summary>
        private static bool ms_isServerWaiting = false;
        private static float ms_serverWaitingStart = 0.0f;

        /// <summary>
        /// While false, backStep returns before doing anything. Only the pActiveBackStep setter
        /// writes it.
        /// </summary>
        private static bool ms_activeBackStep = true;
        #endregion Variable

        #region Function

        /// <summary> 플레이어 조작 효과 </summary>
        public static bool pIsActivePlayer
        {
            // True if either the HUD or the in-game layer is visible. This reads layer visibility
            // only, not whether the player's input is currently enabled.
            get
            {
                if (pUIWorld.pVisiableHud) // 숨김
                {
                    return true;
                }
                if (pUIWorld.pVisiableIngame) // 숨김
                {
                    return true;
                }
                return false;
            }
            set
            {
                // The interaction effect is turned off on every assignment, before the prologue
                // check, so even an assignment that is otherwise ignored clears it.
                if (null != pIngame)
                {
                    pIngame.onInteractionEffect(false);
                }

                // During a prologue event the assignment stops here: visibility and player input
                // keep their current values.
                if (null != PrologueManager.instance && PrologueManager.instance.pIsEventing)
                {
                    return;
                }

                bool isActive = value;

                if (null != pMenu && null != pPopup)
                {
                    // Any open menu or popup forces false. The one exception is the stage-clear
                    // menu, whose result becomes true unless the topmost popup is the random-box
                    // or message-box popup. Example: value = true with stage clear open and
                    // another popup on top gives true; with a message box on top it gives false;
                    // with the main menu open it gives false.
                    if (pMenu.pIsActive || pPopup.isActivePopup)
                    {
                        isActive = false;

                        if (true == pMenu.pIsActiveMainMenu)
                        {
                            isActive = false;
                        }
                        else if (true == pMenu.pIsActiveStageClear)
                        {
                            if (pPopup.pTopmostPopupType == ePopupType.E_RandomBoxPluck)
                            {
                                isActive = false;
                            }
                            else if (pPopup.pTopmostPopupType == ePopupType.E_MESSAGEBOX)
                            {
                                isActive = false;
                            }
                            else
                            {
                                isActive = true;
                            }
                        }
                    }
                }

                if (null != pUIWorld)
                {
                    // 비활성화가 아닌 숨김만 활성화 될 수 있습니다.
                    pUIWorld.pVisiableHud = isActive; // 숨김 시 컨트롤 비활성화.
                    pUIWorld.pVisiableIngame = isActive; // 숨김 시 컨트롤 비활성화.
                }

                // The local player's input follows the same computed value as the two layers, so a
                // hidden HUD also means no player control.
                playerActorEnable(isActive);
            }
        }

        /// <summary>
        /// Same visibility and input effect as the pIsActivePlayer setter, but with no prologue,
        /// menu or popup checks and without turning off the interaction effect, so i_flag is
        /// applied as given.
        /// </summary>
        public static void setMustActivePlayer(bool i_flag)
        {
            if (null != pUIWorld)
            {
                pUIWorld.pVisiableHud = i_flag; // 숨김 시 컨트롤 비활성화.
                pUIWorld.pVisiableIngame = i_flag; // 숨김 시 컨트롤 비활성화.
            }

            playerActorEnable(i_flag);
        }

        /// <summary> 되살아났을때 </summary>
        public static void setNormalState()
        {
            // 팝업 유아이 닫기.
            if (null != pIngame)
            {
                // Resets the in-game state first, then force-closes the die popup that setDieState
                // opened.
                pIngame.setNormalState();
            }

            if (null != pPopup)
            {
                pPopup.close(ePopupType.E_DIE); // 강제로 팝업을 닫기.
            }
        }

        /// <summary> 피격 </summary>
        public static void setDamagedState()
        {
            // Requires an in-game controller, because pIngame is dereferenced directly; the same
            // holds for setGroggyState and setDying.
            pIngame.setDamagedState();
        }

        /// <summary> 그로기 상태 </summary>
        /// <param name="i_totalGroggyTime">전체 그로기 시간</param>
        /// <param name="i_applyGroggyTime">적용받은 그로기 시간</param>
        public static void setGroggyState(float i_totalGroggyTime, float i_applyGroggyTime)
        {
            // Both times are passed through unchanged; the in-game controller interprets them.
            pIngame.setGroggyState(i_totalGroggyTime, i_applyGroggyTime);

        }

        /// <summary> 사망 </summary>
        public static void setDieState(int i_needCoin, int i_needDia)
        {
            // The in-game state is switched before the die popup opens. The popup's UIDie
            // component then receives the two amounts exactly as given.
            pIngame.setDieState();

            UIDie ui = BaseMonoSingleton<UIWorld>.instance.pPopup.popup<UIDie>(ePopupType.E_DIE);
            ui.init(i_needCoin, i_needDia);
        }

        /// <summary> 전달자 사망 </summary>
        public static void setDying()
        {
            pIngame.setDying();
        }

        /// <summary>인게임 로딩 지시</summary>
        /// <param name="i_flag">Boolean</param>
        public static void loading(bool i_flag)
        {
            // The loading flag is set first in both directions. Outside the prologue stage,
            // starting a load marks the current tutorial as ignored and pauses it, and ending a
            // load resumes it.
            pUIWorld.pActiveLoading = i_flag; // 모드 변경.

            if (true == i_flag)
            {
                if (false == BaseMonoSingleton<SceneManager>.instance.IsPrologueStage())
                {
                    BaseMonoSingleton<TutorialManager>.instance.AddIgnore(BaseMonoSingleton<TutorialManager>.instance.pTutorial);
                    BaseMonoSingleton<TutorialManager>.instance.Pause();
                }

                // closeAll also ignores, pauses and resumes the tutorial, and it ends with
                // pIsActivePlayer = true, so the player may be re-enabled while the loading layer
                // is active.
                closeAll();
            }
            else
            {
                if (false == BaseMonoSingleton<SceneManager>.instance.IsPrologueStage())
                {
                    BaseMonoSingleton<TutorialManager>.instance.Resume();
                }
            }
        }

        /// <summary>
        /// alimMessage and errMessage only pass their code on to PopupMessage.
        /// </summary>
        public static void alimMessage(ALIM_CODE i_alimCode)
        {
            PopupMessage.alimMessage(i_alimCode);
        }

        public static void errMessage(ERROR_CODE i_errCode)
        {
            PopupMessage.errorNotify(i_errCode);
        }

        public static void error(string i_strMessage, object i_cObject = null, string i_strMethod = null, object[] i_aParam = null)
        {
            // popupError(true) returns the error message component, which then gets the text and
            // the optional object, method name and parameters unchanged.
            ErrorMessage errorMsg = pUIWorld.pMessage.popupError(true);
            errorMsg.setMessage(i_strMessage, i_cObject, i_strMethod, i_aParam);
        }

        public static void Notice(string i_strMessage, object i_cObject = null, string i_strMethod = null, object[] i_aParam = null)
        {
            // Same pattern as error, using the notice-shout message; the last argument passed is
            // always true.
            NoticeShoutMessage noticeMsg = pUIWorld.pMessage.popupNoticeShout(true);
            noticeMsg.setNoticeMessage(i_strMessage, i_cObject, i_strMethod, i_aParam, true);
        }

        public static UIMessageBox popupMessagebox()
        {
            // Each popup helper opens its popup type through the popup controller and returns the
            // component typed for the caller to initialise. None checks for a null UIWorld or
            // popup controller.
            return pUIWorld.pPopup.popup<UIMessageBox>(ePopupType.E_MESSAGEBOX);
        }

        public static UIChargeBuyPopUp popupChargeBuy()
        {
            return pUIWorld.pPopup.popup<UIChargeBuyPopUp>(ePopupType.E_CHARGE_BUY_POPUP);
        }

        public static RandomBoxPluckPopUp RandomBoxPluck()
        {
            return pUIWorld.pPopup.popup<RandomBoxPluckPopUp>(ePopupType.E_RandomBoxPluck);
        }

        public static PluckCompletionPopUp PluckCompletion()
        {
            return pUIWorld.pPopup.popup<PluckCompletionPopUp>(ePopupType.E_PluckCompletion);
        }

        public static ShopCharge ShopChargePopUp()
        {
            return pUIWorld.pPopup.popup<ShopCharge>(ePopupType.E_ShopCharge);
        }

        public static ShopCharge ShopChargePopUp(MENU_CATEGORY i_category)
        {
            // Unlike the overload above, this one passes the category to ShopCharge's own static
            // opener instead of using the popup controller; shortCutCashCharge uses it with the
            // gold category.
            return Zenvavan.Game.UI.ShopCharge.ShopChargePopUp(i_category);
        }

        public static UIVariousStorage ChatStoragePopUp()
        {
            return pUIWorld.pPopup.popup<UIVariousStorage>(ePopupType.E_CHAT_STORAGE);
        }

        public static UIAttendance AttendancePopUp()
        {
            return pUIWorld.pPopup.popup<UIAttendance>(ePopupType.E_ATTENDANCE);
        }

        public static ShopNpcPackagePopUp NpcPackagePopUp()
        {
            return pUIWorld.pPopup.popup<ShopNpcPackagePopUp>(ePopupType.E_NPC_PACKAGE);
        }

        /// <summary> 공지 </summary>
        public static UINotice NoticPopUp()
        {
            return pUIWorld.pPopup.popup<UINotice>(ePopupType.E_NOTICE);
        }

        /// <summary> 서버 응답 대기 </summary>
        public static void serverWaitingStart()
        {
            ms_isServerWaiting = true;
            // Real time since startup is unaffected by Time.timeScale, so the logged wait stays
            // correct even when the game is paused or slowed.
            ms_serverWaitingStart = Time.realtimeSinceStartup;
            pUIWorld.pServerwaiting.serverWaiting(true);
        }

        public static void serverLimitWaitingStart()
        {
            // Sets the waiting flag but not the start time, so a later serverWaitingEnd logs the
            // time since the last serverWaitingStart (or since startup if there was none).
            ms_isServerWaiting = true;
            pUIWorld.pServerwaiting.serverLimitWaiting();
        }

        public static void serverWaitingEnd()
        {
            // Ending without a matching start does nothing, which lets closeAll and
            // closeAllWithoutMessage call this unconditionally.
            if (false == ms_isServerWaiting)
            {
                return;
            }

            pUIWorld.pServerwaiting.serverWaiting(false);

            float fEndTime = Time.realtimeSinceStartup;
            // Example: start at 12.00 s and end at 12.75 s log a delta of 0.75.
            float fWaitingTime = fEndTime - ms_serverWaitingStart;
            Debug.Log("Server Waiting Delta Time : " + fWaitingTime);

            ms_isServerWaiting = false;
        }

        #region Close

        /// <summary> 모든 메뉴 닫기 </summary>
        public static void closeAllMenu()
        {
            if (false == BaseMonoSingleton<UIWorld>.IsInstance())
            {
                return;
            }

            if (null == pMenu)
            {
                return;
            }

            // Closes each menu kind one by one instead of calling a single close-all on the menu
            // controller; a menu kind not listed here stays open.
            pMenu.popupMainMenu(false);
            pMenu.popupNpcMenu(false);
            pMenu.popupSelectTown(false);
            pMenu.popupSelectStage(false);
            pMenu.popupStageClear(false);
            pMenu.popupPremiumShop(false);
            pMenu.popupPvpRanking(false);
            pMenu.popupPvpWaiting(false);
            pMenu.popupPvpResult(false);
        }

        public static void closeAllPopup()
        {
            if (false == BaseMonoSingleton<UIWorld>.IsInstance())
            {
                return;
            }

            if (null == pPopup)
            {
                return;
            }

            pPopup.closeAll();
        }

        public static void closeAll()
        {
            //튜토리얼 초기화 코드
            if (true == BaseMonoSingleton<TutorialManager>.IsInstance())
            {
                // The current tutorial is marked ignored, paused and immediately resumed. This
                // runs even when no UIWorld exists, because the UIWorld check comes afterwards.
                BaseMonoSingleton<TutorialManager>.instance.AddIgnore(BaseMonoSingleton<TutorialManager>.instance.pTutorial);
                BaseMonoSingleton<TutorialManager>.instance.Pause();
                BaseMonoSingleton<TutorialManager>.instance.Resume();
            }

            if (false == BaseMonoSingleton<UIWorld>.IsInstance())
            {
                return;
            }

            closeAllMenu();
            closeAllPopup();

            serverWaitingEnd ();

            // popupError(true) is used only to get the error message component so it can be
            // cleared; popupError(false) then hides it.
            ErrorMessage msg = BaseMonoSingleton<UIWorld>.instance.pMessage.popupError(true);
            msg.Clear();
            pMessage.popupError(false);

            // This goes through the pIsActivePlayer setter, so a running prologue event still
            // blocks it. Menus and popups were just closed, so outside that case it normally
            // yields true.
            pIsActivePlayer = true;
        }

        /// <summary> 모든 창 무시, 닫기 </summary>
        public static void closeAllWithoutMessage()
        {
            //튜토리얼 초기화 코드
            if (true == BaseMonoSingleton<TutorialManager>.IsInstance())
            {
                BaseMonoSingleton<TutorialManager>.instance.AddIgnore(BaseMonoSingleton<TutorialManager>.instance.pTutorial);
                BaseMonoSingleton<TutorialManager>.instance.Pause();
                BaseMonoSingleton<TutorialManager>.instance.Resume();
            }

            if (false == BaseMonoSingleton<UIWorld>.IsInstance())
            {
                return;
            }

            closeAllMenu();
            closeAllPopup();

            serverWaitingEnd();

            // Same sequence as closeAll except that the error message is neither cleared nor
            // hidden.
            pIsActivePlayer = true;
        }

        #endregion // Close

        #region Shortcut

        /// <summary> 단축키 캐릭터 - 메인메뉴 </summary>
        public static void shortCutCharacter()
        {
            // closeAll runs first so that only the main menu is open; popupMainMenu(true) returns
            // the menu whose tab is then selected. The other main-menu shortcuts follow the same
            // order.
            closeAll();
            UIMainMenu cUIMainMenu = pMenu.popupMainMenu(true);
            cUIMainMenu.OnChangeTypeTab(eMenuType.E_CHARCTER);
        }

        /// <summary> 단축키 퀘스트 - 메인메뉴 </summary>
        public static void shortCutQuest()
        {
            closeAll();
            UIMainMenu cUIMainMenu = pMenu.popupMainMenu(true);
            cUIMainMenu.OnChangeTypeTab(eMenuType.E_QUEST);
        }

        /// <summary> 단축키 편지 - 커뮤니티 - 메인메뉴 </summary>
        public static void shortCutMailBox()
        {
            closeAll();
            UIMainMenu cUIMainMenu = pMenu.popupMainMenu(true);
            cUIMainMenu.OnChangeTypeTab(eMenuType.E_COMMUNITY);
            // The community tab is switched to before its UI object is looked up, and then its
            // mail sub-tab is selected.
            CommunityManagedUI manageduiTemp = cUIMainMenu.findUI(eMenuType.E_COMMUNITY).GetComponent<CommunityManagedUI>();
            manageduiTemp.OnChangeCommunitySelectTab(CommunityManagedUI.E_COMMUNITY_SUB_TAB.E_COMMUNITY_SUB_TAB_MAIL);
        }

        /// <summary> 단축키 스킬 - 메인메뉴 </summary>
        public static void shortCutSkill()
        {
            closeAll();
            UIMainMenu cUIMainMenu = pMenu.popupMainMenu(true);
            cUIMainMenu.OnChangeTypeTab(eMenuType.E_SKILL);
        }

        /// <summary> 단축키 인벤토리 - 메인메뉴 </summary>
        public static void shortCutInventory()
        {
            closeAll();
            UIMainMenu cUIMainMenu = pMenu.popupMainMenu(true);
            cUIMainMenu.OnChangeTypeTab(eMenuType.E_INVENTORY);
        }

        /// <summary> 단축키 상점 - 메인메뉴 </summary>
        public static void shortCutShop()
        {
            closeAll();
            UIMainMenu cUIMainMenu = pMenu.popupMainMenu(true);
            cUIMainMenu.OnChangeTypeTab(eMenuType.E_SHOP);
        }

        public static void shortCutPremiumSetting()
        {
            // Opens the premium-setting popup on top of whatever is open, with no closeAll first.
            pPopup.popup<UIPremiumSetting>(ePopupType.E_PREEMIUM_SETTING);
        }

        public static void shortCutPremiumShop()
        {
            // Both branches close everything first. When an AIWorld instance exists, a message is
            // shown instead of opening the premium shop.
            if (null != BaseMonoSingleton<AIWorld>.instance)
            {
                closeAll();
                PopupMessage.alimMessage(ALIM_CODE.ALIM_SHOP_STAGE_NOT);
            }
            else
            {
                closeAll();
                pMenu.popupPremiumShop(true);
            }
        }

        /// <summary> 단축키 골드 - 메인메뉴 </summary>
        public static void shortCutCashCharge()
        {
            closeAll();
            ShopChargePopUp(MENU_CATEGORY.CATEGORY_GOLD);
        }


        /// <summary> 위젯 파티원찾기 클릭 </summary>
        public static void shortCommunity()
        {
            closeAll();
            UIMainMenu cUIMainMenu = pMenu.popupMainMenu(true);
            cUIMainMenu.OnChangeTypeTab(eMenuType.E_COMMUNITY);
            CommunityManagedUI manageduiTemp = cUIMainMenu.findUI(eMenuType.E_COMMUNITY).GetComponent<CommunityManagedUI>();
            manageduiTemp.OnChangeCommunitySelectTab(CommunityManagedUI.E_COMMUNITY_SUB_TAB.E_COMMUNITY_SUB_TAB_PARTY);
        }
        #endregion // Shortcut

        public static void updateSwitchAlim()
        {
            // Does nothing when UIWorld or the in-game controller is missing.
            if (null == pUIWorld)
            {
                return;
            }
            if (null == pIngame)
            {
                return;
            }

            pIngame.updateSwitchAlim();
        }

        public static void systemMessage(string i_msg)
        {
        }

        public static void popupMacro(bool i_press)
        {
            if (null != pIngame && i_press)
            {
            }
        }

        public static void playerActorEnable(bool i_flag)
        {
            // Does nothing without an ActorManager or a local player. The cast to
            // UnityEngine.Object makes the null check use Unity's equality, which also treats
            // destroyed objects as null.
            if (BaseSingleton<ActorManager>.IsInstance())
            {
                Zenvavan.Game.Actor.IActor pActorMe = BaseSingleton<ActorManager>.instance.GetMyPlayer();
                if ((UnityEngine.Object)pActorMe == null)
                    return;

                // The local player is cast directly, so a non-null IActor of another type throws
                // InvalidCastException.
                Zenvavan.Game.Actor.Player.Actor pPlayer = (Zenvavan.Game.Actor.Player.Actor)pActorMe;

                pPlayer.SetInputEnableWithoutSetIdle(i_flag);
            }
        }

        /// <summary>
        /// Write-only property; backStep reads the field.
        /// </summary>
        public static bool pActiveBackStep
        {
            set
            {
                ms_activeBackStep = value;
            }
        }

        public static void backStep()
        {
            // The back action is ignored unless back-stepping is enabled and the MainFramework,
            // SceneManager, TutorialManager and UIWorld singletons all exist.
            if (false == ms_activeBackStep)
            {
                return;
            }

            if (false == BaseMonoSingleton<MainFramework>.IsInstance())
            {
                return;
            }

            if (false == BaseMonoSingleton<SceneManager>.IsInstance())
            {
                return;
            }

            if (false == BaseMonoSingleton<TutorialManager>.IsInstance())
            {
                return;
            }

            if (false == BaseMonoSingleton<UIWorld>.IsInstance())
            {
                return;
            }

            Debug.Log("backStep");

            // The click effect plays before the action is chosen, even when the result is the exit
            // confirmation.
            uiEffectBackStep();

            // The first matching case wins, in this order: map, tutorial, full chat, prologue
            // stage, popup, menu, then exit. Example: with the map and a popup both open, only
            // onMap runs.
            if (null != pIngame && pIngame.pIsActiveMap)
            {
                pIngame.onMap();
            }
            else if (TutorialManager.eTutorial.NONE != TutorialManager.instance.pTutorial)
            {
                // An active tutorial is only ignored, paused and resumed; no popup or menu is
                // closed on this press.
                TutorialManager.instance.AddIgnore(BaseMonoSingleton<TutorialManager>.instance.pTutorial);
                TutorialManager.instance.Pause();
                TutorialManager.instance.Resume();
            }
            else if (BaseMonoSingleton<UIChat>.IsInstance() && BaseMonoSingleton<UIChat>.instance.pFullChatCheck)
            {
                BaseMonoSingleton<UIChat>.instance.OnFullChatClose();
            }
            else if (true == BaseMonoSingleton<SceneManager>.instance.IsPrologueStage())
            {
                Debug.Log("true==Zenvavan.Framework.SceneManager.instance.IsPrologueStage()");
                // On the prologue stage back always asks for app exit, with ExitGame as the OK
                // callback.
                PopupMessage.comfimAppExit(new UIMessageBox.onClickOK(MainFramework.instance.ExitGame));
            }
            else if (null != pPopup && pPopup.isActivePopup)
            {
                Debug.Log("true==pPopup.isActivePopup");
                // Only the topmost popup is considered. Random-box and die popups lead to the exit
                // confirmation, auto-party closes everything, and any other type closes just
                // itself; for example, a message box on top is closed alone.
                ePopupType eType = pPopup.pTopmostPopupType;
                if (ePopupType.E_RandomBoxPluck == eType)
                {
                    PopupMessage.comfimAppExit(new UIMessageBox.onClickOK(MainFramework.instance.ExitGame));
                }
                else if (ePopupType.E_AUTO_PARTY == eType)
                {
                    closeAll();
                }
                else if (ePopupType.E_DIE == eType)
                {
                    PopupMessage.comfimAppExit(new UIMessageBox.onClickOK(MainFramework.instance.ExitGame));
                }
                else
                {
                    pPopup.close(eType);
                }
            }
            else if (null != pMenu && pMenu.pIsActive)
            {
                Debug.Log("true==pMenu.isActivePopup");
                // Stage clear leads to the exit confirmation. With the skill UI visible, each
                // press closes one layer in order: the combo list first, then the job-change
                // popup, then everything via closeAll on the next press.
                if (pMenu.pIsActiveStageClear)
                {
                    PopupMessage.comfimAppExit(new UIMessageBox.onClickOK(MainFramework.instance.ExitGame));
                }
                else if (null != SkillManagedUI.instance && SkillManagedUI.instance.gameObject.activeSelf)
                {
                    if (SkillManagedUI.instance.pComboListPopUpCheck)
                    {
                        SkillManagedUI.instance.pComboListPopUpCheck = false;
                    }
                    else if (SkillManagedUI.instance.pChangeJobPopUPCheck)
                    {
                        SkillManagedUI.instance.pChangeJobPopUPCheck = false;
                    }
                    else
                    {
                        closeAll();
                    }
                }
                else
                {
                    closeAll();
                }
            }
            else
            {
                // Reached when nothing above matched, so back on a bare screen asks whether to
                // exit the app.
                PopupMessage.comfimAppExit(new UIMessageBox.onClickOK(MainFramework.instance.ExitGame));
            }
        }

        /// <summary>
        /// These send fixed event names to the effect controller and dereference pEffect directly;
        /// uiEffectBackStep is the only one that checks it for null.
        /// </summary>
        public static void uiEffectQuestComplete() { pUIWorld.pEffect.sendEvent("QuestComplete"); }
        public static void uiEffectQuestFail() { pUIWorld.pEffect.sendEvent("QuestFail"); }
        public static void uiEffectItemSynthesize() { pUIWorld.pEffect.sendEvent("Item_Synthesize"); }
        public static void uiEffectPremium() { pUIWorld.pEffect.sendEvent("Premium"); }
        public static void uiEffectSkillReset() { pUIWorld.pEffect.sendEvent("Skill_Reset"); }
        public static void uiEffectItemCraft() { pUIWorld.pEffect.sendEvent("Item_Craft"); }
        public static void uiEffectItemLevelup() { pUIWorld.pEffect.sendEvent("Item_Levelup"); }

        public static void uiEffectBackStep()
        {
            if (null != pUIWorld.pEffect)
            {
                pUIWorld.pEffect.sendEvent("Menu_Button_3");
            }
        }

        #region LoadProgress

        public static void showLoadProgress()
        {
            // showLoadProgress and hideLoadProgress only forward to UnityToDevice2.
            UnityToDevice2.ShowLoadProgress();
        }

        public static void hideLoadProgress()
        {
            UnityToDevice2.HideLoadProgress();
        }

        #endregion

        public static void ignoreTutorial()
        {
            // Same ignore, pause and resume sequence as in closeAll, but with no singleton check,
            // so it requires a TutorialManager instance.
            BaseMonoSingleton<TutorialManager>.instance.AddIgnore(BaseMonoSingleton<TutorialManager>.instance.pTutorial);
            BaseMonoSingleton<TutorialManager>.instance.Pause();
            BaseMonoSingleton<TutorialManager>.instance.Resume();
        }

        #endregion // Function
    }
}
