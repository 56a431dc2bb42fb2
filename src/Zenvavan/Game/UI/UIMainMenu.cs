/*
 * Main menu with one tab per eMenuType. Each UIData entry pairs a toggle with a panel prefab; the
 * panel is instantiated on first selection and afterwards only shown or hidden. OnChangeTab
 * switches panels, OnChangeTypeTab also moves the toggle, and selectTab sets only the toggles.
 * While NetworkManager's battle client is active, the shop and community tabs are refused with an
 * alert, and tab selections are applied after a short coroutine delay.
 */
using System.Collections;
using UnityEngine;

using Zenvavan.Core;
using Zenvavan.External;
using Zenvavan.Framework.Network;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Framework;
using Zenvavan.Common.Network.Alim;

namespace Zenvavan.Game.UI
{
    public class UIMainMenu : MonoBehaviour
    {
        /// <summary>
        /// Inspector entry for one tab. m_ui holds the created panel and stays null until Instance
        /// runs.
        /// </summary>
        [System.Serializable]
        public class UIData
        {
            public GameObject m_uiPrefab;
            public UIToggle m_uiTab;
            [HideInInspector]
            public GameObject m_ui;
            public eMenuType m_type = eMenuType.E_CHARCTER;
            
            /// <summary>
            /// Creates a new copy of the prefab on every call and overwrites m_ui. With no prefab
            /// it returns null and leaves m_ui unchanged. OnChangeTab calls it only while m_ui is
            /// null.
            /// </summary>
            public GameObject Instance()
            {
                if (null == m_uiPrefab)
                {
                    return null;
                }
                else
                {
                    m_ui = (GameObject)GameObject.Instantiate(m_uiPrefab);
                }
                return m_ui;

            }

            /// <summary>
            /// Reading returns the toggle's current value. Setting writes both startsActive and
            /// value on the toggle.
            /// </summary>
            public bool pSelect
            {
                get
                {
                    return m_uiTab.value;
                }
                set
                {
                    m_uiTab.startsActive = value;
                    m_uiTab.value = value;
                }
            }
        }
        #region variable

        [SerializeField]
        private UIData[] m_prefabUIs = null;
        #endregion
        #region Event
        /// <summary>
        /// Switches panels first, then sets the toggles to match, for callers that change the tab
        /// from code.
        /// </summary>
        public void OnChangeTypeTab(eMenuType i_type)
        {
            OnChangeTab((int)i_type);
            selectTab(i_type);
        }
        public void OnChangeTab(int i_index)
        {
            eMenuType eMenu = (eMenuType)i_index;
            if (BaseMonoSingleton<NetworkManager>.instance.pBattleClient.Active)
            {
                // In battle, shop and community are refused: an alert is shown, and no panel is
                // switched. Every created panel that is still active gets its tab reselected
                // through the coroutine, which pulls the toggle back from the refused tab.
                if ((eMenu == eMenuType.E_SHOP) || (eMenu == eMenuType.E_COMMUNITY))
                {
                    if(eMenu == eMenuType.E_SHOP)
                    {
                        PopupMessage.alimMessage(ALIM_CODE.ALIM_SHOP_STAGE_NOT);
                    }
                    else
                    {
                        PopupMessage.alimMessage(ALIM_CODE.ALIM_STAGE_COMMUNITY_NOT);
                    }
                    foreach (UIData data in m_prefabUIs)
                    {
                        if (null == data.m_ui)
                        {
                            continue;
                        }
                        if (data.m_ui.activeSelf)
                        {
                            StartCoroutine(FullChatTabSetting1(data.m_type));
                        }
                    }
                    return;

                }
            }
            
            // Example: selecting E_SHOP outside battle creates the shop panel on first use under
            // this transform at unit scale and zero position, or reactivates it on later
            // selections. Every other created panel is deactivated.
            if (null == m_prefabUIs)
            {
                return;
            }
            foreach (UIData data in m_prefabUIs)
            {
                if (data.m_type == eMenu)
                {
                    if (null == data.m_ui)
                    {
                        UIWorldFunction.showLoadProgress();
                        data.Instance();
                        if (null != data.m_ui)
                        {                            
                            data.m_ui.transform.parent = this.transform;
                            data.m_ui.transform.localScale = new Vector3(1f, 1f, 1f);
                            data.m_ui.transform.localPosition = Vector3.zero;
                        }
                        UIWorldFunction.hideLoadProgress();
                    }
                    else
                    {
                        data.m_ui.SetActive(true);
                    }
                }
                else if (null != data.m_ui)
                {
                    data.m_ui.SetActive(false);
                }
            }
        }



        /// <summary>
        /// Returns the panel for a type. It returns null when that panel has not been created yet
        /// or no entry has that type.
        /// </summary>
        public GameObject findUI(eMenuType i_type)
        {
            foreach (UIData data in m_prefabUIs)
            {
                if (data.m_type == i_type)
                {
                    return data.m_ui;
                }
            }
            return null;
        }


        /// <summary>
        /// Turns on the toggle of every entry with that type and turns off all others.
        /// </summary>
        public void selectTab(eMenuType i_type)
        {
            foreach (UIData data in m_prefabUIs)
            {
                if (data.m_type == i_type)
                {
                    data.pSelect = true;
                }
                else
                {
                    data.pSelect = false;
                }
            }
        }
        public void OnEnable()
        {
            // When the menu opens during battle, the character tab is selected after the coroutine
            // delay.
            if (BaseMonoSingleton<NetworkManager>.instance.pBattleClient.Active)
            {
                StartCoroutine(FullChatTabSetting1(eMenuType.E_CHARCTER));
            }
        }
        /// <summary>
        /// WaitForSeconds resumes on a later frame, so the toggles are set after the call that
        /// started the coroutine has finished.
        /// </summary>
        IEnumerator FullChatTabSetting1(eMenuType i_eMenuType)
        {
            yield return new WaitForSeconds(0.01f);
            selectTab(i_eMenuType);

        }
        public void    onClose()
        {
            BaseMonoSingleton<UIWorld>.instance.pMenu.popupMainMenu(false);
        }
        #endregion


        #region Unity_Call_Back

        private void onPreLoading()
        {

        }

        private void Awake()
        {
            onPreLoading();
       
        }
        
        #endregion
    }
}
