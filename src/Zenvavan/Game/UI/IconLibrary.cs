// IconLibrary: maps the icon index of the data tables to an NGUI atlas and sprite (iconlibrary.prefab).
using System;
using UnityEngine;
using Zenvavan.Core;

namespace Zenvavan.Game.UI
{
    /// <summary>
    /// Lives on assets/work/resource/ui/iconlibrary.prefab, which MainFramework loads once. The
    /// icon index of a table row (item, skill, buff, shop, booster...) is the position in
    /// m_arIcon, the way the prefab tables (IPrefabData) use the array index as id.
    /// </summary>
    public class IconLibrary : BaseMonoSingleton<IconLibrary>
    {
        [Serializable]
        public class IconSet
        {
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
        /// The atlas and sprite of a table icon index, or null when the index has no icon.
        /// </summary>
        public IconSet FindIcon(int i_nIconIndex)
        {
            if (i_nIconIndex < 0 || i_nIconIndex >= m_arIcon.Length)
            {
                Debug.LogWarning("IconLibrary : no icon " + i_nIconIndex);
                return null;
            }

            IconSet cIcon = m_arIcon[i_nIconIndex];
            if (null == cIcon || null == cIcon.m_UIAtlas)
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
