/*
 * Lets the player assign the currently chosen combo to one of the macro slots and keeps that
 * choice in PlayerPrefs. Slot n uses the int key "ComboMacro_" + n for the combo index and the
 * string key "콤보" + n for the label shown on ComboButton[n - 1]. SetComboMacro clears the same
 * combo from the other slots, stores it in the chosen slot, saves, and then rebuilds every button
 * label from the stored keys.
 */
using Zenvavan.Game.UI;
using Zenvavan.Core;
using Zenvavan.Framework;
using UnityEngine;
namespace Zenvavan.Game.UI.InGame.Skill
{
    public class ComboMacroPopUp : MonoBehaviour
    {
        [SerializeField]
        private ComboElement[] m_arSelectCombo;
        [SerializeField]
        private UILabel m_cComboText;

        [SerializeField]
        private ZenvavanButton[] ComboButton;
        /// <summary>
        /// pComboIndex is the value stored per slot and compared across slots; pComboNumber only
        /// builds the label text.
        /// </summary>
        private int m_nComboIndex;
        private int m_nComboNumber;

        private int pComboIndex
        {
            get
            {
                return m_nComboIndex;
            }
            set
            {
                m_nComboIndex = value;
            }
        }

        private int pComboNumber
        {
            get
            {
                return m_nComboNumber;
            }
            set
            {
                m_nComboNumber = value;
            }
        }

        private string pStrCombo
        {
            set
            {
                m_cComboText.text = value;
            }
        }

        private ComboElement[] p_arSelectCombo
        {
            set
            {
                // Copies each source element that is non-null and has a nonzero skill index into
                // the element at the same position, looking its icon up again; positions with no
                // source skill are hidden. The source array must not be longer than
                // m_arSelectCombo.
                for (int i = 0; i < value.Length; i++)
                {
                    if (value[i] != null && value[i].pSkillIndex != 0)
                    {
                        m_arSelectCombo[i].pSkillIndex = value[i].pSkillIndex;
                        IconLibrary.IconSet icon = IconLibrary.instance.FindIcon(NetworkManager.instance.pSkillInfo.GetFlyweight(m_arSelectCombo[i].pSkillIndex).m_nIcon);
                        m_arSelectCombo[i].pSkillIcon.spriteName = icon.m_Sprite.name;
                        m_arSelectCombo[i].pSkillIcon.atlas = icon.m_UIAtlas;
                        m_arSelectCombo[i].pTextName = value[i].pTextName;
                        m_arSelectCombo[i].pTextLv = value[i].pTextLv;
                    }
                    else
                    {
                        m_arSelectCombo[i].gameObject.SetActive(false);
                    }
                }
            }
        }
        /// <summary>
        /// ComboMacro_ + num 的접두어를가진 인덱스에따른 버튼의 문구를 갱신한다.
        /// </summary>
        private void ComboRefresh()
        {
            string type = "ComboMacro_";
            for (int i = 0; i < ComboButton.Length; i++)
            {

                // A stored index of 0, or a missing key, marks the slot as empty and the button
                // reads "미착용".
                if (PlayerPrefs.GetInt(type + (i + 1)) != 0)
                {
                    ComboButton[i].pLabelString = PlayerPrefs.GetString("콤보"+(i+1));
                }

                else
                {
                    ComboButton[i].pLabelString = "미착용";
                }
            }
        }
        /// <summary>
        /// i_nSlotIndex의 슬롯 인덱스에 따라 버튼을 동기화, 이전에 한 인덱스의 버튼은 미착용으로 변경
        /// </summary>
        /// <param name="i_nSlotIndex"></param>
        void SetComboMacro(int i_nSlotIndex)
        {
            // 다른 슬롯에 같은 콤보가 지정되어 있으면 미착용처리를 한다.
            for (int i = 1; i <= ComboButton.Length; i++)
            {
                if(i != i_nSlotIndex)
                {
                    // The default here is the slot number itself, so an unset slot counts as
                    // holding combo i; e.g. with pComboIndex 2 and slot 2 never set, choosing slot
                    // 1 writes 0 into slot 2.
                    if(PlayerPrefs.GetInt("ComboMacro_" + i, i) == pComboIndex)
                        PlayerPrefs.SetInt("ComboMacro_" + i, 0);
                }
            }
            // 선택된 슬롯에 콤보 인덱스를 저장
            PlayerPrefs.SetInt("ComboMacro_" + i_nSlotIndex, pComboIndex);

            // 서버상에는 아직 문구가 갱신이되지 않았기 때문에 임의로 선택된 슬롯에 '콤보'+pComboNumber 문구를 대입한다.
            PlayerPrefs.SetString("콤보" + i_nSlotIndex, "콤보" + pComboNumber);
            // Writes the changed keys to disk right away instead of waiting for the application to
            // quit.
            PlayerPrefs.Save();

            // 버튼 문구를 갱신한다.
            ComboRefresh();
        }

        /// <summary>
        /// 선택한 콤보를 슬롯 1에 지정한다.
        /// </summary>
        public void OnComboMacroButton1()
        {
            SetComboMacro(1);
        }
        
        /// <summary>
        /// Buttons 2 to 4 map to slots 2 to 4 in the same way; slot numbers are 1-based while
        /// ComboButton is 0-based.
        /// </summary>
        public void OnComboMacroButton2()
        {
            SetComboMacro(2);
        }
        
        public void OnComboMacroButton3()
        {
            SetComboMacro(3);
        }

        public void OnComboMacroButton4()
        {
            SetComboMacro(4);
        }

        public void OnClose()
        {
            // Destroys the popup's GameObject instead of hiding it, so it has to be instantiated
            // again to reopen.
            Destroy(gameObject);
        }
    }
}
