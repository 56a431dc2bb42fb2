/*
 * Panel holding the macro buttons that acts as a scene-wide singleton. Awake stores it in a static
 * field, which UIPopupMacro slots reach through Instance to run a chosen combo. Each time it is
 * enabled, it shows every button panel and hides the action message. Running a macro forwards only
 * the macro index to ComboMacro.instance, and only when that instance exists.
 */
using UnityEngine;
using System.Collections;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Game.Actor.Player;
using Zenvavan.Core;

namespace Zenvavan.Game.UI
{
    public class UIPopupMacroInfo : MonoBehaviour
    {
        [SerializeField] GameObject m_cMacroActionMessage;    // 매크로 액션 메시지 창
        [SerializeField] GameObject[] m_caMacroBtns;          // 매크로 궁극기 등 패널

        public UIPopupMacroInfo()
        {
        }

        static UIPopupMacroInfo ms_Instance = null;

        public static UIPopupMacroInfo Instance
        {
            get
            {
                return ms_Instance;
            }
        }

        private void Awake()
        {
            // A second instance logs an error but still replaces the stored one, so Instance
            // refers to the last object to wake.
            if (ms_Instance != null)
                Debug.LogError("UIPopupMacroInfo must only One!!!!", this);

            ms_Instance = gameObject.GetComponent<UIPopupMacroInfo>();
        }

        // Use this for initialization
        void Start()
        {
        }

        void OnEnable()
        {
            ShowMacroBtns(true);
            m_cMacroActionMessage.gameObject.SetActive(false);
        }


        // Update is called once per frame
        void LateUpdate()
        {

        }

        //=============================================function=============================================

        void ShowMacroBtns(bool i_bState)
        {
            foreach(GameObject obj in m_caMacroBtns)
            {
                obj.gameObject.SetActive(i_bState);
            }
        }

        public void ShowMacroAction(int i_nComboMacroIndex, int i_nComboMacroEquipIndex)
        {
            Debug.Log("ComboMacroAction");
            if(ComboMacro.instance != null)
            ComboMacro.instance.DoMacro(i_nComboMacroIndex);
        }


        System.Collections.IEnumerator MacroActionMessageClose()
        {
            // After 0.3 seconds it deactivates this whole panel object, not just the message.
            yield return new WaitForSeconds(0.3f);

            gameObject.SetActive(false);
        }
    }
}
