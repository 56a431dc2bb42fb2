using System;
using UnityEngine;
using Zenvavan.Core;

namespace Zenvavan.Game.UI
{
    /// <summary>
    /// Lives on assets/work/resource/ui/iconlibrary.prefab, which MainFramework loads once. The
    /// icon index of a table row (item, skill, buff, shop, booster...) is a code, as the callers
    /// pass it (UIMailAttach passes the gacha shop codes), matched against m_nIcon of each entry.
    /// </summary>
    public class IconLibrary : BaseMonoSingleton<IconLibrary>
    {
        [Serializable]
        public class IconSet
        {
            /// <summary>The icon code the tables give.</summary>
            public int m_nIcon;
            public UIAtlas m_UIAtlas;
            /// <summary>Sprite name in m_UIAtlas, as set on the prefab.</summary>
            public string m_strSprite;
            /// <summary>The sprite of m_UIAtlas named m_strSprite, looked up on first use.</summary>
            [NonSerialized]
            public UISpriteData m_Sprite;
        }

        [SerializeField]
        private IconSet[] m_arIcon = new IconSet[0];

        protected override void Awake()
        {
            SetSingle();
        }

        protected override void OnDestroy()
        {
            RemoveSingle();
        }

        /// <summary>
        /// The atlas and sprite of a table icon code, or null when the code has no icon.
        /// </summary>
        public IconSet FindIcon(int i_nIconIndex)
        {
            IconSet cIcon = Array.Find(m_arIcon, i => null != i && i.m_nIcon == i_nIconIndex);
            if (null == cIcon)
            {
                Debug.LogWarning("IconLibrary : no icon " + i_nIconIndex);
                return null;
            }

            if (null == cIcon.m_UIAtlas)
            {
                Debug.LogWarning("IconLibrary : no atlas for icon " + i_nIconIndex);
                return null;
            }

            if (null == cIcon.m_Sprite)
            {
                cIcon.m_Sprite = cIcon.m_UIAtlas.GetSprite(cIcon.m_strSprite);
                if (null == cIcon.m_Sprite)
                {
                    Debug.LogWarning("IconLibrary : no sprite " + cIcon.m_strSprite + " for icon " + i_nIconIndex);
                    return null;
                }
            }

            return cIcon;
        }
    }
}
