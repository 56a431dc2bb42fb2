using UnityEngine;
using System;
using System.Collections.Generic;

using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Game.UI.UIControl;

namespace Zenvavan.Game.Tutorial
{
    /// <summary>
    /// Holds the running tutorial step (pTutorial), the steps ignored in this session and the
    /// tooltip on screen. The flow itself is the PlayMakerFSM on the same object, built from the
    /// actions in Tutorial/FSMAction; finished steps are kept per hero in HeroInfo.pTutorialList.
    /// </summary>
    public class TutorialManager : BaseMonoSingleton<TutorialManager>
    {
        /// <summary>
        /// Tutorial step ids. They are saved per hero as one byte each (HeroInfo) and sent to the
        /// server for the reward, so the values must not move. E_CHAR_MENU must be 1: CheckNew
        /// finds "Is_" + name checkers for the values 1 to 29.
        /// </summary>
        public enum E_TUTORIAL
        {
            E_NONE = 0,

            // 로비
            E_CHAR_MENU,
            E_EQUIP_ITEM,
            E_INTO_PORTAL,
            E_UPGRADE_SKILL,
            E_EQUIP_SKILL,
            E_SKILL_SP,
            E_SKILL_WHEELWIND_BTN,
            E_SKILL_UPDATE_BTN,
            E_SKILL_UPDATE_OK_BTN,
            E_SKILL_EQUIP_WINDOW,
            E_SKILL_COMBO_WINDOW,
            E_SKILL_EQUIP_DASH_BTN,
            E_SKILL_EQUIP_BTN,
            E_SKILL_EQUIP_CLOSE_BTN,
            E_SKILL_EQUIP_COMBO_LIST_BTN,
            E_SKILL_EQUIP_ON_COMBO,
            E_SKILL_EQUIP_ON_COMBO_SELECT,
            E_SKILL_EQUIP_COMBO_EQUIP_UP,
            E_SHOP_PREMIUM_TAB_BTN,
            E_SHOP_PREMIUM_LV_1,
            E_SHOP_PREMIUM_LV_2,
            E_CHANGE_JOB_SELECT_BTN,
            E_CHANGE_JOB_SPECIAL_BTN,
            E_UPGRADE_ITEM,
            E_MAKE_RARE_ITEM,
            E_MAKE_UNIQUE_ITEM,
            E_MAKING_RARE_ITEM,
            E_UPGRADE_UNIQUE_ITEM,
            E_NOTIFY_CHANGEJOB,
            E_NOTIFY_CHANGEJOBCOMPLETE,

            // 인게임
            E_INGAME_START,
            E_INGAME_MOBAPPROACH,
            E_INGAME_MOBALLDEAD,
            E_INGAME_MOBAPPROACH2,
            E_INGAME_INTOTOWN,
            E_INGAME_INTOTOWN2,
            E_INGAME_NPCTARGETED,
            E_UPGRADE_ITEM2,
            E_UPGRADE_ITEM_SUCCESS,
            E_UPGRADE_ITEM_FAILURE,
            E_PARTYPLAY_FRIEND,
            E_DEATH_REBIRTH,
            E_EQUIP_JEWEL,
            E_EQUIP_JEWEL2,
            E_NOTIFY_PREMIUM,
        }

        /// <summary>
        /// Old name of the "no tutorial" value (eTutorial.NONE), kept for the callers that still
        /// compare pTutorial with it.
        /// </summary>
        public static class eTutorial
        {
            public const E_TUTORIAL NONE = E_TUTORIAL.E_NONE;
        }

        /// <summary>
        /// Inventory tab and slot of the item a tutorial step points at (FocusItem).
        /// </summary>
        public class ItemPos
        {
            public int m_nTab;
            public int m_nSlot;

            public ItemPos(int i_nTab, int i_nSlot)
            {
                m_nTab = i_nTab;
                m_nSlot = i_nSlot;
            }
        }

        [SerializeField]
        private PlayMakerFSM m_fsm = null;

        private E_TUTORIAL m_eTutorial = E_TUTORIAL.E_NONE;
        private List<E_TUTORIAL> m_liIgnore = new List<E_TUTORIAL>();
        private GameObject m_goToolTip = null;
        private bool m_bPause = false;

        /// <summary>The running step; E_NONE while no tutorial runs.</summary>
        public E_TUTORIAL pTutorial
        {
            get { return m_eTutorial; }
            set { m_eTutorial = value; }
        }

        /// <summary>Steps skipped in this session; CheckNew does not offer them again.</summary>
        public List<E_TUTORIAL> pIgnoreList { get { return m_liIgnore; } }

        /// <summary>Item the current step points at, set by the step's checker.</summary>
        public ItemPos pItemPos { get; set; }

        /// <summary>Skill index the current step points at (FocusSkill).</summary>
        public int pSkill { get; set; }

        /// <summary>Resources path of the tutorial object: this manager and the PlayMakerFSM of the flow.</summary>
        public const string PATH = "tutorial/tutorialmanager";

