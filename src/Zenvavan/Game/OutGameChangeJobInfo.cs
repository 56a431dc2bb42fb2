/*
 * Fills a job-change info panel. For a job index from 0 to 3 it switches the sprite and sets the
 * name and description labels from localized strings; OnClose hides the panel.
 */
using UnityEngine;
using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Game.UI;

namespace Zenvavan.Game
{
    public class OutGameChangeJobInfo : MonoBehaviour
    {
        [SerializeField]
        UILabel m_ChangeJobName;

        [SerializeField]
        UISwitchSprite m_ChangeJobImage;

        [SerializeField]
        UILabel m_ChangeJobInfoText;

        /// <summary>
        /// The declaration order gives the values 0 to 3, which ChangeJobInfoSetting compares
        /// against its int argument.
        /// </summary>
        private enum ChangeJobType
        {
            ChangeJobType_Paladin,	    // 팔라딘
            ChangeJobType_Pyrocutter,	// 파이로 커터	
            ChangeJobType_Elementalist,	// 엘리멘탈리스트
            ChangeJobType_BlackMage		// 블랙 메이지
        };


        /// <summary>
        /// The sprite switch is set for any value, but an index outside 0–3 leaves both labels
        /// showing their previous text.
        /// </summary>
        public void ChangeJobInfoSetting(int i_nJobType)
        {
            m_ChangeJobImage.pSwitch = i_nJobType;

            if(i_nJobType == (int)ChangeJobType.ChangeJobType_Paladin)
            {
                m_ChangeJobName.text = Localizer.instance.getString(533000011);
                m_ChangeJobInfoText.text = Localizer.instance.getString(533000017);
            }
            else if (i_nJobType == (int)ChangeJobType.ChangeJobType_Pyrocutter)
            {
                m_ChangeJobName.text = Localizer.instance.getString(533000012);
                m_ChangeJobInfoText.text = Localizer.instance.getString(533000018);
            }
            else if (i_nJobType == (int)ChangeJobType.ChangeJobType_Elementalist)
            {
                m_ChangeJobName.text = Localizer.instance.getString(533000015);
                m_ChangeJobInfoText.text = Localizer.instance.getString(533000020);
            }
            else if (i_nJobType == (int)ChangeJobType.ChangeJobType_BlackMage)
            {
                m_ChangeJobName.text = Localizer.instance.getString(533000016);
                m_ChangeJobInfoText.text = Localizer.instance.getString(533000021);
            }
        }

        public void OnClose()
        {
            gameObject.SetActive(false);
        }

    }
}
