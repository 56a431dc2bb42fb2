/*
 * Shows one mail attachment row: setting hides the row for the none type or a non-positive value,
 * shows a gacha attachment with an icon chosen by grade, and shows other types with an icon, a
 * localized name and the amount. Icon sprite names and name string codes are looked up on UIWorld
 * by attachment type.
 */
using UnityEngine;
using Zenvavan.Common.Mail;
using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Common;

namespace Zenvavan.Game.UI
{
    public class UIMailAttach : MonoBehaviour
    {
        [SerializeField] UISprite m_spIcon = null;
        [SerializeField] UILabel m_laName = null;
        [SerializeField] UILabel m_laValue = null;

        # region properties
        /// <summary>
        /// Toggles the components' enabled flags rather than the game object, so a hidden row keeps
        /// its place.
        /// </summary>
        bool pIsActive
        {
            set
            {
                if (null != m_spIcon)
                {
                    m_spIcon.enabled = value;
                }
                if (null != m_laName)
                {
                    m_laName.enabled = value;
                }
                if (null != m_laValue)
                {
                    m_laValue.enabled = value;
                }
            }
        }

        MAIL_ATTACH_TYPE pType
        {
            set
            {
                if (null != m_spIcon)
                {
                    // Both the sprite name and the string code come from UIWorld by type; the
                    // localizer then turns the code into the name text.
                    string iconName = BaseMonoSingleton<UIWorld>.instance.getMailAttachInfoIconSpriteName(value);
                    m_spIcon.spriteName = iconName;
                }

                if (null != m_laName)
                {
                    int nameCode = BaseMonoSingleton<UIWorld>.instance.getMailAttachInfoCodeStringTable(value);
                    m_laName.text = BaseSingleton<Localizer>.instance.getString(nameCode);
                }
            }
        }

        int pValue
        {
            set
            {
                if (null != m_laValue)
                {
                    m_laValue.text = string.Format("{0}", value);
                }
            }
        }
        # endregion properties

        # region const
        /// <summary>
        /// 가챠 이미지 때문에 타입을 나눠서 처리하기로 함.
        /// </summary>
        /// <param name="i_value"></param>
        protected void OnSetGacha(int i_value)
        {
            // Values other than 1, 2 or 3 leave the code at 0 before the lookup.
            int itemCode = 0;
            switch (i_value)
			{
            case 1:
                itemCode = 390000001;     // 일반 가챠 코드 (환각)
                break;
            case 2:
                itemCode = 390000016;     // 레어 가챠 코드 (임페로프)
                break;
            case 3:
                itemCode = 390000112;     // 에픽 가챠 코드 (발리즈베리)
                break;
			}

            IconLibrary.IconSet iconSet = BaseMonoSingleton<IconLibrary>.instance.FindIcon(itemCode);
            // When no icon set is found, the icon and the value label keep what they showed
            // before.
            if (null != iconSet)
            {
                if (null != m_spIcon)
                {
                    m_spIcon.atlas = iconSet.m_UIAtlas;
                    m_spIcon.spriteName = iconSet.m_Sprite.name;
                }

                if (null != m_laValue)
                {
                    // Gacha rows show only the icon, with no amount.
                    m_laValue.text = string.Empty;
                }
            }
        }
        # endregion public function

        /// <summary>
        /// 셋팅함수
        /// </summary>
        /// <param name="i_type">
        /// 갯수 or 이펙트 타입
        /// i_value. 갯수 일 경우 값. 이펙트 타입 일 경우
        /// i_value. ItemType의 타입
        /// </param>
        /// <param name="i_value"></param>
        public void setting(MAIL_ATTACH_TYPE i_type, int i_value)
        {
            // Example: any type with a value of 0 hides the row, and so does the none type with
            // any value.
            bool i_KindCheck = MAIL_ATTACH_TYPE.ATTACH_TYPE_NONE != i_type && 0 < i_value;
            if (true == i_KindCheck)
            {
                pIsActive = true;
                switch (i_type)
				{
                // For gacha the value is a grade, not an amount, so this path skips pType and
                // pValue and leaves the name label unchanged.
                case MAIL_ATTACH_TYPE.ATTACH_GACHA:
                    OnSetGacha(i_value);
                    break;
                default:
                    pType = i_type;
                    pValue = i_value;
                    break;
				}
            }
            else if (false == i_KindCheck)
            {
                pIsActive = false;
            }
        }
    }
}
