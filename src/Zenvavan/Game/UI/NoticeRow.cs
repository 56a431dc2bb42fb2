/*
 * Write-only setters push one notice's data into a single list row. The category picks a sprite on
 * a UISwitchSprite, and the title goes to two labels, m_cTitleInfoNon and m_cTitleInfoSelect.
 */
using UnityEngine;

namespace Zenvavan.Game.UI
{
	public class NoticeRow : MonoBehaviour
	{

		[SerializeField]
		private  UISwitchSprite m_cTitleCategoryKind;
		
		[SerializeField]
		private  UILabel m_cTitleInfoNon;
		
		[SerializeField]
		private  UILabel m_cTitleInfoSelect;

        /// <summary>
        /// The value is passed straight to the switch sprite as its pSwitch index. UINotice sets it
        /// from the notice's m_category.
        /// </summary>
        public int pTitleCategoryKind
        {
            set
            {
                m_cTitleCategoryKind.pSwitch = value;
            }
        }

        public string pTitleInfoNon
        {
            set
            {
                m_cTitleInfoNon.text = value;
            }
        }

        public string pTitleInfoSelect
        {
            set
            {
                m_cTitleInfoSelect.text = value;
            }
        }

		// Use this for initialization
		private void Start ()
		{
		}
	}
}
