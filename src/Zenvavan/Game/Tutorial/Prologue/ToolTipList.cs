/*
 * Singleton that shows prologue tooltips by type. Awake indexes the serialized elements by type.
 * ShowToolTip hides any current tooltip and instantiates the chosen prefab under the GameObject of
 * that element's UI target. At most one tooltip made here is shown at a time.
 */
using UnityEngine;
using System.Collections.Generic;
using Zenvavan.Game.UI.UIControl;
using Zenvavan.Core;

namespace Zenvavan.Game.Tutorial.Prologue
{
    public class ToolTipList : BaseMonoSingleton<ToolTipList>
    {
        public enum E_TYPE
        {
            E_NONE = 0,

            E_JOYSTICK,
            E_MONSTER_INDICATOR,
            E_NORMAL_ATTACK,
            E_DODGE,
            E_SKILL_USE,
            E_COMBO_1,
            E_COMBO_2,
            E_COMBO_3,
            E_DOOR_INDICATOR,
            E_ALL_DEPEAT,
        }

        /// <summary>
        /// Links a tooltip type to the UI element it is attached under and to the prefab to
        /// instantiate.
        /// </summary>
        [System.Serializable]
        public class Element
        {
            public E_TYPE m_eType;
            public UIEnum.E_ID m_eTarget;
            public GameObject m_cTooltip;
        }
        [SerializeField]
        Element[] m_arElement;

        /// <summary>
        /// Built in Awake from m_arElement; lookups by type go through it.
        /// </summary>
        Dictionary<E_TYPE, Element> m_dicToolTip = new Dictionary<E_TYPE, Element>();

        /// <summary>
        /// The only tooltip instance this list keeps track of.
        /// </summary>
        GameObject m_cCurrentTooltip = null;

        protected override void Awake()
        {
            SetSingle();
            // For a duplicate type, an error is logged and the first element is kept.
            foreach (Element cElement in m_arElement)
            {
                if (m_dicToolTip.ContainsKey(cElement.m_eType))
                {
                    Debug.LogError("wrong Tooltip setting " + cElement.m_eType);
                    continue;
                }
                m_dicToolTip.Add(cElement.m_eType, cElement);
            }
        }

        protected override void OnDestroy()
        {
            RemoveSingle();
        }

        public void ShowToolTip(E_TYPE i_eType)
        {
            // The previous tooltip is removed first, so even an unknown type leaves no tooltip
            // shown.
            HideToolTip();
            if (m_dicToolTip.ContainsKey(i_eType) == false)
            {
                Debug.LogError(" have not tooltip " + i_eType);
                return;
            }

            GameObject cParent = Core.BaseMonoSingleton<UIControlManager>.instance.OnGetGameObject(m_dicToolTip[i_eType].m_eTarget);
            // Parented under the target UI object, so the tooltip follows that element.
            m_cCurrentTooltip = NGUITools.AddChild(cParent, m_dicToolTip[i_eType].m_cTooltip);


        }

        public void HideToolTip()
        {
            // Does nothing when no tooltip is shown.
            if (m_cCurrentTooltip != null)
            {
                Destroy(m_cCurrentTooltip);
                m_cCurrentTooltip = null;
            }


        }
    }
}
