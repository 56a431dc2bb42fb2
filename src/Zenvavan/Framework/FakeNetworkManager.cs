/*
 * Sets up a network manager that works offline, taking hero data and skills from fields set on its
 * component. Awake builds a hero from the appearance fields, stores it as the selected hero and
 * sets fixed base stats. It then loads the configured skill and action ids into the hero's
 * shortcut slots and pushes each slot to the UI action buttons, and finally marks the manager
 * offline. Start then launches one repeating effect coroutine per configured effect state.
 * CreateFake loads this component's prefab through AssetLoader2 and instantiates it at the origin.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using Nettention.Proud;
using Zenvavan.Framework.Network;
using Zenvavan.Game.UI;
using System.Collections.Generic;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Core;

using Object = UnityEngine.Object;
using DataClass = Zenvavan.Framework.Network.DataClass;


namespace Zenvavan.Framework
{
    public class FakeNetworkManager : NetworkManager
    {
        #region FAKE
        /// <summary>
        /// One effect to cycle on the local player: its name and how long it stays on and off.
        /// </summary>
        [Serializable()] public class EffectState
        {
            public string m_strEffect = string.Empty;
            /// <summary>
            /// Both times are in seconds, since they are passed to WaitForSeconds.
            /// </summary>
            public int m_nOnTime = 10;
            public int m_nOffTime = 10;
        }
        #endregion

        public int[] m_aSkillSet;
        public int[] m_aActionSet;

        public int m_nAvatar;
        public int m_nHair;
        public int m_nHairCol;
        public int m_nFace;
        public int m_nWeapon = 300110110;
        public Common.CHARACTER_TYPE m_eType = Common.CHARACTER_TYPE.CHARACTER_TYPE_WARRIOR;

        /// <summary>
        /// Empty by default, so Start launches no effect coroutines unless entries are added.
        /// </summary>
        public EffectState[] m_aEffectState = new EffectState[0];

        public static void CreateFake()
        {
            AssetLoader2.instance.Initialize(null);

            AsyncAsset loader = AssetLoader2.instance.AsyncLoadAsset("assets/work/resource/fakeprefab/fakenetworkmanager.prefab", null);

            Object.Instantiate(loader.pObject as GameObject, Vector3.zero, Quaternion.identity);
        }

        protected override void Awake()
        {
            base.Awake();

            InitData();
            InitSkill();

            m_bOffLine = true;
        }

        protected void Start()
        {
            foreach (EffectState e in m_aEffectState)
            {
                StartCoroutine(EffectStart(e.m_strEffect, e.m_nOnTime, e.m_nOffTime));
            }
        }

        private IEnumerator EffectStart(string i_strEffectState, int i_nOnTime, int i_nOffTime)
        {
            // Polls once per frame until the local player, its effect manager and its animator all
            // exist, because the effect is attached to the animator's transform.
            while (
                (ActorManager.instance.GetMyPlayer() == null) ||
                (ActorManager.instance.GetMyPlayer().pEffectManager == null) ||
                (ActorManager.instance.GetMyPlayer().pAnimator == null)
                )
            {
                yield return 0;
            }

            Render.CharacterEffectManager2 cEffectMgr = ActorManager.instance.GetMyPlayer().pEffectManager;
            cEffectMgr.OnStartState(i_strEffectState, ActorManager.instance.GetMyPlayer().pAnimator.transform);

            // With the default 10 and 10, the effect is on for 10 seconds, then off for 10, giving
            // a 20 second cycle.
            yield return new WaitForSeconds(i_nOnTime);

            cEffectMgr.OnEndState(i_strEffectState);

            yield return new WaitForSeconds(i_nOffTime);

            // Restarts itself, so the on/off cycle repeats for as long as this component runs
            // coroutines.
            StartCoroutine(EffectStart(i_strEffectState, i_nOnTime, i_nOffTime));
        }

        protected override void OnDestroy()
        {
            RemoveSingle();
        }

        private void InitSkill()
        {
            int n = 0;

            // A null skill set skips the rest of this method, including the action set and the UI
            // update.
            if (m_aSkillSet == null) return;

            foreach (int a in m_aSkillSet)
            {
                m_SkillInfo.SetSkill(a);
                BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pSkillSlot[n] = a;
                ++n;
            }

            n = 0;

            // Action ids are written from slot 0 again, overwriting skill ids. Skills {A,B,C} with
            // actions {X} leave slots X,B,C.
            foreach (int a in m_aActionSet)
            {
                pSkillInfo.AddAction(a, a);
                m_SkillInfo.SetSkill(a);
                BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pSkillSlot[n] = a;
                ++n;
            }
        
            // The slot index is cast to SHORTCUT_POS, so slot 0 goes to shortcut position 0.
            for (int n1 = 0; n1 < BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pSkillSlot.Length; n1++)
            {
                int nSkillIndex = BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pSkillSlot[n1];
                UIActionButtonFunction.setSkill((DataClass.SHORTCUT_POS)n1, nSkillIndex);
            }
        }

        /// <summary>
        /// The hero is stored at index 0 and as the selected hero, with fixed HP 100, level 20, and
        /// all four base stats set to 10.
        /// </summary>
        private void InitData()
        {
            DataClass.HeroInfo oHeroInfo = new DataClass.HeroInfo();
            oHeroInfo.pWeapon = m_nWeapon;
            oHeroInfo.pType = (int)m_eType;
            oHeroInfo.pAvatar = m_nAvatar;
            oHeroInfo.pFace = m_nFace;
            oHeroInfo.pHairShape = m_nHair;
            oHeroInfo.pHairCol = m_nHairCol;
            oHeroInfo.pHP = 100;
            oHeroInfo.pLevel = 20;

            SetHero(0, oHeroInfo);
            m_selectHero = oHeroInfo;

            m_cPlayerStateInfo.m_basicStat.m_power = 10;
            m_cPlayerStateInfo.m_basicStat.m_precision = 10;
            m_cPlayerStateInfo.m_basicStat.m_toughness = 10;
            m_cPlayerStateInfo.m_basicStat.m_vitality = 10;
        }

        void Update()
        {
        }

    }
}