        /// <summary>
        /// Uses the tutorial object of the scene when there is one, otherwise makes one from the
        /// tutorial prefab (an empty one without it), so callers always get an instance.
        /// </summary>
        protected static void CreateInstance()
        {
            s_instance = (TutorialManager)UnityEngine.Object.FindObjectOfType(typeof(TutorialManager));
            if (s_instance != null)
            {
                return;
            }

            GameObject cPrefab = Resources.Load(PATH) as GameObject;
            if (null != cPrefab)
            {
                GameObject cTutorial = (GameObject)UnityEngine.Object.Instantiate(cPrefab);
                s_instance = cTutorial.GetComponent<TutorialManager>();
                return;
            }

            GameObject cGameObject = new GameObject("TutorialManager");
            s_instance = cGameObject.AddComponent<TutorialManager>();
        }

        protected override void Awake()
        {
            SetSingle();
            DontDestroyOnLoad(this.gameObject);

            if (null == m_fsm)
            {
                m_fsm = GetComponent<PlayMakerFSM>();
            }

            global::Zenvavan.Game.Tutorial.CheckNew.Initialize();
        }

        protected override void OnDestroy()
        {
            RemoveToolTip();
            RemoveSingle();
        }

        /// <summary>
        /// Removes the tutorial object, e.g. when going back to the character select; the next
        /// use of instance makes a new one with an empty ignore list.
        /// </summary>
        public static void DestroyTutorial()
        {
            if (false == IsInstance())
            {
                return;
            }

            Destroy(s_instance.gameObject);
            s_instance = null;
        }

        /// <summary>
        /// The first step, in id order, that is neither finished by the hero nor ignored and whose
        /// checker passes now; E_NONE while paused or when there is none.
        /// </summary>
        public E_TUTORIAL CheckNew()
        {
            if (m_bPause)
            {
                return E_TUTORIAL.E_NONE;
            }

            if (false == NetworkManager.IsInstance())
            {
                return E_TUTORIAL.E_NONE;
            }

            HeroInfo cHero = NetworkManager.instance.pSelectedHeroInfo;
            if (null == cHero)
            {
                return E_TUTORIAL.E_NONE;
            }

            foreach (E_TUTORIAL eStep in Enum.GetValues(typeof(E_TUTORIAL)))
            {
                if (E_TUTORIAL.E_NONE == eStep)
                    continue;

                if (cHero.pTutorialList.Contains(eStep) || m_liIgnore.Contains(eStep))
                    continue;

                if (E_TUTORIAL.E_NONE != global::Zenvavan.Game.Tutorial.CheckNew.InvalidCheckNew(eStep))
                    return eStep;
            }

            return E_TUTORIAL.E_NONE;
        }

        /// <summary>
        /// Records the step as finished for the selected hero (saved to the server, which gives
        /// the reward) and ends it when it is the running one.
        /// </summary>
        public void AddFinish(E_TUTORIAL i_eTutorial)
        {
            if (E_TUTORIAL.E_NONE == i_eTutorial)
            {
                return;
            }

            if (NetworkManager.IsInstance() && null != NetworkManager.instance.pSelectedHeroInfo)
            {
                NetworkManager.instance.pSelectedHeroInfo.AddFinishTutorial(i_eTutorial);
            }

            if (m_eTutorial == i_eTutorial)
            {
                m_eTutorial = E_TUTORIAL.E_NONE;
            }
        }

        /// <summary>
        /// Skips the step for this session and ends it when it is the running one.
        /// </summary>
        public void AddIgnore(E_TUTORIAL i_eTutorial)
        {
            if (E_TUTORIAL.E_NONE == i_eTutorial)
            {
                return;
            }

            if (false == m_liIgnore.Contains(i_eTutorial))
            {
                m_liIgnore.Add(i_eTutorial);
            }

            if (m_eTutorial == i_eTutorial)
            {
                m_eTutorial = E_TUTORIAL.E_NONE;
            }
        }

        /// <summary>
        /// Skips the running step and starts the flow over.
        /// </summary>
        public void IgnoreCurrent()
        {
            AddIgnore(m_eTutorial);
            Pause();
            Resume();
        }

        /// <summary>
        /// Stops the flow: clears the focus and the tooltip, drops the running step and halts the
        /// FSM until Resume.
        /// </summary>
        public void Pause()
        {
            m_bPause = true;
            m_eTutorial = E_TUTORIAL.E_NONE;

            if (UIControlManager.IsInstance())
            {
                UIControlManager.instance.ResetFocus();
            }
            RemoveToolTip();

            if (null != m_fsm)
            {
                m_fsm.enabled = false;
            }
        }

        /// <summary>
        /// Lets CheckNew offer steps again and restarts the FSM from its start state.
        /// </summary>
        public void Resume()
        {
            m_bPause = false;

            if (null != m_fsm)
            {
                m_fsm.enabled = true;
            }
        }

        /// <summary>
        /// Keeps the tooltip the step has shown; the previous one is removed.
        /// </summary>
        public void SetToolTip(GameObject i_goToolTip)
        {
            if (m_goToolTip != i_goToolTip)
            {
                RemoveToolTip();
            }

            m_goToolTip = i_goToolTip;
        }

        public void RemoveToolTip()
        {
            if (null != m_goToolTip)
            {
                Destroy(m_goToolTip);
                m_goToolTip = null;
            }
        }
    }
}
